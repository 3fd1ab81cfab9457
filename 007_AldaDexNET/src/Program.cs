using System;
using System.Threading;
using System.Windows.Forms;

using BD;

namespace AldaDex.NET
{
	/// <summary>
	/// The start: the login, the database brought to the current version, then the main window,
	/// opened again in the new culture after each language change.
	/// </summary>
	public static class Program
	{
		[STAThread]
		static void Main()
		{
			bool firstCopy;
			using (Mutex mutex = new Mutex(true, "AldaDex.NET", out firstCopy))
			{
				// A second copy brings the running one forward; where the platform cannot, it
				// starts normally.
				if (!firstCopy && NativeMethods.BroadcastGoMessage())
					return;

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Thread.CurrentThread.CurrentUICulture = Utility.UserSettings.UserSettings.CurrentCulture;

				if (frmInicio.Open() != DialogResult.OK)
					return;

				if (!UpdateDatabase())
					return;

				// A language chosen in the main window closes it with ChangeLanguage set.
				do
				{
					Thread.CurrentThread.CurrentUICulture = Utility.UserSettings.UserSettings.CurrentCulture;
					frmPrincipal.ChangeLanguage = false;
					// A closed main window is disposed, with the popups it owns, before the next opens.
					using (frmPrincipal.GetInstance())
						frmPrincipal.Open();
				}
				while (frmPrincipal.ChangeLanguage);
			}
		}

		/// <summary>
		/// Creates the missing system tables and brings every company's tables to the current
		/// version. On failure it shows why and returns false.
		/// </summary>
		public static bool UpdateDatabase()
		{
			DbManagerBase manager = BDTables.Manager;
			bool ok = manager.CreateSystemTables()
				&& manager.FixDatabaseVersionIfNeeded()
				&& manager.UpdateDatabase();
			if (!ok)
				MessageBox.Show(IDB.Err.Description, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return ok;
		}
	}
}
