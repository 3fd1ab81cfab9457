/*
 * Copies chosen data groups from one company to another through a temporary backup file. On load,
 * the origin and destination lists are filled from EMPRESAS and every non-system group is listed;
 * rbNueva switches between picking an existing destination and typing a new code and name.
 * Transfer validates the input and may make the new company with frmBackupRestaurar.CreateCompany.
 * It then backs the source up with GenerateBackup, reads the file back with LoadInfoFromBackFile,
 * restores it with RestoreBackUp and deletes the file. Fatal errors from Backup and IDB failures
 * collect in errors, which decides the final message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Backups;
using BD;
using XPTable.Models;
using ZBCommonControls;

namespace AldaDex.NET.Io
{
    /// <summary>
    /// Company transfer: copies the ticked data groups of one company into another, an existing
    /// one (its data of those groups are replaced) or a new one made here. It backs the groups of
    /// the source up into a temporary file and restores that file into the destination
    /// (Backups.Backup); the program's users and the company rows themselves are not moved.
    /// </summary>
    public class frmEmpresasTraspaso : ZBCommonControls.Template
    {
        #region Instance

        /// <summary>
        /// The single window of this form, made on first use and cleared when it closes.
        /// </summary>
        static private frmEmpresasTraspaso Instance = null;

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
                Instance = new frmEmpresasTraspaso();
            }
        }

        public static frmEmpresasTraspaso GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        #endregion

        #region Interfaces

        private IContainer components = null;
        private ComponentResourceManager texts;
        private Label lblOrigen;
        private ZBCommonControls.ComboBox cmbOrigen;
        private RadioButton rbExistente;
        private ZBCommonControls.ComboBox cmbDestino;
        private RadioButton rbNueva;
        private ZBTextBox txtCodigo;
        private ZBTextBox txtDescripcion;
        private Group grGrupos;
        private Table tblGrupos;
        private ColumnModel cmGrupos;
        private TableModel tmGrupos;
        private CheckBoxColumn chGrpSel;
        private TextColumn chGrpNombre;
        private Label lblEstado;
        private ZBCommonControls.ProgressBar pbProgreso;
        private ZBCommonControls.Button cmdTraspasar;
        private ZBCommonControls.Button cmdCerrar;

        private List<string> errors = new List<string>();

        public frmEmpresasTraspaso()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Calling rbNueva_CheckedChanged directly makes the enabled state of the inputs match the
        /// default radio choice before the user touches anything.
        /// </summary>
        private void frmEmpresasTraspaso_Load(object sender, EventArgs e)
        {
            LoadCompanies();
            LoadGroups();
            rbNueva_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only rbNueva has this handler wired; the two radio buttons exclude each other, so its
        /// change covers switching either way.
        /// </summary>
        private void rbNueva_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbDestino.Enabled = !this.rbNueva.Checked;
            this.txtCodigo.Enabled = this.rbNueva.Checked;
            this.txtDescripcion.Enabled = this.rbNueva.Checked;
        }

        private void cmdTraspasar_Click(object sender, EventArgs e)
        {
            Transfer();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the form and clears the static reference, so the next Open makes a new one.
        /// </summary>
        private void frmEmpresasTraspaso_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance.Dispose();
            Instance = null;
        }

        /// <summary>
        /// An empty message keeps the last status text, but the label is still repainted at once so
        /// it shows while the Backup call runs.
        /// </summary>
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
            this.errors.Add(e.Message);
        }

        #endregion

        #region Private - Methods

        /// <summary>
        /// Both lists get the same entries, shown as "code - description" and keyed by code; the
        /// origin starts on the current company, and a read error is shown without closing the
        /// form.
        /// </summary>
        private void LoadCompanies()
        {
            IDB dr = IDB.Create("SELECT Codigo, Descripcion FROM EMPRESAS ORDER BY Codigo");
            this.cmbOrigen.Clear();
            this.cmbDestino.Clear();
            while (dr.Read())
            {
                string text = dr.GetString("Codigo") + " - " + dr.GetString("Descripcion");
                this.cmbOrigen.AddItem(text, dr.GetString("Codigo"));
                this.cmbDestino.AddItem(text, dr.GetString("Codigo"));
            }
            dr.CloseReader();
            if (dr.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.cmbOrigen.SelectItem(Template.companyId);
        }

        /// <summary>
        /// Every group of a company except the program's system tables, all ticked.
        /// </summary>
        private void LoadGroups()
        {
            // The Backup object is used here only to get the display names of the groups.
            Backup backup = new Backup(BDTables.Manager);
            this.tblGrupos.TableModel.Rows.Clear();
            foreach (DbGroup group in BDTables.Manager.getAllDependencies().Where(g => g != DbGroup.System))
            {
                Cell check = new Cell(string.Empty);
                check.Checked = true;
                Row row = new Row(new Cell[] { check, new Cell(backup.GetGroupName(group)) });
                row.Tag = group;
                this.tblGrupos.TableModel.Rows.Add(row);
            }
        }

        /// <summary>
        /// The ticked groups with the company groups they need (GetDependenciesByGroup), in the
        /// order of the full list.
        /// </summary>
        private List<DbGroup> SelectedGroups()
        {
            List<DbGroup> groups = new List<DbGroup>();
            for (int i = 0; i < this.tblGrupos.TableModel.Rows.Count; i++)
            {
                Row row = this.tblGrupos.TableModel.Rows[i];
                if (row.Cells[0].Checked)
                {
                    // For a ticked row, only the list GetDependenciesByGroup returns is added; the
                    // result below keeps the full list's order and drops System and repeats, so if
                    // ticking C gives [C,B] and A gives [A], the result is A,B,C.
                    groups.AddRange(BDTables.Manager.GetDependenciesByGroup((DbGroup)row.Tag));
                }
            }
            return BDTables.Manager.getAllDependencies().Where(g => g != DbGroup.System && groups.Contains(g)).ToList();
        }

        /// <summary>
        /// Copies the ticked groups of the source company into the destination. True when
        /// everything was copied.
        /// </summary>
        private bool Transfer()
        {
            // SelectedKey is null when nothing is chosen; turning it into an empty string lets one
            // blank check cover both cases.
            string source = this.cmbOrigen.SelectedKey ?? string.Empty;
            bool isNew = this.rbNueva.Checked;
            string destination = (isNew ? this.txtCodigo.Text.Trim() : this.cmbDestino.SelectedKey) ?? string.Empty;
            List<DbGroup> groups = SelectedGroups();
            if (source == string.Empty || destination == string.Empty || groups.Count == 0
                || (isNew && this.txtDescripcion.Text.Trim() == string.Empty))
            {
                // The field markers go only on blank new-company fields; a missing origin,
                // destination or group is reported by the message box alone.
                if (isNew && this.txtCodigo.Text.Trim() == string.Empty)
                {
                    this.txtCodigo.SetError(Idioma.Miscelanea.NoBlankField);
                }
                if (isNew && this.txtDescripcion.Text.Trim() == string.Empty)
                {
                    this.txtDescripcion.SetError(Idioma.Miscelanea.NoBlankField);
                }
                MessageBox.Show(Idioma.MessageBoxText.RequiredFieldsMissing, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The same code on both sides is refused, since the source would be backed up and then
            // restored over itself.
            if (source == destination)
            {
                MessageBox.Show(this.texts.GetString("SameCompany"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A new code must not exist yet; an existing destination needs an explicit Yes,
            // because its data in the chosen groups are replaced.
            if (isNew && BDTables.Manager.LoadCompanies().Contains(destination))
            {
                this.txtCodigo.SetError(string.Format(this.texts.GetString("CompanyExists"), destination));
                MessageBox.Show(string.Format(this.texts.GetString("CompanyExists"), destination), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!isNew && MessageBox.Show(string.Format(this.texts.GetString("ReplaceData"), destination), this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }

            // Nothing here creates a Backup before this point, so errors is emptied explicitly to
            // start the transfer with no errors.
            this.errors.Clear();
            this.UseWaitCursor = true;
            this.cmdTraspasar.Enabled = false;
            this.pbProgreso.Visible = true;
            this.Refresh();
            // A new destination is made as frmEmpresas makes a company: its row with New's defaults, then its tables.
            if (isNew && !frmBackupRestaurar.CreateCompany(destination, this.txtDescripcion.Text.Trim()))
            {
                this.errors.Add(IDB.Err.Description);
            }
            // The temporary path depends only on the source code, so every transfer from the same
            // company uses the same file name.
            string file = Path.Combine(Path.GetTempPath(), "Traspaso_" + source + ".bak");
            if (this.errors.Count == 0)
            {
                Backup backup = new Backup(BDTables.Manager);
                backup.BackupProgressCompany += new Backup.BackupProgressHandler(this.backup_Progress);
                backup.BackupProgressGroup += new Backup.BackupProgressHandler(this.backup_Progress);
                backup.BackupProgressTable += new Backup.BackupProgressHandler(this.backup_Progress);
                backup.BackupProgressFatalError += new Backup.BackupFailedHandler(this.backup_FatalError);
                Dictionary<string, List<DbGroup>> tablesToBackup = new Dictionary<string, List<DbGroup>>();
                tablesToBackup.Add(source, groups);
                // The file is read back only when generation returned true and no fatal error was
                // raised; reading it gives the groups actually written and the version that
                // RestoreBackUp needs.
                if (backup.GenerateBackup(file, tablesToBackup, false) && this.errors.Count == 0)
                {
                    string date, companies;
                    bool isComplete;
                    Dictionary<string, string> names;
                    double version;
                    Dictionary<string, List<DbGroup>> content = backup.LoadInfoFromBackFile(file, out date, out companies, out isComplete, out names, out version);
                    if (this.errors.Count == 0)
                    {
                        // Each written group that was also selected becomes one entry mapping the
                        // source code to the destination code.
                        List<BackupRestoreInfo> list = content[source].Where(g => groups.Contains(g))
                            .Select(g => new BackupRestoreInfo(source, destination, g)).ToList();
                        backup.RestoreBackUp(list, file, version);
                    }
                }
                // The temporary file is deleted whether or not the restore ran; an IOException is
                // ignored, so a file left behind does not turn the transfer into a failure.
                try
                {
                    File.Delete(file);
                }
                catch (IOException)
                {
                }
            }
            this.pbProgreso.Visible = false;
            this.cmdTraspasar.Enabled = true;
            this.UseWaitCursor = false;
            this.lblEstado.Text = string.Empty;

            // Only a new company changes the company lists; LoadCompanies moves the origin back to
            // the current company, so the source is selected again afterwards.
            if (isNew)
            {
                LoadCompanies();
                this.cmbOrigen.SelectItem(source);
                frmPrincipal.GetInstance().LoadCompanies();
            }
            if (this.errors.Count != 0)
            {
                MessageBox.Show(string.Join(Environment.NewLine, this.errors.Distinct().ToArray()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            MessageBox.Show(string.Format(this.texts.GetString("TransferFinished"), destination), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// texts keeps this resource manager, so runtime strings such as SameCompany,
        /// CompanyExists, ReplaceData and TransferFinished come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEmpresasTraspaso));
            this.texts = resources;
            this.lblOrigen = new Label();
            this.cmbOrigen = new ZBCommonControls.ComboBox();
            this.rbExistente = new RadioButton();
            this.cmbDestino = new ZBCommonControls.ComboBox();
            this.rbNueva = new RadioButton();
            this.txtCodigo = new ZBTextBox();
            this.txtDescripcion = new ZBTextBox();
            this.grGrupos = new Group();
            this.tblGrupos = new Table();
            this.cmGrupos = new ColumnModel();
            this.tmGrupos = new TableModel();
            this.chGrpSel = new CheckBoxColumn();
            this.chGrpNombre = new TextColumn();
            this.lblEstado = new Label();
            this.pbProgreso = new ZBCommonControls.ProgressBar();
            this.cmdTraspasar = new ZBCommonControls.Button();
            this.cmdCerrar = new ZBCommonControls.Button();
            ((ISupportInitialize)this.tblGrupos).BeginInit();
            this.grGrupos.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOrigen
            // 
            resources.ApplyResources(this.lblOrigen, "lblOrigen");
            this.lblOrigen.BackColor = Color.Transparent;
            this.lblOrigen.Name = "lblOrigen";
            // 
            // cmbOrigen
            // 
            resources.ApplyResources(this.cmbOrigen, "cmbOrigen");
            this.cmbOrigen.Name = "cmbOrigen";
            // 
            // rbExistente
            // 
            resources.ApplyResources(this.rbExistente, "rbExistente");
            this.rbExistente.BackColor = Color.Transparent;
            this.rbExistente.Checked = true;
            this.rbExistente.Name = "rbExistente";
            // 
            // cmbDestino
            // 
            resources.ApplyResources(this.cmbDestino, "cmbDestino");
            this.cmbDestino.Name = "cmbDestino";
            // 
            // rbNueva
            // 
            resources.ApplyResources(this.rbNueva, "rbNueva");
            this.rbNueva.BackColor = Color.Transparent;
            this.rbNueva.Name = "rbNueva";
            this.rbNueva.CheckedChanged += new EventHandler(this.rbNueva_CheckedChanged);
            // 
            // txtCodigo
            // 
            resources.ApplyResources(this.txtCodigo, "txtCodigo");
            this.txtCodigo.MaxLength = 3;
            this.txtCodigo.Name = "txtCodigo";
            // 
            // txtDescripcion
            // 
            resources.ApplyResources(this.txtDescripcion, "txtDescripcion");
            this.txtDescripcion.MaxLength = 100;
            this.txtDescripcion.Name = "txtDescripcion";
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
            // cmdTraspasar
            // 
            resources.ApplyResources(this.cmdTraspasar, "cmdTraspasar");
            this.cmdTraspasar.Cursor = Cursors.Hand;
            this.cmdTraspasar.Icon = global::AldaDex.NET.Properties.Resources.empresa_traspaso;
            this.cmdTraspasar.Name = "cmdTraspasar";
            this.cmdTraspasar.Click += new EventHandler(this.cmdTraspasar_Click);
            // 
            // cmdCerrar
            // 
            resources.ApplyResources(this.cmdCerrar, "cmdCerrar");
            this.cmdCerrar.Cursor = Cursors.Hand;
            this.cmdCerrar.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Click += new EventHandler(this.cmdCerrar_Click);
            // 
            // frmEmpresasTraspaso
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblOrigen);
            this.Controls.Add(this.cmbOrigen);
            this.Controls.Add(this.rbExistente);
            this.Controls.Add(this.cmbDestino);
            this.Controls.Add(this.rbNueva);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.grGrupos);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.pbProgreso);
            this.Controls.Add(this.cmdTraspasar);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmpresasTraspaso";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmEmpresasTraspaso_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmEmpresasTraspaso_FormClosed);
            ((ISupportInitialize)this.tblGrupos).EndInit();
            this.grGrupos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
