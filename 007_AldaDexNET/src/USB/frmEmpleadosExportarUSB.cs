/*
 * Lists the company's employees with a tick each and writes the ticked ones to a text file chosen
 * in a save dialog. All callers share one window held in a static field. Open shows it either
 * modal or as an MDI child, and closing it disposes the window and clears the field. LoadEmployees
 * fills the grid and a dictionary keyed by code at the same time. Export maps each ticked row's
 * code back through that dictionary, so it also writes the password and privilege that the grid
 * never shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BD;
using Utils;

namespace AldaDex.NET.USB
{
    /// <summary>
    /// Writes the ticked employees of the company to a USB employee file (layout in UsbFiles),
    /// which frmEmpleadosUSB reads back.
    /// </summary>
    public class frmEmpleadosExportarUSB : ZBCommonControls.Template
    {
        #region Instance

        /// <summary>
        /// Null until the first Open or GetInstance, and null again after the window closes.
        /// </summary>
        private static frmEmpleadosExportarUSB Instance;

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

        /// <summary>
        /// An open window is reused as it is, so its ticks and its list are kept.
        /// </summary>
        private static void CreateInstance()
        {
            if (Instance == null)
                Instance = new frmEmpleadosExportarUSB();
        }

        public static frmEmpleadosExportarUSB GetInstance()
        {
            CreateInstance();
            return Instance;
        }

        #endregion

        private XPTable.Models.Table lvEmpleados;
        private XPTable.Models.ColumnModel cmEmpleados;
        private XPTable.Models.TableModel tmEmpleados;
        private CheckBox chkAll;
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.Button cmdCancel;
        private SaveFileDialog sfExportar;

        /// <summary>
        /// Password and privilege of each listed employee, by code; the grid shows only the rest.
        /// </summary>
        private Dictionary<string, UsbEmployee> employees = new Dictionary<string, UsbEmployee>();

        /// <summary>
        /// Employees are read once per instance; a reopened window reloads them because closing
        /// drops the instance.
        /// </summary>
        public frmEmpleadosExportarUSB()
        {
            InitializeComponent();
            this.sfExportar.InitialDirectory = IniFiles.AppPath;
            this.LoadEmployees();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpleadosExportarUSB));
            this.lvEmpleados = new XPTable.Models.Table();
            this.cmEmpleados = new XPTable.Models.ColumnModel();
            this.tmEmpleados = new XPTable.Models.TableModel();
            this.chkAll = new CheckBox();
            this.cmdAccept = new ZBCommonControls.Button();
            this.cmdCancel = new ZBCommonControls.Button();
            this.sfExportar = new SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.lvEmpleados)).BeginInit();
            this.SuspendLayout();

            XPTable.Models.CheckBoxColumn chExport = new XPTable.Models.CheckBoxColumn();
            resources.ApplyResources(chExport, "chExport");
            chExport.Editable = true;
            this.cmEmpleados.Columns.AddRange(new XPTable.Models.Column[] {
                chExport, UsbScreens.NewColumn(resources, "chCode"), UsbScreens.NewColumn(resources, "chName"), UsbScreens.NewColumn(resources, "chSurname"), UsbScreens.NewColumn(resources, "chCard") });
            this.lvEmpleados.ColumnModel = this.cmEmpleados;
            this.lvEmpleados.TableModel = this.tmEmpleados;
            this.lvEmpleados.FullRowSelect = true;
            this.lvEmpleados.GridLines = XPTable.Models.GridLines.Both;
            resources.ApplyResources(this.lvEmpleados, "lvEmpleados");

            resources.ApplyResources(this.chkAll, "chkAll");
            this.chkAll.Checked = true;
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);

            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);

            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);

            this.sfExportar.FileName = "user.txt";
            resources.ApplyResources(this.sfExportar, "sfExportar");

            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lvEmpleados);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.cmdAccept);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEmpleadosExportarUSB";
            this.FormClosed += new FormClosedEventHandler(this.frmEmpleadosExportarUSB_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.lvEmpleados)).EndInit();
            this.ResumeLayout(false);
        }

        private void LoadEmployees()
        {
            IDB data = IDB.Create(string.Format("SELECT Codigo, Nombre, Apellidos, Tarjeta, Password, Privilegios FROM EMPLEADOS{0} ORDER BY Codigo", companyId));

            this.employees.Clear();
            this.tmEmpleados.Rows.Clear();
            while (data.Read())
            {
                UsbEmployee employee = new UsbEmployee();
                employee.Code = data.GetString("Codigo");
                employee.Name = data.GetString("Nombre");
                employee.Surname = data.GetString("Apellidos");
                employee.Card = data.GetString("Tarjeta");
                employee.Password = data.GetString("Password");
                // The numeric privilege is stored as text, for example 2 becomes "2".
                employee.Privilege = data.GetInt("Privilegios").ToString();
                // The indexer keeps only the last record of a repeated code, while the grid still
                // shows one row for each line read.
                this.employees[employee.Code] = employee;

                XPTable.Models.Row row = new XPTable.Models.Row(new string[] { string.Empty, employee.Code, employee.Name, employee.Surname, employee.Card });
                // Every row starts ticked, matching chkAll, which starts checked.
                row.Cells[0].Checked = true;
                this.tmEmpleados.Rows.Add(row);
            }
            data.CloseReader();

            // Rows read before the error stay listed.
            if (data.HasErrors)
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.tmEmpleados.Rows.Count; i++)
                this.tmEmpleados.Rows[i].Cells[0].Checked = this.chkAll.Checked;
            // Repaints the grid so the ticks set here show.
            this.lvEmpleados.Invalidate(true);
        }

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog writes nothing.
            if (this.sfExportar.ShowDialog() == DialogResult.OK)
                this.Export(this.sfExportar.FileName);
        }

        /// <summary>
        /// Writes the ticked employees to the file and tells how many were written.
        /// </summary>
        private void Export(string file)
        {
            List<UsbEmployee> list = new List<UsbEmployee>();

            for (int i = 0; i < this.tmEmpleados.Rows.Count; i++)
            {
                if (this.tmEmpleados.Rows[i].Cells[0].Checked)
                    list.Add(this.employees[this.tmEmpleados.Rows[i].Cells[1].Text]);
            }

            try
            {
                // The file is replaced as a whole; on an I/O error the message box shows why and
                // the count is skipped.
                UsbFiles.WriteEmployees(file, list);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With 3 of 5 rows ticked, the count shown is 3.
            MessageBox.Show(string.Format(AldaDex.NET.Idioma.MessageBoxText.EmployeesExported, list.Count), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEmpleadosExportarUSB_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The next Open then builds a new window and reloads the employees.
            Instance.Dispose();
            Instance = null;
        }
    }
}
