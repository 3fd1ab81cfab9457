using BD;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Models;
using ZBCommonControls;
using AldaDex.NET.Idioma;

namespace AldaDex.NET
{
    /// <summary>
    /// Employee settings: sets the same value of the settings frmEmpleados edits one by one
    /// (department, centre, day change and terminal privileges) on every employee ticked in the
    /// list. Only the settings whose box is ticked are written.
    /// </summary>
    public class frmEmpleadosConfig : Template
    {
        /// <summary>
        /// The one shared form, created on first use and cleared when it closes.
        /// </summary>
        private static frmEmpleadosConfig Instance;
        private Group gbEmpleados;
        private CheckBox chkAll;
        private Table lvItems;
        private ColumnModel cmItems;
        private TableModel tmItems;
        private CheckBoxColumn chSeleccion;
        private TextColumn chCodigo;
        private TextColumn chNombre;
        private Group gbAjustes;
        private CheckBox chkUbicacion;
        private ZBCommonControls.ComboBox cmbUbicacion;
        private CheckBox chkCentro;
        private ZBCommonControls.ComboBox cmbCentros;
        private CheckBox chkCorte;
        private RadioButton rbHoraCorte;
        private RadioButton rbTiempoFichajes;
        private DateUpDown udHoraCorte;
        private CheckBox chkPrivilegios;
        private ZBCommonControls.ComboBox cmbPrivilegios;
        private Label lblResultado;
        private ZBCommonControls.Button cmdApply;
        private ZBCommonControls.Button cmdClose;

        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }
        /// <summary>
        /// Shows the shared form as an MDI child of the given parent.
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
            {
                Instance = new frmEmpleadosConfig();
            }
        }
        public static frmEmpleadosConfig GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        public frmEmpleadosConfig()
        {
            InitializeComponent();
            chkUbicacion.Text = departmentLabel + ":";
            chkCentro.Text = centerLabel + ":";
            LoadListview();
            LoadCombo(cmbUbicacion, "UBICACIONES");
            LoadCombo(cmbCentros, "CENTROS");
            cmbPrivilegios.AddItem(Miscelanea.NormalUser, "0");
            cmbPrivilegios.AddItem(Miscelanea.Recorder, "1");
            cmbPrivilegios.AddItem(Miscelanea.Administrator, "2");
            cmbPrivilegios.AddItem(Miscelanea.Supervisor, "3");
            cmbPrivilegios.SelectedIndex = 0;
            rbHoraCorte.Checked = true;
            EnableSettings();
        }
        /// <summary>
        /// Lists every employee of the company, none ticked.
        /// </summary>
        private void LoadListview()
        {
            IDB dr = IDB.Create("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS" + companyId + " ORDER BY Codigo");
            tmItems.Rows.Clear();
            while (dr.Read())
            {
                Row r = new Row(new String[] { String.Empty, dr.GetString("Codigo"), (dr.GetString("Nombre") + " " + dr.GetString("Apellidos")).Trim() });
                r.Cells[0].Checked = false;
                tmItems.Rows.Add(r);
            }
            dr.CloseReader();
            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Fills a combo with "code - description" of the company's departments or centres.
        /// </summary>
        private void LoadCombo(ZBCommonControls.ComboBox combo, String table)
        {
            IDB dr = IDB.Create("SELECT Codigo, Descripcion FROM " + table + companyId + " ORDER BY Codigo");
            combo.Clear();
            while (dr.Read())
            {
                combo.AddItem(dr.GetString("Codigo") + " - " + dr.GetString("Descripcion"), dr.GetString("Codigo"));
            }
            dr.CloseReader();
            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            combo.SelectedIndex = combo.ItemCount > 0 ? 0 : -1;
        }
        private void EnableSettings()
        {
            cmbUbicacion.Enabled = chkUbicacion.Checked;
            cmbCentros.Enabled = chkCentro.Checked;
            rbHoraCorte.Enabled = chkCorte.Checked;
            rbTiempoFichajes.Enabled = chkCorte.Checked;
            udHoraCorte.Enabled = chkCorte.Checked;
            cmbPrivilegios.Enabled = chkPrivilegios.Checked;
        }
        /// <summary>
        /// The codes of the ticked employees.
        /// </summary>
        private List<String> CheckedEmployees()
        {
            List<String> codes = new List<String>();
            for (int i = 0; i < tmItems.Rows.Count; i++)
            {
                if (tmItems.Rows[i].Cells[0].Checked)
                {
                    codes.Add(tmItems.Rows[i].Cells[1].Text);
                }
            }
            return codes;
        }
        /// <summary>
        /// Writes the ticked settings to every ticked employee, one UPDATE per employee, stopping
        /// at the first failure. Returns the number of employees updated, or -1 when nothing could
        /// be applied (no setting or no employee chosen, a blank department or centre, or a
        /// database error, which is shown).
        /// </summary>
        private int Apply()
        {
            List<String> fields = new List<String>();
            List<String> values = new List<String>();
            Boolean valid = true;
            if (chkUbicacion.Checked)
            {
                if (cmbUbicacion.SelectedKey == String.Empty)
                {
                    cmbUbicacion.SetError(Miscelanea.NoBlankField);
                    valid = false;
                }
                fields.Add("IdUbicacion");
                values.Add(cmbUbicacion.SelectedKey);
            }
            if (chkCentro.Checked)
            {
                if (cmbCentros.SelectedKey == String.Empty)
                {
                    cmbCentros.SetError(Miscelanea.NoBlankField);
                    valid = false;
                }
                fields.Add("IdCentro");
                values.Add(cmbCentros.SelectedKey);
            }
            if (chkCorte.Checked)
            {
                TipoCorteDia nCorteDia = rbHoraCorte.Checked ? TipoCorteDia.HoraCorte : TipoCorteDia.TiempoEntreFichajes;
                fields.Add("TipoCorte");
                values.Add(((int)nCorteDia).ToString());
                fields.Add("HoraCorte");
                values.Add(Utils.Conversor.TimeToString(udHoraCorte.Value));
            }
            if (chkPrivilegios.Checked)
            {
                fields.Add("Privilegios");
                values.Add(cmbPrivilegios.SelectedIndex.ToString());
            }
            List<String> employees = CheckedEmployees();
            if (!valid)
            {
                return -1;
            }
            if (fields.Count == 0 || employees.Count == 0)
            {
                lblResultado.Text = "Tick at least one setting and one employee.";
                return -1;
            }
            UseWaitCursor = true;
            int updated = 0;
            foreach (String employee in employees)
            {
                // The code goes after the settings' values, as the parameter the where names.
                List<String> parameters = new List<String>(values);
                parameters.Add(employee);
                if (!IDB.Save("EMPLEADOS" + companyId, fields.ToArray(), parameters.ToArray(), "Codigo = @p" + values.Count))
                {
                    UseWaitCursor = false;
                    lblResultado.Text = String.Format("Settings applied to {0} of {1} employees.", updated, employees.Count);
                    MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -1;
                }
                updated++;
            }
            UseWaitCursor = false;
            lblResultado.Text = String.Format("Settings applied to {0} employees.", updated);
            return updated;
        }
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < tmItems.Rows.Count; i++)
            {
                tmItems.Rows[i].Cells[0].Checked = chkAll.Checked;
            }
        }
        private void chkSetting_CheckedChanged(object sender, EventArgs e)
        {
            EnableSettings();
        }
        private void rbHoraCorte_CheckedChanged(object sender, EventArgs e)
        {
            // As in frmEmpleados: the cut-time mode starts at 00:00, the other mode at 12:00.
            if (rbHoraCorte.Checked)
            {
                udHoraCorte.Value = new TimeSpan(0, 0, 0);
            }
            else
            {
                udHoraCorte.Value = new TimeSpan(12, 0, 0);
            }
        }
        private void cmdApply_Click(object sender, EventArgs e)
        {
            Apply();
        }
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmEmpleadosConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance.Dispose();
            Instance = null;
        }
        private void InitializeComponent()
        {
            gbEmpleados = new Group();
            chkAll = new CheckBox();
            lvItems = new Table();
            cmItems = new ColumnModel();
            tmItems = new TableModel();
            chSeleccion = new CheckBoxColumn();
            chCodigo = new TextColumn();
            chNombre = new TextColumn();
            gbAjustes = new Group();
            chkUbicacion = new CheckBox();
            cmbUbicacion = new ZBCommonControls.ComboBox();
            chkCentro = new CheckBox();
            cmbCentros = new ZBCommonControls.ComboBox();
            chkCorte = new CheckBox();
            rbHoraCorte = new RadioButton();
            rbTiempoFichajes = new RadioButton();
            udHoraCorte = new DateUpDown();
            chkPrivilegios = new CheckBox();
            cmbPrivilegios = new ZBCommonControls.ComboBox();
            lblResultado = new Label();
            cmdApply = new ZBCommonControls.Button();
            cmdClose = new ZBCommonControls.Button();
            ((System.ComponentModel.ISupportInitialize)lvItems).BeginInit();
            gbEmpleados.SuspendLayout();
            gbAjustes.SuspendLayout();
            SuspendLayout();
            // 
            // gbEmpleados
            // 
            gbEmpleados.Controls.Add(chkAll);
            gbEmpleados.Controls.Add(lvItems);
            gbEmpleados.Location = new Point(8, 8);
            gbEmpleados.Name = "gbEmpleados";
            gbEmpleados.Size = new Size(300, 360);
            gbEmpleados.Text = "Employees";
            // 
            // chkAll
            // 
            chkAll.BackColor = Color.Transparent;
            chkAll.Location = new Point(10, 28);
            chkAll.Name = "chkAll";
            chkAll.Size = new Size(200, 20);
            chkAll.TabIndex = 0;
            chkAll.Text = "All employees";
            chkAll.CheckedChanged += new EventHandler(chkAll_CheckedChanged);
            // 
            // columns
            // 
            chSeleccion.Width = 24;
            chSeleccion.Editable = true;
            chCodigo.Text = "Code";
            chCodigo.Width = 70;
            chCodigo.Editable = false;
            chNombre.Text = "Name";
            chNombre.Width = 170;
            chNombre.Editable = false;
            cmItems.Columns.AddRange(new Column[] { chSeleccion, chCodigo, chNombre });
            // 
            // lvItems
            // 
            lvItems.ColumnModel = cmItems;
            lvItems.TableModel = tmItems;
            lvItems.FullRowSelect = true;
            lvItems.Location = new Point(10, 52);
            lvItems.Name = "lvItems";
            lvItems.NoItemsText = "No employees";
            lvItems.Size = new Size(280, 298);
            lvItems.TabIndex = 1;
            // 
            // gbAjustes
            // 
            gbAjustes.Controls.Add(chkUbicacion);
            gbAjustes.Controls.Add(cmbUbicacion);
            gbAjustes.Controls.Add(chkCentro);
            gbAjustes.Controls.Add(cmbCentros);
            gbAjustes.Controls.Add(chkCorte);
            gbAjustes.Controls.Add(rbHoraCorte);
            gbAjustes.Controls.Add(rbTiempoFichajes);
            gbAjustes.Controls.Add(udHoraCorte);
            gbAjustes.Controls.Add(chkPrivilegios);
            gbAjustes.Controls.Add(cmbPrivilegios);
            gbAjustes.Location = new Point(316, 8);
            gbAjustes.Name = "gbAjustes";
            gbAjustes.Size = new Size(330, 300);
            gbAjustes.Text = "Settings to apply";
            // 
            // chkUbicacion
            // 
            chkUbicacion.BackColor = Color.Transparent;
            chkUbicacion.Location = new Point(10, 30);
            chkUbicacion.Name = "chkUbicacion";
            chkUbicacion.Size = new Size(300, 20);
            chkUbicacion.TabIndex = 0;
            chkUbicacion.CheckedChanged += new EventHandler(chkSetting_CheckedChanged);
            // 
            // cmbUbicacion
            // 
            cmbUbicacion.Location = new Point(28, 52);
            cmbUbicacion.Name = "cmbUbicacion";
            cmbUbicacion.Size = new Size(280, 21);
            cmbUbicacion.TabIndex = 1;
            // 
            // chkCentro
            // 
            chkCentro.BackColor = Color.Transparent;
            chkCentro.Location = new Point(10, 84);
            chkCentro.Name = "chkCentro";
            chkCentro.Size = new Size(300, 20);
            chkCentro.TabIndex = 2;
            chkCentro.CheckedChanged += new EventHandler(chkSetting_CheckedChanged);
            // 
            // cmbCentros
            // 
            cmbCentros.Location = new Point(28, 106);
            cmbCentros.Name = "cmbCentros";
            cmbCentros.Size = new Size(280, 21);
            cmbCentros.TabIndex = 3;
            // 
            // chkCorte
            // 
            chkCorte.BackColor = Color.Transparent;
            chkCorte.Location = new Point(10, 138);
            chkCorte.Name = "chkCorte";
            chkCorte.Size = new Size(300, 20);
            chkCorte.TabIndex = 4;
            chkCorte.Text = "Day change:";
            chkCorte.CheckedChanged += new EventHandler(chkSetting_CheckedChanged);
            // 
            // rbHoraCorte
            // 
            rbHoraCorte.BackColor = Color.Transparent;
            rbHoraCorte.Location = new Point(28, 160);
            rbHoraCorte.Name = "rbHoraCorte";
            rbHoraCorte.Size = new Size(170, 20);
            rbHoraCorte.TabIndex = 5;
            rbHoraCorte.Text = "At the cut-off time:";
            rbHoraCorte.CheckedChanged += new EventHandler(rbHoraCorte_CheckedChanged);
            // 
            // udHoraCorte
            // 
            udHoraCorte.DefaultDataType = ZBCommonControls.DataType.Time;
            udHoraCorte.IsNullable = false;
            udHoraCorte.IsNull = false;
            udHoraCorte.Location = new Point(200, 160);
            udHoraCorte.Name = "udHoraCorte";
            udHoraCorte.Size = new Size(70, 20);
            udHoraCorte.TabIndex = 6;
            // 
            // rbTiempoFichajes
            // 
            rbTiempoFichajes.BackColor = Color.Transparent;
            rbTiempoFichajes.Location = new Point(28, 184);
            rbTiempoFichajes.Name = "rbTiempoFichajes";
            rbTiempoFichajes.Size = new Size(280, 20);
            rbTiempoFichajes.TabIndex = 7;
            rbTiempoFichajes.Text = "By time between clockings";
            // 
            // chkPrivilegios
            // 
            chkPrivilegios.BackColor = Color.Transparent;
            chkPrivilegios.Location = new Point(10, 218);
            chkPrivilegios.Name = "chkPrivilegios";
            chkPrivilegios.Size = new Size(300, 20);
            chkPrivilegios.TabIndex = 8;
            chkPrivilegios.Text = "Terminal privileges:";
            chkPrivilegios.CheckedChanged += new EventHandler(chkSetting_CheckedChanged);
            // 
            // cmbPrivilegios
            // 
            cmbPrivilegios.Location = new Point(28, 240);
            cmbPrivilegios.Name = "cmbPrivilegios";
            cmbPrivilegios.Size = new Size(280, 21);
            cmbPrivilegios.TabIndex = 9;
            // 
            // lblResultado
            // 
            lblResultado.BackColor = Color.Transparent;
            lblResultado.Location = new Point(316, 316);
            lblResultado.Name = "lblResultado";
            lblResultado.Size = new Size(330, 20);
            // 
            // cmdApply
            // 
            cmdApply.Cursor = Cursors.Hand;
            cmdApply.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            cmdApply.Location = new Point(466, 342);
            cmdApply.Name = "cmdApply";
            cmdApply.Size = new Size(85, 26);
            cmdApply.TabIndex = 2;
            cmdApply.Text = "Apply";
            cmdApply.Click += new EventHandler(cmdApply_Click);
            // 
            // cmdClose
            // 
            cmdClose.Cursor = Cursors.Hand;
            cmdClose.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            cmdClose.Location = new Point(561, 342);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(85, 26);
            cmdClose.TabIndex = 3;
            cmdClose.Text = "Close";
            cmdClose.Click += new EventHandler(cmdClose_Click);
            // 
            // frmEmpleadosConfig
            // 
            ClientSize = new Size(654, 378);
            Controls.Add(gbEmpleados);
            Controls.Add(gbAjustes);
            Controls.Add(lblResultado);
            Controls.Add(cmdApply);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmEmpleadosConfig";
            Text = "Employee settings";
            FormClosed += new FormClosedEventHandler(frmEmpleadosConfig_FormClosed);
            gbEmpleados.ResumeLayout(false);
            gbAjustes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lvItems).EndInit();
            ResumeLayout(false);
        }
    }
}
