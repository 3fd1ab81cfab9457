/*
 * Runs the employee maintenance form as a single shared window: a list of employees, a detail
 * editor with personal data, terminal access, fingerprints and holidays, plus record navigation,
 * search, save and delete. Loading reads one EMPLEADOS row and then chains the access, fingerprint
 * and holiday loaders. Saving validates, writes the row, then photo, access rows, holidays and
 * fingerprints, and finally marks every push-enabled terminal with a status. The `code` and
 * `newRecord` fields decide whether a save inserts or updates and which rows the SQL statements
 * target. All tables are named with the `companyId` suffix.
 */
using BD;
using System;
using System.Windows.Forms;
using XPTable.Models;
using ZBCommonControls;
using AldaDex.NET.Idioma;
using AldaDex.NET.Clases.Controls;
using System.Collections.Generic;

namespace AldaDex.NET
{
    public partial class frmEmpleados : Template
    {
        /// <summary>
        /// Keeps the designer's placeholder picture, captured in the constructor, so clearing the
        /// form or loading an employee without a photo can put it back.
        /// </summary>
        private System.Drawing.Image BlankImage;
        /// <summary>
        /// Reset to false by NewRecord.
        /// </summary>
        private Boolean newHolidays;
        /// <summary>
        /// The one shared form; CreateInstance fills it on first use, so Open, Open(parent) and
        /// GetInstance all work on the same window.
        /// </summary>
        private static frmEmpleados Instance;
        private System.ComponentModel.IContainer components;
        private Table lvItems;
        private TableModel tmEmpleados;
        private ZBCommonControls.Button cmdAccept;
        private TextColumn chCodigo;
        private TextColumn chNombre;
        private Toolbar tbPrincipal;
        private ZBCommonControls.Button cmdCancel;
        private System.Windows.Forms.OpenFileDialog ofdFoto;
        private System.Windows.Forms.TabControl tcEmpleado;
        private System.Windows.Forms.TabPage tpDatos;
        private System.Windows.Forms.TabPage tpAcceso;
        private Group gbAccesos;
        private Group gbDatosEmpleado;
        private System.Windows.Forms.PictureBox Foto;
        private ZBTextBox txtDni;
        private ZBCommonControls.ComboBox cmbCentros;
        private System.Windows.Forms.Label lblCentro;
        private ZBCommonControls.Button cmdEnviarMail;
        private ZBCommonControls.Button cmdBorrarFoto;
        private ZBCommonControls.Button cmdCambiarFoto;
        private ZBCommonControls.ComboBox cmbUbicacion;
        private System.Windows.Forms.Label lblUbicacion;
        private System.Windows.Forms.Label lblMail;
        private ZBTextBox txtMail;
        private ZBTextBox txtMovil;
        private System.Windows.Forms.Label lblMovil;
        private System.Windows.Forms.Label lblTelefono;
        private ZBTextBox txtTelefono;
        private ZBTextBox txtCP;
        private System.Windows.Forms.Label lblCP;
        private System.Windows.Forms.Label lblProvincia;
        private ZBTextBox txtProvincia;
        private System.Windows.Forms.Label lblPoblacion;
        private ZBTextBox txtPoblacion;
        private System.Windows.Forms.Label lblDireccion;
        private ZBTextBox txtAddress;
        private System.Windows.Forms.Label lblFechaNacimiento;
        private ZBDateTimePicker cmbFechaNacimiento;
        private System.Windows.Forms.Label lblDNI;
        private System.Windows.Forms.Label lblApellidos;
        private ZBTextBox txtApellidos;
        private System.Windows.Forms.Label lblNombre;
        private ZBTextBox txtNombre;
        private ZBTextBox txtAlias;
        private System.Windows.Forms.Label lblAlias;
        private ZBTextBox txtTarjeta;
        private System.Windows.Forms.Label lblTarjeta;
        private System.Windows.Forms.Label lblCodigo;
        private ZBTextBox txtCode;
        /// <summary>
        /// Rows are read by cell position: cell 0 is the check box whose text is the terminal id,
        /// cells 2 to 4 are the time-slot combos, and cell 5 is the group combo.
        /// </summary>
        private Table lvTerminales;
        private TableModel tmTerminales;
        private ColumnModel cmTerminales;
        private CheckBoxColumn chTerminales;
        private TextColumn chDescripcion;
        private ComboBoxColumn chFranja1;
        private ComboBoxColumn chFranja2;
        private ComboBoxColumn chFranja3;
        private ComboBoxColumn chGrupo;
        private System.Windows.Forms.RadioButton rbAccessGrupos;
        private System.Windows.Forms.RadioButton rbAccessFranjas;
        private ZBCommonControls.Button cmdNext;
        private ZBCommonControls.Button cmdPrevious;
        private Separator separator1;
        private System.Windows.Forms.TabPage tpHuellas;
        private ZBCommonControls.Button cmdNew;
        private ZBCommonControls.Button cmdSave;
        private Separator separator2;
        private ZBCommonControls.Button cmdSearch;
        private Separator separator4;
        private ZBCommonControls.Button cmdClose;
        private Separator separator3;
        private ZBCommonControls.Button cmdDelete;
        private System.Windows.Forms.ImageList ilIconos;
        private Group gbFechaValor;
        private DateUpDown udInicioFecha;
        private Group gpValueDate;
        private DateUpDown udHoraCorte;
        private System.Windows.Forms.RadioButton rbTiempoFichajes;
        private System.Windows.Forms.RadioButton rbHoraCorte;
        private System.Windows.Forms.TabPage tpHolidays;
        private Table lvHolidays;
        private TableModel tmHolidays;
        private DateTimeColumn chHolidayFrom;
        private DateTimeColumn chHolidayTo;
        private ButtonColumn chHolidayAdd;
        private Fingerprint fingerprint1;
        private ColumnModel cmHolidays;
        private ColumnModel cmEmpleados;
        /// <summary>
        /// Status strings written to the Estado columns of EMPLEADOS_ESTADO and HUELLAS_ESTADO;
        /// UpdateDevices also compares against ADD to decide whether fingerprint states are pushed.
        /// </summary>
        private readonly String ADD = "1";
        private readonly String DELETE = "0";

