/*
 * Lets the user load an employee file, tick which of its employees to import, and add them to the
 * company's EMPLEADOS table with the department and centre picked in the two combos. LoadFile
 * fills both the grid and the employees dictionary, and both are keyed by the converted code shown
 * in the grid's code column. cmdAccept_Click reads the ticked rows back through that key.
 * Employees whose code is already in the table, or was added earlier in the same run, are skipped
 * and counted. One instance at a time is kept in the static Instance field, opened modally or as
 * an MDI child, and dropped when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AldaDex.NET.Idioma;
using BD;
using Utils;

namespace AldaDex.NET.USB
{
    /// <summary>
    /// Reads a USB employee file (layout in UsbFiles) and adds its ticked employees to the
    /// company, in the department and centre chosen here. Employees the company already has are
    /// left as they are.
    /// </summary>
    public class frmEmpleadosUSB : ZBCommonControls.Template
    {
        #region Instance

        /// <summary>
        /// Shared by Open, GetInstance and the FormClosed handler; null means the next call builds
        /// a new form.
        /// </summary>
        private static frmEmpleadosUSB Instance;

        /// <summary>
        /// Shows the form modally; ShowDialog returns only when the form closes.
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }

        /// <summary>
        /// Shows the form as a child of the MDI parent and brings it to the front; if it is already
        /// open, the same instance is reused and only activated.
        /// </summary>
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
                Instance = new frmEmpleadosUSB();
        }

        public static frmEmpleadosUSB GetInstance()
        {
            CreateInstance();
            return Instance;
        }

        #endregion

        private ZBCommonControls.Group gbFile;
        private ZBCommonControls.Button cmdLoadFile;
        private Label lblFile;
        private Label lblDepartment;
        private ZBCommonControls.ComboBox cmbDepartment;
        private Label lblCenter;
        private ZBCommonControls.ComboBox cmbCenter;
        private XPTable.Models.Table lvEmpleados;
        private XPTable.Models.ColumnModel cmEmpleados;
        private XPTable.Models.TableModel tmEmpleados;
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.Button cmdCancel;
        private OpenFileDialog ofImportar;

        /// <summary>
        /// The employees of the file, by code (as stored).
        /// </summary>
        private Dictionary<string, UsbEmployee> employees = new Dictionary<string, UsbEmployee>();

        public frmEmpleadosUSB()
        {
            InitializeComponent();
            this.ofImportar.InitialDirectory = IniFiles.AppPath;

            // The centre combo is loaded only if the department combo loaded, so one failure gives
            // one error message, taken from IDB.Err.
            bool ok = UsbScreens.LoadCombo(this.cmbDepartment, "UBICACIONES");
            if (ok)
                ok = UsbScreens.LoadCombo(this.cmbCenter, "CENTROS");
            if (!ok)
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpleadosUSB));
            this.gbFile = new ZBCommonControls.Group();
            this.cmdLoadFile = new ZBCommonControls.Button();
            this.lblFile = new Label();
            this.lblDepartment = new Label();
            this.cmbDepartment = new ZBCommonControls.ComboBox();
            this.lblCenter = new Label();
            this.cmbCenter = new ZBCommonControls.ComboBox();
            this.lvEmpleados = new XPTable.Models.Table();
            this.cmEmpleados = new XPTable.Models.ColumnModel();
            this.tmEmpleados = new XPTable.Models.TableModel();
            this.cmdAccept = new ZBCommonControls.Button();
            this.cmdCancel = new ZBCommonControls.Button();
            this.ofImportar = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.lvEmpleados)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.gbFile, "gbFile");
            this.gbFile.Controls.Add(this.cmdLoadFile);
            this.gbFile.Controls.Add(this.lblFile);
            this.gbFile.Controls.Add(this.lblDepartment);
            this.gbFile.Controls.Add(this.cmbDepartment);
            this.gbFile.Controls.Add(this.lblCenter);
            this.gbFile.Controls.Add(this.cmbCenter);

            resources.ApplyResources(this.cmdLoadFile, "cmdLoadFile");
            this.cmdLoadFile.Icon = global::AldaDex.NET.Properties.Resources.buscar;
            this.cmdLoadFile.Click += new EventHandler(this.cmdLoadFile_Click);

            resources.ApplyResources(this.lblFile, "lblFile");

            this.lblDepartment.Text = string.IsNullOrEmpty(departmentLabel) ? Miscelanea.Department : departmentLabel;
            resources.ApplyResources(this.lblDepartment, "lblDepartment");

            resources.ApplyResources(this.cmbDepartment, "cmbDepartment");

            this.lblCenter.Text = string.IsNullOrEmpty(centerLabel) ? Miscelanea.Center : centerLabel;
            resources.ApplyResources(this.lblCenter, "lblCenter");

            resources.ApplyResources(this.cmbCenter, "cmbCenter");

            XPTable.Models.CheckBoxColumn chImport = new XPTable.Models.CheckBoxColumn();
            resources.ApplyResources(chImport, "chImport");
            chImport.Editable = true;
            this.cmEmpleados.Columns.AddRange(new XPTable.Models.Column[] {
                chImport, UsbScreens.NewColumn(resources, "chCode"), UsbScreens.NewColumn(resources, "chName"), UsbScreens.NewColumn(resources, "chSurname"), UsbScreens.NewColumn(resources, "chCard") });
            this.lvEmpleados.ColumnModel = this.cmEmpleados;
            this.lvEmpleados.TableModel = this.tmEmpleados;
            this.lvEmpleados.FullRowSelect = true;
            this.lvEmpleados.GridLines = XPTable.Models.GridLines.Both;
            resources.ApplyResources(this.lvEmpleados, "lvEmpleados");

            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);

            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);

            this.ofImportar.FileName = "user.txt";
            resources.ApplyResources(this.ofImportar, "ofImportar");

            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbFile);
            this.Controls.Add(this.lvEmpleados);
            this.Controls.Add(this.cmdAccept);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEmpleadosUSB";
            this.FormClosed += new FormClosedEventHandler(this.frmEmpleadosUSB_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.lvEmpleados)).EndInit();
            this.ResumeLayout(false);
        }

        private void cmdLoadFile_Click(object sender, EventArgs e)
        {
            if (this.ofImportar.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.File.Exists(this.ofImportar.FileName))
                    this.LoadFile(this.ofImportar.FileName);
                else
                    MessageBox.Show(MessageBoxText.FileNotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the employees of the file, all ticked.
        /// </summary>
        private void LoadFile(string file)
        {
            List<UsbEmployee> list;

            // The dictionary and the grid are both emptied first, so a failed read leaves an empty
            // list rather than the rows of the previous file.
            this.employees.Clear();
            this.tmEmpleados.Rows.Clear();
            this.lblFile.Text = file;

            try
            {
                list = UsbFiles.ReadEmployees(file);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (UsbEmployee employee in list)
            {
                UsbEmployee stored = employee;
                // The grid and the dictionary both hold the code converted by
                // UsbFiles.EmployeeCode, so the code cell read back in cmdAccept_Click finds its
                // entry and is compared with the codes stored in the database.
                stored.Code = UsbFiles.EmployeeCode(employee.Code);
                this.employees[stored.Code] = stored;

                XPTable.Models.Row row = new XPTable.Models.Row(new string[] { string.Empty, stored.Code, stored.Name, stored.Surname, stored.Card });
                // Every row starts ticked; the user unticks the ones not to import.
                row.Cells[0].Checked = true;
                this.tmEmpleados.Rows.Add(row);
            }
        }

        /// <summary>
        /// Adds each ticked employee the company does not have yet; the others are counted as
        /// ignored.
        /// </summary>
        private void cmdAccept_Click(object sender, EventArgs e)
        {
            int imported = 0;
            int ignored = 0;

            // Both combos are required because their selected keys become IdUbicacion and IdCentro
            // of every saved employee.
            if (this.cmbDepartment.SelectedIndex < 0 || this.cmbCenter.SelectedIndex < 0)
            {
                MessageBox.Show(MessageBoxText.RequiredFieldsMissing, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The codes the company already has.
            HashSet<string> existing = new HashSet<string>();
            // The table name carries the company id as a suffix, the same table the save below
            // writes to.
            IDB data = IDB.Create(string.Format("SELECT Codigo FROM EMPLEADOS{0}", companyId));
            while (data.Read())
                existing.Add(data.GetString("Codigo"));
            data.CloseReader();
            // An error while reading stops before anything is saved, since the duplicate check
            // would be incomplete.
            if (data.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The fields array and the values array below are parallel, position for position.
            string[] fields = new string[] { "Codigo", "Nombre", "Apellidos", "Tarjeta", "Password", "Privilegios", "IdUbicacion", "IdCentro" };
            for (int i = 0; i < this.tmEmpleados.Rows.Count; i++)
            {
                if (!this.tmEmpleados.Rows[i].Cells[0].Checked)
                    continue;

                UsbEmployee employee = this.employees[this.tmEmpleados.Rows[i].Cells[1].Text];
                if (existing.Contains(employee.Code))
                {
                    ignored++;
                    continue;
                }

                string[] values = new string[] { employee.Code, employee.Name, employee.Surname, employee.Card, employee.Password,
                    Conversor.StringToInt(employee.Privilege).ToString(), this.cmbDepartment.SelectedKey, this.cmbCenter.SelectedKey };
                if (!IDB.Save("EMPLEADOS" + companyId, fields, values))
                {
                    MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed save stops the loop; rows already saved stay in the table and no
                    // summary is shown.
                    return;
                }
                // Adding the saved code means a second ticked row with the same code is counted as
                // ignored instead of being saved twice.
                existing.Add(employee.Code);
                imported++;
            }

            // For example, 5 saved and 2 already present gives the imported line plus, after a
            // carriage return, the ignored line; with nothing ignored only the first line is
            // shown.
            string text = string.Format(AldaDex.NET.Idioma.MessageBoxText.EmployeesImported, imported);
            if (ignored > 0)
                text += '\r' + string.Format(AldaDex.NET.Idioma.MessageBoxText.EmployeesIgnored, ignored);
            MessageBox.Show(text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Clearing the grid means a repeated Accept finds no rows and imports nothing until
            // another file is loaded.
            this.tmEmpleados.Rows.Clear();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEmpleadosUSB_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing the form and clearing the static reference lets the next Open create a
            // fresh form with reloaded combos.
            Instance.Dispose();
            Instance = null;
        }
    }
}
