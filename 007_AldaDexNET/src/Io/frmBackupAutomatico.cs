/*
 * Runs a backup as soon as the window has loaded, then closes the window. The form is opened as a
 * modal dialog or as an MDI child through the static Open methods, which share one instance held
 * in a static field. FormClosed disposes that instance and clears the field. When LoadComplete
 * fires, RunBackup loads each company's table groups from BDTables.Manager and builds a dated file
 * name in the configured folder. It creates that folder and hands everything to a Backup object,
 * whose progress events rewrite the status label. Close is then queued. Folder errors and fatal
 * backup errors are shown in message boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Backups;
using BD;
using Utils;

namespace AldaDex.NET.Io
{
    /// <summary>
    /// The unattended backup the main window runs at start or close as ConfBack.ini says: every
    /// company with all its groups and the program's users, into a file of the day in the folder
    /// "path". It shows the progress and closes itself when the backup ends.
    /// </summary>
    public class frmBackupAutomatico : ZBCommonControls.Template
    {
        #region Instance

        /// <summary>
        /// Shared by Open, GetInstance and FormClosed; null means the next call builds a new form.
        /// </summary>
        static private frmBackupAutomatico Instance = null;

        public static void Open()
        {
            CreateInstance();
            // ShowDialog blocks the caller until the queued Close has run, so the backup is over
            // when this returns.
            Instance.ShowDialog();
        }

        public static void Open(Form parent)
        {
            CreateInstance();
            // In the MDI case Show returns at once, and the caller goes on while the form runs its
            // backup.
            Instance.WindowState = FormWindowState.Normal;
            Instance.MdiParent = parent;
            Instance.Show();
            Instance.Activate();
        }

        private static void CreateInstance()
        {
            if (Instance == null)
            {
                Instance = new frmBackupAutomatico();
            }
        }

        /// <summary>
        /// A caller can set path on the instance returned here and then call Open, because both
        /// reuse the same form until it is closed.
        /// </summary>
        public static frmBackupAutomatico GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        #endregion

        #region Interfaces

        /// <summary>
        /// The folder the backup file goes into (ConfBack.ini "Ruta"), set by the caller before Open.
        /// </summary>
        public string path = string.Empty;

        private IContainer components = null;
        private ComponentResourceManager texts;
        private PictureBox picBackup;
        private Label lblTitulo;
        private Label lblEstado;
        private ZBCommonControls.ProgressBar pbProgreso;

        public frmBackupAutomatico()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Runs once the window is painted, so the progress can be seen. The window closes from
        /// its message loop: closing inside Shown would end the dialog before its loop starts.
        /// </summary>
        private void frmBackupAutomatico_LoadComplete(object sender, EventArgs e)
        {
            RunBackup();
            this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private void backup_Progress(object sender, BackupProgressEventArgs e)
        {
            if (e.Message != string.Empty)
            {
                this.lblEstado.Text = e.Message;
            }
            // Refresh is needed because the backup runs on the UI thread, so the label would not
            // repaint until RunBackup returned; an empty message keeps the old text.
            this.lblEstado.Refresh();
        }

        private void backup_FatalError(object sender, BackupFailedEventArgs e)
        {
            MessageBox.Show(e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void frmBackupAutomatico_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field after disposing means a later Open or GetInstance builds a new
            // form instead of returning a disposed one.
            Instance.Dispose();
            Instance = null;
        }

        #endregion

        #region Private - Methods

        /// <summary>
        /// The backup file of the day in the folder, e.g. Backup_20260105.bak.
        /// </summary>
        private string BackupFile()
        {
            // A null, empty or blank path falls back to IniFiles.AppPath; any other path is
            // trimmed, so " D:\Copias " becomes D:\Copias.
            string folder = this.path == null || this.path.Trim() == string.Empty ? IniFiles.AppPath : this.path.Trim();
            return Path.Combine(folder, "Backup_" + DateTime.Today.ToString("yyyyMMdd") + ".bak");
        }

        private bool RunBackup()
        {
            Dictionary<string, List<DbGroup>> tablesToBackup = BDTables.Manager.LoadAllTables();
            // With no company there is nothing to back up.
            if (tablesToBackup == null)
            {
                return false;
            }
            string file = BackupFile();
            try
            {
                // CreateDirectory also creates missing parent folders and does nothing when the
                // folder exists; any exception shows its message and stops before a Backup is
                // created.
                Directory.CreateDirectory(Path.GetDirectoryName(file));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The file path fills the {0} of the resource text BackingUpInto.
            this.lblTitulo.Text = string.Format(this.texts.GetString("BackingUpInto"), file);
            this.lblTitulo.Refresh();

            // All four progress events go to the same handler, so the label shows whichever level
            // of progress was reported last.
            Backup backup = new Backup(BDTables.Manager);
            backup.BackupProgressCompany += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressGroup += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressTable += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgress += new Backup.BackupProgressHandler(this.backup_Progress);
            backup.BackupProgressFatalError += new Backup.BackupFailedHandler(this.backup_FatalError);
            this.UseWaitCursor = true;
            // The third argument is true here, where the manual backup form passes the chkCompleta
            // tick.
            bool ok = backup.GenerateBackup(file, tablesToBackup, true);
            this.UseWaitCursor = false;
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackupAutomatico));
            this.texts = resources;
            this.picBackup = new PictureBox();
            this.lblTitulo = new Label();
            this.lblEstado = new Label();
            this.pbProgreso = new ZBCommonControls.ProgressBar();
            ((ISupportInitialize)this.picBackup).BeginInit();
            this.SuspendLayout();
            // 
            // picBackup
            // 
            resources.ApplyResources(this.picBackup, "picBackup");
            this.picBackup.Image = global::AldaDex.NET.Properties.Resources.backup;
            this.picBackup.Name = "picBackup";
            this.picBackup.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picBackup.TabStop = false;
            // 
            // lblTitulo
            // 
            resources.ApplyResources(this.lblTitulo, "lblTitulo");
            this.lblTitulo.BackColor = Color.Transparent;
            this.lblTitulo.Name = "lblTitulo";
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
            // 
            // frmBackupAutomatico
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.picBackup);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.pbProgreso);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackupAutomatico";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.LoadComplete += new ZBCommonControls.OnLoadComplete(this.frmBackupAutomatico_LoadComplete);
            this.FormClosed += new FormClosedEventHandler(this.frmBackupAutomatico_FormClosed);
            ((ISupportInitialize)this.picBackup).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
