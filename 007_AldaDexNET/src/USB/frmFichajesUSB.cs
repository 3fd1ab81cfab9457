/*
 * Loads the punches of a USB file into a grid, showing each one with the employee name looked up
 * by a CheckManagement object. It then saves every row through that same object with the terminal
 * picked in the combo. LoadFile creates and starts the manager, so cmdAccept_Click does nothing
 * until a file has been loaded. The grid cells carry the data between the two steps: code, date,
 * time, state, verification mode and workcode are read back from fixed column positions when
 * saving. As with the employee import, a single instance lives in the static Instance field and is
 * discarded, together with its manager, on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AldaDex.NET.Idioma;
using BD;
using CommonData.PushSDK;
using Utils;

namespace AldaDex.NET.USB
{
    /// <summary>
    /// Imports the punches a terminal wrote to a USB drive (layout in UsbFiles) into the punch
    /// tables, as frmFichajesCop does with a COP file. The file carries no terminal, so the punches
    /// are saved with the terminal chosen here.
    /// </summary>
    public class frmFichajesUSB : ZBCommonControls.Template
    {
        #region Instance

        private static frmFichajesUSB Instance;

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
                Instance = new frmFichajesUSB();
        }

        public static frmFichajesUSB GetInstance()
        {
            CreateInstance();
            return Instance;
        }

        #endregion

        private ZBCommonControls.Group gbFile;
        private ZBCommonControls.Button cmdLoadFile;
        private Label lblFile;
        private Label lblTerminal;
        private ZBCommonControls.ComboBox cmbTerminal;
        private XPTable.Models.Table lvFichajes;
        private XPTable.Models.ColumnModel cmFichajes;
        private XPTable.Models.TableModel tmFichajes;
        private System.Windows.Forms.ProgressBar pbSaved;
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.Button cmdCancel;
        private OpenFileDialog ofImportar;

        /// <summary>
        /// Created on each file load and used both for looking up names and for saving; disposed
        /// when the form closes.
        /// </summary>
        private CheckManagement manager;

        public frmFichajesUSB()
        {
            InitializeComponent();
            this.ofImportar.InitialDirectory = IniFiles.AppPath;
            // The terminal combo has to load here because every saved punch takes its selected
            // key.
            if (!UsbScreens.LoadCombo(this.cmbTerminal, "TERMINALES"))
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichajesUSB));
            this.gbFile = new ZBCommonControls.Group();
            this.cmdLoadFile = new ZBCommonControls.Button();
            this.lblFile = new Label();
            this.lblTerminal = new Label();
            this.cmbTerminal = new ZBCommonControls.ComboBox();
            this.lvFichajes = new XPTable.Models.Table();
            this.cmFichajes = new XPTable.Models.ColumnModel();
            this.tmFichajes = new XPTable.Models.TableModel();
            this.pbSaved = new System.Windows.Forms.ProgressBar();
            this.cmdAccept = new ZBCommonControls.Button();
            this.cmdCancel = new ZBCommonControls.Button();
            this.ofImportar = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.lvFichajes)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.gbFile, "gbFile");
            this.gbFile.Controls.Add(this.cmdLoadFile);
            this.gbFile.Controls.Add(this.lblFile);
            this.gbFile.Controls.Add(this.lblTerminal);
            this.gbFile.Controls.Add(this.cmbTerminal);

            resources.ApplyResources(this.cmdLoadFile, "cmdLoadFile");
            this.cmdLoadFile.Icon = global::AldaDex.NET.Properties.Resources.buscar;
            this.cmdLoadFile.Click += new EventHandler(this.cmdLoadFile_Click);

            resources.ApplyResources(this.lblFile, "lblFile");

            resources.ApplyResources(this.lblTerminal, "lblTerminal");

            resources.ApplyResources(this.cmbTerminal, "cmbTerminal");

            this.cmFichajes.Columns.AddRange(new XPTable.Models.Column[] {
                UsbScreens.NewColumn(resources, "chCode"), UsbScreens.NewColumn(resources, "chName"), UsbScreens.NewColumn(resources, "chDate"), UsbScreens.NewColumn(resources, "chTime"),
                UsbScreens.NewColumn(resources, "chState"), UsbScreens.NewColumn(resources, "chVerify"), UsbScreens.NewColumn(resources, "chWorkcode") });
            this.lvFichajes.ColumnModel = this.cmFichajes;
            this.lvFichajes.TableModel = this.tmFichajes;
            this.lvFichajes.FullRowSelect = true;
            this.lvFichajes.GridLines = XPTable.Models.GridLines.Both;
            resources.ApplyResources(this.lvFichajes, "lvFichajes");

            resources.ApplyResources(this.pbSaved, "pbSaved");
            this.pbSaved.Visible = false;

            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);

            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);

            resources.ApplyResources(this.ofImportar, "ofImportar");

            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbFile);
            this.Controls.Add(this.lvFichajes);
            this.Controls.Add(this.pbSaved);
            this.Controls.Add(this.cmdAccept);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmFichajesUSB";
            this.FormClosed += new FormClosedEventHandler(this.frmFichajesUSB_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.lvFichajes)).EndInit();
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
        /// Reads the file into the grid; the employee names come from the company's employees, and
        /// an unknown employee is shown without a name (the import ignores it).
        /// </summary>
        private void LoadFile(string file)
        {
            List<Punch> punches;
            int skipped;

            this.tmFichajes.Rows.Clear();
            this.lblFile.Text = file;

            // The manager works on one company's tables, chosen by companyId, and must start
            // before names can be looked up.
            this.manager = new CheckManagement(companyId);
            if (!this.manager.StartManager(Software.AldaDex))
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Read errors are shown and leave the grid empty, since it was cleared above.
                punches = UsbFiles.ReadPunches(file, out skipped);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (Punch punch in punches)
            {
                // The file's date text is parsed with UsbFiles.PunchDateFormat in the invariant
                // culture, then split into a dd/MM/yyyy date cell and a time cell for saving.
                DateTime date = DateTime.ParseExact(punch.Date, UsbFiles.PunchDateFormat, CultureInfo.InvariantCulture);
                string code = UsbFiles.EmployeeCode(punch.EmployeeId);

                // The column order here fixes the cell indexes cmdAccept_Click reads: 0 code, 2
                // date, 3 time, 4 state, 5 verify mode, 6 workcode.
                this.tmFichajes.Rows.Add(new XPTable.Models.Row(new string[] {
                    code,
                    this.manager.GetEmployeeName(code),
                    Conversor.DateToString(date, "dd/MM/yyyy"),
                    Conversor.TimeToString(date.TimeOfDay, true, ":"),
                    punch.AttState,
                    punch.VerifyMode,
                    punch.Workcode }));
            }
        }

        /// <summary>
        /// Saves every row of the grid with the chosen terminal; rows not saved (unknown employee,
        /// punch already stored, database error) are counted as ignored.
        /// </summary>
        private void cmdAccept_Click(object sender, EventArgs e)
        {
            int saved = 0;
            int total = this.tmFichajes.Rows.Count;

            // There is nothing to save when no file has been loaded or the file had no punches.
            if (this.manager == null || total == 0)
                return;

            if (this.cmbTerminal.SelectedIndex < 0)
            {
                MessageBox.Show(MessageBoxText.RequiredFieldsMissing, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The bar's maximum is the row count and it steps once per row, so it is full after
            // the last row whatever each result was.
            this.pbSaved.Maximum = total;
            this.pbSaved.Value = 0;
            this.pbSaved.Visible = true;

            for (int i = 0; i < total; i++)
            {
                XPTable.Models.Row row = this.tmFichajes.Rows[i];
                // The workcode is padded to three digits, so 7 becomes 007 and an empty cell
                // becomes 000; state and verify mode are passed as integers.
                SaveResult result = this.manager.SaveCheck(row.Cells[0].Text, row.Cells[2].Text, row.Cells[3].Text,
                    row.Cells[6].Text.PadLeft(3, '0'), this.cmbTerminal.SelectedKey,
                    Conversor.StringToInt(row.Cells[4].Text), Conversor.StringToInt(row.Cells[5].Text));

                // Only SaveResult.Saved counts; any other result ends up in the ignored total.
                if (result == SaveResult.Saved)
                    saved++;
                this.pbSaved.Value += 1;
            }

            string text = string.Format(MessageBoxText.ChecksSaved, saved);
            // With 10 rows and 8 saved, the message adds a second line for 2 ignored; when all
            // rows are saved only the saved line shows.
            if (saved != total)
                text += '\r' + string.Format(MessageBoxText.ChecksIgnored, total - saved);
            MessageBox.Show(text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Clearing the grid and hiding the bar means a second Accept returns early instead of
            // saving the same punches again.
            this.tmFichajes.Rows.Clear();
            this.pbSaved.Visible = false;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFichajesUSB_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The manager exists only after a load, so it is checked before disposing.
            if (this.manager != null)
            {
                this.manager.Dispose();
                this.manager = null;
            }

            Instance.Dispose();
            Instance = null;
        }
    }
}
