/*
 * Backs up the companies and data groups that are ticked into one file, and edits the
 * automatic-backup settings. On load, companies come from EMPRESAS and groups from
 * BDTables.Manager, each shown in a table with a tick column. Generate expands the ticked groups
 * with the groups they depend on and gives each ticked company its own copy of that list. It then
 * runs Backup.GenerateBackup synchronously on the UI thread. The FatalError and Finished handlers
 * report problems only by setting failedMessage, which is shown after the run. The lower panel
 * reads and writes the Backup section of ConfBack.ini. Its combos store the Spanish keys held in
 * the static arrays. Like the automatic form, this form keeps a single static instance, which is
 * disposed and cleared on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Backups;
using BD;
using Utils;
using XPTable.Models;
using ZBCommonControls;

namespace AldaDex.NET.Io
{
    /// <summary>
    /// Makes a backup file of the ticked companies and data groups (Backups.Backup.GenerateBackup),
    /// and keeps the automatic-backup settings of ConfBack.ini that the main window reads at start
    /// and close (frmPrincipal.LaunchBackup).
    /// </summary>
    public class frmBackupGenerar : ZBCommonControls.Template
    {
        #region Instance

        /// <summary>
        /// Shared by Open, GetInstance and FormClosed; null means the next call builds a new form.
        /// </summary>
        static private frmBackupGenerar Instance = null;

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
                Instance = new frmBackupGenerar();
            }
        }

        public static frmBackupGenerar GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        #endregion

        #region Interfaces

        /// <summary>
        /// The values LaunchBackup reads from ConfBack.ini; the combos show the English texts and
        /// keep these as keys.
        /// </summary>
        private static readonly string[] s_periods = { "Diario", "Semanal", "Mensual" };
        /// <summary>
        /// Index i of each key array pairs with the resource text "Period"+i, "Moment"+i or
        /// "MonthDay"+i in InitializeComponent, so the texts and the keys must stay in the same
        /// order.
        /// </summary>
        private static readonly string[] s_moments = { "Al iniciar", "Al cerrar" };
        private static readonly string[] s_monthDays = { "Dia 15", "Final del mes", "Principio del mes" };
        // Sunday first, as the day keys of ConfBack.ini and LaunchBackup's table.
        private static readonly string[] s_dayKeys = { "Domingo", "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado" };

        private IContainer components = null;
        private ComponentResourceManager texts;
        private Group grEmpresas;
        private Table tblEmpresas;
        private ColumnModel cmEmpresas;
        private TableModel tmEmpresas;
        private CheckBoxColumn chEmpSel;
        private TextColumn chEmpCodigo;
        private TextColumn chEmpDescripcion;
        private Group grGrupos;
        private Table tblGrupos;
        private ColumnModel cmGrupos;
        private TableModel tmGrupos;
        private CheckBoxColumn chGrpSel;
        private TextColumn chGrpNombre;
        private CheckBox chkCompleta;
        private Label lblFichero;
        private ZBTextBox txtFichero;
        private ZBCommonControls.Button cmdFichero;
        private Label lblEstado;
        private ZBCommonControls.ProgressBar pbProgreso;
        private Group grAutomatico;
        private CheckBox chkAutomatico;
        private Label lblRuta;
        private ZBTextBox txtRuta;
        private ZBCommonControls.Button cmdRuta;
        private Label lblPeriodo;
        private ZBCommonControls.ComboBox cmbPeriodo;
        private Label lblInicio;
        private ZBCommonControls.ComboBox cmbInicio;
        private ZBCommonControls.ComboBox cmbCuando;
        /// <summary>
        /// Seven boxes, where index i belongs to s_dayKeys[i]; LoadSettings, SaveSettings and
        /// InitializeComponent all rely on that index.
        /// </summary>
        private CheckBox[] chkDias;
        private ZBCommonControls.Button cmdGuardar;
        private ZBCommonControls.Button cmdGenerar;
        private ZBCommonControls.Button cmdCerrar;

        /// <summary>
        /// Cleared before each run and set by backup_FatalError or backup_Finished; a value left
        /// after GenerateBackup returns means the run is reported as failed.
        /// </summary>
        private string failedMessage;

        public frmBackupGenerar()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        private void frmBackupGenerar_Load(object sender, EventArgs e)
        {
            LoadCompanies();
            LoadGroups();
            // The default file follows the same Backup_yyyyMMdd.bak pattern as the automatic
            // backup, but in IniFiles.AppPath.
            this.txtFichero.Text = Path.Combine(IniFiles.AppPath, "Backup_" + DateTime.Today.ToString("yyyyMMdd") + ".bak");
            // LoadSettings runs after the tables are filled and ends by setting which period
            // controls are enabled.
            LoadSettings();
        }

        private void cmdFichero_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = this.texts.GetString("FileFilter");
                dialog.DefaultExt = "bak";
                // Starting from the current text makes the dialog open on the proposed file.
                dialog.FileName = this.txtFichero.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtFichero.Text = dialog.FileName;
                }
            }
        }

        private void cmdRuta_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = this.txtRuta.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtRuta.Text = dialog.SelectedPath;
                }
            }
        }

        private void cmbPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The day of the month counts only for monthly backups, the weekdays only for weekly ones.
            this.cmbCuando.Enabled = this.cmbPeriodo.SelectedKey == "Mensual";
            foreach (CheckBox day in this.chkDias)
            {
                // With "Diario" both cmbCuando and the day boxes are disabled; with "Semanal" only
                // the day boxes are enabled.
                day.Enabled = this.cmbPeriodo.SelectedKey == "Semanal";
            }
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        private void cmdGenerar_Click(object sender, EventArgs e)
        {
            GenerateBackup();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmBackupGenerar_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance.Dispose();
            Instance = null;
        }

        private void backup_Progress(object sender, BackupProgressEventArgs e)
        {
            if (e.Message != string.Empty)
            {
                this.lblEstado.Text = e.Message;
            }
            this.lblEstado.Refresh();
        }

        private void backup_FatalError(object sender, BackupFailedEventArgs e)
        {
            // Only stored: GenerateBackup shows it after the run, in place of the success message.
            this.failedMessage = e.Message;
        }

        private void backup_Finished(object sender, BackupFinishEventArgs e)
        {
            // A failed group is named in the message; the rest of the file is still written.
            if (this.failedMessage == null && e.GenerateReport)
            {
                // Built only when no fatal error has been stored, so a fatal message is never
                // overwritten, and only when e.GenerateReport is set.
                StringBuilder failed = new StringBuilder(this.texts.GetString("BackupFailedGroups"));
                foreach (KeyValuePair<string, List<DbGroup>> company in e.Failed)
                {
                    failed.AppendLine();
                    // Each company adds one line such as "01: Groups A, Groups B", where the names
                    // come from GetGroupName.
                    failed.Append(company.Key + ": " + string.Join(", ", company.Value.Select(g => new Backup(BDTables.Manager).GetGroupName(g)).ToArray()));
                }
                this.failedMessage = failed.ToString();
            }
        }

        #endregion

        #region Private - Methods

        private void LoadCompanies()
        {
            // Rows are ordered by Codigo, and each row's Tag keeps the code that GenerateBackup
            // uses as the dictionary key.
            IDB dr = IDB.Create("SELECT Codigo, Descripcion FROM EMPRESAS ORDER BY Codigo");
            this.tblEmpresas.TableModel.Rows.Clear();
            while (dr.Read())
            {
                Cell check = new Cell(string.Empty);
                // The company in use is ticked to start with.
                check.Checked = dr.GetString("Codigo") == Template.companyId;
                // Cell 0 is the tick that GenerateBackup reads; cells 1 and 2 follow the column
                // model.
                Row row = new Row(new Cell[] { check, new Cell(dr.GetString("Codigo")), new Cell(dr.GetString("Descripcion")) });
                row.Tag = dr.GetString("Codigo");
                this.tblEmpresas.TableModel.Rows.Add(row);
            }
            dr.CloseReader();
            if (dr.HasErrors)
            {
                // A reader error shows only a warning, and the form still opens with the rows that
                // were added.
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void LoadGroups()
        {
            Backup backup = new Backup(BDTables.Manager);
            this.tblGrupos.TableModel.Rows.Clear();
            foreach (DbGroup group in BDTables.Manager.getAllDependencies())
            {
                Cell check = new Cell(string.Empty);
                // Every group starts ticked.
                check.Checked = true;
                Row row = new Row(new Cell[] { check, new Cell(backup.GetGroupName(group)) });
                // The Tag keeps the DbGroup itself, which SelectedGroups casts back.
                row.Tag = group;
                this.tblGrupos.TableModel.Rows.Add(row);
            }
        }

        /// <summary>
        /// The ticked groups with the groups they need (GetDependenciesByGroup), in the order of
        /// the full list.
        /// </summary>
        private List<DbGroup> SelectedGroups()
        {
            List<DbGroup> groups = new List<DbGroup>();
            for (int i = 0; i < this.tblGrupos.TableModel.Rows.Count; i++)
            {
                Row row = this.tblGrupos.TableModel.Rows[i];
                if (row.Cells[0].Checked)
                {
                    // Groups that share a dependency add it more than once; the filter below keeps
                    // one of each.
                    groups.AddRange(BDTables.Manager.GetDependenciesByGroup((DbGroup)row.Tag));
                }
            }
            // Filtering the full list, rather than returning groups, removes duplicates and
            // restores the full-list order; for example, if [C, A, B, A] were collected and the
            // full list is [A, B, C, D], the result is [A, B, C].
            return BDTables.Manager.getAllDependencies().Where(g => groups.Contains(g)).ToList();
        }

        /// <summary>
        /// Writes the ticked companies and groups into the chosen file. True when the file has been
        /// written with every group.
        /// </summary>
        private bool GenerateBackup()
        {
            List<DbGroup> groups = SelectedGroups();
            Dictionary<string, List<DbGroup>> tablesToBackup = new Dictionary<string, List<DbGroup>>();
            for (int i = 0; i < this.tblEmpresas.TableModel.Rows.Count; i++)
            {
                Row row = this.tblEmpresas.TableModel.Rows[i];
                if (row.Cells[0].Checked)
                {
                    // Each company gets its own list: GenerateBackup may change it.
                    tablesToBackup.Add((string)row.Tag, new List<DbGroup>(groups));
                }
            }
            // The check needs at least one company, one group and a file name; when any is
            // missing, nothing is written.
            if (tablesToBackup.Count == 0 || groups.Count == 0 || this.txtFichero.Text.Trim() == string.Empty)
            {
                MessageBox.Show(Idioma.MessageBoxText.RequiredFieldsMissing, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            Backup backup = new Backup(BDTables.Manager);
            backup.BackupProgressCompany += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressGroup += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressTable += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgress += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressFatalError += new Backup.BackupFailedHandler(this.backup_FatalError);
            backup.BackupProgressFinished += new Backup.BackupFinishHandler(this.backup_Finished);

            // Reset so that a message from an earlier run is not shown again.
            this.failedMessage = null;
            this.UseWaitCursor = true;
            // Disabling Generate and calling Refresh show the bar and the disabled button before
            // the blocking call starts.
            this.cmdGenerar.Enabled = false;
            this.pbProgreso.Visible = true;
            this.Refresh();
            string file = this.txtFichero.Text.Trim();
            // chkCompleta gives the third argument, which the automatic backup always sets to
            // true.
            bool ok = backup.GenerateBackup(file, tablesToBackup, this.chkCompleta.Checked);
            this.pbProgreso.Visible = false;
            this.cmdGenerar.Enabled = true;
            this.UseWaitCursor = false;
            this.lblEstado.Text = string.Empty;

            // Any stored message means failure, whatever GenerateBackup returned.
            if (this.failedMessage != null)
            {
                MessageBox.Show(this.failedMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Otherwise the BackupFinished text is shown with the file path, and the method
            // returns GenerateBackup's result.
            MessageBox.Show(string.Format(this.texts.GetString("BackupFinished"), file), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return ok;
        }

        private string SettingsFile
        {
            // The name is appended directly to IniFiles.AppPath, so it is the ConfBack.ini that
            // the automatic backup's settings come from.
            get { return IniFiles.AppPath + "ConfBack.ini"; }
        }

        private void LoadSettings()
        {
            string file = this.SettingsFile;
            // Only "1" turns automatic backup on; the last argument of each ReadKey is the value
            // used when the key is absent.
            this.chkAutomatico.Checked = IniFiles.ReadKey(file, "Backup", "Metodo", "0") == "1";
            this.txtRuta.Text = IniFiles.ReadKey(file, "Backup", "Ruta", string.Empty);
            this.cmbPeriodo.SelectItem(IniFiles.ReadKey(file, "Backup", "Periodo", "Diario"));
            this.cmbInicio.SelectItem(IniFiles.ReadKey(file, "Backup", "Inicio", "Al iniciar"));
            this.cmbCuando.SelectItem(IniFiles.ReadKey(file, "Backup", "Cuando", "Dia 15"));
            for (int i = 0; i < s_dayKeys.Length; i++)
            {
                // Each day is stored as its own key, Domingo to Sabado, with "1" meaning ticked.
                this.chkDias[i].Checked = IniFiles.ReadKey(file, "Backup", s_dayKeys[i], "0") == "1";
            }
            // The handler is called directly so the enabled state follows the loaded period,
            // whether or not SelectItem raises the event.
            cmbPeriodo_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Writes the automatic-backup settings; "Ultimo Backup" stays as LaunchBackup left it.
        /// </summary>
        private bool SaveSettings()
        {
            // Automatic backup needs a folder; with the box ticked and the folder blank, txtRuta
            // is flagged and nothing is written.
            if (this.chkAutomatico.Checked && this.txtRuta.Text.Trim() == string.Empty)
            {
                this.txtRuta.SetError(Idioma.Miscelanea.NoBlankField);
                return false;
            }
            string file = this.SettingsFile;
            // The && chain stops at the first failing WriteKey, so later keys keep their old
            // values and SettingsNotSaved is shown.
            bool ok = IniFiles.WriteKey(file, "Backup", "Metodo", this.chkAutomatico.Checked ? "1" : "0")
                && IniFiles.WriteKey(file, "Backup", "Ruta", this.txtRuta.Text.Trim())
                && IniFiles.WriteKey(file, "Backup", "Periodo", this.cmbPeriodo.SelectedKey)
                && IniFiles.WriteKey(file, "Backup", "Inicio", this.cmbInicio.SelectedKey)
                && IniFiles.WriteKey(file, "Backup", "Cuando", this.cmbCuando.SelectedKey);
            // The loop also stops as soon as a write fails.
            for (int i = 0; ok && i < s_dayKeys.Length; i++)
            {
                ok = IniFiles.WriteKey(file, "Backup", s_dayKeys[i], this.chkDias[i].Checked ? "1" : "0");
            }
            MessageBox.Show(this.texts.GetString(ok ? "SettingsSaved" : "SettingsNotSaved"), this.Text, MessageBoxButtons.OK,
                ok ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            return ok;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Combo items are added as (resource text, key) pairs. Each day box is named "chk" plus
        /// its day key, for example chkLunes, and that name is also the resource key ApplyResources
        /// uses for its text and placement.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackupGenerar));
            this.texts = resources;
            this.grEmpresas = new Group();
            this.tblEmpresas = new Table();
            this.cmEmpresas = new ColumnModel();
            this.tmEmpresas = new TableModel();
            this.chEmpSel = new CheckBoxColumn();
            this.chEmpCodigo = new TextColumn();
            this.chEmpDescripcion = new TextColumn();
            this.grGrupos = new Group();
            this.tblGrupos = new Table();
            this.cmGrupos = new ColumnModel();
            this.tmGrupos = new TableModel();
            this.chGrpSel = new CheckBoxColumn();
            this.chGrpNombre = new TextColumn();
            this.chkCompleta = new CheckBox();
            this.lblFichero = new Label();
            this.txtFichero = new ZBTextBox();
            this.cmdFichero = new ZBCommonControls.Button();
            this.lblEstado = new Label();
            this.pbProgreso = new ZBCommonControls.ProgressBar();
            this.grAutomatico = new Group();
            this.chkAutomatico = new CheckBox();
            this.lblRuta = new Label();
            this.txtRuta = new ZBTextBox();
            this.cmdRuta = new ZBCommonControls.Button();
            this.lblPeriodo = new Label();
            this.cmbPeriodo = new ZBCommonControls.ComboBox();
            this.lblInicio = new Label();
            this.cmbInicio = new ZBCommonControls.ComboBox();
            this.cmbCuando = new ZBCommonControls.ComboBox();
            this.chkDias = new CheckBox[7];
            this.cmdGuardar = new ZBCommonControls.Button();
            this.cmdGenerar = new ZBCommonControls.Button();
            this.cmdCerrar = new ZBCommonControls.Button();
            ((ISupportInitialize)this.tblEmpresas).BeginInit();
            ((ISupportInitialize)this.tblGrupos).BeginInit();
            this.grEmpresas.SuspendLayout();
            this.grGrupos.SuspendLayout();
            this.grAutomatico.SuspendLayout();
            this.SuspendLayout();
            // 
            // grEmpresas
            // 
            resources.ApplyResources(this.grEmpresas, "grEmpresas");
            this.grEmpresas.Controls.Add(this.tblEmpresas);
            this.grEmpresas.Name = "grEmpresas";
            // 
            // tblEmpresas
            // 
            this.cmEmpresas.Columns.AddRange(new Column[] { this.chEmpSel, this.chEmpCodigo, this.chEmpDescripcion });
            resources.ApplyResources(this.chEmpSel, "chEmpSel");
            this.chEmpCodigo.Editable = false;
            resources.ApplyResources(this.chEmpCodigo, "chEmpCodigo");
            this.chEmpDescripcion.Editable = false;
            resources.ApplyResources(this.chEmpDescripcion, "chEmpDescripcion");
            this.tblEmpresas.BorderColor = Color.FromArgb(100, 126, 190);
            this.tblEmpresas.ColumnModel = this.cmEmpresas;
            this.tblEmpresas.TableModel = this.tmEmpresas;
            this.tblEmpresas.FullRowSelect = true;
            this.tblEmpresas.GridLines = GridLines.Both;
            this.tblEmpresas.HScroll = false;
            resources.ApplyResources(this.tblEmpresas, "tblEmpresas");
            this.tblEmpresas.Name = "tblEmpresas";
            // 
            // grGrupos
            // 
            resources.ApplyResources(this.grGrupos, "grGrupos");
            this.grGrupos.Controls.Add(this.tblGrupos);
            this.grGrupos.Name = "grGrupos";
            // 
            // tblGrupos
            // 
            this.cmGrupos.Columns.AddRange(new Column[] { this.chGrpSel, this.chGrpNombre });
            resources.ApplyResources(this.chGrpSel, "chGrpSel");
            this.chGrpNombre.Editable = false;
            resources.ApplyResources(this.chGrpNombre, "chGrpNombre");
            this.tblGrupos.BorderColor = Color.FromArgb(100, 126, 190);
            this.tblGrupos.ColumnModel = this.cmGrupos;
            this.tblGrupos.TableModel = this.tmGrupos;
            this.tblGrupos.FullRowSelect = true;
            this.tblGrupos.GridLines = GridLines.Both;
            this.tblGrupos.HScroll = false;
            resources.ApplyResources(this.tblGrupos, "tblGrupos");
            this.tblGrupos.Name = "tblGrupos";
            // 
            // chkCompleta
            // 
            resources.ApplyResources(this.chkCompleta, "chkCompleta");
            this.chkCompleta.BackColor = Color.Transparent;
            this.chkCompleta.Name = "chkCompleta";
            // 
            // lblFichero
            // 
            resources.ApplyResources(this.lblFichero, "lblFichero");
            this.lblFichero.BackColor = Color.Transparent;
            this.lblFichero.Name = "lblFichero";
            // 
            // txtFichero
            // 
            resources.ApplyResources(this.txtFichero, "txtFichero");
            this.txtFichero.MaxLength = 260;
            this.txtFichero.Name = "txtFichero";
            // 
            // cmdFichero
            // 
            resources.ApplyResources(this.cmdFichero, "cmdFichero");
            this.cmdFichero.Cursor = Cursors.Hand;
            this.cmdFichero.Icon = global::AldaDex.NET.Properties.Resources.buscar;
            this.cmdFichero.Name = "cmdFichero";
            this.cmdFichero.Click += new EventHandler(this.cmdFichero_Click);
            // 
            // lblEstado
            // 
            resources.ApplyResources(this.lblEstado, "lblEstado");
            this.lblEstado.BackColor = Color.Transparent;
            this.lblEstado.Name = "lblEstado";
            // 
            // pbProgreso
            // 
            resources.ApplyResources(this.pbProgreso, "pbProgreso");
            this.pbProgreso.Name = "pbProgreso";
            this.pbProgreso.Visible = false;
            // 
            // grAutomatico
            // 
            resources.ApplyResources(this.grAutomatico, "grAutomatico");
            this.grAutomatico.Controls.Add(this.chkAutomatico);
            this.grAutomatico.Controls.Add(this.lblRuta);
            this.grAutomatico.Controls.Add(this.txtRuta);
            this.grAutomatico.Controls.Add(this.cmdRuta);
            this.grAutomatico.Controls.Add(this.lblPeriodo);
            this.grAutomatico.Controls.Add(this.cmbPeriodo);
            this.grAutomatico.Controls.Add(this.lblInicio);
            this.grAutomatico.Controls.Add(this.cmbInicio);
            this.grAutomatico.Controls.Add(this.cmbCuando);
            this.grAutomatico.Controls.Add(this.cmdGuardar);
            this.grAutomatico.Name = "grAutomatico";
            // 
            // chkAutomatico
            // 
            resources.ApplyResources(this.chkAutomatico, "chkAutomatico");
            this.chkAutomatico.BackColor = Color.Transparent;
            this.chkAutomatico.Name = "chkAutomatico";
            // 
            // lblRuta
            // 
            resources.ApplyResources(this.lblRuta, "lblRuta");
            this.lblRuta.BackColor = Color.Transparent;
            this.lblRuta.Name = "lblRuta";
            // 
            // txtRuta
            // 
            resources.ApplyResources(this.txtRuta, "txtRuta");
            this.txtRuta.MaxLength = 260;
            this.txtRuta.Name = "txtRuta";
            // 
            // cmdRuta
            // 
            resources.ApplyResources(this.cmdRuta, "cmdRuta");
            this.cmdRuta.Cursor = Cursors.Hand;
            this.cmdRuta.Icon = global::AldaDex.NET.Properties.Resources.buscar;
            this.cmdRuta.Name = "cmdRuta";
            this.cmdRuta.Click += new EventHandler(this.cmdRuta_Click);
            // 
            // lblPeriodo
            // 
            resources.ApplyResources(this.lblPeriodo, "lblPeriodo");
            this.lblPeriodo.BackColor = Color.Transparent;
            this.lblPeriodo.Name = "lblPeriodo";
            // 
            // cmbPeriodo
            // 
            resources.ApplyResources(this.cmbPeriodo, "cmbPeriodo");
            this.cmbPeriodo.Name = "cmbPeriodo";
            for (int i = 0; i < s_periods.Length; i++)
            {
                this.cmbPeriodo.AddItem(resources.GetString("Period" + i), s_periods[i]);
            }
            this.cmbPeriodo.SelectedIndexChanged += new EventHandler(this.cmbPeriodo_SelectedIndexChanged);
            // 
            // lblInicio
            // 
            resources.ApplyResources(this.lblInicio, "lblInicio");
            this.lblInicio.BackColor = Color.Transparent;
            this.lblInicio.Name = "lblInicio";
            // 
            // cmbInicio
            // 
            resources.ApplyResources(this.cmbInicio, "cmbInicio");
            this.cmbInicio.Name = "cmbInicio";
            for (int i = 0; i < s_moments.Length; i++)
            {
                this.cmbInicio.AddItem(resources.GetString("Moment" + i), s_moments[i]);
            }
            // 
            // cmbCuando
            // 
            resources.ApplyResources(this.cmbCuando, "cmbCuando");
            this.cmbCuando.Name = "cmbCuando";
            for (int i = 0; i < s_monthDays.Length; i++)
            {
                this.cmbCuando.AddItem(resources.GetString("MonthDay" + i), s_monthDays[i]);
            }
            // 
            // chkDias (Monday first on screen)
            // 
            for (int i = 0; i < this.chkDias.Length; i++)
            {
                this.chkDias[i] = new CheckBox();
                this.chkDias[i].BackColor = Color.Transparent;
                this.chkDias[i].Name = "chk" + s_dayKeys[i];
                resources.ApplyResources(this.chkDias[i], this.chkDias[i].Name);
                this.grAutomatico.Controls.Add(this.chkDias[i]);
            }
            // 
            // cmdGuardar
            // 
            resources.ApplyResources(this.cmdGuardar, "cmdGuardar");
            this.cmdGuardar.Cursor = Cursors.Hand;
            this.cmdGuardar.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Click += new EventHandler(this.cmdGuardar_Click);
            // 
            // cmdGenerar
            // 
            resources.ApplyResources(this.cmdGenerar, "cmdGenerar");
            this.cmdGenerar.Cursor = Cursors.Hand;
            this.cmdGenerar.Icon = global::AldaDex.NET.Properties.Resources.backup;
            this.cmdGenerar.Name = "cmdGenerar";
            this.cmdGenerar.Click += new EventHandler(this.cmdGenerar_Click);
            // 
            // cmdCerrar
            // 
            resources.ApplyResources(this.cmdCerrar, "cmdCerrar");
            this.cmdCerrar.Cursor = Cursors.Hand;
            this.cmdCerrar.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            // 
            // frmBackupGenerar
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grEmpresas);
            this.Controls.Add(this.grGrupos);
            this.Controls.Add(this.chkCompleta);
            this.Controls.Add(this.lblFichero);
            this.Controls.Add(this.txtFichero);
            this.Controls.Add(this.cmdFichero);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.pbProgreso);
            this.Controls.Add(this.grAutomatico);
            this.Controls.Add(this.cmdGenerar);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmBackupGenerar";
            this.Load += new EventHandler(this.frmBackupGenerar_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmBackupGenerar_FormClosed);
            ((ISupportInitialize)this.tblEmpresas).EndInit();
            ((ISupportInitialize)this.tblGrupos).EndInit();
            this.grEmpresas.ResumeLayout(false);
            this.grGrupos.ResumeLayout(false);
            this.grAutomatico.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
