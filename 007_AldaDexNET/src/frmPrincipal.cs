/*
 * Runs the main MDI window: it keeps a single shared instance, lets the user pick the working
 * company, and opens every other screen from its menus and toolbar. Most handlers just call
 * another form's Open with this window as parent; the communications handlers first set an Order
 * on the shared communications form and then open it. Choosing a company stores its code and
 * labels and turns the menus on or off through EnableMenus. Load and FormClosing both call
 * LaunchBackup, which decides from an ini file whether to run a backup. A language change clears
 * the static Instance and sets ChangeLanguage before closing, so closing skips its confirmation
 * and the next CreateInstance builds a fresh form.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;

using BD;
using Utils;

using AldaDex.NET.Connections;
using AldaDex.NET.Help;
using AldaDex.NET.Io;
using AldaDex.NET.USB;

using ZBCommonControls;
using ZBCommonControls.Enums;
using AldaDex.NET.Formularios.Ixvovo;

namespace AldaDex.NET
{
	public class frmPrincipal : Template
	{
		#region Constructors

		/// <summary>
		/// InitializeComponent must run first, because the toolbar styles set next belong to
		/// controls it creates.
		/// </summary>
		public frmPrincipal()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Personalizamos el estilo de los Toolbar
			tbPrincipal.StyleButtonClick.BorderWidth = 1;
			tbPrincipal.StyleButtonClick.GradientInfo.Style = GradientStyle.Solid;
			// Alpha 85 makes the pressed-button fill a semi-transparent white over the toolbar
			// gradient.
			tbPrincipal.StyleButtonClick.GradientInfo.Color1 = Color.FromArgb (85, 255, 255, 255);
			tbPrincipal.StyleButtonClick.BorderColor = Color.FromArgb (35, 70, 125);

			tbPrincipal.StyleButtonDisabled.BorderWidth = 0;
			tbPrincipal.StyleButtonDisabled.GradientInfo.Style = GradientStyle.Solid;
			tbPrincipal.StyleButtonDisabled.GradientInfo.Color1 = Color.Transparent;
			tbPrincipal.StyleButtonDisabled.TextColor = SystemColors.GrayText;

			// These values only serve as fallback title colours in PaintBackground, used when
			// Data.ini has no TitleColorR/G/B keys.
			this.Red = 163;
			this.Green = 180;
			this.Blue = 233;

			// Listados estandarizados
			m_mnuListadosEstandar.Visible = true;
			m_mnuListadosEstandar.Click += new System.EventHandler(this.mnuListados_Click);

            // SystemEvents is static, so the handler fires for every desktop preference change
            // while the process runs.
            SystemEvents.UserPreferenceChanged += new UserPreferenceChangedEventHandler(this.SystemEvents_UserPreferenceChanged);
		}
		#endregion

		#region System.Windows.Forms.Form - Methods

        protected override void WndProc(ref Message m)
        {
            // GO_ALDADEX is a custom message that brings this window to the front, for example
            // when another copy of the program pings it.
            if (m.Msg == NativeMethods.GO_ALDADEX)
            {
                //Do what you want te form do when it receives the ping 
                ShowMe();
            }

            // The base call runs for every message, the custom one included, so default window
            // handling is never skipped.
            base.WndProc(ref m);
        }
        /// <summary>
        /// A minimized window comes back maximized rather than to its earlier size; Show and
        /// Activate then bring it forward.
        /// </summary>
        private void ShowMe()
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Maximized;
            }

            Show();
            Activate();
        }


		/// <summary>
		/// Opens the shared instance modally, so the call returns only when the window closes.
		/// </summary>
		public static void Open()
		{
			CreateInstance();
			Instance.ShowDialog();
		}

		/// <summary>
		/// Non-modal variant: Normal state and an owner, so the window stays above the parent and
		/// the call returns at once.
		/// </summary>
		public static void Open (Form parent)
		{
			CreateInstance();

			Instance.WindowState = FormWindowState.Normal;

			Instance.Owner = parent;
			Instance.Show();
			Instance.Activate();
		}
		/// <summary>
		/// Builds the form only when Instance is null, which is at first use and after
		/// RefreshLanguages clears it. AutoScaleMode is set again on every call.
		/// </summary>
		private static void CreateInstance()
		{
			if (Instance == null) Instance = new frmPrincipal();

			Instance.AutoScaleMode = AutoScaleMode.Dpi;
		}
		/// <summary>
		/// Callers that need the window without showing it, for example to read cmbEmpresas, go
		/// through here.
		/// </summary>
		public static frmPrincipal GetInstance()
		{
			CreateInstance();
			return Instance;
		}
		#endregion

		#region Events

		// Listado de empleados
		private void mnuEmpleados_Click(object sender, System.EventArgs e)
		{
			// This handler and those like it pass this window to the child form's Open.
			frmEmpleados.Open (this);
		}

		// Ficheros de configuración de empleados
		private void mnuEmployeeSettings_Click(object sender, System.EventArgs e)
		{
			frmEmpleadosConfig.Open (this);
		}

		// Mantenimiento de los centros
		private void mnuCentros_Click(object sender, System.EventArgs e)
		{
			frmCentros.Open (this);
		}

		// Mantenimiento de las ubicaciones
		private void mnuUbicaciones_Click(object sender, System.EventArgs e)
		{
			frmUbicaciones.Open (this);
		}

		// Genera y restaura las copias de seguridad
		private void mnuGeneraBackup_Click(object sender, System.EventArgs e)
		{
			frmBackupGenerar.Open (this);
		}
		private void mnuRestaurarBackup_Click(object sender, System.EventArgs e)
		{
			frmBackupRestaurar.Open (this);
		}

		// Incidencias
		private void mnuIncidencias_Click(object sender, System.EventArgs e)
		{
			frmIncidencias.Open (this);
		}

		// Traspaso
		private void mnuTraspaso_Click(object sender, System.EventArgs e)
		{
			// Unlike the other menu handlers, this one passes no parent window.
			frmEmpresasTraspaso.Open();
		}


		// Datos de los terminales
		private void mnuConfTerminales_Click(object sender, System.EventArgs e)
		{
			frmTerminales.Open (this);
		}
		private void mnuTerminalesAComunicar_Click(object sender, System.EventArgs e)
		{
			frmTerminalesComunicar.Open (this);
		}


		// Comunicaciones
		private void mnuDescargarFichajes_Click(object sender, System.EventArgs e)
		{
			// The Order is set on the shared communications instance before Open is called; the
			// load, delete and access handlers below and cmdCapturar differ only in the Orders
			// value.
			frmComunicaciones.GetInstance().Order = Orders.DownloadChecks;
			frmComunicaciones.Open();
		}

		private void mnuPonFecha_Click(object sender, System.EventArgs e)
		{
			frmComunicacionesFecha.Open (this);
		}

		private void mnuCargaEmpleados_Click(object sender, System.EventArgs e)
		{
			frmComunicacionesSeleccion _frm = frmComunicacionesSeleccion.GetInstance();
			_frm.Text = AldaDex.NET.Idioma.Miscelanea.EmployeesLoad;
			_frm.Order = Orders.LoadData;
			// This second assignment replaces the text set two lines above, so the selection
			// window ends with this menu item's caption.
			_frm.Text = this.mnuCargaEmpleados.Text;

			frmComunicacionesSeleccion.Open (this);
		}

		private void mnuBorrarEmpleados_Click(object sender, System.EventArgs e)
		{
			frmComunicacionesSeleccion _frm = frmComunicacionesSeleccion.GetInstance();
			_frm.Text = AldaDex.NET.Idioma.Miscelanea.EmployeesDelete;
			_frm.Order = Orders.DeleteData;
			_frm.Text = this.mnuBorrarEmpleados.Text;

			frmComunicacionesSeleccion.Open (this);
		}

		private void mnuLoadIncidents_Click(object sender, System.EventArgs e)
		{
			frmComunicaciones.GetInstance().Order = Orders.LoadIncidents;
			frmComunicaciones.Open();
		}

		private void mnuDeleteIncidents_Click(object sender, System.EventArgs e)
		{
			frmComunicaciones.GetInstance().Order = Orders.DeleteIncidents;
			frmComunicaciones.Open();
		}

		private void mnuAccesosTerminal_Click(object sender, System.EventArgs e)
		{
			frmComunicaciones _frm = frmComunicaciones.GetInstance();
			_frm.Order = Orders.LoadSlotsGroups;
			frmComunicaciones.Open();
		}

		private void mnuDeleteAccessSettings_Click(object sender, System.EventArgs e)
		{
			frmComunicaciones _frm = frmComunicaciones.GetInstance();
			_frm.Order = Orders.DeleteAccessSettings;
			frmComunicaciones.Open();
		}

		private void mnuMantenimiento_Click(object sender, System.EventArgs e)
		{
			frmTerminalManteinance.Open (this);
		}


		// Fichajes
		private void mnuFichajesCOP_Click(object sender, System.EventArgs e)
		{
			frmFichajesCop.Open (this);
		}

		private void mnuFichajesUSB_Click(object sender, System.EventArgs e)
		{
			frmFichajesUSB.Open (this);
		}

		// Usuarios
		private void mnuImportUsers_Click(object sender, System.EventArgs e)
		{
			frmEmpleadosUSB.Open (this);
		}

		private void mnuExportUsers_Click(object sender, System.EventArgs e)
		{
			frmEmpleadosExportarUSB.Open (this);
		}

		// Listados
		private void mnuListados_Click(object sender, System.EventArgs e)
		{
			frmListadosConfig.Open (this);
		}

		private void m_mnuBrains_Click(object sender, EventArgs e)
		{
			frmSyviNo.Open(this);
		}

		// Cambio de idioma
		private void cmdIdioma_Click(object sender, System.EventArgs e)
		{
			// The menu pops up at the button's X within its toolbar and a fixed Y of 62.
			mnuIdioma.Show (cmdIdioma.Location.X, 62);
		}

		private void mnuEnglish_Click(object sender, System.EventArgs e)
		{
			// Each language handler stores a culture code, with a region for Mexico ("es-MX"), and
			// then rebuilds the window through RefreshLanguages.
			Utility.UserSettings.UserSettings.Language = "en";
			RefreshLanguages();
		}
			
		private void mnuDeutsch_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "de";
			RefreshLanguages();
		}

		private void mnuPortuguese_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "pt";
			RefreshLanguages();
		}

		private void mnuMexican_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "es-MX";
			RefreshLanguages();
		}

		private void mnuSpanish_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "es";
			RefreshLanguages();
		}

		private void mnuItaliano_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "it";
			RefreshLanguages();
		}

		private void mnuFrances_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "fr";
			RefreshLanguages();
		}

		private void mnuCatalonian_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "ca";
			RefreshLanguages();
		}

		private void mnuDutch_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "nl";
			RefreshLanguages();
		}

		private void m_mnuSerbian_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "sr";
			RefreshLanguages();
		}

		private void slovakToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Utility.UserSettings.UserSettings.Language = "sk";
			RefreshLanguages();
		}

		private void frmPrincipal_Load(object sender, System.EventArgs e)
		{
			// SetLocation runs first so the location field is set before OnPaint applies it.
			this.SetLocation();

			// Cargamos las empresas y generamos el backup si es preciso
			LoadCompanies();
			// true marks the start-up call; FormClosing passes false.
			LaunchBackup(true);
		}

		// Acceso a los formularios de datos
		private void cmdEmpresa_Click(object sender, System.EventArgs e)
		{
			frmEmpresas.Open (this);
		}
		private void cmdEmpleados_Click(object sender, System.EventArgs e)
		{
			frmEmpleados.Open (this);
		}
		private void cmdCentros_Click(object sender, System.EventArgs e)
		{
			frmCentros.Open (this);
		}
		private void cmdUbicaciones_Click(object sender, System.EventArgs e)
		{
			frmUbicaciones.Open (this);
		}
		private void cmdTerminal_Click(object sender, System.EventArgs e)
		{
			frmTerminales.Open (this);
		}
		private void cmdCapturar_Click(object sender, System.EventArgs e)
		{
			frmComunicaciones _frm = frmComunicaciones.GetInstance();
			_frm.Order = Orders.DownloadChecks;
			frmComunicaciones.Open();
		}

		// Ayuda
		private void mnuAcercaDe_Click(object sender, System.EventArgs e)
		{
			frmAcercaDe.Open (this);
		}
		private void datosDeContactoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frmContacto.Open (this);
		}
		private void contactarPorMailToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The support address is read from the Support section of Data.ini beside the program
			// and passed to Functions.OpenEmail.
			string _strFileName = IniFiles.AppPath + "Data.ini";
			string _email = IniFiles.ReadKey (_strFileName, "Support", "EMail");
			Functions.OpenEmail (_email);
		}

		// Cierre
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, which asks for confirmation unless a language change is
			// under way.
			Close();
		}

		// Minimizar la ventana
		private void btnMinimize_Click(object sender, System.EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		// Incidencias
		private void cmdIncidencias_Click(object sender, EventArgs e)
		{
			frmIncidencias.Open(this);
		}

		// Resumen fichajes
		private void cmdFichajes_Click(object sender, EventArgs e)
		{
			frmFichajes.Open(this);
		}

		#endregion

		#region Private - Methods

		/// <summary>
		/// Fills the company selector from EMPRESAS in code order, showing "code - description" and
		/// keeping the code as the key. A row with code "01" and description "Central" becomes "01
		/// - Central" with key "01". On a database error it shows the message and returns before
		/// EnableMenus runs.
		/// </summary>
		public void LoadCompanies()
		{
			IDB _db = IDB.Create("SELECT Codigo,Descripcion FROM EMPRESAS ORDER BY Codigo ASC");

			this.cmbEmpresas.Clear();

			while (_db.Read())
                cmbEmpresas.AddItem(_db.GetString("Codigo") + " - " + _db.GetString("Descripcion"), _db.GetString("Codigo"));

			// The reader is closed before HasErrors is checked, so it is released on the error
			// path as well.
			_db.CloseReader();

			if( _db.HasErrors )
			{
				MessageBox.Show (IDB.Err.Description, "VelsaFen Lite-EU", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else
			{
                // Selecting the last used company raises SelectedIndexChanged, which loads its
                // labels; if the code is no longer listed, the text stays empty.
                cmbEmpresas.SelectItem(Utility.UserSettings.UserSettings.LastCompany);
				
                if ( cmbEmpresas.ItemCount > 0 )
				{
                    // Companies exist but none is selected, so the user is told to choose one; the
                    // menus stay disabled until they do.
                    if (cmbEmpresas.Text == string.Empty)
                        MessageBox.Show(AldaDex.NET.Idioma.MessageBoxText.MustChooseCompany, "VelsaFen Lite-EU", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
                    // No companies at all: Yes opens the company editor, No closes the main
                    // window.
                    if (MessageBox.Show(AldaDex.NET.Idioma.MessageBoxText.NoCompany, "VelsaFen Lite-EU", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        frmEmpresas.Open(this);

					else
						this.Close();
				}
			}

			this.EnableMenus();
		}

		/// <summary>
		/// Instance is cleared so the next CreateInstance makes a new form. ChangeLanguage is set
		/// before Close so FormClosing skips its question, the database compaction and the closing
		/// backup.
		/// </summary>
		private void RefreshLanguages()
		{
			Instance.Refresh();
			Instance = null;
			ChangeLanguage = true;
			Close();
		}

		/// <summary>
		/// Runs an automatic backup when ConfBack.ini enables it (Metodo "1") and the configured
		/// period matches today. start tells whether this is the start-up call (true) or the
		/// closing one (false). A missing or unknown Periodo, or a monthly Cuando value outside the
		/// three handled, leaves _shouldLaunch false.
		/// </summary>
		private void LaunchBackup(bool start)
		{
            // The order follows DayOfWeek, where Sunday is 0, so the index picks the Spanish day
            // name used as the ini key.
            string[] dayOfWeek = new string[] {
                "Domingo", "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado"
            };
            string _fileName = $"{IniFiles.AppPath}ConfBack.ini";
			bool _shouldLaunch = false;
			if(IniFiles.ReadKey(_fileName, "Backup", "Metodo", "0") == "1")
			{
				string _pathToSave = IniFiles.ReadKey(_fileName, "Backup", "Ruta");
				switch(IniFiles.ReadKey(_fileName, "Backup", "Periodo"))
				{
					case "Diario":
						// True when the configured moment matches this call: with Inicio "Al
						// iniciar" and start true, true ^ true is false, and the negation gives
						// true.
						_shouldLaunch = !(IniFiles.ReadKey(_fileName, "Backup", "Inicio", "Al iniciar") == "Al iniciar" ^ start);
						break;

					case "Mensual":
						switch(IniFiles.ReadKey(_fileName, "Backup", "Cuando", "Dia 15"))
						{
							case "Dia 15":
								_shouldLaunch = DateTime.Today.Day == 15;
								break;

							case "Final del mes":
								// Only the last day of a month passes: on 31 January tomorrow is
								// in February, so the months differ.
								_shouldLaunch = DateTime.Today.Month != DateTime.Today.AddDays(1).Month;
								break;

							case "Principio del mes":
								_shouldLaunch = DateTime.Today.Day == 1;
								break;
						}
						break;

					case "Semanal":
						// Weekly backups read one key per weekday, for example "Lunes"=1 on
						// Mondays.
						_shouldLaunch = IniFiles.ReadKey(_fileName, "Backup", dayOfWeek[(int)DateTime.Today.DayOfWeek], "0") == "1";
						break;
				}
				// ^ binds tighter than &&, so this reads _shouldLaunch && ((Inicio != "Al
				// iniciar") ^ start): every period runs at start or at close, as "Inicio" says.
				if(_shouldLaunch && IniFiles.ReadKey (_fileName, "Backup", "Inicio", "Al iniciar") != "Al iniciar" ^ start)
				{
					// "Ultimo Backup" holds the date of the last run, so at most one automatic
					// backup is made per day even if start and close both qualify.
					if(_shouldLaunch &&
						IniFiles.ReadKey(_fileName, "Backup", "Ultimo Backup", "Nunca") != DateTime.Today.ToString ("dd/MM/yyyy"))
					{
						// The target folder is given to the backup form before Open is called.
						frmBackupAutomatico.GetInstance().path = _pathToSave;
						frmBackupAutomatico.Open();
						// Today's date is recorded after the backup form is opened, which blocks
						// later runs on the same day.
						IniFiles.WriteKey(_fileName, "Backup", "Ultimo Backup", DateTime.Today.ToString ("dd/MM/yyyy"));
					}
				}
			}
		}

		/// <summary>
		/// With no company selected, the toolbar and main menu are disabled and repainted grey.
		/// Otherwise they are re-enabled with the blue palette, which matches the designer values.
		/// </summary>
		private void EnableMenus()
		{
			if( cmbEmpresas.SelectedIndex == -1 )
			{
				tbPrincipal.Enabled = false;
				mnuPrincipal.Enabled = false;

				mnuPrincipal.BackColor = Color.FromArgb (232, 232, 232);
				// Las barras de herramientas también tendrán un estilo diferente
				tbPrincipal.StyleToolBar.GradientInfo.Style = GradientStyle.VerticalMirror;
				tbPrincipal.StyleToolBar.GradientInfo.Color1 = Color.FromArgb (242, 242, 242);
				tbPrincipal.StyleToolBar.GradientInfo.Color2 = Color.FromArgb (222, 222, 222);

				pButtons.BackColor = Color.FromArgb (232, 232, 232);

				this.BackColor = Color.FromArgb (232, 232, 232);

				return;
			}

			tbPrincipal.Enabled = true;
			mnuPrincipal.Enabled = true;
			mnuPrincipal.BackColor = Color.FromArgb (141, 165, 202);
			pButtons.BackColor = Color.FromArgb (141, 165, 202);

			// Las barras de herramientas también tendrán un estilo diferente
			tbPrincipal.StyleToolBar.GradientInfo.Style = GradientStyle.VerticalMirror;
			tbPrincipal.StyleToolBar.GradientInfo.Color1 = Color.FromArgb (120, 148, 191);
			tbPrincipal.StyleToolBar.GradientInfo.Color2 = Color.FromArgb (230, 230, 245);
		}

		/// <summary>
		/// Loads the chosen company's description and its custom labels for locations and centres.
		/// Single quotes in the code are doubled for the SQL literal, so O'Neil becomes 'O''Neil'.
		/// "" + SelectedKey turns a null key into an empty string.
		/// </summary>
		private void cmbEmpresas_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reseteamos los datos de la empresa actual
			if (cmbEmpresas.SelectedIndex != -1)
			{
				IDB _dbEmpresa = IDB.Create("SELECT Descripcion, EtiquetaUbicacion, EtiquetaCentro FROM EMPRESAS WHERE Codigo = '" + ("" + this.cmbEmpresas.SelectedKey).Replace("'", "''") + "'");
				if(_dbEmpresa.Read())
				{
					// The code is stored both on this form and in IDB.CompanyId, where other code
					// can pick up the current company.
					companyId = cmbEmpresas.SelectedKey;
					IDB.CompanyId = cmbEmpresas.SelectedKey;
					companyDescription = _dbEmpresa.GetString("Descripcion");

					lblDescripcion.Text = _dbEmpresa.GetString("Descripcion");
					departmentLabel = _dbEmpresa.GetString("EtiquetaUbicacion");
					centerLabel = _dbEmpresa.GetString("EtiquetaCentro");

					Utility.UserSettings.UserSettings.LastCompany = cmbEmpresas.SelectedKey;

					// The centre and location menu items take the company's own label names.
					mnuCentros.Text = centerLabel;
					mnuUbicaciones.Text = departmentLabel;
				}
				if ( _dbEmpresa.HasErrors )
					MessageBox.Show(IDB.Err.Description, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

				_dbEmpresa.CloseReader();
			}

			// Runs for any index, including -1, so clearing the selection disables the menus.
			EnableMenus();
		}
		#endregion

        
		/// <summary>
		/// While any MDI child is open the company selector is locked. It is unlocked only as the
		/// sole remaining child is being disposed, so the company cannot change under open child
		/// windows.
		/// </summary>
		private void frmPrincipal_MdiChildActivate(object sender, System.EventArgs e)
		{
			cmbEmpresas.Enabled = MdiChildren.Length == 1 && MdiChildren[0].Disposing;
		}

		private void MDI_ControlRemoved(object sender, ControlEventArgs e)
		{
			// Mono raises no MdiChildActivate as the last child closes: the selector is unlocked
			// here once no child window is left.
			if ( MdiChildren.Length == 0 )
				cmbEmpresas.Enabled = true;
		}
		
		/// <summary>
		/// Detectar los cambios en el escritorio sobre todo el tema de resoluciones
		/// </summary>
        private void SystemEvents_UserPreferenceChanged(object sender,
            UserPreferenceChangedEventArgs e)
        {
			// Si es una desk escritorio
            if (e.Category == UserPreferenceCategory.Desktop)
			{
				this.SetLocation();
				// The place SetLocation worked out, which keeps a left taskbar visible.
				this.Location = this.location;
			}
		}
		
		/// <summary>
		/// A working area starting at 0 gets a -2 offset to push the borders off screen; any other
		/// value (a taskbar at the top or left) is kept. For a 1920x1040 area at (0,0), location
		/// becomes (-2,-2) and size 1922x1041. Only the size is applied here; the location is
		/// applied by OnPaint and the preference handler.
		/// </summary>
		private void SetLocation()
		{
			int _top = Screen.PrimaryScreen.WorkingArea.Top == 0 ? -2 : Screen.PrimaryScreen.WorkingArea.Top;
			int _left = Screen.PrimaryScreen.WorkingArea.Left == 0 ? -2 : Screen.PrimaryScreen.WorkingArea.Left;
			this.location = new Point( _left, _top );
			this.size = Screen.PrimaryScreen.WorkingArea.Size;
            this.size.Width += 2;
			this.size.Height += 1;
			this.Size = this.size;           			
		}

		/// <summary>
		/// Sets the MDI client's extended window style to zero on every layout, which drops
		/// ex-styles such as the sunken client edge.
		/// </summary>
		private void frmPrincipal_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Este caso se da para las aplicaciones .NET MDI
			SetWindowLong (MDI.Handle, Convert.ToInt32 (GWL_EXSTYLE), IntPtr.Zero);
		}

		/// <summary>
		/// Index of the extended window style in GetWindowLong and SetWindowLong calls.
		/// </summary>
		private const int GWL_EXSTYLE = -20;

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		private static extern int GetWindowLong(IntPtr hWnd, int Index);

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		private static extern int SetWindowLong(IntPtr hWnd, int Index, IntPtr Value);
        
		[DllImport("user32.dll", ExactSpelling=true)]
		private static extern int SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);		

		/// <summary>
		/// This member overrides ControlAdded.
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			// Setting IsMdiContainer adds an MdiClient to Controls; this override captures it as
			// MDI and watches for its children being removed.
			base.OnControlAdded (e);

			// I Do not know if this is the best or simplest way, 
			// but in the .ControlAdded() I check whether the control 
			// that is being added is a MDI-client container 
			// (the IsMdiContainer() method sets base.Control -> MDIClient).

			if(this.IsMdiContainer && e.Control is MdiClient)
			{
			   MDI = e.Control as MdiClient;	
			   MDI.ControlRemoved += new ControlEventHandler(this.MDI_ControlRemoved);
			}
		}

		/// <summary>
		/// This member overrides ControlRemoved.
		/// </summary>
		protected override  void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved (e);

			// Only the tracked client clears the field; removing other controls leaves MDI as it
			// is.
			if(MDI!=null && ReferenceEquals(e.Control, MDI))
				MDI = null;
		}

		/// <summary>
		/// KeyPreview is on in the designer, so Ctrl+Alt+Q reaches the form even while a child
		/// control has focus.
		/// </summary>
		private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
		{
			if ( e.Control && e.Alt && e.KeyCode == Keys.Q )
				frmQuery.Open();
		}

		/// <summary>
		/// Asks for confirmation unless a language change is under way. No cancels the close; if no
		/// company exists, the user is asked again to create one or close, and that Close re-enters
		/// this handler. Yes compacts an Access database and runs the closing backup check.
		/// </summary>
		private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!frmPrincipal.ChangeLanguage)
			{
				DialogResult _iRes = MessageBox.Show (AldaDex.NET.Idioma.MessageBoxText.CloseApplication, AldaDex.NET.Idioma.MessageBoxText.CloseApplicationCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				e.Cancel = (_iRes == DialogResult.No);
				
				if ( e.Cancel )
				{
					if ( cmbEmpresas.ItemCount == 0 )
					{
						if (MessageBox.Show(AldaDex.NET.Idioma.MessageBoxText.NoCompany, "VelsaFen Lite-EU", MessageBoxButtons.YesNo, 
							MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
							frmEmpresas.Open(this);

						else
							this.Close();
					}
				}
				else
				{
					if ( IDB.CurrentServer == ServerType.ACCESS )
						BD.Access.CompactDataBase();

					this.LaunchBackup(false);
				}
			}
		}

		// Si se toca el fondo, o el fondo del mdiClient, el color de fonde se tiene que actualizar
		protected override void OnPaint(PaintEventArgs e)
		{
			// The location is applied again on every paint, so the window keeps the off-screen
			// offset from SetLocation.
			this.Location = location;
			this.PaintBackground (e.Graphics);
		}

		/// <summary>
		/// Hooked to the MDI client in the IsMdiContainer setter, so the background also shows in
		/// the client area behind child windows.
		/// </summary>
		private void MdiClient_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			this.PaintBackground (e.Graphics);
		}

		// Mantenimiento estático para pintar el fondo por si se manipula
		// alguna ventana, navegadores, etc
		private void PaintBackground(Graphics g)
		{
			// Modificamos el fondo
			if ( !System.IO.File.Exists(IniFiles.AppPath + "Fondo.jpg") )
				return;

			// Inflating by 2 makes the image cover 2 px past each edge: an 800x600 client area
			// gives (-2,-2) with size 804x604.
			Rectangle _rcClip = this.ClientRectangle;
			_rcClip.Inflate (2, 2);

			// Generamos la imagen
			Image _img = Image.FromFile(IniFiles.AppPath + "Fondo.jpg");

			// Pintamos la imagen
			g.DrawImage (_img, _rcClip);
			
			// Destruimos la imagen
			_img.Dispose();

			// Pintamos el texto de la Web del fondo
			string _strFileName = IniFiles.AppPath + "Data.ini";
			string _text		= IniFiles.ReadKey (_strFileName, "Background", "Web", "timeclock-vendor.example");
			// Each colour channel falls back to the Red, Green and Blue properties set in the
			// constructor (163, 180, 233).
			int _redText		= Conversor.StringToInt (IniFiles.ReadKey (_strFileName, "Background", "TitleColorR", _red.ToString()));
			int _greenText		= Conversor.StringToInt (IniFiles.ReadKey (_strFileName, "Background", "TitleColorG", _green.ToString()));
			int _blueText		= Conversor.StringToInt (IniFiles.ReadKey (_strFileName, "Background", "TitleColorB", _blue.ToString()));
			
			// The font and brush are made on each paint; the text goes at (10,0) in 56-point bold.
			g.DrawString ( _text, new Font ("Arial", 56, FontStyle.Bold), 
				new SolidBrush (Color.FromArgb(_redText, _greenText, _blueText)), 10, 0);
		}
		
		#region IsMdiContainer (need MdiClient)
		
		/// <summary>
		/// This member don,t overrides IsMdiContainer.
		/// </summary>
		[DefaultValue(false)]
		public new bool IsMdiContainer
		{
			get
			{
				// Hides the base property, so the designer's IsMdiContainer = true runs this
				// setter.
				return base.IsMdiContainer;
			}
			// After setting the base value, for true it looks for the first MdiClient in Controls.
			// It turns on DoubleBuffer through the non-public SetStyle, goes on without it on
			// SecurityException, hooks the background paint and stops at that first client.
			set
			{
				// Call base
				base.IsMdiContainer = value;

				// Exit and assert if no MDI-container is set.
				if (value == false)
					return;
            
				// Set MDIClient DoubleBuffering to false.
				for (int i=0; i<Controls.Count; i++) 
				{
					MdiClient mdiClient = Controls[i] as MdiClient;
					if (mdiClient != null) 
					{
						// Set the control style.
						ControlStyles flag = ControlStyles.DoubleBuffer;
						
						try
						{
							typeof(MdiClient).InvokeMember("SetStyle", 
								BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic, 
								null, mdiClient, new object[] { flag, true } );
						}
						catch (System.Security.SecurityException) 
						{
							// catch mute, no rights : go on
						}
						mdiClient.Paint += MdiClient_Paint;
					
						// Exit for loop.
						break;
					}
				}
			}
		}
		#endregion
        
		#region Properties

        /// <summary>
        /// Shared instance behind Open and GetInstance; RefreshLanguages resets it to null.
        /// </summary>
        private static frmPrincipal Instance = null;
		/// <summary>
		/// Set by SetLocation, then applied by OnPaint and by the desktop-change handler.
		/// </summary>
		private Point location;
		private Size size;
		/// <summary>
		/// Set to true by RefreshLanguages and read in FormClosing; nothing in this class sets it
		/// back.
		/// </summary>
		public static bool ChangeLanguage = false;
		private int _green;
		private int _blue;
		private int _red;

		public int Red
		{
			get { return _red; }
			set { _red = value; }
		}

		public int Green
		{
			get { return _green; }
			set { _green = value; }
		}

		public int Blue
		{
			get { return _blue; }
			set { _blue = value; }
		}

		#endregion // Properties
		private void frmPrincipal_FormClosed(object sender, FormClosedEventArgs e)
		{
			
		}

		private void m_mnuListadoAccesos_Click(object sender, EventArgs e)
		{
			frmVerAccesos.Open(this);


		}

		private void listadoDeAusenciasToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Formularios.Ixvovo.frmAbsences.Open(this);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Replaced in OnControlAdded by the MdiClient the form adds when IsMdiContainer is set;
		/// the frmPrincipal_Layout handler then uses that client's handle.
		/// </summary>
		private System.Windows.Forms.MdiClient MDI;
		private System.Windows.Forms.MenuStrip mnuPrincipal;
		private System.Windows.Forms.ToolStripMenuItem mnuArchivo;
		private System.Windows.Forms.ToolStripMenuItem mnuCentros;
		private System.Windows.Forms.ToolStripMenuItem mnuUbicaciones;
		private System.Windows.Forms.ToolStripMenuItem mnuTerminales;
		private System.Windows.Forms.ToolStripMenuItem mnuConfTerminales;
		private System.Windows.Forms.ToolStripMenuItem mnuTerminalesAComunicar;
		private System.Windows.Forms.ToolStripMenuItem mnuComunicaciones;
		private System.Windows.Forms.ToolStripMenuItem mnuCapturar;
		private System.Windows.Forms.ToolStripMenuItem mnuPonFecha;
		private System.Windows.Forms.ToolStripMenuItem mnuIncidencias;
		private System.Windows.Forms.ToolStripMenuItem mnuVentanas;
		private System.Windows.Forms.ToolStripMenuItem mnuCargaEmpleados;
		private System.Windows.Forms.ToolStripMenuItem mnuBorrarEmpleados;
		private System.Windows.Forms.ToolStripMenuItem mnuFichajesCOP;
		private System.Windows.Forms.ToolStripSeparator mnuSeparator;
		private System.Windows.Forms.ToolStripMenuItem mnuFichajesUSB;
		private System.Windows.Forms.ToolStripMenuItem mnuListados;
		private System.Windows.Forms.Panel Line1;
		private ZBCommonControls.Toolbar tbPrincipal;
		private System.Windows.Forms.Panel Line2;
		private ZBCommonControls.Group group1;
		private System.Windows.Forms.Label lblDescripcion;
		private ZBCommonControls.Button cmdEmpresa;
		private System.Windows.Forms.Label lblEmpresa;
		private ZBCommonControls.Separator separator1;
		private ZBCommonControls.Separator separator3;
		private ZBCommonControls.Separator separator2;
		private ZBCommonControls.Separator separator6;
		private ZBCommonControls.Button cmdCapturar;
		private ZBCommonControls.Button cmdTerminal;
		private ZBCommonControls.Separator separator5;
		private ZBCommonControls.Button cmdIncidencia;
		private ZBCommonControls.Button cmdFichajes;
		private ZBCommonControls.Button cmdEmpleados;
		private ZBCommonControls.Separator separator4;
		private System.Windows.Forms.Panel pButtons;
		private ZBCommonControls.Button btnClose;
		private ZBCommonControls.Button btnMinimize;
		/// <summary>
		/// Public so other code holding the instance can read the company selector.
		/// </summary>
		public ZBCommonControls.ComboBox cmbEmpresas;
		private System.Windows.Forms.ToolStripMenuItem mnuAccesosTerminal;
		private ZBCommonControls.Separator separator7;
		private ZBCommonControls.Button cmdClose;
		private ZBCommonControls.Separator separator8;
		private ZBCommonControls.Button cmdIdioma;
		private System.Windows.Forms.ContextMenuStrip mnuIdioma;
		private System.Windows.Forms.ToolStripMenuItem mnuSpanish;
		private System.Windows.Forms.ToolStripMenuItem mnuEnglish;
		private System.Windows.Forms.ToolStripMenuItem mnuPortuguese;
		private System.Windows.Forms.ToolStripMenuItem mnuBackup;
		private System.Windows.Forms.ToolStripMenuItem mnuGeneraBackup;
		private System.Windows.Forms.ToolStripMenuItem mnuRestaurarBackup;
		private System.Windows.Forms.ToolStripMenuItem mnuTraspaso;
		private System.Windows.Forms.ToolStripMenuItem mnuAyuda;
		private System.Windows.Forms.ToolStripMenuItem contactarPorMailToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem datosDeContactoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuAcercaDe;
		private System.Windows.Forms.ToolStripMenuItem mnuMantenimiento;
		private System.Windows.Forms.ToolStripMenuItem mnuItaliano;
		private System.Windows.Forms.ToolStripMenuItem mnuImportUsers;
		private System.Windows.Forms.ToolStripMenuItem mnuEmpleados;
		private System.Windows.Forms.ToolStripMenuItem mnuEmployeeManagement;
		private System.Windows.Forms.ToolStripMenuItem mnuEmployeeSettings;
		private System.Windows.Forms.ToolStripMenuItem mnuFrances;
		private System.Windows.Forms.ToolStripMenuItem mnuLoadIncidents;
		private System.Windows.Forms.ToolStripMenuItem mnuDeleteIncidents;
		private System.Windows.Forms.ToolStripMenuItem mnuMexican;
		private System.Windows.Forms.ToolStripMenuItem mnuCatalonian;
		private System.Windows.Forms.ToolStripMenuItem mnuDutch;
		private System.Windows.Forms.ToolStripMenuItem mnuExportUsers;
		private System.Windows.Forms.ToolStripMenuItem mnuDeleteAccessSettings;
		private System.Windows.Forms.ToolStripMenuItem mnuDeutsch;
		private System.Windows.Forms.ToolStripMenuItem m_mnuListadosEstandar;
		private System.Windows.Forms.ToolStripMenuItem m_mnuBrains;
		private System.Windows.Forms.ToolStripMenuItem m_mnuSerbian;
		private System.Windows.Forms.ToolStripMenuItem m_mnuListadoAccesos;
		private System.Windows.Forms.ToolStripMenuItem m_mnuListadoAusencias;
		private System.Windows.Forms.ToolStripMenuItem slovakToolStripMenuItem;

		/// <summary>
		/// ApplyResources reads each control's texts and layout from resources for the current UI
		/// culture. The menu handlers are wired here, and mnuVentanas is made the list of open
		/// child windows. IsMdiContainer is set near the end, after the other controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
			this.MDI = new System.Windows.Forms.MdiClient();
			this.mnuPrincipal = new System.Windows.Forms.MenuStrip();
			this.mnuArchivo = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEmpleados = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEmployeeSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEmployeeManagement = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCentros = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuUbicaciones = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuIncidencias = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTraspaso = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuBackup = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGeneraBackup = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRestaurarBackup = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTerminales = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuConfTerminales = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTerminalesAComunicar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuComunicaciones = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCapturar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPonFecha = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCargaEmpleados = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuBorrarEmpleados = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLoadIncidents = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDeleteIncidents = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAccesosTerminal = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDeleteAccessSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMantenimiento = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.mnuFichajesCOP = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFichajesUSB = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuImportUsers = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExportUsers = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuListados = new System.Windows.Forms.ToolStripMenuItem();
			this.m_mnuListadosEstandar = new System.Windows.Forms.ToolStripMenuItem();
			this.m_mnuBrains = new System.Windows.Forms.ToolStripMenuItem();
			this.m_mnuListadoAccesos = new System.Windows.Forms.ToolStripMenuItem();
			this.m_mnuListadoAusencias = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAyuda = new System.Windows.Forms.ToolStripMenuItem();
			this.contactarPorMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.datosDeContactoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAcercaDe = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuVentanas = new System.Windows.Forms.ToolStripMenuItem();
			this.Line1 = new System.Windows.Forms.Panel();
			this.tbPrincipal = new ZBCommonControls.Toolbar();
			this.separator7 = new ZBCommonControls.Separator();
			this.cmdClose = new ZBCommonControls.Button();
			this.separator8 = new ZBCommonControls.Separator();
			this.cmdIdioma = new ZBCommonControls.Button();
			this.separator6 = new ZBCommonControls.Separator();
			this.cmdCapturar = new ZBCommonControls.Button();
			this.cmdTerminal = new ZBCommonControls.Button();
			this.separator5 = new ZBCommonControls.Separator();
			this.cmdIncidencia = new ZBCommonControls.Button();
			this.cmdFichajes = new ZBCommonControls.Button();
			this.cmdEmpleados = new ZBCommonControls.Button();
			this.separator1 = new ZBCommonControls.Separator();
			this.Line2 = new System.Windows.Forms.Panel();
			this.group1 = new ZBCommonControls.Group();
			this.separator4 = new ZBCommonControls.Separator();
			this.separator3 = new ZBCommonControls.Separator();
			this.separator2 = new ZBCommonControls.Separator();
			this.cmdEmpresa = new ZBCommonControls.Button();
			this.lblDescripcion = new System.Windows.Forms.Label();
			this.lblEmpresa = new System.Windows.Forms.Label();
			this.cmbEmpresas = new ZBCommonControls.ComboBox();
			this.pButtons = new System.Windows.Forms.Panel();
			this.btnClose = new ZBCommonControls.Button();
			this.btnMinimize = new ZBCommonControls.Button();
			this.mnuIdioma = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuCatalonian = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDeutsch = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEnglish = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSpanish = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMexican = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFrances = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuItaliano = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDutch = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPortuguese = new System.Windows.Forms.ToolStripMenuItem();
			this.m_mnuSerbian = new System.Windows.Forms.ToolStripMenuItem();
			this.slovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrincipal.SuspendLayout();
			this.tbPrincipal.SuspendLayout();
			this.group1.SuspendLayout();
			this.pButtons.SuspendLayout();
			this.mnuIdioma.SuspendLayout();
			this.SuspendLayout();
			// 
			// MDI
			// 
			resources.ApplyResources(this.MDI, "MDI");
			this.MDI.Name = "MDI";
			// 
			// mnuPrincipal
			// 
			this.mnuPrincipal.AllowMerge = false;
			resources.ApplyResources(this.mnuPrincipal, "mnuPrincipal");
			this.mnuPrincipal.BackColor = System.Drawing.Color.FromArgb(141, 165, 202);
			this.mnuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuArchivo,
				this.mnuTerminales,
				this.mnuComunicaciones,
				this.mnuListados,
				this.mnuAyuda,
				this.mnuVentanas});
			this.mnuPrincipal.MdiWindowListItem = this.mnuVentanas;
			this.mnuPrincipal.Name = "mnuPrincipal";
			this.mnuPrincipal.Stretch = false;
			// 
			// mnuArchivo
			// 
			this.mnuArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuEmpleados,
				this.mnuCentros,
				this.mnuUbicaciones,
				this.mnuIncidencias,
				this.mnuTraspaso,
				this.mnuBackup});
			this.mnuArchivo.Image = global::AldaDex.NET.Properties.Resources.configuracion;
			this.mnuArchivo.Name = "mnuArchivo";
			resources.ApplyResources(this.mnuArchivo, "mnuArchivo");
			// 
			// mnuEmpleados
			// 
			this.mnuEmpleados.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuEmployeeSettings,
				this.mnuEmployeeManagement});
			this.mnuEmpleados.Image = global::AldaDex.NET.Properties.Resources.cliente_conf;
			this.mnuEmpleados.Name = "mnuEmpleados";
			resources.ApplyResources(this.mnuEmpleados, "mnuEmpleados");
			// 
			// mnuEmployeeSettings
			// 
			this.mnuEmployeeSettings.Image = global::AldaDex.NET.Properties.Resources.cliente_conf;
			this.mnuEmployeeSettings.Name = "mnuEmployeeSettings";
			resources.ApplyResources(this.mnuEmployeeSettings, "mnuEmployeeSettings");
			this.mnuEmployeeSettings.Click += new System.EventHandler(this.mnuEmployeeSettings_Click);
			// 
			// mnuEmployeeManagement
			// 
			this.mnuEmployeeManagement.Image = global::AldaDex.NET.Properties.Resources.cliente_conf;
			this.mnuEmployeeManagement.Name = "mnuEmployeeManagement";
			resources.ApplyResources(this.mnuEmployeeManagement, "mnuEmployeeManagement");
			this.mnuEmployeeManagement.Click += new System.EventHandler(this.mnuEmpleados_Click);
			// 
			// mnuCentros
			// 
			this.mnuCentros.Image = global::AldaDex.NET.Properties.Resources.centros;
			this.mnuCentros.Name = "mnuCentros";
			resources.ApplyResources(this.mnuCentros, "mnuCentros");
			this.mnuCentros.Click += new System.EventHandler(this.mnuCentros_Click);
			// 
			// mnuUbicaciones
			// 
			this.mnuUbicaciones.Image = global::AldaDex.NET.Properties.Resources.Ubicaciones;
			this.mnuUbicaciones.Name = "mnuUbicaciones";
			resources.ApplyResources(this.mnuUbicaciones, "mnuUbicaciones");
			this.mnuUbicaciones.Click += new System.EventHandler(this.mnuUbicaciones_Click);
			// 
			// mnuIncidencias
			// 
			this.mnuIncidencias.Image = global::AldaDex.NET.Properties.Resources.incidencia;
			this.mnuIncidencias.Name = "mnuIncidencias";
			resources.ApplyResources(this.mnuIncidencias, "mnuIncidencias");
			this.mnuIncidencias.Click += new System.EventHandler(this.mnuIncidencias_Click);
			// 
			// mnuTraspaso
			// 
			this.mnuTraspaso.Image = global::AldaDex.NET.Properties.Resources.empresa_traspaso;
			this.mnuTraspaso.Name = "mnuTraspaso";
			resources.ApplyResources(this.mnuTraspaso, "mnuTraspaso");
			this.mnuTraspaso.Click += new System.EventHandler(this.mnuTraspaso_Click);
			// 
			// mnuBackup
			// 
			this.mnuBackup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuGeneraBackup,
				this.mnuRestaurarBackup});
			this.mnuBackup.Image = global::AldaDex.NET.Properties.Resources.backup;
			this.mnuBackup.Name = "mnuBackup";
			resources.ApplyResources(this.mnuBackup, "mnuBackup");
			// 
			// mnuGeneraBackup
			// 
			this.mnuGeneraBackup.Image = global::AldaDex.NET.Properties.Resources.backup;
			this.mnuGeneraBackup.Name = "mnuGeneraBackup";
			resources.ApplyResources(this.mnuGeneraBackup, "mnuGeneraBackup");
			this.mnuGeneraBackup.Click += new System.EventHandler(this.mnuGeneraBackup_Click);
			// 
			// mnuRestaurarBackup
			// 
			this.mnuRestaurarBackup.Image = global::AldaDex.NET.Properties.Resources.backup_restaurar;
			this.mnuRestaurarBackup.Name = "mnuRestaurarBackup";
			resources.ApplyResources(this.mnuRestaurarBackup, "mnuRestaurarBackup");
			this.mnuRestaurarBackup.Click += new System.EventHandler(this.mnuRestaurarBackup_Click);
			// 
			// mnuTerminales
			// 
			this.mnuTerminales.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuConfTerminales,
				this.mnuTerminalesAComunicar});
			this.mnuTerminales.Image = global::AldaDex.NET.Properties.Resources.terminal;
			this.mnuTerminales.Name = "mnuTerminales";
			resources.ApplyResources(this.mnuTerminales, "mnuTerminales");
			// 
			// mnuConfTerminales
			// 
			this.mnuConfTerminales.Image = global::AldaDex.NET.Properties.Resources.terminal_conf;
			this.mnuConfTerminales.Name = "mnuConfTerminales";
			resources.ApplyResources(this.mnuConfTerminales, "mnuConfTerminales");
			this.mnuConfTerminales.Click += new System.EventHandler(this.mnuConfTerminales_Click);
			// 
			// mnuTerminalesAComunicar
			// 
			this.mnuTerminalesAComunicar.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuTerminalesAComunicar.Name = "mnuTerminalesAComunicar";
			resources.ApplyResources(this.mnuTerminalesAComunicar, "mnuTerminalesAComunicar");
			this.mnuTerminalesAComunicar.Click += new System.EventHandler(this.mnuTerminalesAComunicar_Click);
			// 
			// mnuComunicaciones
			// 
			this.mnuComunicaciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuCapturar,
				this.mnuPonFecha,
				this.mnuCargaEmpleados,
				this.mnuBorrarEmpleados,
				this.mnuLoadIncidents,
				this.mnuDeleteIncidents,
				this.mnuAccesosTerminal,
				this.mnuDeleteAccessSettings,
				this.mnuMantenimiento,
				this.mnuSeparator,
				this.mnuFichajesCOP,
				this.mnuFichajesUSB,
				this.mnuImportUsers,
				this.mnuExportUsers});
			this.mnuComunicaciones.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuComunicaciones.Name = "mnuComunicaciones";
			resources.ApplyResources(this.mnuComunicaciones, "mnuComunicaciones");
			// 
			// mnuCapturar
			// 
			this.mnuCapturar.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuCapturar.Name = "mnuCapturar";
			resources.ApplyResources(this.mnuCapturar, "mnuCapturar");
			this.mnuCapturar.Click += new System.EventHandler(this.mnuDescargarFichajes_Click);
			// 
			// mnuPonFecha
			// 
			this.mnuPonFecha.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuPonFecha.Name = "mnuPonFecha";
			resources.ApplyResources(this.mnuPonFecha, "mnuPonFecha");
			this.mnuPonFecha.Click += new System.EventHandler(this.mnuPonFecha_Click);
			// 
			// mnuCargaEmpleados
			// 
			this.mnuCargaEmpleados.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuCargaEmpleados.Name = "mnuCargaEmpleados";
			resources.ApplyResources(this.mnuCargaEmpleados, "mnuCargaEmpleados");
			this.mnuCargaEmpleados.Click += new System.EventHandler(this.mnuCargaEmpleados_Click);
			// 
			// mnuBorrarEmpleados
			// 
			this.mnuBorrarEmpleados.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuBorrarEmpleados.Name = "mnuBorrarEmpleados";
			resources.ApplyResources(this.mnuBorrarEmpleados, "mnuBorrarEmpleados");
			this.mnuBorrarEmpleados.Click += new System.EventHandler(this.mnuBorrarEmpleados_Click);
			// 
			// mnuLoadIncidents
			// 
			this.mnuLoadIncidents.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuLoadIncidents.Name = "mnuLoadIncidents";
			resources.ApplyResources(this.mnuLoadIncidents, "mnuLoadIncidents");
			this.mnuLoadIncidents.Click += new System.EventHandler(this.mnuLoadIncidents_Click);
			// 
			// mnuDeleteIncidents
			// 
			this.mnuDeleteIncidents.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuDeleteIncidents.Name = "mnuDeleteIncidents";
			resources.ApplyResources(this.mnuDeleteIncidents, "mnuDeleteIncidents");
			this.mnuDeleteIncidents.Click += new System.EventHandler(this.mnuDeleteIncidents_Click);
			// 
			// mnuAccesosTerminal
			// 
			this.mnuAccesosTerminal.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuAccesosTerminal.Name = "mnuAccesosTerminal";
			resources.ApplyResources(this.mnuAccesosTerminal, "mnuAccesosTerminal");
			this.mnuAccesosTerminal.Click += new System.EventHandler(this.mnuAccesosTerminal_Click);
			// 
			// mnuDeleteAccessSettings
			// 
			this.mnuDeleteAccessSettings.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuDeleteAccessSettings.Name = "mnuDeleteAccessSettings";
			resources.ApplyResources(this.mnuDeleteAccessSettings, "mnuDeleteAccessSettings");
			this.mnuDeleteAccessSettings.Click += new System.EventHandler(this.mnuDeleteAccessSettings_Click);
			// 
			// mnuMantenimiento
			// 
			this.mnuMantenimiento.Image = global::AldaDex.NET.Properties.Resources.enviar;
			this.mnuMantenimiento.Name = "mnuMantenimiento";
			resources.ApplyResources(this.mnuMantenimiento, "mnuMantenimiento");
			this.mnuMantenimiento.Click += new System.EventHandler(this.mnuMantenimiento_Click);
			// 
			// mnuSeparator
			// 
			this.mnuSeparator.Name = "mnuSeparator";
			resources.ApplyResources(this.mnuSeparator, "mnuSeparator");
			// 
			// mnuFichajesCOP
			// 
			this.mnuFichajesCOP.Image = global::AldaDex.NET.Properties.Resources.cop;
			this.mnuFichajesCOP.Name = "mnuFichajesCOP";
			resources.ApplyResources(this.mnuFichajesCOP, "mnuFichajesCOP");
			this.mnuFichajesCOP.Click += new System.EventHandler(this.mnuFichajesCOP_Click);
			// 
			// mnuFichajesUSB
			// 
			this.mnuFichajesUSB.Image = global::AldaDex.NET.Properties.Resources.usb;
			this.mnuFichajesUSB.Name = "mnuFichajesUSB";
			resources.ApplyResources(this.mnuFichajesUSB, "mnuFichajesUSB");
			this.mnuFichajesUSB.Click += new System.EventHandler(this.mnuFichajesUSB_Click);
			// 
			// mnuImportUsers
			// 
			this.mnuImportUsers.Image = global::AldaDex.NET.Properties.Resources.usb;
			this.mnuImportUsers.Name = "mnuImportUsers";
			resources.ApplyResources(this.mnuImportUsers, "mnuImportUsers");
			this.mnuImportUsers.Click += new System.EventHandler(this.mnuImportUsers_Click);
			// 
			// mnuExportUsers
			// 
			this.mnuExportUsers.Image = global::AldaDex.NET.Properties.Resources.usb;
			this.mnuExportUsers.Name = "mnuExportUsers";
			resources.ApplyResources(this.mnuExportUsers, "mnuExportUsers");
			this.mnuExportUsers.Click += new System.EventHandler(this.mnuExportUsers_Click);
			// 
			// mnuListados
			// 
			this.mnuListados.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.m_mnuListadosEstandar,
				this.m_mnuBrains,
				this.m_mnuListadoAccesos,
				this.m_mnuListadoAusencias});
			this.mnuListados.Image = global::AldaDex.NET.Properties.Resources.listados;
			this.mnuListados.Name = "mnuListados";
			resources.ApplyResources(this.mnuListados, "mnuListados");
			// 
			// m_mnuListadosEstandar
			// 
			resources.ApplyResources(this.m_mnuListadosEstandar, "m_mnuListadosEstandar");
			this.m_mnuListadosEstandar.Name = "m_mnuListadosEstandar";
			this.m_mnuListadosEstandar.Click += new System.EventHandler(this.mnuListados_Click);
			// 
			// m_mnuBrains
			// 
			resources.ApplyResources(this.m_mnuBrains, "m_mnuBrains");
			this.m_mnuBrains.Name = "m_mnuBrains";
			this.m_mnuBrains.Click += new System.EventHandler(this.m_mnuBrains_Click);
			// 
			// m_mnuListadoAccesos
			// 
			this.m_mnuListadoAccesos.Image = global::AldaDex.NET.Properties.Resources.listados;
			this.m_mnuListadoAccesos.Name = "m_mnuListadoAccesos";
			resources.ApplyResources(this.m_mnuListadoAccesos, "m_mnuListadoAccesos");
			this.m_mnuListadoAccesos.Click += new System.EventHandler(this.m_mnuListadoAccesos_Click);
			// 
			// m_mnuListadoAusencias
			// 
			this.m_mnuListadoAusencias.Image = global::AldaDex.NET.Properties.Resources.listados;
			this.m_mnuListadoAusencias.Name = "m_mnuListadoAusencias";
			resources.ApplyResources(this.m_mnuListadoAusencias, "m_mnuListadoAusencias");
			this.m_mnuListadoAusencias.Click += new System.EventHandler(this.listadoDeAusenciasToolStripMenuItem_Click);
			// 
			// mnuAyuda
			// 
			this.mnuAyuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.contactarPorMailToolStripMenuItem,
				this.datosDeContactoToolStripMenuItem,
				this.mnuAcercaDe});
			this.mnuAyuda.Image = global::AldaDex.NET.Properties.Resources.ayuda;
			this.mnuAyuda.Name = "mnuAyuda";
			resources.ApplyResources(this.mnuAyuda, "mnuAyuda");
			// 
			// contactarPorMailToolStripMenuItem
			// 
			this.contactarPorMailToolStripMenuItem.Image = global::AldaDex.NET.Properties.Resources.mail;
			this.contactarPorMailToolStripMenuItem.Name = "contactarPorMailToolStripMenuItem";
			resources.ApplyResources(this.contactarPorMailToolStripMenuItem, "contactarPorMailToolStripMenuItem");
			this.contactarPorMailToolStripMenuItem.Click += new System.EventHandler(this.contactarPorMailToolStripMenuItem_Click);
			// 
			// datosDeContactoToolStripMenuItem
			// 
			this.datosDeContactoToolStripMenuItem.Image = global::AldaDex.NET.Properties.Resources.contacto;
			this.datosDeContactoToolStripMenuItem.Name = "datosDeContactoToolStripMenuItem";
			resources.ApplyResources(this.datosDeContactoToolStripMenuItem, "datosDeContactoToolStripMenuItem");
			this.datosDeContactoToolStripMenuItem.Click += new System.EventHandler(this.datosDeContactoToolStripMenuItem_Click);
			// 
			// mnuAcercaDe
			// 
			this.mnuAcercaDe.Image = global::AldaDex.NET.Properties.Resources.about;
			this.mnuAcercaDe.Name = "mnuAcercaDe";
			resources.ApplyResources(this.mnuAcercaDe, "mnuAcercaDe");
			this.mnuAcercaDe.Click += new System.EventHandler(this.mnuAcercaDe_Click);
			// 
			// mnuVentanas
			// 
			this.mnuVentanas.Image = global::AldaDex.NET.Properties.Resources.ventanas;
			this.mnuVentanas.Name = "mnuVentanas";
			resources.ApplyResources(this.mnuVentanas, "mnuVentanas");
			// 
			// Line1
			// 
			this.Line1.BackColor = System.Drawing.Color.FromArgb(78, 113, 168);
			resources.ApplyResources(this.Line1, "Line1");
			this.Line1.Name = "Line1";
			// 
			// tbPrincipal
			// 
			this.tbPrincipal.BackgroundTexture = null;
			this.tbPrincipal.Controls.Add(this.separator7);
			this.tbPrincipal.Controls.Add(this.cmdClose);
			this.tbPrincipal.Controls.Add(this.separator8);
			this.tbPrincipal.Controls.Add(this.cmdIdioma);
			this.tbPrincipal.Controls.Add(this.separator6);
			this.tbPrincipal.Controls.Add(this.cmdCapturar);
			this.tbPrincipal.Controls.Add(this.cmdTerminal);
			this.tbPrincipal.Controls.Add(this.separator5);
			this.tbPrincipal.Controls.Add(this.cmdIncidencia);
			this.tbPrincipal.Controls.Add(this.cmdFichajes);
			this.tbPrincipal.Controls.Add(this.cmdEmpleados);
			this.tbPrincipal.Controls.Add(this.separator1);
			this.tbPrincipal.Corners.BottomLeft = 1;
			this.tbPrincipal.Corners.BottomRight = 1;
			this.tbPrincipal.Corners.TopLeft = 1;
			this.tbPrincipal.Corners.TopRight = 1;
			resources.ApplyResources(this.tbPrincipal, "tbPrincipal");
			this.tbPrincipal.Name = "tbPrincipal";
			this.tbPrincipal.StyleToolBar.BorderColor = System.Drawing.Color.Black;
			this.tbPrincipal.StyleToolBar.BorderWidth = 0;
			this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
			this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = System.Drawing.Color.FromArgb(120, 148, 191);
			this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 245);
			this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalMirror;
			// 
			// separator7
			// 
			resources.ApplyResources(this.separator7, "separator7");
			this.separator7.Name = "separator7";
			this.separator7.PointColor = System.Drawing.Color.Black;
			this.separator7.ShadowColor = System.Drawing.Color.White;
			this.separator7.TileCount = 7;
			// 
			// cmdClose
			// 
			this.cmdClose.BackgroundTexture = null;
			this.cmdClose.Corners.BottomLeft = 2;
			this.cmdClose.Corners.BottomRight = 2;
			this.cmdClose.Corners.TopLeft = 2;
			this.cmdClose.Corners.TopRight = 2;
			this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdClose, "cmdClose");
			this.cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdClose.DropDownVisible = false;
			this.cmdClose.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
			this.cmdClose.InvalidateStyles = false;
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleClick.BorderWidth = 1;
			this.cmdClose.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleClick.GradientInfo.Angle = 90;
			this.cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(245, 255, 255, 255);
			this.cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(190, 190, 210);
			this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalMirror;
			this.cmdClose.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleDisabled.BorderWidth = 1;
			this.cmdClose.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
			this.cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleFocus.BorderWidth = 1;
			this.cmdClose.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
			this.cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.White;
			this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.BorderWidth = 0;
			this.cmdClose.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
			this.cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.White;
			this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Solid;
			this.cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.cmdClose.StyleOver.BorderWidth = 1;
			this.cmdClose.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleOver.GradientInfo.Angle = 90;
			this.cmdClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.White;
			this.cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Solid;
			this.cmdClose.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// separator8
			// 
			resources.ApplyResources(this.separator8, "separator8");
			this.separator8.Name = "separator8";
			this.separator8.PointColor = System.Drawing.Color.Black;
			this.separator8.ShadowColor = System.Drawing.Color.White;
			this.separator8.TileCount = 7;
			// 
			// cmdIdioma
			// 
			this.cmdIdioma.BackgroundTexture = null;
			this.cmdIdioma.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdIdioma.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdIdioma, "cmdIdioma");
			this.cmdIdioma.DropDownLocation = new System.Drawing.Point(39, 16);
			this.cmdIdioma.DropDownVisible = true;
			this.cmdIdioma.Icon = global::AldaDex.NET.Properties.Resources.Language;
			this.cmdIdioma.InvalidateStyles = false;
			this.cmdIdioma.Name = "cmdIdioma";
			this.cmdIdioma.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdIdioma.Click += new System.EventHandler(this.cmdIdioma_Click);
			// 
			// separator6
			// 
			resources.ApplyResources(this.separator6, "separator6");
			this.separator6.Name = "separator6";
			this.separator6.PointColor = System.Drawing.Color.Black;
			this.separator6.ShadowColor = System.Drawing.Color.White;
			this.separator6.TileCount = 7;
			// 
			// cmdCapturar
			// 
			this.cmdCapturar.BackgroundTexture = null;
			this.cmdCapturar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdCapturar.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdCapturar, "cmdCapturar");
			this.cmdCapturar.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdCapturar.DropDownVisible = false;
			this.cmdCapturar.Icon = global::AldaDex.NET.Properties.Resources.enviar;
			this.cmdCapturar.InvalidateStyles = false;
			this.cmdCapturar.Name = "cmdCapturar";
			this.cmdCapturar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdCapturar.Click += new System.EventHandler(this.cmdCapturar_Click);
			// 
			// cmdTerminal
			// 
			this.cmdTerminal.BackgroundTexture = null;
			this.cmdTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdTerminal.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdTerminal, "cmdTerminal");
			this.cmdTerminal.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdTerminal.DropDownVisible = false;
			this.cmdTerminal.Icon = global::AldaDex.NET.Properties.Resources.terminal_conf;
			this.cmdTerminal.InvalidateStyles = false;
			this.cmdTerminal.Name = "cmdTerminal";
			this.cmdTerminal.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdTerminal.Click += new System.EventHandler(this.cmdTerminal_Click);
			// 
			// separator5
			// 
			resources.ApplyResources(this.separator5, "separator5");
			this.separator5.Name = "separator5";
			this.separator5.PointColor = System.Drawing.Color.Black;
			this.separator5.ShadowColor = System.Drawing.Color.White;
			this.separator5.TileCount = 7;
			// 
			// cmdIncidencia
			// 
			this.cmdIncidencia.BackgroundTexture = null;
			this.cmdIncidencia.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdIncidencia.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdIncidencia, "cmdIncidencia");
			this.cmdIncidencia.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdIncidencia.DropDownVisible = false;
			this.cmdIncidencia.Icon = global::AldaDex.NET.Properties.Resources.incidencia;
			this.cmdIncidencia.InvalidateStyles = false;
			this.cmdIncidencia.Name = "cmdIncidencia";
			this.cmdIncidencia.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdIncidencia.Click += new System.EventHandler(this.cmdIncidencias_Click);
			// 
			// cmdFichajes
			// 
			this.cmdFichajes.BackgroundTexture = null;
			this.cmdFichajes.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFichajes.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdFichajes, "cmdFichajes");
			this.cmdFichajes.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdFichajes.DropDownVisible = false;
			this.cmdFichajes.Icon = global::AldaDex.NET.Properties.Resources.fichaje_conf;
			this.cmdFichajes.InvalidateStyles = false;
			this.cmdFichajes.Name = "cmdFichajes";
			this.cmdFichajes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdFichajes.Click += new System.EventHandler(this.cmdFichajes_Click);
			// 
			// cmdEmpleados
			// 
			this.cmdEmpleados.BackgroundTexture = null;
			this.cmdEmpleados.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdEmpleados.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdEmpleados, "cmdEmpleados");
			this.cmdEmpleados.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdEmpleados.DropDownVisible = false;
			this.cmdEmpleados.Icon = global::AldaDex.NET.Properties.Resources.cliente_conf;
			this.cmdEmpleados.InvalidateStyles = false;
			this.cmdEmpleados.Name = "cmdEmpleados";
			this.cmdEmpleados.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdEmpleados.Click += new System.EventHandler(this.cmdEmpleados_Click);
			// 
			// separator1
			// 
			resources.ApplyResources(this.separator1, "separator1");
			this.separator1.Name = "separator1";
			this.separator1.PointColor = System.Drawing.Color.Black;
			this.separator1.ShadowColor = System.Drawing.Color.White;
			this.separator1.TileCount = 7;
			// 
			// Line2
			// 
			this.Line2.BackColor = System.Drawing.Color.FromArgb(78, 113, 168);
			resources.ApplyResources(this.Line2, "Line2");
			this.Line2.Name = "Line2";
			// 
			// group1
			// 
			this.group1.BackColor = System.Drawing.Color.Transparent;
			this.group1.BackgroundTexture = null;
			this.group1.Controls.Add(this.separator4);
			this.group1.Controls.Add(this.separator3);
			this.group1.Controls.Add(this.separator2);
			this.group1.Controls.Add(this.cmdEmpresa);
			this.group1.Controls.Add(this.lblDescripcion);
			this.group1.Controls.Add(this.lblEmpresa);
			this.group1.Controls.Add(this.cmbEmpresas);
			resources.ApplyResources(this.group1, "group1");
			this.group1.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
			this.group1.HeaderSize = 16;
			this.group1.Icon = null;
			this.group1.InvalidateStyles = false;
			this.group1.Name = "group1";
			this.group1.StyleDisabled.Body.Angle = 90;
			this.group1.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.group1.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.group1.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.HorizontalMirror;
			this.group1.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.group1.StyleDisabled.BorderWidth = 1;
			this.group1.StyleDisabled.Header.Angle = 90;
			this.group1.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.group1.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.group1.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
			this.group1.StyleDisabled.ShowSeparator = true;
			this.group1.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.group1.StyleNormal.Body.Angle = 90;
			this.group1.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(159, 178, 218);
			this.group1.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(230, 230, 245);
			this.group1.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Vertical;
			this.group1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
			this.group1.StyleNormal.BorderWidth = 0;
			this.group1.StyleNormal.Header.Angle = 90;
			this.group1.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(157, 183, 209);
			this.group1.StyleNormal.Header.Color2 = System.Drawing.Color.Gray;
			this.group1.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Solid;
			this.group1.StyleNormal.ShowSeparator = false;
			this.group1.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
			this.group1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// separator4
			// 
			resources.ApplyResources(this.separator4, "separator4");
			this.separator4.Name = "separator4";
			this.separator4.PointColor = System.Drawing.Color.Black;
			this.separator4.ShadowColor = System.Drawing.Color.White;
			this.separator4.TileCount = 4;
			// 
			// separator3
			// 
			resources.ApplyResources(this.separator3, "separator3");
			this.separator3.Name = "separator3";
			this.separator3.PointColor = System.Drawing.Color.Black;
			this.separator3.ShadowColor = System.Drawing.Color.White;
			this.separator3.TileCount = 4;
			// 
			// separator2
			// 
			resources.ApplyResources(this.separator2, "separator2");
			this.separator2.Name = "separator2";
			this.separator2.PointColor = System.Drawing.Color.Black;
			this.separator2.ShadowColor = System.Drawing.Color.White;
			this.separator2.TileCount = 4;
			// 
			// cmdEmpresa
			// 
			this.cmdEmpresa.BackgroundTexture = null;
			this.cmdEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdEmpresa.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cmdEmpresa.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdEmpresa.DropDownVisible = false;
			this.cmdEmpresa.Icon = ((System.Drawing.Image)(resources.GetObject("cmdEmpresa.Icon")));
			resources.ApplyResources(this.cmdEmpresa, "cmdEmpresa");
			this.cmdEmpresa.InvalidateStyles = false;
			this.cmdEmpresa.Name = "cmdEmpresa";
			this.cmdEmpresa.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdEmpresa.StyleClick.BorderWidth = 1;
			this.cmdEmpresa.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdEmpresa.StyleClick.GradientInfo.Angle = 90;
			this.cmdEmpresa.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdEmpresa.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
			this.cmdEmpresa.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalMirror2;
			this.cmdEmpresa.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdEmpresa.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.cmdEmpresa.StyleDisabled.BorderWidth = 1;
			this.cmdEmpresa.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdEmpresa.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdEmpresa.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdEmpresa.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdEmpresa.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalMirror;
			this.cmdEmpresa.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmdEmpresa.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdEmpresa.StyleFocus.BorderWidth = 1;
			this.cmdEmpresa.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdEmpresa.StyleFocus.GradientInfo.Angle = 90;
			this.cmdEmpresa.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			this.cmdEmpresa.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdEmpresa.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalMirror;
			this.cmdEmpresa.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdEmpresa.StyleNormal.BorderColor = System.Drawing.Color.DimGray;
			this.cmdEmpresa.StyleNormal.BorderWidth = 1;
			this.cmdEmpresa.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdEmpresa.StyleNormal.GradientInfo.Angle = 90;
			this.cmdEmpresa.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdEmpresa.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdEmpresa.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdEmpresa.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdEmpresa.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.cmdEmpresa.StyleOver.BorderWidth = 1;
			this.cmdEmpresa.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdEmpresa.StyleOver.GradientInfo.Angle = 90;
			this.cmdEmpresa.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			this.cmdEmpresa.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdEmpresa.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalMirror;
			this.cmdEmpresa.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdEmpresa.Click += new System.EventHandler(this.cmdEmpresa_Click);
			// 
			// lblDescripcion
			// 
			this.lblDescripcion.BackColor = System.Drawing.Color.Transparent;
			this.lblDescripcion.ForeColor = System.Drawing.SystemColors.HotTrack;
			resources.ApplyResources(this.lblDescripcion, "lblDescripcion");
			this.lblDescripcion.Name = "lblDescripcion";
			// 
			// lblEmpresa
			// 
			resources.ApplyResources(this.lblEmpresa, "lblEmpresa");
			this.lblEmpresa.BackColor = System.Drawing.Color.Transparent;
			this.lblEmpresa.Name = "lblEmpresa";
			// 
			// cmbEmpresas
			// 
			this.cmbEmpresas.DroppedDown = false;
			this.cmbEmpresas.InvalidateStyles = false;
			resources.ApplyResources(this.cmbEmpresas, "cmbEmpresas");
			this.cmbEmpresas.MaxDropDownItems = 8;
			this.cmbEmpresas.Name = "cmbEmpresas";
			this.cmbEmpresas.SelectedIndex = -1;
			this.cmbEmpresas.SelectedItem = null;
			this.cmbEmpresas.StyleDisabled.BackColor = System.Drawing.Color.White;
			this.cmbEmpresas.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			this.cmbEmpresas.StyleDisabled.BorderWidth = 1;
			this.cmbEmpresas.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmbEmpresas.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
			this.cmbEmpresas.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmbEmpresas.StyleError.BackColor = System.Drawing.Color.White;
			this.cmbEmpresas.StyleError.BorderColor = System.Drawing.Color.FromArgb(254, 243, 228);
			this.cmbEmpresas.StyleError.BorderWidth = 1;
			this.cmbEmpresas.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmbEmpresas.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
			this.cmbEmpresas.StyleError.TextColor = System.Drawing.Color.Black;
			this.cmbEmpresas.StyleFocused.BackColor = System.Drawing.Color.White;
			this.cmbEmpresas.StyleFocused.BorderColor = System.Drawing.Color.Black;
			this.cmbEmpresas.StyleFocused.BorderWidth = 1;
			this.cmbEmpresas.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmbEmpresas.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
			this.cmbEmpresas.StyleFocused.TextColor = System.Drawing.Color.Black;
			this.cmbEmpresas.StyleNormal.BackColor = System.Drawing.Color.White;
			this.cmbEmpresas.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.cmbEmpresas.StyleNormal.BorderWidth = 1;
			this.cmbEmpresas.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmbEmpresas.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
			this.cmbEmpresas.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmbEmpresas.SelectedIndexChanged += new System.EventHandler(this.cmbEmpresas_SelectedIndexChanged);
			// 
			// pButtons
			// 
			resources.ApplyResources(this.pButtons, "pButtons");
			this.pButtons.BackColor = System.Drawing.Color.FromArgb(141, 165, 202);
			this.pButtons.Controls.Add(this.btnClose);
			this.pButtons.Controls.Add(this.btnMinimize);
			this.pButtons.Name = "pButtons";
			// 
			// btnClose
			// 
			this.btnClose.BackgroundTexture = null;
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnClose.DropDownLocation = new System.Drawing.Point(0, 0);
			this.btnClose.DropDownVisible = false;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.InvalidateStyles = false;
			this.btnClose.Name = "btnClose";
			this.btnClose.StyleClick.BorderColor = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			this.btnClose.StyleClick.BorderWidth = 1;
			this.btnClose.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnClose.StyleClick.GradientInfo.Angle = 90;
			this.btnClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 190, 221);
			this.btnClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnClose.StyleClick.TextColor = System.Drawing.Color.Black;
			this.btnClose.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			this.btnClose.StyleDisabled.BorderWidth = 1;
			this.btnClose.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnClose.StyleDisabled.GradientInfo.Angle = 90;
			this.btnClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.FromArgb(141, 165, 202);
			this.btnClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.btnClose.StyleFocus.BorderColor = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			this.btnClose.StyleFocus.BorderWidth = 1;
			this.btnClose.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnClose.StyleFocus.GradientInfo.Angle = 90;
			this.btnClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(141, 165, 202);
			this.btnClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnClose.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.btnClose.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			this.btnClose.StyleNormal.BorderWidth = 1;
			this.btnClose.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnClose.StyleNormal.GradientInfo.Angle = 90;
			this.btnClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.FromArgb(141, 165, 202);
			this.btnClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnClose.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.btnClose.StyleOver.BorderColor = System.Drawing.Color.SaddleBrown;
			this.btnClose.StyleOver.BorderWidth = 1;
			this.btnClose.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnClose.StyleOver.GradientInfo.Angle = 90;
			this.btnClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(141, 165, 202);
			this.btnClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnClose.StyleOver.TextColor = System.Drawing.Color.Black;
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// btnMinimize
			// 
			this.btnMinimize.BackgroundTexture = null;
			this.btnMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMinimize.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnMinimize.DropDownLocation = new System.Drawing.Point(0, 0);
			this.btnMinimize.DropDownVisible = false;
			this.btnMinimize.Icon = ((System.Drawing.Image)(resources.GetObject("btnMinimize.Icon")));
			resources.ApplyResources(this.btnMinimize, "btnMinimize");
			this.btnMinimize.InvalidateStyles = false;
			this.btnMinimize.Name = "btnMinimize";
			this.btnMinimize.StyleClick.BorderColor = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			this.btnMinimize.StyleClick.BorderWidth = 1;
			this.btnMinimize.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnMinimize.StyleClick.GradientInfo.Angle = 90;
			this.btnMinimize.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 190, 221);
			this.btnMinimize.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnMinimize.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnMinimize.StyleClick.TextColor = System.Drawing.Color.Black;
			this.btnMinimize.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			this.btnMinimize.StyleDisabled.BorderWidth = 1;
			this.btnMinimize.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnMinimize.StyleDisabled.GradientInfo.Angle = 90;
			this.btnMinimize.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.FromArgb(141, 165, 202);
			this.btnMinimize.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnMinimize.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnMinimize.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.btnMinimize.StyleFocus.BorderColor = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			this.btnMinimize.StyleFocus.BorderWidth = 1;
			this.btnMinimize.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnMinimize.StyleFocus.GradientInfo.Angle = 90;
			this.btnMinimize.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(141, 165, 202);
			this.btnMinimize.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnMinimize.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnMinimize.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.btnMinimize.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			this.btnMinimize.StyleNormal.BorderWidth = 1;
			this.btnMinimize.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnMinimize.StyleNormal.GradientInfo.Angle = 90;
			this.btnMinimize.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.FromArgb(141, 165, 202);
			this.btnMinimize.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnMinimize.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnMinimize.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.btnMinimize.StyleOver.BorderColor = System.Drawing.Color.SaddleBrown;
			this.btnMinimize.StyleOver.BorderWidth = 1;
			this.btnMinimize.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnMinimize.StyleOver.GradientInfo.Angle = 90;
			this.btnMinimize.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(141, 165, 202);
			this.btnMinimize.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(105, 130, 168);
			this.btnMinimize.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.btnMinimize.StyleOver.TextColor = System.Drawing.Color.Black;
			this.btnMinimize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
			// 
			// mnuIdioma
			// 
			this.mnuIdioma.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuCatalonian,
				this.mnuDeutsch,
				this.mnuEnglish,
				this.mnuSpanish,
				this.mnuMexican,
				this.mnuFrances,
				this.mnuItaliano,
				this.mnuDutch,
				this.mnuPortuguese,
				this.m_mnuSerbian,
				this.slovakToolStripMenuItem});
			this.mnuIdioma.Name = "mnuIdioma";
			resources.ApplyResources(this.mnuIdioma, "mnuIdioma");
			// 
			// mnuCatalonian
			// 
			this.mnuCatalonian.Image = global::AldaDex.NET.Properties.Resources.Catalonian;
			this.mnuCatalonian.Name = "mnuCatalonian";
			resources.ApplyResources(this.mnuCatalonian, "mnuCatalonian");
			this.mnuCatalonian.Click += new System.EventHandler(this.mnuCatalonian_Click);
			// 
			// mnuDeutsch
			// 
			this.mnuDeutsch.Image = global::AldaDex.NET.Properties.Resources.deutsch;
			this.mnuDeutsch.Name = "mnuDeutsch";
			resources.ApplyResources(this.mnuDeutsch, "mnuDeutsch");
			this.mnuDeutsch.Click += new System.EventHandler(this.mnuDeutsch_Click);
			// 
			// mnuEnglish
			// 
			this.mnuEnglish.Image = global::AldaDex.NET.Properties.Resources.English;
			this.mnuEnglish.Name = "mnuEnglish";
			resources.ApplyResources(this.mnuEnglish, "mnuEnglish");
			this.mnuEnglish.Click += new System.EventHandler(this.mnuEnglish_Click);
			// 
			// mnuSpanish
			// 
			this.mnuSpanish.Image = global::AldaDex.NET.Properties.Resources.Spanish;
			this.mnuSpanish.Name = "mnuSpanish";
			resources.ApplyResources(this.mnuSpanish, "mnuSpanish");
			this.mnuSpanish.Click += new System.EventHandler(this.mnuSpanish_Click);
			// 
			// mnuMexican
			// 
			this.mnuMexican.Image = global::AldaDex.NET.Properties.Resources.Mexican;
			this.mnuMexican.Name = "mnuMexican";
			resources.ApplyResources(this.mnuMexican, "mnuMexican");
			this.mnuMexican.Click += new System.EventHandler(this.mnuMexican_Click);
			// 
			// mnuFrances
			// 
			this.mnuFrances.Image = global::AldaDex.NET.Properties.Resources.Francais;
			this.mnuFrances.Name = "mnuFrances";
			resources.ApplyResources(this.mnuFrances, "mnuFrances");
			this.mnuFrances.Click += new System.EventHandler(this.mnuFrances_Click);
			// 
			// mnuItaliano
			// 
			this.mnuItaliano.Image = global::AldaDex.NET.Properties.Resources.Italian;
			this.mnuItaliano.Name = "mnuItaliano";
			resources.ApplyResources(this.mnuItaliano, "mnuItaliano");
			this.mnuItaliano.Click += new System.EventHandler(this.mnuItaliano_Click);
			// 
			// mnuDutch
			// 
			this.mnuDutch.Image = global::AldaDex.NET.Properties.Resources.Dutch;
			this.mnuDutch.Name = "mnuDutch";
			resources.ApplyResources(this.mnuDutch, "mnuDutch");
			this.mnuDutch.Click += new System.EventHandler(this.mnuDutch_Click);
			// 
			// mnuPortuguese
			// 
			this.mnuPortuguese.Image = global::AldaDex.NET.Properties.Resources.Portuguese;
			this.mnuPortuguese.Name = "mnuPortuguese";
			resources.ApplyResources(this.mnuPortuguese, "mnuPortuguese");
			this.mnuPortuguese.Click += new System.EventHandler(this.mnuPortuguese_Click);
			// 
			// m_mnuSerbian
			// 
			this.m_mnuSerbian.Image = global::AldaDex.NET.Properties.Resources.Serbia;
			this.m_mnuSerbian.Name = "m_mnuSerbian";
			resources.ApplyResources(this.m_mnuSerbian, "m_mnuSerbian");
			this.m_mnuSerbian.Click += new System.EventHandler(this.m_mnuSerbian_Click);
			// 
			// slovakToolStripMenuItem
			// 
			this.slovakToolStripMenuItem.Image = global::AldaDex.NET.Properties.Resources.eslovaquia;
			this.slovakToolStripMenuItem.Name = "slovakToolStripMenuItem";
			resources.ApplyResources(this.slovakToolStripMenuItem, "slovakToolStripMenuItem");
			this.slovakToolStripMenuItem.Click += new System.EventHandler(this.slovakToolStripMenuItem_Click);
			// 
			// frmPrincipal
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Controls.Add(this.group1);
			this.Controls.Add(this.Line2);
			this.Controls.Add(this.pButtons);
			this.Controls.Add(this.tbPrincipal);
			this.Controls.Add(this.Line1);
			this.Controls.Add(this.mnuPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.MainMenuStrip = this.mnuPrincipal;
			this.MaximizeBox = false;
			this.Name = "frmPrincipal";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrincipal_FormClosed);
			this.Load += new System.EventHandler(this.frmPrincipal_Load);
			this.MdiChildActivate += new System.EventHandler(this.frmPrincipal_MdiChildActivate);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyDown);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmPrincipal_Layout);
			this.mnuPrincipal.ResumeLayout(false);
			this.mnuPrincipal.PerformLayout();
			this.tbPrincipal.ResumeLayout(false);
			this.group1.ResumeLayout(false);
			this.group1.PerformLayout();
			this.pButtons.ResumeLayout(false);
			this.mnuIdioma.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}


}