        /// <summary>
        /// Shows the shared form modally.
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }
        /// <summary>
        /// Shows the shared form as a non-modal MDI child of the given parent and brings it to the
        /// front.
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
            if (null == Instance)
            {
                Instance = new frmEmpleados();
            }
        }
        public static frmEmpleados GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        /// <summary>
        /// The list, department, center and terminal combos are filled here before any record is
        /// shown. Foto.Image still holds the designer picture at this point, which is why
        /// BlankImage is captured after InitializeComponent.
        /// </summary>
        public frmEmpleados()
        {
            InitializeComponent();
            SaveMethod = new SaveDelegate(Save);
            LoadMethod = new LoadDelegate(LoadData);
            LoadListview();
            LoadDepartments();
            LoadCenters();
            LoadTerminals();
            fingerprint1.LoadFingerprintCombo();
            fingerprint1.LoadPrivileges();
            lblUbicacion.Text = departmentLabel + ":";
            lblCentro.Text = centerLabel + ":";
            BlankImage = Foto.Image;
            // Caps the code box at the configured employee id length.
            txtCode.MaxLength = Utils.LiteCodeLength.EmployeeId;
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; "O'Neil" becomes
        /// "O''Neil". A null passes through unchanged.
        /// </summary>
        private static String SqlText(String value)
        {
            return (value == null) ? value : value.Replace("'", "''");
        }
        private void cmdSave_Click(Object sender, System.EventArgs e)
        {
            Save();
        }
        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            tcEmpleado.SelectedIndex = 0;
            txtCode.Focus();
            // Navigation is keyed on the current code field. On a new, unsaved record that is the
            // code typed in, or empty after New. clearScreen is false, so the form stays as it is
            // when there is no previous row.
            IDB dr = IDB.Previous("EMPLEADOS" + companyId, code);
            LoadData(dr, false);
        }
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Same flow as cmdPrevious_Click, but moving to the next code.
        /// </summary>
        private void cmdNext_Click(object sender, System.EventArgs e)
        {
            txtCode.Focus();
            tcEmpleado.SelectedIndex = 0;
            IDB dr = IDB.Next("EMPLEADOS" + companyId, code);
            LoadData(dr, false);
        }
        private void cmdNew_Click(object sender, System.EventArgs e)
        {
            NewRecord(true);
        }
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }
        private void cmdSearch_Click(object sender, System.EventArgs e)
        {
            // Loads whatever the search dialog returns; clearScreen is true, so a result with no
            // matching row resets the form through NewRecord().
            LoadData(frmEmpleadosBuscar.Open(), true);
        }
        /// <summary>
        /// Resets every terminal row to its unassigned state. A row whose check box is not editable
        /// ends up checked and an editable one ends up unchecked. Slots become NoneF and the group
        /// becomes None. The access-type radio is set inside the loop, so with no terminal rows it
        /// keeps its previous value.
        /// </summary>
        private void ClearAccessTable()
        {
            for (int i = 0; i < lvTerminales.TableModel.Rows.Count; i++)
            {
                rbAccessFranjas.Checked = true;
                lvTerminales.TableModel.Rows[i].Cells[0].Checked = !lvTerminales.TableModel.Rows[i].Cells[0].Editable;
                lvTerminales.TableModel.Rows[i].Cells[2].Text = Miscelanea.NoneF;
                lvTerminales.TableModel.Rows[i].Cells[3].Text = Miscelanea.NoneF;
                lvTerminales.TableModel.Rows[i].Cells[4].Text = Miscelanea.NoneF;
                lvTerminales.TableModel.Rows[i].Cells[5].Text = Miscelanea.None;
            }
        }
        /// <summary>
        /// Returns true only when code, name, department and center are filled, the card number is
        /// unused by any other employee, and ValidHolidays passes. A card count of -1 means the
        /// query failed, and the database error is shown; a count of 1 or more marks the card box.
        /// Both cases fall through to SetErrors, which only flags empty required fields.
        /// </summary>
        private Boolean IsValidEmployee()
        {
            if (txtCode.Text != String.Empty && txtNombre.Text != String.Empty && cmbUbicacion.SelectedKey != String.Empty && cmbCentros.SelectedKey != String.Empty)
            {
                if (txtTarjeta.Text != String.Empty)
                {
                    // Excludes the employee's own code, so re-saving an existing employee with an
                    // unchanged card counts 0, not 1.
                    long nResult = IDB.Scalar(String.Format("SELECT COUNT(Codigo) FROM EMPLEADOS{0} WHERE Tarjeta = '{1}' AND Codigo <> '{2}'", companyId, SqlText(txtTarjeta.Text), SqlText(txtCode.Text)));
                    switch(nResult)
                    {
                        case -1L:
                            MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 0L:
                            return ValidHolidays();
                        default:
                            txtTarjeta.SetError(MessageBoxText.UniqueEmployeeCard);
                            break;
                    }
                }
                else
                {
                    return ValidHolidays();
                }
            }
            SetErrors();
            return false;
        }
        /// <summary>
        /// Marks each required field that is empty; fields that are already filled are not touched.
        /// </summary>
        private void SetErrors()
        {
            if (txtCode.Text == String.Empty)
            {
                txtCode.SetError(Miscelanea.NoBlankField);
            }
            if (txtNombre.Text == String.Empty)
            {
                txtNombre.SetError(Miscelanea.NoBlankField);
            }
            if (cmbUbicacion.SelectedKey == String.Empty)
            {
                cmbUbicacion.SetError(Miscelanea.NoBlankField);
            }
            if (cmbCentros.SelectedKey == String.Empty)
            {
                cmbCentros.SetError(Miscelanea.NoBlankField);
            }
        }
        /// <summary>
        /// Each persistence step runs only when the one before it returned true, so the first
        /// failure skips the rest and shows IDB.Err.Description. On full success the list is
        /// rebuilt and the form is cleared for a new entry. The employee key is taken from the
        /// `code` field, not read from txtCode.
        /// </summary>
        private void Save()
        {
            List<string> Devices = new List<string>();            
            if (IsValidEmployee())
            {
                TipoCorteDia nCorteDia;
                // An empty birth-date picker is stored as an empty string; LoadData reads an empty
                // Nacimiento back as a null picker.
                String sNacimiento = (cmbFechaNacimiento.IsNull) ? String.Empty : Utils.Conversor.DateToString(cmbFechaNacimiento.Value);
                UseWaitCursor = true;
                if (rbHoraCorte.Checked) nCorteDia = TipoCorteDia.HoraCorte;
                else nCorteDia = TipoCorteDia.TiempoEntreFichajes;
                Boolean bResult;
                String[] firstParamArray;
                String[] secondParamArray;
                // An insert includes Codigo as a column; an update leaves it out and targets the
                // row through the WHERE clause, so the key itself never changes here.
                if (newRecord == true)
                {
                    firstParamArray = new String[] { "Codigo", "Apellidos", "Alias", "CP", "Direccion", "DNI", "Movil", "Mail", "Nombre", "Poblacion", "Provincia", "Tarjeta", "Telefono", "IdUbicacion", "IdCentro", "Nacimiento", "Password", "Privilegios", "TipoCorte", "HoraCorte" };
                    secondParamArray = new String[] { code, txtApellidos.Text, txtAlias.Text, txtCP.Text, txtAddress.Text, txtDni.Text, txtMovil.Text, txtMail.Text, txtNombre.Text, txtPoblacion.Text, txtProvincia.Text, txtTarjeta.Text, txtTelefono.Text, cmbUbicacion.SelectedKey, cmbCentros.SelectedKey, sNacimiento, fingerprint1.Password, fingerprint1.Privileges.ToString(), ((int)nCorteDia).ToString(), Utils.Conversor.TimeToString(udHoraCorte.Value) };
                    bResult = IDB.Save("EMPLEADOS" + companyId, firstParamArray, secondParamArray);
                }
                else
                {
                    firstParamArray = new String[] { "Apellidos", "Alias", "CP", "Direccion", "DNI", "Movil", "Mail", "Nombre", "Poblacion", "Provincia", "Tarjeta", "Telefono", "IdUbicacion", "IdCentro", "Nacimiento", "Password", "Privilegios", "TipoCorte", "HoraCorte" };
                    secondParamArray = new String[] { txtApellidos.Text, txtAlias.Text, txtCP.Text, txtAddress.Text, txtDni.Text, txtMovil.Text, txtMail.Text, txtNombre.Text, txtPoblacion.Text, txtProvincia.Text, txtTarjeta.Text, txtTelefono.Text, cmbUbicacion.SelectedKey, cmbCentros.SelectedKey, sNacimiento, fingerprint1.Password, fingerprint1.Privileges.ToString(), ((int)nCorteDia).ToString(), Utils.Conversor.TimeToString(udHoraCorte.Value) };
                    bResult = IDB.Save("EMPLEADOS" + companyId, firstParamArray, secondParamArray, String.Format("Codigo = '{0}'", SqlText(code)));
                }
                if (bResult)
                {
                    // The photo is written in a separate statement after the row exists, keyed by
                    // the same code.
                    bResult = IDB.PictureBoxToBD(Foto.Image, "EMPLEADOS" + companyId, "Foto", "WHERE Codigo = '" + SqlText(code) + "'");
                }
                if (bResult)
                {
                    bResult = SaveAccesConfig();
                }
                if (bResult)
                {
                    bResult = SaveHolidays();
                }
                if (bResult)
                {
                    bResult = fingerprint1.SaveFingerprints(companyId, code);
                }
                if (bResult)
                {
                    // Devices starts empty and is filled with the push-enabled terminals that
                    // UpdateDevices then marks with ADD.
                    bResult = GetDevices(ref Devices);
                }
                if (bResult)
                {
                    bResult = UpdateDevices(Devices, ADD);
                }
                if (bResult)
                {
                    LoadListview();
                    NewRecord(true);
                }
                else
                {
                    MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                UseWaitCursor = false;
            }
        }
        /// <summary>
        /// Rewrites the employee's access rows: all existing rows are deleted first, then one row
        /// is inserted per terminal in the table. If the delete fails, no row is inserted. The loop
        /// stops at the first insert that fails. TipoAcceso records whether the time-slot radio is
        /// selected.
        /// </summary>
        private bool SaveAccesConfig()
        {
            Boolean bResult = true;
            bResult = IDB.Delete("EMPLEADOS_ACCESO" + companyId, "IdEmpleado = '" + SqlText(code) + "'");
            for (int i = 0; i < lvTerminales.TableModel.Rows.Count && bResult != false; i++)
            {
                // A slot left as NoneF, or a group left as None, is stored as "0" instead of a
                // combo key.
                String sFranja1 = (lvTerminales.TableModel.Rows[i].Cells[2].Text == Miscelanea.NoneF) ? "0" : lvTerminales.TableModel.Rows[i].Cells[2].SelectedKey;
                String sFranja2 = (lvTerminales.TableModel.Rows[i].Cells[3].Text == Miscelanea.NoneF) ? "0" : lvTerminales.TableModel.Rows[i].Cells[3].SelectedKey;
                String sFranja3 = (lvTerminales.TableModel.Rows[i].Cells[4].Text == Miscelanea.NoneF) ? "0" : lvTerminales.TableModel.Rows[i].Cells[4].SelectedKey;
                String sGrupo = (lvTerminales.TableModel.Rows[i].Cells[5].Text == Miscelanea.None) ? "0" : lvTerminales.TableModel.Rows[i].Cells[5].SelectedKey;
                String[] firstParamArray = new String[] { "IdTerminal", "IdEmpleado", "TieneAcceso", "TipoAcceso", "IdFranja1", "IdFranja2", "IdFranja3", "IdGrupo" };
                String[] secondParamArray = new String[] { lvTerminales.TableModel.Rows[i].Cells[0].Text, code, Utils.Conversor.BoolToString(lvTerminales.TableModel.Rows[i].Cells[0].Checked), Utils.Conversor.BoolToString(rbAccessFranjas.Checked), sFranja1, sFranja2, sFranja3, sGrupo };
                bResult = IDB.Save("EMPLEADOS_ACCESO" + companyId, firstParamArray, secondParamArray);
            }
            return bResult;
        }
        /// <summary>
        /// Runs only for a loaded record after the user confirms. Rows are removed from the
        /// employee table, then access, fingerprints, and the two clock-in tables, and finally
        /// every push-enabled terminal is marked with DELETE. Each step needs the previous one to
        /// succeed. NewRecord(true) runs whenever the confirmed branch is taken. If no deletion was
        /// attempted, canDelete stays true, so only the list is reloaded.
        /// </summary>
        private void Delete()
        {
            List<String> deviceIds = new List<string>();
            UseWaitCursor = true;
            Boolean canDelete = true;
            if (!newRecord && (MessageBox.Show(MessageBoxText.DeleteCurrentRecord, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                canDelete = IDB.Delete("EMPLEADOS" + companyId, "Codigo = '" + SqlText(code) + "'");
                if (canDelete)
                {
                    canDelete = IDB.Delete("EMPLEADOS_ACCESO" + companyId, "IdEmpleado = '" + SqlText(code) + "'");
                }
                if (canDelete)
                {
                    canDelete = IDB.Delete("EMPLEADOS_HUELLAS" + companyId, "IdEmpleado = '" + SqlText(code) + "'");
                }
                if (canDelete)
                {
                    canDelete = IDB.Delete("FICHAJES" + companyId, "IdEmpleado = '" + SqlText(code) + "'");
                }
                if (canDelete)
                {
                    canDelete = IDB.Delete("FICHAJES_ACCESO" + companyId, "IdEmpleado = '" + SqlText(code) + "'");
                }
                if (canDelete)
                {
                    canDelete = GetDevices(ref deviceIds);
                }
                if (canDelete)
                {
                    canDelete = UpdateDevices(deviceIds, DELETE);
                }
                NewRecord(true);
            }
            if (canDelete)
            {
                LoadListview();
            }
            else
            {
                MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            UseWaitCursor = false;
        }
        /// <summary>
        /// For each finger stored for the current employee, writes one HUELLAS_ESTADO row for the
        /// given terminal with the given status. It updates an existing row for terminal, employee
        /// and finger, or inserts one if none exists. Writes go through the caller's transaction
        /// object drSave, while the existence check uses a separate IDB.Scalar call. The reader is
        /// closed before returning, and a reader error turns the result into false.
        /// </summary>
        private Boolean UpdateDeviceWithUserFingerprints(String deviceId, IDB drSave, String status)
        {
            String sQuery;
            String sFingerprintQuery;
            Boolean bResult = true;
            IDB drFingerprint;
            sQuery = String.Format("SELECT Dedo FROM EMPLEADOS_HUELLAS{0} WHERE IdEmpleado = '{1}'", companyId, SqlText(code));
            drFingerprint = IDB.Create(sQuery);
            // Stops at the first failed write; the remaining fingers are left unwritten.
            while (drFingerprint.Read() && bResult != false)
            {
                sFingerprintQuery = String.Format("SELECT COUNT(*) FROM HUELLAS_ESTADO{0} WHERE IdEmpleado = '{1}' AND IdTerminal = '{2}' AND IdHuella = '{3}'", companyId, SqlText(code), SqlText(deviceId), drFingerprint.GetInt("Dedo"));
                if (IDB.Scalar(sFingerprintQuery) == 0)
                {
                    String[] firstParamArray = new String[] { "IdTerminal", "IdEmpleado", "Estado", "IdHuella" };
                    String[] secondParamArray = new String[] { deviceId, code, status, drFingerprint.GetInt("Dedo").ToString() };
                    bResult = drSave.TransactionSave("HUELLAS_ESTADO" + companyId, firstParamArray, secondParamArray);
                }
                else
                {
                    String[] firstParamArray = new String[] { "IdTerminal", "IdEmpleado", "Estado", "IdHuella" };
                    String[] secondParamArray = new String[] { deviceId, code, status, drFingerprint.GetInt("Dedo").ToString() };
                    bResult = drSave.TransactionSave("HUELLAS_ESTADO" + companyId, firstParamArray, secondParamArray, string.Format("IdTerminal = '{0}' AND IdEmpleado = '{1}' AND IdHuella = '{2}'", SqlText(deviceId), SqlText(code), drFingerprint.GetInt("Dedo")));
                }
            }
            drFingerprint.CloseReader();
            return (drFingerprint.HasErrors == false) ? bResult : false;
        }
        /// <summary>
        /// Walks the terminal list by consuming it from the front, so the caller's list is empty
        /// afterwards. For each terminal it records the status in EMPLEADOS_ESTADO, updating or
        /// inserting as needed. For ADD it first records the employee's fingerprint states on that
        /// terminal. All writes share one transaction, committed when every step succeeded and
        /// rolled back otherwise. An empty list goes straight to the commit.
        /// </summary>
        private Boolean UpdateDevices(List<String> devices, String status)
        {
            String sQuery;
            Boolean bResult = true;
            IDB transdaction = IDB.Create();
            while (devices.Count > 0 && bResult != false)
            {
                // This query counts the existing rows for this employee and terminal; a result of
                // 0 leads to an insert, and any other result leads to an update with a WHERE
                // clause on terminal and code.
                sQuery = String.Format("SELECT COUNT(*) FROM EMPLEADOS_ESTADO{0} WHERE Codigo = '{1}' AND IdTerminal = '{2}'", companyId, SqlText(code), SqlText(devices[0]));
                if (status.CompareTo(ADD) == 0)
                {
                    bResult = UpdateDeviceWithUserFingerprints(devices[0], transdaction, status);
                }
                // When the fingerprint step failed, neither write runs, so the failure stands
                // and the transaction is rolled back.
                if (bResult && 0 == IDB.Scalar(sQuery))
                {
                    String[] firstParamArray = new String[] { "IdTerminal", "Estado", "Codigo" };
                    String[] secondParamArray = new String[] { devices[0], status, code };
                    bResult = transdaction.TransactionSave("EMPLEADOS_ESTADO" + companyId, firstParamArray, secondParamArray);
                }
                else if (bResult)
                {
                    String[] firstParamArray = new String[] { "IdTerminal", "Estado", "Codigo" };
                    String[] secondParamArray = new String[] { devices[0], status, code };
                    bResult = transdaction.TransactionSave("EMPLEADOS_ESTADO" + companyId, firstParamArray, secondParamArray, String.Format("IdTerminal = '{0}' AND Codigo = '{1}'", SqlText(devices[0]), SqlText(code)));
                }
                devices.RemoveAt(0);
            }
            return bResult ? transdaction.CommitTransaction() : transdaction.RollbackTransaction();
        }
        /// <summary>
        /// Appends the code of each terminal with EnablePush = 1 to the list it is given. Returns
        /// false only when the reader reports errors, so having no such terminals still counts as
        /// success.
        /// </summary>
        private Boolean GetDevices(ref List<String> devices)
        {
            IDB dr;
            string sQuery = String.Format("SELECT Codigo FROM TERMINALES{0} WHERE EnablePush = 1", companyId);
            dr = IDB.Create(sQuery);
            while (dr.Read())
            {
                devices.Add(dr.GetString("Codigo"));
            }
            dr.CloseReader();
            return (dr.HasErrors == false);
        }
        /// <summary>
        /// Builds the lookup for one employee code and hands the reader to the IDB overload, which
        /// does the loading.
        /// </summary>
        private void LoadData(String code, Boolean clearScreen)
        {
            String query = "SELECT * FROM EMPLEADOS" + companyId + " WHERE Codigo = '" + SqlText(code) + "'";
            IDB dr = IDB.Create(query);
            LoadData(dr, clearScreen);
        }
        /// <summary>
        /// Copies the first row of the reader into the form. It then sets `code` and chains the
        /// access, fingerprint and holiday loaders, each running only if the previous one
        /// succeeded. If there is no row, the form is left as it is, unless ClearScreen asks for
        /// NewRecord(). bResult starts from the reader's own error state, so a failed query that
        /// returned no row still shows the error. The reader is closed whatever happens.
        /// </summary>
        private void LoadData(IDB dr, Boolean ClearScreen)
        {
            Boolean bResult = (false == dr.HasErrors);
            UseWaitCursor = true;
            if (dr.Read())
            {
                txtAlias.Text = dr.GetString("Alias");
                txtApellidos.Text = dr.GetString("Apellidos");
                txtCode.Text = dr.GetString("Codigo");
                txtCP.Text = dr.GetString("CP");
                txtAddress.Text = dr.GetString("Direccion");
                txtDni.Text = dr.GetString("DNI");
                txtMovil.Text = dr.GetString("Movil");
                txtMail.Text = dr.GetString("Mail");
                txtNombre.Text = dr.GetString("Nombre");
                txtPoblacion.Text = dr.GetString("Poblacion");
                txtProvincia.Text = dr.GetString("Provincia");
                txtTarjeta.Text = dr.GetString("Tarjeta");
                txtTelefono.Text = dr.GetString("Telefono");
                cmbUbicacion.SelectItem(dr.GetString("IdUbicacion"));
                cmbCentros.SelectItem(dr.GetString("IdCentro"));
                fingerprint1.Privileges = dr.GetInt("Privilegios");
                fingerprint1.Password = dr.GetString("Password");
                if (dr.GetString("Nacimiento") != string.Empty)
                {
                    cmbFechaNacimiento.Value = Utils.Conversor.StringToDate(dr.GetString("Nacimiento"));
                }
                else
                {
                    cmbFechaNacimiento.IsNull = true;
                }
                // TipoCorte 0 selects the cut-off-hour option; any other value selects the
                // time-between-clockings option.
                if (dr.GetInt("TipoCorte") == 0)
                {
                    rbHoraCorte.Checked = true;
                }
                else
                {
                    rbTiempoFichajes.Checked = true;
                }
                udHoraCorte.Value = Utils.Conversor.StringToTime(dr.GetString("HoraCorte"));
                Foto.Image = dr.GetFoto("Foto");
                if (Foto.Image == null)
                {
                    Foto.Image = BlankImage;
                }
                // `code` must be set before the child loaders run, because they and any later save
                // use it as the employee key.
                code = txtCode.Text;
                bResult = LoadAccessConfig();
                if(bResult)
                {
                    bResult = fingerprint1.LoadFingerprints(companyId, code);
                }
                if(bResult)
                {
                    bResult = LoadHolidays();
                }
                // From here the next save updates this row instead of inserting one.
                newRecord = false;
                // Clears the list selection when it points at a different employee, so the list
                // does not suggest another record is being edited.
                if (lvItems.SelectedItems.Length > 0 && code != lvItems.SelectedItems[0].Cells[0].Text)
                {
                    lvItems.TableModel.Selections.Clear();
                }
            }
            else if (ClearScreen)
            {
                NewRecord();
            }
            dr.CloseReader();
            UseWaitCursor = false;
            if(!bResult)
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clears the form but keeps the typed code; LoadData uses this when a lookup finds
        /// nothing.
        /// </summary>
        private void NewRecord()
        {
            NewRecord(false);
        }
        /// <summary>
        /// Clears every editor and marks the form as a new record. With CleanAll, card, code and
        /// `code` are emptied and focus goes to the code box. Without it, the typed code is kept
        /// and copied into the card field: searching for "0042" and finding nothing leaves code
        /// "0042", card "0042", and focus on the card box.
        /// </summary>
        private void NewRecord(Boolean CleanAll)
        {
            txtAlias.Text = string.Empty;
            txtApellidos.Text = string.Empty;
            txtCP.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtDni.Text = string.Empty;
            txtMail.Text = string.Empty;
            txtMovil.Text = string.Empty;
            txtNombre.Text = string.Empty;
            txtPoblacion.Text = string.Empty;
            txtProvincia.Text = string.Empty;
            txtTelefono.Text = string.Empty;
            // The combos are set to the first item only when there is more than one item; with
            // zero or one item the selection index is -1.
            cmbCentros.SelectedIndex = cmbCentros.ItemCount > 1 ? 0 : -1;
            cmbUbicacion.SelectedIndex = cmbUbicacion.ItemCount > 1 ? 0 : -1;
            // A real date is set before IsNull, so the picker has today's date behind its empty
            // display when the user starts typing.
            cmbFechaNacimiento.Value = System.DateTime.Today;
            cmbFechaNacimiento.IsNull = true;
            rbHoraCorte.Checked = true;
            udHoraCorte.Value = new TimeSpan(0, 0, 0);
            Foto.Image = BlankImage;
            NewHoliday(CleanAll);
            fingerprint1.Password = string.Empty;
            fingerprint1.Privileges = 0;
            fingerprint1.ClearFingerprints();
            fingerprint1.PaintFingerprints();
            ClearAccessTable();
            newRecord = true;
            newHolidays = false;
            if (CleanAll)
            {
                txtTarjeta.Text = string.Empty;
                txtCode.Text = string.Empty;
                code = string.Empty;
                txtCode.Focus();
            }
            else
            {
                txtTarjeta.Text = txtCode.Text;
                txtTarjeta.Focus();
                code = txtCode.Text;
            }
        }
        /// <summary>
        /// Rebuilds the employee list from scratch, ordered by code. Each row has two cells: the
        /// code, and the name followed by a space and the surname. This method does not check the
        /// reader for errors.
        /// </summary>
        private void LoadListview()
        {
            IDB dr = IDB.Create("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS" + companyId + " ORDER BY Codigo");
            lvItems.TableModel.Rows.Clear();
            while (dr.Read())
            {
                String[] st = new String[2];
                st[0] = dr.GetString("Codigo");
                st[1] = dr.GetString("Nombre") + " " + dr.GetString("Apellidos");
                Row r = new Row(st);
                lvItems.TableModel.Rows.Add(r);
            }
            dr.CloseReader();
        }
    }
}
