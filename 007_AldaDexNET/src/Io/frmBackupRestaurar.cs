/*
 * Restores companies and data groups from a backup file into companies of the current database.
 * Choosing a file runs LoadFile, which clears the form, asks Backup whether the file is a cabinet
 * or an old backup, and fills the company and group tables. It also sets backupFile, isBakFile,
 * backupVersion and content, which Restore reads later. Restore takes the ticked rows and makes
 * any missing destination with CreateCompany. It then calls RestoreBackUp or RestoreOldBackup and
 * reloads the main window's company list. Fatal errors from Backup reach the shared errors list
 * through events hooked in NewBackup, and are shown at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Backups;
using Backups.Texts;
using BD;
using XPTable.Models;
using ZBCommonControls;

namespace AldaDex.NET.Io
{
    /// <summary>
    /// Restores a backup file: shows the companies and data groups it holds, lets the user tick
    /// them and name the company each one goes into (an existing one is replaced, a new one is
    /// created), restores them with Backups.Backup and reloads the main window's company list.
    /// Old plain-text backups are restored whole into one company.
    /// </summary>
    public class frmBackupRestaurar : ZBCommonControls.Template
    {
        #region Instance

        /// <summary>
        /// The single window of this form, made on first use and cleared in FormClosed, so the next
        /// Open or GetInstance builds a new one.
        /// </summary>
        static private frmBackupRestaurar Instance = null;

        /// <summary>
        /// Shows the single instance modally and returns only when it closes.
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }

        /// <summary>
        /// Shows the single instance as an MDI child of parent, restoring it from minimized and
        /// bringing it to the front if it is already open.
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
                Instance = new frmBackupRestaurar();
            }
        }

        public static frmBackupRestaurar GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        #endregion

        #region Interfaces

        private IContainer components = null;
        private ComponentResourceManager texts;
        private Label lblFichero;
        private ZBTextBox txtFichero;
        private ZBCommonControls.Button cmdFichero;
        private Label lblFecha;
        private Label lblVersion;
        private Group grEmpresas;
        private Table tblEmpresas;
        private ColumnModel cmEmpresas;
        private TableModel tmEmpresas;
        private CheckBoxColumn chEmpSel;
        private TextColumn chEmpCodigo;
        private TextColumn chEmpNombre;
        private TextColumn chEmpDestino;
        private Group grGrupos;
        private Table tblGrupos;
        private ColumnModel cmGrupos;
        private TableModel tmGrupos;
        private CheckBoxColumn chGrpSel;
        private TextColumn chGrpNombre;
        private CheckBox chkUsuarios;
        private Label lblEstado;
        private ZBCommonControls.ProgressBar pbProgreso;
        private ZBCommonControls.Button cmdRestaurar;
        private ZBCommonControls.Button cmdCerrar;

        /// <summary>The file loaded (null for none), whether it is a cabinet backup, its database
        /// version and, for a cabinet, the groups of each company in it.</summary>
        private string backupFile;
        private bool isBakFile;
        private double backupVersion;
        private Dictionary<string, List<DbGroup>> content;
        /// <summary>
        /// Messages gathered during one load or restore, from Backup's fatal-error event and from
        /// IDB failures; NewBackup empties it, so the count tells whether the current operation
        /// failed.
        /// </summary>
        private List<string> errors = new List<string>();

        public frmBackupRestaurar()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        private void cmdFichero_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = this.texts.GetString("FileFilter");
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    LoadFile(dialog.FileName);
                }
            }
        }

        private void cmdRestaurar_Click(object sender, EventArgs e)
        {
            Restore();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the form and clears the static reference, so no closed window is handed out
        /// again.
        /// </summary>
        private void frmBackupRestaurar_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance.Dispose();
            Instance = null;
        }

        /// <summary>
        /// Shared by the company, group and table progress events; an empty message keeps the last
        /// status text, but the label is still repainted at once so it shows while the Backup call
        /// is running.
        /// </summary>
        private void backup_Progress(object sender, BackupProgressEventArgs e)
        {
            if (e.Message != string.Empty)
            {
                this.lblEstado.Text = e.Message;
            }
            this.lblEstado.Refresh();
        }

        /// <summary>
        /// A fatal error does not stop anything here; it is only collected, and callers check
        /// errors after each Backup call returns.
        /// </summary>
        private void backup_FatalError(object sender, BackupFailedEventArgs e)
        {
            this.errors.Add(e.Message);
        }

        #endregion

        #region Private - Methods

        /// <summary>
        /// Every Backup used by this form comes from here so that its progress and fatal errors
        /// reach the form; LoadFile calls it before IsBakFile, so errors raised while detecting the
        /// format are captured too.
        /// </summary>
        private Backup NewBackup()
        {
            Backup backup = new Backup(BDTables.Manager);
            backup.BackupProgressCompany += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressGroup += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressTable += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressFatalError += new Backup.BackupFailedHandler(this.backup_FatalError);
            this.errors.Clear();
            return backup;
        }

        /// <summary>
        /// Distinct shows a message that was reported more than once only once.
        /// </summary>
        private void ShowErrors()
        {
            MessageBox.Show(string.Join(Environment.NewLine, this.errors.Distinct().ToArray()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Reads what the file holds and fills the lists. A file that is neither a cabinet backup
        /// nor an old backup is refused with the backup library's message.
        /// </summary>
        private bool LoadFile(string path)
        {
            // The form is reset before any check, so a refused file leaves nothing loaded; Restore
            // then sees backupFile as null and refuses.
            this.backupFile = null;
            this.content = null;
            this.tblEmpresas.TableModel.Rows.Clear();
            this.tblGrupos.TableModel.Rows.Clear();
            this.txtFichero.Text = string.Empty;
            this.lblFecha.Text = string.Empty;
            this.lblVersion.Text = string.Empty;
            this.chkUsuarios.Checked = false;
            this.chkUsuarios.Enabled = false;
            if (!File.Exists(path))
            {
                MessageBox.Show(Idioma.MessageBoxText.FileNotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            Backup backup = NewBackup();
            string date;
            if (backup.IsBakFile(path))
            {
                string companies;
                bool isComplete;
                Dictionary<string, string> names;
                // content maps each company code in the file to its groups, and names maps the
                // same codes to their names; failures arrive through the fatal-error event, so
                // errors is checked before content is used.
                this.content = backup.LoadInfoFromBackFile(path, out date, out companies, out isComplete, out names, out this.backupVersion);
                if (this.errors.Count != 0)
                {
                    ShowErrors();
                    return false;
                }
                this.isBakFile = true;
                foreach (KeyValuePair<string, List<DbGroup>> company in this.content)
                {
                    // The destination cell starts with the company's own code, so restoring
                    // without editing it goes back into that company.
                    AddCompanyRow(company.Key, names[company.Key], company.Key);
                }
                // The groups of every company in the file, in the order of the full list.
                List<DbGroup> groups = this.content.Values.SelectMany(g => g).Distinct().ToList();
                // The manager's groups that the file holds come first, in getAllDependencies
                // order, and the file's groups the manager does not list follow, so none is lost;
                // for example, with a full list A,B,C and a file holding C,X,A, the rows are A, C,
                // X.
                foreach (DbGroup group in BDTables.Manager.getAllDependencies().Where(g => groups.Contains(g))
                    .Concat(groups.Where(g => !BDTables.Manager.getAllDependencies().Contains(g))))
                {
                    Cell check = new Cell(string.Empty);
                    check.Checked = true;
                    Row row = new Row(new Cell[] { check, new Cell(backup.GetGroupName(group)) });
                    row.Tag = group;
                    this.tblGrupos.TableModel.Rows.Add(row);
                }
                // Users can be restored only from a file marked complete; Restore checks Enabled
                // again, so a tick left from an earlier file has no effect.
                this.chkUsuarios.Enabled = isComplete;
            }
            else if (backup.IsOldFile(path))
            {
                backup.LoadInfoFromOldFile(path, out date, out this.backupVersion);
                // With isBakFile false, the groups table is turned off below and Restore takes the
                // RestoreOldBackup path; the single row has an empty code, and its destination
                // defaults to the current company.
                this.isBakFile = false;
                // An old backup holds one company without its code; it goes whole into one company.
                AddCompanyRow(string.Empty, this.texts.GetString("OldBackup"), Template.companyId);
            }
            else
            {
                // A specific message from detection is kept; the generic invalid-format text is
                // added only when nothing was reported.
                if (this.errors.Count == 0)
                {
                    this.errors.Add(BackupTexts.InvalidBackupFileFormat);
                }
                ShowErrors();
                return false;
            }
            this.grGrupos.Enabled = this.isBakFile;
            this.backupFile = path;
            this.txtFichero.Text = path;
            this.lblFecha.Text = string.Format(this.texts.GetString("BackupDate"), date);
            this.lblVersion.Text = string.Format(this.texts.GetString("BackupVersion"), this.backupVersion.ToString(CultureInfo.InvariantCulture));
            // The versions are compared exactly; a different version only appends a note to the
            // label, and restoring is still allowed with that version passed on.
            if (this.backupVersion != BDTables.Manager.CurrentVersion)
            {
                this.lblVersion.Text += " " + BackupTexts.DatabaseVersion;
            }
            return true;
        }

        /// <summary>
        /// Columns are tick, code, name and destination; Restore reads Cells[2] and Cells[3] by
        /// index, so the order here and there must match; the Tag keeps the backup's code.
        /// </summary>
        private void AddCompanyRow(string code, string name, string destination)
        {
            Cell check = new Cell(string.Empty);
            check.Checked = true;
            Cell target = new Cell(destination);
            Row row = new Row(new Cell[] { check, new Cell(code), new Cell(name), target });
            row.Tag = code;
            this.tblEmpresas.TableModel.Rows.Add(row);
        }

        /// <summary>
        /// The ticked groups with the groups they need (GetDependenciesByGroup).
        /// </summary>
        private List<DbGroup> SelectedGroups()
        {
            // For each ticked row, the group and whatever GetDependenciesByGroup returns for it
            // are added, even if those groups are not ticked; null adds nothing; Distinct removes
            // a group needed by two ticked ones.
            List<DbGroup> groups = new List<DbGroup>();
            for (int i = 0; i < this.tblGrupos.TableModel.Rows.Count; i++)
            {
                Row row = this.tblGrupos.TableModel.Rows[i];
                if (row.Cells[0].Checked)
                {
                    groups.Add((DbGroup)row.Tag);
                    List<DbGroup> needed = BDTables.Manager.GetDependenciesByGroup((DbGroup)row.Tag);
                    if (needed != null)
                    {
                        groups.AddRange(needed);
                    }
                }
            }
            return groups.Distinct().ToList();
        }

        /// <summary>
        /// Makes the destination company when it does not exist yet, as frmEmpresas does: its
        /// EMPRESAS row with New's defaults, then all its tables, so the groups not restored are there too.
        /// The company transfer makes its new destination through it as well.
        /// </summary>
        internal static bool CreateCompany(string code, string description)
        {
            // An existing company is left untouched and counts as success; only the restore itself
            // replaces its data.
            if (BDTables.Manager.LoadCompanies().Contains(code))
            {
                return true;
            }
            // && stops early, so the tables are created only after the EMPRESAS row was saved; on
            // failure, IDB.Err holds the reason that callers add to errors.
            return IDB.Save("EMPRESAS", new string[] { "Codigo", "Descripcion", "EtiquetaUbicacion", "EtiquetaCentro", "BorrarFichajes" },
                new string[] { code, description, AldaDex.NET.Idioma.Miscelanea.Department, AldaDex.NET.Idioma.Miscelanea.Center, Utils.Conversor.BoolToString(true) })
                && BDTables.CreateTables(code);
        }

        /// <summary>
        /// Restores the ticked companies into their destinations. True when everything was
        /// restored.
        /// </summary>
        private bool Restore()
        {
            // Each entry holds the backup code from the row Tag, the name from the backup, and the
            // trimmed destination code.
            List<string[]> companies = new List<string[]>();
            for (int i = 0; i < this.tblEmpresas.TableModel.Rows.Count; i++)
            {
                Row row = this.tblEmpresas.TableModel.Rows[i];
                if (row.Cells[0].Checked)
                {
                    companies.Add(new string[] { (string)row.Tag, row.Cells[2].Text, (row.Cells[3].Text ?? string.Empty).Trim() });
                }
            }
            List<DbGroup> groups = SelectedGroups();
            // Refuses when no file is loaded, nothing is ticked, or a destination is blank; the
            // group check applies only to cabinet files, since an old backup has no groups to
            // choose.
            if (this.backupFile == null || companies.Count == 0 || companies.Exists(c => c[2] == string.Empty)
                || (this.isBakFile && groups.Count == 0))
            {
                MessageBox.Show(Idioma.MessageBoxText.RequiredFieldsMissing, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            Backup backup = NewBackup();
            this.UseWaitCursor = true;
            this.cmdRestaurar.Enabled = false;
            this.pbProgreso.Visible = true;
            this.Refresh();
            // Every destination is made before anything is restored; one failure skips the whole
            // restore, but companies already made in this loop stay.
            foreach (string[] company in companies)
            {
                if (!CreateCompany(company[2], company[1]))
                {
                    this.errors.Add(IDB.Err.Description);
                }
            }
            if (this.errors.Count == 0)
            {
                if (this.isBakFile)
                {
                    List<BackupRestoreInfo> list = new List<BackupRestoreInfo>();
                    foreach (string[] company in companies)
                    {
                        // Only groups both selected and held by that company in the file are
                        // restored; for example, if company 001 holds A and B and A and C are
                        // selected, one entry (001, destination, A) is added.
                        foreach (DbGroup group in this.content[company[0]].Where(g => groups.Contains(g)))
                        {
                            list.Add(new BackupRestoreInfo(company[0], company[2], group));
                        }
                    }
                    // Users are restored only when the file allowed it (Enabled) and the user
                    // ticked the box.
                    backup.IsComplete = this.chkUsuarios.Enabled && this.chkUsuarios.Checked;
                    backup.RestoreBackUp(list, this.backupFile, this.backupVersion);
                }
                else if (!backup.RestoreOldBackup(this.backupFile, companies[0][2]))
                {
                    this.errors.Add(IDB.Err.Description);
                }
            }
            // The controls are restored before any message box, so the form is usable again
            // whether the restore succeeded or not.
            this.pbProgreso.Visible = false;
            this.cmdRestaurar.Enabled = true;
            this.UseWaitCursor = false;
            this.lblEstado.Text = string.Empty;

            // A restore can add companies or rewrite their names.
            frmPrincipal.GetInstance().LoadCompanies();
            if (this.errors.Count != 0)
            {
                ShowErrors();
                return false;
            }
            MessageBox.Show(this.texts.GetString("RestoreFinished"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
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
        /// texts keeps this resource manager, so runtime strings such as FileFilter, BackupDate and
        /// RestoreFinished come from the same resources as the layout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackupRestaurar));
            this.texts = resources;
            this.lblFichero = new Label();
            this.txtFichero = new ZBTextBox();
            this.cmdFichero = new ZBCommonControls.Button();
            this.lblFecha = new Label();
            this.lblVersion = new Label();
            this.grEmpresas = new Group();
            this.tblEmpresas = new Table();
            this.cmEmpresas = new ColumnModel();
            this.tmEmpresas = new TableModel();
            this.chEmpSel = new CheckBoxColumn();
            this.chEmpCodigo = new TextColumn();
            this.chEmpNombre = new TextColumn();
            this.chEmpDestino = new TextColumn();
            this.grGrupos = new Group();
            this.tblGrupos = new Table();
            this.cmGrupos = new ColumnModel();
            this.tmGrupos = new TableModel();
            this.chGrpSel = new CheckBoxColumn();
            this.chGrpNombre = new TextColumn();
            this.chkUsuarios = new CheckBox();
            this.lblEstado = new Label();
            this.pbProgreso = new ZBCommonControls.ProgressBar();
            this.cmdRestaurar = new ZBCommonControls.Button();
            this.cmdCerrar = new ZBCommonControls.Button();
            ((ISupportInitialize)this.tblEmpresas).BeginInit();
            ((ISupportInitialize)this.tblGrupos).BeginInit();
            this.grEmpresas.SuspendLayout();
            this.grGrupos.SuspendLayout();
            this.SuspendLayout();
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
            this.txtFichero.Name = "txtFichero";
            this.txtFichero.ReadOnly = true;
            // 
            // cmdFichero
            // 
            resources.ApplyResources(this.cmdFichero, "cmdFichero");
            this.cmdFichero.Cursor = Cursors.Hand;
            this.cmdFichero.Icon = global::AldaDex.NET.Properties.Resources.buscar;
            this.cmdFichero.Name = "cmdFichero";
            this.cmdFichero.Click += new EventHandler(this.cmdFichero_Click);
            // 
            // lblFecha
            // 
            resources.ApplyResources(this.lblFecha, "lblFecha");
            this.lblFecha.BackColor = Color.Transparent;
            this.lblFecha.Name = "lblFecha";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.BackColor = Color.Transparent;
            this.lblVersion.Name = "lblVersion";
            // 
            // grEmpresas
            // 
            resources.ApplyResources(this.grEmpresas, "grEmpresas");
            this.grEmpresas.Controls.Add(this.tblEmpresas);
            this.grEmpresas.Name = "grEmpresas";
            // 
            // tblEmpresas
            // 
            this.cmEmpresas.Columns.AddRange(new Column[] { this.chEmpSel, this.chEmpCodigo, this.chEmpNombre, this.chEmpDestino });
            resources.ApplyResources(this.chEmpSel, "chEmpSel");
            this.chEmpCodigo.Editable = false;
            resources.ApplyResources(this.chEmpCodigo, "chEmpCodigo");
            this.chEmpNombre.Editable = false;
            resources.ApplyResources(this.chEmpNombre, "chEmpNombre");
            // The destination company is typed in: an existing code or a new one.
            this.chEmpDestino.Editable = true;
            this.chEmpDestino.MaxLength = 3;
            resources.ApplyResources(this.chEmpDestino, "chEmpDestino");
            this.tblEmpresas.BorderColor = Color.FromArgb(100, 126, 190);
            this.tblEmpresas.ColumnModel = this.cmEmpresas;
            this.tblEmpresas.TableModel = this.tmEmpresas;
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
            // chkUsuarios
            // 
            resources.ApplyResources(this.chkUsuarios, "chkUsuarios");
            this.chkUsuarios.BackColor = Color.Transparent;
            this.chkUsuarios.Enabled = false;
            this.chkUsuarios.Name = "chkUsuarios";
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
            // cmdRestaurar
            // 
            resources.ApplyResources(this.cmdRestaurar, "cmdRestaurar");
            this.cmdRestaurar.Cursor = Cursors.Hand;
            this.cmdRestaurar.Icon = global::AldaDex.NET.Properties.Resources.backup_restaurar;
            this.cmdRestaurar.Name = "cmdRestaurar";
            this.cmdRestaurar.Click += new EventHandler(this.cmdRestaurar_Click);
            // 
            // cmdCerrar
            // 
            resources.ApplyResources(this.cmdCerrar, "cmdCerrar");
            this.cmdCerrar.Cursor = Cursors.Hand;
            this.cmdCerrar.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            // 
            // frmBackupRestaurar
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblFichero);
            this.Controls.Add(this.txtFichero);
            this.Controls.Add(this.cmdFichero);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.grEmpresas);
            this.Controls.Add(this.grGrupos);
            this.Controls.Add(this.chkUsuarios);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.pbProgreso);
            this.Controls.Add(this.cmdRestaurar);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmBackupRestaurar";
            this.FormClosed += new FormClosedEventHandler(this.frmBackupRestaurar_FormClosed);
            ((ISupportInitialize)this.tblEmpresas).EndInit();
            ((ISupportInitialize)this.tblGrupos).EndInit();
            this.grEmpresas.ResumeLayout(false);
            this.grGrupos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
