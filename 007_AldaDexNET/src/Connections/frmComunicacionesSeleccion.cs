/*
 * Lets the user tick employees and terminals, then hands both lists, together with Order, to the
 * single frmComunicaciones instance and opens it. The constructor builds two groups, each holding
 * a check table and an "all" box. LoadData then fills the employees from the company's employee
 * table and the terminals from Terminals.Load. Terminals in the communication list come
 * pre-ticked. Order is copied as it stands when Accept is pressed, so the caller sets it before
 * then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BD;
using XPTable.Models;
using ZBCommonControls;

using AldaDex.NET.Properties;

namespace AldaDex.NET.Connections
{
	/// <summary>
	/// Chooses the employees and the terminals for loading employees onto the terminals or
	/// deleting them from there (Order), then runs frmComunicaciones with that choice.
	/// </summary>
	public class frmComunicacionesSeleccion : Template
	{
		#region Instance

		/// <summary>
		/// One instance per application, cleared in FormClosed so that a later Open builds a new
		/// form.
		/// </summary>
		private static frmComunicacionesSeleccion Instance = null;

		public static void Open()
		{
			CreateInstance();
			Instance.ShowDialog();
		}

		public static void Open(Form parent)
		{
			CreateInstance();
			Instance.WindowState = FormWindowState.Normal;
			Instance.MdiParent = parent;
			Instance.Show();
			Instance.Activate();
		}

		private static void CreateInstance()
		{
			if (Instance == null)
			{
				Instance = new frmComunicacionesSeleccion();
			}
		}

		public static frmComunicacionesSeleccion GetInstance()
		{
			CreateInstance();
			return Instance;
		}

		#endregion

		#region Interfaces

		/// <summary>
		/// LoadData or DeleteData, handed to frmComunicaciones.
		/// </summary>
		public Orders Order;

		private Group grEmployees;
		private Group grTerminals;
		private Table lvEmployees;
		private Table lvTerminals;
		private CheckBox chkAllEmployees;
		private CheckBox chkAllTerminals;
		private ZBCommonControls.Button cmdAccept;
		private ZBCommonControls.Button cmdCancel;

		public frmComunicacionesSeleccion()
		{
			InitializeComponent();
			LoadData();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComunicacionesSeleccion));
			grEmployees = Terminals.NewGroup("grEmployees");
			resources.ApplyResources(grEmployees, "grEmployees");
			lvEmployees = Terminals.NewCheckTable(resources, "lvEmployees", "chEmployeeCode", "chEmployeeName");
			chkAllEmployees = new CheckBox();
			resources.ApplyResources(chkAllEmployees, "chkAllEmployees");
			chkAllEmployees.BackColor = Color.Transparent;
			chkAllEmployees.Name = "chkAllEmployees";
			chkAllEmployees.CheckedChanged += new EventHandler(chkAllEmployees_CheckedChanged);
			grEmployees.Controls.Add(lvEmployees);
			grEmployees.Controls.Add(chkAllEmployees);

			grTerminals = Terminals.NewGroup("grTerminals");
			resources.ApplyResources(grTerminals, "grTerminals");
			lvTerminals = Terminals.NewCheckTable(resources, "lvTerminals", "chTerminalCode", "chTerminalDescription");
			chkAllTerminals = new CheckBox();
			resources.ApplyResources(chkAllTerminals, "chkAllTerminals");
			chkAllTerminals.BackColor = Color.Transparent;
			chkAllTerminals.Name = "chkAllTerminals";
			chkAllTerminals.CheckedChanged += new EventHandler(chkAllTerminals_CheckedChanged);
			grTerminals.Controls.Add(lvTerminals);
			grTerminals.Controls.Add(chkAllTerminals);

			cmdAccept = Terminals.NewButton("cmdAccept", Resources.aceptar);
			resources.ApplyResources(cmdAccept, "cmdAccept");
			cmdAccept.Click += new EventHandler(cmdAccept_Click);
			cmdCancel = Terminals.NewButton("cmdCancel", Resources.cancelar);
			resources.ApplyResources(cmdCancel, "cmdCancel");
			cmdCancel.Click += new EventHandler(cmdCancel_Click);

			SuspendLayout();
			AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			Controls.Add(grEmployees);
			Controls.Add(grTerminals);
			Controls.Add(cmdAccept);
			Controls.Add(cmdCancel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "frmComunicacionesSeleccion";
			Text = Idioma.Miscelanea.EmployeesLoad;
			FormClosed += new FormClosedEventHandler(frmComunicacionesSeleccion_FormClosed);
			ResumeLayout(false);
		}

		#endregion

		#region Private Functions

		/// <summary>
		/// Lists the company's employees and terminals; the terminals of Comunicaciones.ini come
		/// ticked.
		/// </summary>
		private void LoadData()
		{
			lvEmployees.TableModel.Rows.Clear();
			// The companyId suffix picks the current company's own employee table. Ordering by
			// Codigo lists the rows by employee code.
			IDB dr = IDB.Create("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS" + companyId + " ORDER BY Codigo");
			while (dr.Read())
			{
				// Name and surname are joined by a space and trimmed, so an empty surname leaves
				// no trailing space: "Ana" and "" give "Ana".
				Terminals.AddCheckRow(lvEmployees, false, dr.GetString("Codigo"), (dr.GetString("Nombre") + " " + dr.GetString("Apellidos")).Trim());
			}
			// The reader is closed before the terminals are loaded. Its errors are checked
			// afterwards through HasErrors.
			dr.CloseReader();

			lvTerminals.TableModel.Rows.Clear();
			List<TerminalInfo> list = Terminals.Load();
			// A failure in either step shows the error and stops. The employees may already be
			// listed, but the terminal table stays empty.
			if (dr.HasErrors || list == null)
			{
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			List<string> ticked = Terminals.ReadCommunicationList();
			foreach (TerminalInfo t in list)
			{
				Terminals.AddCheckRow(lvTerminals, ticked.Contains(t.Code), t.Code, t.Description);
			}
		}

		#endregion

		#region Events

		private void chkAllEmployees_CheckedChanged(object sender, EventArgs e)
		{
			// Ticks or unticks every row to match the box.
			Terminals.CheckAll(lvEmployees, chkAllEmployees.Checked);
		}

		private void chkAllTerminals_CheckedChanged(object sender, EventArgs e)
		{
			Terminals.CheckAll(lvTerminals, chkAllTerminals.Checked);
		}

		/// <summary>
		/// Hands the ticked employees and terminals to frmComunicaciones and runs it modally.
		/// </summary>
		private void cmdAccept_Click(object sender, EventArgs e)
		{
			// Column 1 holds the code, so these are the codes of the ticked rows.
			List<string> employees = Terminals.Checked(lvEmployees, 1);
			List<string> terminals = Terminals.Checked(lvTerminals, 1);
			// At least one employee and at least one terminal must be ticked, or nothing is handed
			// on.
			if (employees.Count == 0 || terminals.Count == 0)
			{
				MessageBox.Show(Idioma.MessageBoxText.RequiredFieldsMissing, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// GetInstance creates the form if needed. Its properties are set before Open so that
			// the form already has the choice when it is shown.
			frmComunicaciones communications = frmComunicaciones.GetInstance();
			communications.Order = Order;
			communications.Employees = employees;
			communications.Terminals = terminals;
			frmComunicaciones.Open();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmComunicacionesSeleccion_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clears the single instance so that a later Open starts again from LoadData.
			Instance.Dispose();
			Instance = null;
		}

		#endregion
	}
}
