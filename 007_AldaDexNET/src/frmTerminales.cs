/*
 * Provides the maintenance screen for terminal records stored in the per-company TERMINALES table,
 * as one form object that is reused and opened either modally or as an MDI child. Loading a record
 * fills the connection, model, push-mode and daylight-saving controls, then reloads its time
 * slots, groups and holidays. Saving first validates, then writes the terminal row, its groups and
 * its holidays, and can queue every employee and fingerprint for the device; each step runs only
 * if the previous one succeeded. The `code` key and the `newRecord` flag decide between insert and
 * update, and gate the time-slot, copy and delete actions. Deleting removes the terminal row and
 * its rows in the time-slot, group and employee-access tables.
 */
namespace AldaDex.NET
{
    using BD;
    using ZBCommonControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Utils;
    using XPTable.Models;
    using XPTable.Renderers;
    using Button = ZBCommonControls.Button;

    public partial class frmTerminales : Template
    {
        private RadioButton rbAccess;
        private RadioButton rbAttendance;
        private IContainer components;
        private Table lvItems;
        private TableModel tmItems;
        private ColumnModel cmItems;
        private TextColumn chCodigo;
        private TextColumn chDescription;
        private Toolbar tbPrincipal;
        private Button cmdCancel;
        private Button cmdAccept;
        private Separator separator2;
        private Button cmdDelete;
        private Button cmdNew;
        private Button cmdSave;
        private Separator separator1;
        private Button cmdNext;
        private Button cmdPrevious;
        private Separator separator4;
        private TabControl tcTerminales;
        private TabPage tpDatos;
        private TextColumn chCodigoZona;
        private TextColumn chDescripcionZona;
        private TableModel tmZonas;
        private Button cmdTimeSlots;
        private TableModel tmGrupos;
        private ColumnModel cmGrupos;
        private TextColumn chGrupo;
        private TextColumn chDescripcion;
        private ComboBoxColumn chFranja1;
        private ComboBoxColumn chFranja2;
        private ComboBoxColumn chFranja3;
        private Button cmdTestConnection;
        private Button cmdCopy;
        private TabPage tpGroups;
        private TabPage tpTimeSlots;
        private Table lvGrupos;
        private Table lvFranjas;
        private ZBTextBox txtCode;
        private ZBTextBox txtDescripcion;
        private Separator separator3;
        private Button cmdClose;
        private Separator separator5;
        private TabPage tpPushMode;
        private ImageList ilIconos;
        private TableModel tmHolidays;
        private TabPage tpHolidays;
        private Table lvHolidays;
        private ColumnModel cmHolidays;
        private DateTimeColumn chHolidayFrom;
        private DateTimeColumn chHolidayTo;
        private ButtonColumn chHolidayAdd;
        private ColumnModel cmZonas;
        private const int Biokey9 = 0;
        private const int Biokey10 = 0;
        /// <summary>
        /// Backing store for DeviceType; set it through the property so the matching radio button
        /// is checked as well.
        /// </summary>
        private Utils.DeviceType deviceType;
        private bool newHolidays;
        private Group grPrincipal;
        private Label lblCodigo;
        private Label lblModelo;
        private Button cmbObtainAlgorithm;
        private Label lblAlgorithm;
        private ZBCommonControls.ZBTextBox m_tbSerialNumber;
        private Label m_lblUtc;
        private ZBCommonControls.Group m_gpSerial;
        private ZBCommonControls.ComboBox m_cmbutc;
        private ImageComboItem _12;
        private ImageComboItem _11;
        private ImageComboItem _10;
        private ImageComboItem _9;
        private ImageComboItem _8;
        private ImageComboItem _7;
        private ImageComboItem _6;
        private ImageComboItem _5;
        private ImageComboItem _4;
        private ImageComboItem _3;
        private ImageComboItem _2;
        private ImageComboItem _1;
        private ImageComboItem _0;
        private ImageComboItem m_1;
        private ImageComboItem m_2;
        private ImageComboItem m_3;
        private ImageComboItem m_4;
        private ImageComboItem m_5;
        private ImageComboItem m_6;
        private ImageComboItem m_7;
        private ImageComboItem m_8;
        private ImageComboItem m_9;
        private ImageComboItem m_10;
        private ImageComboItem m_11;
        private ImageComboItem m_12;
        private ImageComboItem m_13;
        private Label m_lblSerialNumber;
        private ZBCommonControls.ComboBox m_cmbFMonth;
        private Label m_lblFWeek;
        private ZBCommonControls.Group m_gpAdjustForward;
        private Label m_lblFHour;
        private DateUpDown m_duFHour;
        private Label m_lblFDay;
        private Label m_lblFMonth;
        private ZBCommonControls.ComboBox m_cmbFWeek;
        private ZBCommonControls.ComboBox m_cmbFDay;
        private CheckBox m_chkUpdate;
        private ZBCommonControls.ComboBox m_cmbBWeek;
        private Label m_lblBWeek;
        private ZBCommonControls.Group m_gpAdjustBackward;
        private Label m_lblBHour;
        private DateUpDown m_duBHour;
        private Label m_lblBDay;
        private Label m_lblBMonth;
        private ZBCommonControls.ComboBox m_cmbBDay;
        private ZBCommonControls.ComboBox m_cmbBMonth;
        private ZBCommonControls.Group m_gpDST;
        private CheckBox m_chkApplyDST;
        private CheckBox m_chkActivatePush;
        protected zkeuemkeeper.CZKEUEM Zk;
        private Label lblSerialPort;
        private ZBCommonControls.Group gbSerial;
        private ZBCommonControls.ComboBox cmbPort;
        private ZBCommonControls.ImageComboItem icPort1;
        private ZBCommonControls.ImageComboItem icPort2;
        private ZBCommonControls.ImageComboItem icPort3;
        private ZBCommonControls.ImageComboItem icPort4;
        private ZBCommonControls.ImageComboItem icPort5;
        private ZBCommonControls.ZBTextBox txtAddress;
        private ZBCommonControls.ZBTextBox txtPort;
        private ZBCommonControls.Group gbEthernet;
        private Label lblEthernetPort;
        private Label lblDireccion;
        private RadioButton rbEthernet;
        private ZBCommonControls.Group gbTipoConexion;
        private RadioButton rbSerie;
        private Label lblDescripcion;
        private ImageComboItem icCSeries;
        private ImageComboItem icFPDesk;
        private ImageComboItem icIFace;
        private ImageComboItem imageComboItem4;
        private ImageComboItem imageComboItem3;
        private ImageComboItem icCard;
        private ImageComboItem icFP;
        private ZBCommonControls.ComboBox cmbModel;
        /// <summary>
        /// Shared form object; every opener goes through CreateInstance, so repeated calls reuse
        /// this same form.
        /// </summary>
        private static frmTerminales Instance;
        private RadioButton rbAttendanceAndAccess;
        private ZBCommonControls.ComboBox cmbAlgorithm;
        private ImageComboItem imcBiokey9;
        private ImageComboItem imcBiokey10;
        /// <summary>
        /// The setter checks the radio button that matches the new value; a value outside the three
        /// handled cases is stored but leaves the radio buttons unchanged.
        /// </summary>
        private Utils.DeviceType DeviceType
        {
            get
            {
                return this.deviceType;
            }
            set
            {
                this.deviceType = value;
                switch (this.deviceType)
                {
                    case Utils.DeviceType.Access:
                        this.rbAccess.Checked = true;
                        break;

                    case Utils.DeviceType.Access_Attendance:
                        this.rbAttendanceAndAccess.Checked = true;
                        break;

                    case Utils.DeviceType.Attendance:
                        this.rbAttendance.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the shared form modally, so the call returns only when the form is closed.
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }

        /// <summary>
        /// Shows the shared form as a non-modal MDI child of parent, restoring it to normal size
        /// and bringing it to the front.
        /// </summary>
        public static void Open(Form parent)
        {
            CreateInstance();
            Instance.WindowState = FormWindowState.Normal;
            Instance.MdiParent = parent;
            Instance.Show();
            Instance.Activate();
        }

        /// <summary>
        /// Creates the form only while no shared instance exists.
        /// </summary>
        private static void CreateInstance()
        {
            if (Instance == null)
            {
                Instance = new frmTerminales();
            }
        }

        /// <summary>
        /// Returns the shared form, creating it first if needed, so callers can set it up before
        /// opening it.
        /// </summary>
        public static frmTerminales GetInstance()
        {
            CreateInstance();
            frmTerminales instance = Instance;
            return instance;
        }

        /// <summary>
        /// Builds the controls, fills the terminal list, hooks Save and LoadData into the Template
        /// base, styles disabled toolbar buttons, fills the month, week and day lists and finally
        /// starts on a blank record.
        /// </summary>
        public frmTerminales()
        {
            this.InitializeComponent();
            this.LoadListview();
            // The base Template calls these delegates, so saving and loading from there run the
            // same code as the toolbar buttons.
            this.SaveMethod = new ZBCommonControls.Template.SaveDelegate(this.Save);
            this.LoadMethod = new ZBCommonControls.Template.LoadDelegate(this.LoadData);
            this.tbPrincipal.StyleButtonDisabled.BorderWidth = 0;
            this.tbPrincipal.StyleButtonDisabled.GradientInfo.Color1 = Color.Transparent;
            this.tbPrincipal.StyleButtonDisabled.GradientInfo.Style = GradientStyle.None;
            this.tbPrincipal.StyleButtonDisabled.TextColor = Color.Gray;
            this.Zk = new zkeuemkeeper.CZKEUEM();
            this.LoadMonths();
            this.LoadWeeks();
            this.LoadDays();
            // Runs last, after the month, week and day lists have been filled.
            this.NewRecord(true);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            // Looks up the terminal before the code in the box; passing false means that when none
            // is found the screen keeps its current contents.
            IDB idb = IDB.Previous("TERMINALES" + companyId, this.txtCode.Text);
            this.LoadData(idb, false);
            this.txtCode.Focus();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            // Same as Previous but moves forward; at the end of the table the current record stays
            // on screen.
            IDB idb = IDB.Next("TERMINALES" + companyId, this.txtCode.Text);
            this.LoadData(idb, false);
            this.txtCode.Focus();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            this.NewRecord(true);
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            this.Delete();
        }

        private void cmdTimeSlots_Click(object sender, EventArgs e)
        {
            // Time slots belong to a saved terminal, so nothing happens for a new record.
            if (!newRecord)
            {
                // The time-slot form is told which terminal to edit through its shared instance
                // before it is opened; afterwards slots and groups are reloaded so the grids
                // reflect its changes.
                var instance = frmTerminalesFranjas.GetInstance();
                instance.terminalId = code;
                frmTerminalesFranjas.Open();
                LoadTimeSlots();
                LoadGroups();
            }
        }        

        private void cmdCopy_Click(object sender, EventArgs e)
        {
            if (!newRecord)
            {                
                // The copy form gets the terminal key and description and loads its data before it
                // is shown.
                frmTerminalesCopiar instance = frmTerminalesCopiar.GetInstance();
                instance.terminalId = code;                
                instance.terminalDescription = this.txtDescripcion.Text;
                instance.LoadData();
                frmTerminalesCopiar.Open();
                // The MDI parent, if any, is activated again once the copy dialog returns.
                if (MdiParent != null) MdiParent.Activate();
            }
        }

        /// <summary>
        /// Returns false when the code is blank, the holidays fail their check, a required
        /// connection field is empty, or push mode lacks a serial number. Error marks are set on
        /// the offending fields along the way.
        /// </summary>
        private bool IsValid()
        {
            bool bValid = true;
            if (txtCode.Text != string.Empty)
            {
                if(!ValidHolidays())
                {
                    bValid = false;
                }

                // Serial connections, and the model at list index 5, need no address or port;
                // otherwise both must be filled in.
                if (!rbSerie.Checked && cmbModel.SelectedIndex != 5)
                    bValid = bValid && (txtAddress.Text != string.Empty && txtPort.Text != string.Empty);
                // With push mode on, the serial number becomes mandatory.
                bValid = bValid && (!m_chkActivatePush.Checked || (m_tbSerialNumber.Text != string.Empty));

                // Marks the blank serial number and switches to the tab at index 1.
                if (m_chkActivatePush.Checked && string.IsNullOrEmpty(m_tbSerialNumber.Text))
                {
                    m_tbSerialNumber.SetError(Idioma.Miscelanea.NoBlankField);
                    tcTerminales.SelectTab(1);
                }

                // Whenever an address is present or the port is blank, the first tab is shown and
                // whichever of the two connection fields is empty gets an error mark; these marks
                // do not change bValid.
                if (!string.IsNullOrEmpty(txtAddress.Text) || string.IsNullOrEmpty(txtPort.Text))
                {
                    tcTerminales.SelectTab(0);
                    if (string.IsNullOrEmpty(txtAddress.Text))
                    {
                        txtAddress.SetError(Idioma.Miscelanea.NoBlankField);
                    }
                    if (string.IsNullOrEmpty(txtPort.Text))
                    {
                        txtPort.SetError(Idioma.Miscelanea.NoBlankField);
                    }
                }

            }
            else
            {
                // A blank code skips every other check and fails at once.
                txtCode.SetError(Idioma.Miscelanea.NoBlankField);
                bValid = false;
            }

            // Runs on every call whatever the result, marking each blank field on its own terms.
            // Because it selects a tab for each blank field in turn, the last one wins: a blank
            // code plus push mode without a serial number ends on tpPushMode.
            SetErrors();

            return bValid;
        }

        /// <summary>
        /// Each check is independent, so several fields can be marked in one pass.
        /// </summary>
        private void SetErrors()
        {
            if (txtCode.Text == string.Empty)
            {
                tcTerminales.SelectTab("tpDatos");
                txtCode.SetError(Idioma.Miscelanea.NoBlankField);
            }
            if (txtDescripcion.Text == string.Empty)
            {
                tcTerminales.SelectTab("tpDatos");
                txtDescripcion.SetError(Idioma.Miscelanea.NoBlankField);
            }
            if (txtAddress.Text == string.Empty)
            {
                tcTerminales.SelectTab("tpDatos");
                txtAddress.SetError(Idioma.Miscelanea.NoBlankField);
            }
            if (txtPort.Text == string.Empty)
            {
                tcTerminales.SelectTab("tpDatos");
                txtPort.SetError(Idioma.Miscelanea.NoBlankField);
            }
            if (m_tbSerialNumber.Text == string.Empty && m_chkActivatePush.Checked)
            {
                tcTerminales.SelectTab("tpPushMode");
                m_tbSerialNumber.SetError(Idioma.Miscelanea.NoBlankField);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Does nothing unless IsValid passes. On success the list is reloaded and the form is
        /// cleared for a new record; on failure the database error is shown and the current data
        /// stays on screen.
        /// </summary>
        private void Save()
        {
            if (IsValid())
            {
                this.UseWaitCursor = true;
                bool bFunctionSuccessfull;
                string port;

                if (!rbEthernet.Checked)
                {
                    // Serial ports are stored as one-based numbers taken from the combo position,
                    // so the first entry (index 0) is saved as "1". LoadData subtracts 1 again.
                    port = (cmbPort.SelectedIndex + 1).ToString();
                }
                else
                {
                    port = txtPort.Text;
                }

                // A new record is inserted with its Codigo; an existing one is updated without it.
                if (newRecord)
                {
                    string[] fields = new string[] {
                        "Codigo", 
                        "Descripcion", 
                        "IP", 
                        "Puerto", 
                        "Modelo", 
                        "Tipo", 
                        "Ethernet",                     
                        "NumeroSerie", 
                        "Utc", 
                        "EnablePush", 
                        "ApplyDST", 
                        "AFDMonth", 
                        "AFDWeek", 
                        "AFDDay",
                        "AFDHour",
                        "ABDMonth",
                        "ABDWeek",
                        "ABDDay",
                        "ABDHour",
                        "AttLogStamp", 
                        "UserInfoStamp", 
                        "OpLogStamp", 
                        "AttPhotoStamp" ,                        
                        "UpdateUsers"};
                    string[] values = new string[] {
                        txtCode.Text, 
                        txtDescripcion.Text, 
                        txtAddress.Text, 
                        port, 
                        cmbModel.SelectedKey, 
                        ((int)DeviceType).ToString(),
                        Conversor.BoolToString(rbEthernet.Checked),                        
                        m_tbSerialNumber.Text, 
                        m_cmbutc.SelectedKey,
                        Conversor.BoolToString(m_chkActivatePush.Checked),
                        Conversor.BoolToString(m_chkApplyDST.Checked),
                        m_cmbFMonth.SelectedKey,
                        m_cmbFWeek.SelectedKey,
                        m_cmbFDay.SelectedKey,
                        m_duFHour.Text,
                        m_cmbBMonth.SelectedKey,
                        m_cmbBWeek.SelectedKey,
                        m_cmbBDay.SelectedKey,
                        m_duBHour.Text,
                        "1",
                        "1",
                        "1",
                        "1" ,
                        Conversor.BoolToString(m_chkUpdate.Checked)};

                    // The four stamp columns are always written as "1" on insert, and likewise on
                    // update below.
                    bFunctionSuccessfull = IDB.Save("TERMINALES" + companyId, fields, values);
                }
                else
                {
                    string[] fields = new string[] {
                        "Descripcion",
                        "IP",
                        "Puerto",
                        "Modelo",
                        "Tipo",
                        "Ethernet",
                        "NumeroSerie",
                        "Utc",
                        "EnablePush", 
                        "ApplyDST", 
                        "AFDMonth", 
                        "AFDWeek", 
                        "AFDDay",
                        "AFDHour",
                        "ABDMonth",
                        "ABDWeek",
                        "ABDDay",
                        "ABDHour",
                        "AttLogStamp", 
                        "UserInfoStamp", 
                        "OpLogStamp", 
                        "AttPhotoStamp", 
                        "UpdateUsers"};
                    string[] values = new string[] {
                        txtDescripcion.Text,
                        txtAddress.Text,
                        port,
                        cmbModel.SelectedKey,
                        ((int)DeviceType).ToString(),
                        Conversor.BoolToString(rbEthernet.Checked),                        
                        m_tbSerialNumber.Text,
                        m_cmbutc.SelectedKey,
                        Conversor.BoolToString(m_chkActivatePush.Checked),
                        Conversor.BoolToString(m_chkApplyDST.Checked),
                        m_cmbFMonth.SelectedKey,
                        m_cmbFWeek.SelectedKey,
                        m_cmbFDay.SelectedKey,
                        m_duFHour.Text,
                        m_cmbBMonth.SelectedKey,
                        m_cmbBWeek.SelectedKey,
                        m_cmbBDay.SelectedKey,
                        m_duBHour.Text,
                        "1",
                        "1",
                        "1",
                        "1",
                        Conversor.BoolToString(m_chkUpdate.Checked)};

                    // The update is keyed on `code`, the key captured when the record was loaded,
                    // not on the text box. Codigo is not among the update fields, so loading T01,
                    // typing T02 and saving still updates row T01 and leaves its code as T01.
                    bFunctionSuccessfull = IDB.Save("TERMINALES" + companyId, fields, values, string.Format("Codigo = '{0}'", EscapeSql(code)));
                }

                // Groups, holidays and the device update each run only when every earlier step
                // succeeded, so the first failure stops the chain.
                if (bFunctionSuccessfull)
                    bFunctionSuccessfull = SaveGroups();

                if (bFunctionSuccessfull)
                {
                    bFunctionSuccessfull = SaveHolidays();
                }

                // The employee and fingerprint queueing only runs when the update box is ticked.
                if (bFunctionSuccessfull && m_chkUpdate.Checked)
                {
                    bFunctionSuccessfull = UpdateDeviceWithEmployees();
                }

                if (bFunctionSuccessfull)
                {
                    // Only a newly inserted terminal gets its code appended to the communications
                    // file.
                    if (newRecord)
                    {
                        this.AddTerminal();
                    }
                    // Sets newTerminal, refreshes the list so it shows the saved row, and clears
                    // the form.
                    newTerminal = true;
                    this.LoadListview();
                    this.NewRecord(true);
                }
                else
                {
                    MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Only acts when both push mode and the update box are ticked; otherwise it returns true
        /// without touching the database. For each employee it queues their fingerprints and a
        /// status row for this terminal inside drSave's transaction.
        /// </summary>
        private bool UpdateDeviceWithEmployees()
        {
            string sqlExpr;
            string sqlSelect;

            IDB drAux;
            IDB drSave;

            bool bFunctionCorrect = true;

            if (m_chkActivatePush.Checked && m_chkUpdate.Checked)
            {

                sqlSelect = string.Format("SELECT Codigo FROM EMPLEADOS{0}", companyId);
                drAux = IDB.Create(sqlSelect);
                drSave = IDB.Create();

                // Stops at the first employee whose fingerprint or status insert fails.
                while (drAux.Read() && bFunctionCorrect != false)
                {
                    // Counts existing status rows for this employee and terminal so an employee
                    // already queued is not inserted twice.
                    sqlExpr = string.Format("SELECT COUNT(*) FROM EMPLEADOS_ESTADO{0} WHERE Codigo = '{1}' AND IdTerminal = '{2}'",
                        companyId, EscapeSql(drAux.GetString("Codigo")), EscapeSql(code));

                    // Fingerprints are queued on the same drSave object, so they commit or roll
                    // back together with the employee rows.
                    bFunctionCorrect = this.UpdateDeviceWithUserFingerprints(drAux.GetString("Codigo"), drSave);

                    // The status row is written with Estado "1" only if fingerprints succeeded and
                    // no row exists yet.
                    if (bFunctionCorrect && IDB.Scalar(sqlExpr) == 0)
                        bFunctionCorrect = drSave.TransactionSave(string.Format("EMPLEADOS_ESTADO{0}", companyId),
                            new string[] { "IdTerminal", "Estado", "Codigo" },
                            new string[] { code, "1", drAux.GetString("Codigo") });
                }

                drAux.CloseReader();

                // All or nothing: the queue rows are committed only when every step succeeded
                // and neither object has an error.
                if (bFunctionCorrect && !drAux.HasErrors && !drSave.HasErrors)
                {
                    drSave.CommitTransaction();
                }
                else
                {
                    drSave.RollbackTransaction();
                }
            }

            return bFunctionCorrect;
        }

        /// <summary>
        /// Adds one HUELLAS_ESTADO row with Estado "1" for each finger of the employee that has
        /// none for this terminal yet. Returns false if the finger query reported an error,
        /// otherwise the result of the last insert (true when nothing needed inserting).
        /// </summary>
        private bool UpdateDeviceWithUserFingerprints(string employeeId, IDB drSave)
        {
            bool bFunctionCorrect = true;
            string sqlExpr;
            IDB drAux;

            // All saved fingers of the employee are read by Dedo.
            sqlExpr = string.Format("SELECT Dedo FROM EMPLEADOS_HUELLAS{0} WHERE IdEmpleado = '{1}'",
                companyId, EscapeSql(employeeId));
            drAux = IDB.Create(sqlExpr);
            while (drAux.Read() && bFunctionCorrect != false)
            {
                sqlExpr = string.Format("SELECT COUNT(*) FROM HUELLAS_ESTADO{0} " +
                    "WHERE IdEmpleado = '{1}' AND IdTerminal = '{2}' AND IdHuella = '{3}'",
                    companyId, EscapeSql(employeeId), EscapeSql(code), drAux.GetInt("Dedo"));
                // The finger number is an integer, so it goes into the query without quote
                // escaping; existing rows for that finger are skipped.
                if (IDB.Scalar(sqlExpr) == 0)
                    bFunctionCorrect = drSave.TransactionSave(string.Format("HUELLAS_ESTADO{0}", companyId),
                        new string[] { "IdTerminal", "IdEmpleado", "Estado", "IdHuella" },
                        new string[] { code, employeeId, "1", drAux.GetInt("Dedo").ToString() });
            }

            drAux.CloseReader();
            // A reader error overrides a successful loop, so the caller rolls back.
            if (!drAux.HasErrors)
            {
                return bFunctionCorrect;
            }
            return false;
        }

        /// <summary>
        /// Appends the terminal code as a new line to Comunicaciones.ini in the connection settings
        /// directory and leaves the file read-only and hidden. Failure to open it shows the
        /// database error message.
        /// </summary>
        private void AddTerminal()
        {
            StreamWriter sw = null;
            string confingFile = BD.ConnectionSettings.ConnectionSettingsDirectory + "Comunicaciones.ini";
            // Despite its name, bFileExist is true when the file is absent.
            bool bFileExist = !File.Exists(confingFile);

            // An existing file has its attributes reset to Normal so that it can be written while
            // it is read-only.
            if (!bFileExist)
            {
                File.SetAttributes(confingFile, FileAttributes.Normal);
            }

            // The third argument is true exactly when the file already exists.
            if (Functions.OpenFile(confingFile, out sw, !bFileExist))
            {
                sw.WriteLine(code);
                sw.Flush();
                // The attributes are restored before the writer is closed, so the file is hidden
                // and read-only again after each append.
                File.SetAttributes(confingFile, FileAttributes.ReadOnly | FileAttributes.Hidden);
                sw.Close();
            }
            else
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Replaces all groups of the terminal with the grid rows. If the delete fails nothing is
        /// inserted; with an empty grid the result is that of the delete. Inserting stops at the
        /// first row that fails.
        /// </summary>
        private bool SaveGroups()
        {
            bool bFunctionSuccessfull = true;
            // Primero borro los grupos de este terminal
            bFunctionSuccessfull = IDB.Delete("ACCESOS_GRUPOS" + companyId, "IdTerminal = '" + EscapeSql(code) + "'");
            // Segundo compruebo q en el grid haya filas, si es así las guardo.
            for (int i = 0; i < lvGrupos.TableModel.Rows.Count && bFunctionSuccessfull != false; i++)
            {
                string[] fields = new string[] { "Codigo", "IdTerminal", "Descripcion", "IdFranja1", "IdFranja2", "IdFranja3" };
                // Columns 0 and 1 hold the group code and description and columns 2 to 4 the three
                // time slots. A slot showing the "none" text is stored as an empty string,
                // otherwise its selected key is stored.
                string[] values = new string[] { lvGrupos.TableModel.Rows[i].Cells[0].Text, code, lvGrupos.TableModel.Rows[i].Cells[1].Text,
                    lvGrupos.TableModel.Rows[i].Cells[2].Text == Idioma.Miscelanea.NoneF ? string.Empty : lvGrupos.TableModel.Rows[i].Cells[2].SelectedKey, 
                    lvGrupos.TableModel.Rows[i].Cells[3].Text == Idioma.Miscelanea.NoneF ? string.Empty : lvGrupos.TableModel.Rows[i].Cells[3].SelectedKey,
                    lvGrupos.TableModel.Rows[i].Cells[4].Text == Idioma.Miscelanea.NoneF ? string.Empty : lvGrupos.TableModel.Rows[i].Cells[4].SelectedKey };

                bFunctionSuccessfull = IDB.Save("ACCESOS_GRUPOS" + companyId, fields, values);
            }

            return bFunctionSuccessfull;
        }

        /// <summary>
        /// Works only on a saved record and only after the user confirms.
        /// </summary>
        private void Delete()
        {
            this.UseWaitCursor = true;
            bool bFunctionSuccessfull = true;
            // If the user declines, the flag stays true, so the list is still reloaded and no
            // error is shown.
            if (!newRecord && MessageBox.Show(Idioma.MessageBoxText.DeleteCurrentRecord, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removes the terminal row first, then its time slots, groups and employee access
                // rows; each delete runs only if the previous one succeeded.
                bFunctionSuccessfull = IDB.Delete("TERMINALES" + companyId, "Codigo = '" + EscapeSql(code) + "'");
                if (bFunctionSuccessfull)
                    bFunctionSuccessfull = IDB.Delete("ACCESOS_FRANJAS" + companyId, "IdTerminal = '" + EscapeSql(code) + "'");

                if (bFunctionSuccessfull)
                    bFunctionSuccessfull = IDB.Delete("ACCESOS_GRUPOS" + companyId, "IdTerminal = '" + EscapeSql(code) + "'");

                if (bFunctionSuccessfull)
                    bFunctionSuccessfull = IDB.Delete("EMPLEADOS_ACCESO" + companyId, "IdTerminal = '" + EscapeSql(code) + "'");

                // The form is cleared once the user has confirmed, whether or not the deletes
                // succeeded.
                this.NewRecord(true);
            }

            // On failure the database error is shown and the list is left as it was.
            if (bFunctionSuccessfull)
            {
                this.LoadListview();
            }
            else
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Loads the terminal with the given code through the reader overload; the code is
        /// quote-escaped before it is put into the query.
        /// </summary>
        private void LoadData(string code, bool clearScreen)
        {
            // Carga los datos en los campos correspondientes
            this.LoadData(BD.IDB.Create("SELECT * FROM TERMINALES" + companyId + " WHERE Codigo = '" + EscapeSql(code) + "'"), clearScreen);
        }
        
        /// <summary>
        /// Fills the form from the first row of dr, then reloads time slots, groups and holidays in
        /// that order, stopping at the first failure. With no row, the form is cleared only when
        /// ClearScreen is true. The reader is closed in every case.
        /// </summary>
        private void LoadData(IDB dr, bool ClearScreen)
        {
            // A reader that already reports an error counts as a failure, even if it still returns
            // a row.
            bool bFunctionSuccessfull = !dr.HasErrors;
            this.UseWaitCursor = true;     
            
            if (dr.Read()) // Si hay datos
            {
                this.m_chkActivatePush.Checked = dr.GetBool("EnablePush");
                this.m_cmbutc.SelectItem(dr.GetString("Utc"));
                this.m_tbSerialNumber.Text = dr.GetString("NumeroSerie");
                this.m_chkApplyDST.Checked = Conversor.StringToBool(dr.GetString("ApplyDST"));
                this.m_cmbFMonth.SelectItem(dr.GetString("AFDMonth"));
                this.m_cmbFWeek.SelectItem(dr.GetString("AFDWeek"));
                this.m_cmbFDay.SelectItem(dr.GetString("AFDDay"));
                this.m_duFHour.Value = Conversor.StringFormatToTime(dr.GetString("AFDHour"));
                this.m_cmbBMonth.SelectItem(dr.GetString("ABDMonth"));
                this.m_cmbBWeek.SelectItem(dr.GetString("ABDWeek"));
                this.m_cmbBDay.SelectItem(dr.GetString("ABDDay"));
                this.m_duBHour.Value = Conversor.StringFormatToTime(dr.GetString("ABDHour"));                

                this.txtCode.Text = dr.GetString("Codigo");
                this.txtDescripcion.Text = dr.GetString("Descripcion");
                this.txtAddress.Text = dr.GetString("IP");
                // The two connection radio buttons are set as opposites from the stored Ethernet
                // flag.
                this.rbEthernet.Checked = dr.GetBool("Ethernet");
                this.rbSerie.Checked = !rbEthernet.Checked;
                // For Ethernet the stored port is shown as text and the serial combo falls back to
                // its first entry; for serial the text box is emptied and the combo index is the
                // stored number minus 1 (stored 3 selects index 2).
                if (this.rbEthernet.Checked)
                {
                    this.txtPort.Text = dr.GetInt("Puerto").ToString();
                    this.cmbPort.SelectedIndex = 0;
                }
                else
                {
                    this.txtPort.Text = string.Empty;
                    this.cmbPort.SelectedIndex = dr.GetInt("Puerto") - 1;
                }
                this.cmbModel.SelectItem(dr.GetInt("Modelo").ToString());

                // Assigning through the property also checks the matching device-type radio
                // button.
                DeviceType = (Utils.DeviceType)dr.GetInt("Tipo");

                // Almacenamos el codigo de la fila seleccionada (valor clave)
                // The form counts as an existing record only once its key is taken, so a later
                // Save cannot update the previously loaded terminal with these fields.
                if (bFunctionSuccessfull)
                {
                    code = txtCode.Text; // Valor clave del registro
                    this.newRecord = false;
                }

                // Child grids are loaded only after the key is stored, since they are read for
                // this terminal.
                if (bFunctionSuccessfull)
                    bFunctionSuccessfull = LoadTimeSlots();

                if (bFunctionSuccessfull)
                    bFunctionSuccessfull = LoadGroups();

                if (bFunctionSuccessfull)
                    bFunctionSuccessfull = LoadHolidays();

                // Clears the list selection when it points at a different terminal than the one
                // just loaded, for example after moving with Previous or Next.
                if (lvItems.SelectedItems.Length > 0 && code != lvItems.SelectedItems[0].Cells[0].Text)
                    lvItems.TableModel.Selections.Clear();
            }
            else if (ClearScreen)
            {
                // Called without an argument here, unlike the other places that call
                // NewRecord(true).
                this.NewRecord();
            }

            // Reports either a reader error or a failure while loading the time slots, groups or
            // holidays.
            if (!bFunctionSuccessfull)
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Closed even when no row was read, before the wait cursor is cleared.
            dr.CloseReader();
            this.UseWaitCursor = false;
        }
    }
}
