using BD;
using System;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Models;
using ZBCommonControls;

namespace AldaDex.NET
{
    /// <summary>
    /// Employee search: a modal list of the company's employees, narrowed as the user types a part
    /// of the code, name, surname or card. Open returns the chosen employee's code, or an empty
    /// string when the user cancels.
    /// </summary>
    public class frmEmpleadosBuscar : Template
    {
        /// <summary>
        /// The one shared dialog, created on first use and cleared when it closes.
        /// </summary>
        private static frmEmpleadosBuscar Instance;
        private Label lblBuscar;
        private ZBTextBox txtBuscar;
        private Table lvItems;
        private ColumnModel cmItems;
        private TableModel tmItems;
        private TextColumn chCodigo;
        private TextColumn chNombre;
        private TextColumn chTarjeta;
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.Button cmdCancel;
        /// <summary>
        /// Every employee as read on opening (code, name and surname, card); the list shows the
        /// rows that match the search text.
        /// </summary>
        private String[][] employees = new String[0][];
        /// <summary>
        /// The code Open returns; empty until an employee is accepted.
        /// </summary>
        private String selectedCode = String.Empty;

        /// <summary>
        /// Shows the search as a modal dialog and returns the chosen code, or an empty string.
        /// </summary>
        public static String Open()
        {
            frmEmpleadosBuscar form = GetInstance();
            form.ShowDialog();
            // The form is disposed when it closes, but its fields can still be read.
            return form.selectedCode;
        }
        private static void CreateInstance()
        {
            if (Instance == null)
            {
                Instance = new frmEmpleadosBuscar();
            }
        }
        public static frmEmpleadosBuscar GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        public frmEmpleadosBuscar()
        {
            InitializeComponent();
            LoadEmployees();
            ShowEmployees();
        }
        /// <summary>
        /// Reads code, name, surname and card of every employee of the company, ordered by code.
        /// </summary>
        private void LoadEmployees()
        {
            System.Collections.Generic.List<String[]> list = new System.Collections.Generic.List<String[]>();
            IDB dr = IDB.Create("SELECT Codigo, Nombre, Apellidos, Tarjeta FROM EMPLEADOS" + companyId + " ORDER BY Codigo");
            while (dr.Read())
            {
                list.Add(new String[] { dr.GetString("Codigo"), (dr.GetString("Nombre") + " " + dr.GetString("Apellidos")).Trim(), dr.GetString("Tarjeta") });
            }
            dr.CloseReader();
            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            employees = list.ToArray();
        }
        /// <summary>
        /// Fills the list with the employees whose code, name, surname or card contains the search
        /// text (ignoring case), and selects the first one.
        /// </summary>
        private void ShowEmployees()
        {
            String filter = txtBuscar.Text.Trim().ToUpperInvariant();
            tmItems.Rows.Clear();
            foreach (String[] employee in employees)
            {
                if (filter == String.Empty || employee[0].ToUpperInvariant().Contains(filter) || employee[1].ToUpperInvariant().Contains(filter) || employee[2].ToUpperInvariant().Contains(filter))
                {
                    tmItems.Rows.Add(new Row(employee));
                }
            }
            if (tmItems.Rows.Count > 0)
            {
                tmItems.Selections.SelectRow(0);
            }
            cmdAccept.Enabled = tmItems.Rows.Count > 0;
        }
        /// <summary>
        /// Keeps the highlighted employee's code and closes the dialog.
        /// </summary>
        private void AcceptSelection()
        {
            if (lvItems.SelectedItems.Length > 0)
            {
                selectedCode = lvItems.SelectedItems[0].Cells[0].Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            ShowEmployees();
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AcceptSelection();
            }
            else if (e.KeyCode == Keys.Down)
            {
                lvItems.Focus();
            }
        }
        private void lvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                AcceptSelection();
            }
        }
        private void cmdAccept_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            selectedCode = String.Empty;
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void frmEmpleadosBuscar_Shown(object sender, EventArgs e)
        {
            txtBuscar.Focus();
        }
        private void frmEmpleadosBuscar_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance.Dispose();
            Instance = null;
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpleadosBuscar));
            lblBuscar = new Label();
            txtBuscar = new ZBTextBox();
            lvItems = new Table();
            cmItems = new ColumnModel();
            tmItems = new TableModel();
            chCodigo = new TextColumn();
            chNombre = new TextColumn();
            chTarjeta = new TextColumn();
            cmdAccept = new ZBCommonControls.Button();
            cmdCancel = new ZBCommonControls.Button();
            ((System.ComponentModel.ISupportInitialize)lvItems).BeginInit();
            SuspendLayout();
            // 
            // lblBuscar
            // 
            lblBuscar.AutoSize = true;
            lblBuscar.BackColor = Color.Transparent;
            resources.ApplyResources(lblBuscar, "lblBuscar");
            lblBuscar.Name = "lblBuscar";
            // 
            // txtBuscar
            // 
            resources.ApplyResources(txtBuscar, "txtBuscar");
            txtBuscar.MaxLength = 50;
            txtBuscar.Name = "txtBuscar";
            txtBuscar.TextChanged += new EventHandler(txtBuscar_TextChanged);
            txtBuscar.KeyDown += new KeyEventHandler(txtBuscar_KeyDown);
            // 
            // columns
            // 
            resources.ApplyResources(chCodigo, "chCodigo");
            chCodigo.Editable = false;
            resources.ApplyResources(chNombre, "chNombre");
            chNombre.Editable = false;
            resources.ApplyResources(chTarjeta, "chTarjeta");
            chTarjeta.Editable = false;
            cmItems.Columns.AddRange(new Column[] { chCodigo, chNombre, chTarjeta });
            // 
            // lvItems
            // 
            lvItems.ColumnModel = cmItems;
            lvItems.TableModel = tmItems;
            lvItems.FullRowSelect = true;
            lvItems.MultiSelect = false;
            resources.ApplyResources(lvItems, "lvItems");
            lvItems.Name = "lvItems";
            lvItems.KeyDown += new KeyEventHandler(lvItems_KeyDown);
            // 
            // cmdAccept
            // 
            cmdAccept.Cursor = Cursors.Hand;
            cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            resources.ApplyResources(cmdAccept, "cmdAccept");
            cmdAccept.Name = "cmdAccept";
            cmdAccept.Click += new EventHandler(cmdAccept_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.Cursor = Cursors.Hand;
            cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            resources.ApplyResources(cmdCancel, "cmdCancel");
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            // 
            // frmEmpleadosBuscar
            // 
            AcceptButton = null;
            resources.ApplyResources(this, "$this");
            Controls.Add(lblBuscar);
            Controls.Add(txtBuscar);
            Controls.Add(lvItems);
            Controls.Add(cmdAccept);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEmpleadosBuscar";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosed += new FormClosedEventHandler(frmEmpleadosBuscar_FormClosed);
            Shown += new EventHandler(frmEmpleadosBuscar_Shown);
            ((System.ComponentModel.ISupportInitialize)lvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
