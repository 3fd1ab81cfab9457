/*
 * Loads the company's employees into a tickable list and its departments and centres into combos.
 * On Apply, it gathers the ticked settings into parallel lists of column names and values and
 * writes them with one IDB.Save per ticked employee. Every query and update targets a table name
 * with companyId appended. The tick boxes drive EnableSettings, which enables only their controls,
 * and Apply reads those same tick boxes to decide what to write. Results and errors appear in
 * lblResultado or a message box, and the form is shared through the static Instance and disposed
 * on close.
 */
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

        /// <summary>
        /// Shows the shared form as a modal dialog.
        /// </summary>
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
        /// <summary>
        /// The fill steps need the controls InitializeComponent creates. Setting
        /// rbHoraCorte.Checked raises rbHoraCorte_CheckedChanged when it changes the value, which
        /// sets the time to 00:00. EnableSettings runs last so the controls of every box not ticked
        /// start disabled.
        /// </summary>
        public frmEmpleadosConfig()
        {
            InitializeComponent();
            chkUbicacion.Text = departmentLabel + ":";
            chkCentro.Text = centerLabel + ":";
            LoadListview();
            LoadCombo(cmbUbicacion, "UBICACIONES");
            LoadCombo(cmbCentros, "CENTROS");
            // Keys 0 to 3 follow the order of adding, so each item's index equals its key; Apply
            // writes SelectedIndex and relies on this order.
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
                // The first cell holds only the tick of the chSeleccion column; code and name fill
                // the next two columns, the name trimmed so an empty surname leaves no trailing
                // space.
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
                // Each item shows "code - description" and keeps the bare code as its key, which
                // Apply writes.
                combo.AddItem(dr.GetString("Codigo") + " - " + dr.GetString("Descripcion"), dr.GetString("Codigo"));
            }
            dr.CloseReader();
            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // An empty table leaves nothing selected.
            combo.SelectedIndex = combo.ItemCount > 0 ? 0 : -1;
        }
        /// <summary>
        /// Only enables or disables; Apply decides by the tick boxes themselves, not by the Enabled
        /// state.
        /// </summary>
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
                    // Column 1 holds the code, since column 0 is the tick.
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
            // fields and values stay index-aligned: each Add to one is paired with an Add to the
            // other.
            List<String> fields = new List<String>();
            List<String> values = new List<String>();
            Boolean valid = true;
            if (chkUbicacion.Checked)
            {
                // Checking goes on after a blank so both combos can show their error in one pass;
                // the blank key is still added, but Apply returns before saving.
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
                // The day change writes two columns, the mode as the enum's integer and the time,
                // whichever mode is chosen.
                TipoCorteDia nCorteDia = rbHoraCorte.Checked ? TipoCorteDia.HoraCorte : TipoCorteDia.TiempoEntreFichajes;
                fields.Add("TipoCorte");
                values.Add(((int)nCorteDia).ToString());
                fields.Add("HoraCorte");
                values.Add(Utils.Conversor.TimeToString(udHoraCorte.Value));
            }
            if (chkPrivilegios.Checked)
            {
                fields.Add("Privilegios");
                // Example: Supervisor, the fourth item, writes "3".
                values.Add(cmbPrivilegios.SelectedIndex.ToString());
            }
            List<String> employees = CheckedEmployees();
            // A blank combo ends here with only the combo errors shown and lblResultado untouched.
            if (!valid)
            {
                return -1;
            }
            // Nothing ticked on either side gives a message in lblResultado instead of a save.
            if (fields.Count == 0 || employees.Count == 0)
            {
                lblResultado.Text = AldaDex.NET.Idioma.MessageBoxText.TickSettingAndEmployee;
                return -1;
            }
            UseWaitCursor = true;
            int updated = 0;
            foreach (String employee in employees)
            {
                // The code goes after the settings' values, as the parameter the where names.
                List<String> parameters = new List<String>(values);
                parameters.Add(employee);
                // Worked case: with department and privileges ticked, values has 2 entries, so the
                // code is at index 2 and the where reads "Codigo = @p2".
                if (!IDB.Save("EMPLEADOS" + companyId, fields.ToArray(), parameters.ToArray(), "Codigo = @p" + values.Count))
                {
                    UseWaitCursor = false;
                    lblResultado.Text = String.Format(AldaDex.NET.Idioma.MessageBoxText.SettingsAppliedPartly, updated, employees.Count);
                    MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -1;
                }
                updated++;
            }
            UseWaitCursor = false;
            lblResultado.Text = String.Format(AldaDex.NET.Idioma.MessageBoxText.SettingsApplied, updated);
            return updated;
        }
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies chkAll's state onto every row, so unticking it also clears ticks set by hand.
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
            // Apply shows its own outcome in lblResultado, the combos or a message box, so the
            // returned count is not needed here.
            Apply();
        }
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmEmpleadosConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field makes the next Open build a new form, which reloads the employees
            // and combos from the database.
            Instance.Dispose();
            Instance = null;
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpleadosConfig));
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
            resources.ApplyResources(gbEmpleados, "gbEmpleados");
            gbEmpleados.Name = "gbEmpleados";
            // 
            // chkAll
            // 
            chkAll.BackColor = Color.Transparent;
            resources.ApplyResources(chkAll, "chkAll");
            chkAll.Name = "chkAll";
            chkAll.CheckedChanged += new EventHandler(chkAll_CheckedChanged);
            // 
            // columns
            // 
            resources.ApplyResources(chSeleccion, "chSeleccion");
            chSeleccion.Editable = true;
            resources.ApplyResources(chCodigo, "chCodigo");
            chCodigo.Editable = false;
            resources.ApplyResources(chNombre, "chNombre");
            chNombre.Editable = false;
            cmItems.Columns.AddRange(new Column[] { chSeleccion, chCodigo, chNombre });
            // 
            // lvItems
            // 
            lvItems.ColumnModel = cmItems;
            lvItems.TableModel = tmItems;
            lvItems.FullRowSelect = true;
            resources.ApplyResources(lvItems, "lvItems");
            lvItems.Name = "lvItems";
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
            resources.ApplyResources(gbAjustes, "gbAjustes");
            gbAjustes.Name = "gbAjustes";
            // 
            // chkUbicacion
            // 
            chkUbicacion.BackColor = Color.Transparent;
            resources.ApplyResources(chkUbicacion, "chkUbicacion");
            chkUbicacion.Name = "chkUbicacion";
            chkUbicacion.CheckedChanged += new EventHandler(chkSetting_CheckedChanged);
            // 
            // cmbUbicacion
            // 
            resources.ApplyResources(cmbUbicacion, "cmbUbicacion");
            cmbUbicacion.Name = "cmbUbicacion";
            // 
            // chkCentro
            // 
            chkCentro.BackColor = Color.Transparent;
            resources.ApplyResources(chkCentro, "chkCentro");
            chkCentro.Name = "chkCentro";
            chkCentro.CheckedChanged += new EventHandler(chkSetting_CheckedChanged);
            // 
            // cmbCentros
            // 
            resources.ApplyResources(cmbCentros, "cmbCentros");
            cmbCentros.Name = "cmbCentros";
            // 
            // chkCorte
            // 
            chkCorte.BackColor = Color.Transparent;
            resources.ApplyResources(chkCorte, "chkCorte");
            chkCorte.Name = "chkCorte";
            chkCorte.CheckedChanged += new EventHandler(chkSetting_CheckedChanged);
            // 
            // rbHoraCorte
            // 
            rbHoraCorte.BackColor = Color.Transparent;
            resources.ApplyResources(rbHoraCorte, "rbHoraCorte");
            rbHoraCorte.Name = "rbHoraCorte";
            rbHoraCorte.CheckedChanged += new EventHandler(rbHoraCorte_CheckedChanged);
            // 
            // udHoraCorte
            // 
            udHoraCorte.DefaultDataType = ZBCommonControls.DataType.Time;
            udHoraCorte.IsNullable = false;
            udHoraCorte.IsNull = false;
            resources.ApplyResources(udHoraCorte, "udHoraCorte");
            udHoraCorte.Name = "udHoraCorte";
            // 
            // rbTiempoFichajes
            // 
            rbTiempoFichajes.BackColor = Color.Transparent;
            resources.ApplyResources(rbTiempoFichajes, "rbTiempoFichajes");
            rbTiempoFichajes.Name = "rbTiempoFichajes";
            // 
            // chkPrivilegios
            // 
            chkPrivilegios.BackColor = Color.Transparent;
            resources.ApplyResources(chkPrivilegios, "chkPrivilegios");
            chkPrivilegios.Name = "chkPrivilegios";
            chkPrivilegios.CheckedChanged += new EventHandler(chkSetting_CheckedChanged);
            // 
            // cmbPrivilegios
            // 
            resources.ApplyResources(cmbPrivilegios, "cmbPrivilegios");
            cmbPrivilegios.Name = "cmbPrivilegios";
            // 
            // lblResultado
            // 
            lblResultado.BackColor = Color.Transparent;
            resources.ApplyResources(lblResultado, "lblResultado");
            lblResultado.Name = "lblResultado";
            // 
            // cmdApply
            // 
            cmdApply.Cursor = Cursors.Hand;
            cmdApply.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            resources.ApplyResources(cmdApply, "cmdApply");
            cmdApply.Name = "cmdApply";
            cmdApply.Click += new EventHandler(cmdApply_Click);
            // 
            // cmdClose
            // 
            cmdClose.Cursor = Cursors.Hand;
            cmdClose.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            resources.ApplyResources(cmdClose, "cmdClose");
            cmdClose.Name = "cmdClose";
            cmdClose.Click += new EventHandler(cmdClose_Click);
            // 
            // frmEmpleadosConfig
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(gbEmpleados);
            Controls.Add(gbAjustes);
            Controls.Add(lblResultado);
            Controls.Add(cmdApply);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmEmpleadosConfig";
            FormClosed += new FormClosedEventHandler(frmEmpleadosConfig_FormClosed);
            gbEmpleados.ResumeLayout(false);
            gbAjustes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lvItems).EndInit();
            ResumeLayout(false);
        }
    }
}
