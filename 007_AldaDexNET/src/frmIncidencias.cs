/*
 * Maintains the incident records of the current company, held in a table whose name is INCIDENCIAS
 * followed by companyId. One shared form instance is created on demand and released when the form
 * closes. The list is filled by LoadListview. Selecting a row, leaving or clicking the code box,
 * the previous and next buttons, and Cancel each build a reader and pass it to LoadData, which
 * copies one row into the editor and sets code and newRecord. Save and Delete use code and
 * newRecord to choose between insert, update and removal, then reload the list and clear the
 * editor.
 */
namespace AldaDex.NET
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BD;
    using Utils;
    using ZBCommonControls;
    using XPTable.Models;
    
    public class frmIncidencias : Template
    {
        private ZBCommonControls.Button cmdCancel;
        private ZBCommonControls.Button cmdClose;
        private ZBCommonControls.Button cmdDelete;
        private ZBCommonControls.Button cmdNew;
        private ZBCommonControls.Button cmdNext;
        private ZBCommonControls.Button cmdPrevious;
        private ZBCommonControls.Button cmdSave;
        private ZBCommonControls.Button cmdAccept;
        private CheckBox chkValorada;
        private CheckBox chkOpenDoor;
        /// <summary>
        /// The single shared form. CreateInstance fills it only when it is null, and
        /// frmIncidencias_FormClosed sets it back to null, so the next Open builds a fresh form.
        /// </summary>
        private static frmIncidencias Instance;
        private ZBCommonControls.Group grPrincipal;
        private IContainer components;
        private Label lblDescripcion;
        private Label lblCodigo;
        private RadioButton rbAttendance;
        private RadioButton rbAccess;
        private ZBCommonControls.Separator separator1;
        private ZBCommonControls.Separator separator2;
        private ZBCommonControls.Separator separator3;
        private ZBCommonControls.Separator separator4;
        private ZBCommonControls.Toolbar tbPrincipal;
        private ZBCommonControls.ZBTextBox txtDescripcion;
        private ZBCommonControls.ZBTextBox txtCode;
        private Table lvItems;
        private TextColumn chCodigo;
        private TextColumn chDescripcion;
        private TableModel tmItems;
        private ColumnModel cmItems;

        /// <summary>
        /// Shows the shared instance modally, so the call blocks until the form closes.
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }

        /// <summary>
        /// Shows the shared instance modelessly as an MDI child of parent, resetting WindowState to
        /// Normal before it appears.
        /// </summary>
        public static void Open(System.Windows.Forms.Form parent)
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
                Instance = new frmIncidencias();
            }
        }

        public static frmIncidencias GetInstance()
        {
            CreateInstance();
            return Instance;
        }

        /// <summary>
        /// Hands Save and LoadData to the base class delegates and fills the list at once, so the
        /// rows exist before the form is first shown.
        /// </summary>
        public frmIncidencias()
        {
            this.InitializeComponent();
            base.SaveMethod = new SaveDelegate(this.Save);
            base.LoadMethod = new LoadDelegate(this.LoadData);
            this.cmdDelete.StyleDisabled.BorderWidth = 0;
            this.cmdDelete.StyleDisabled.GradientInfo.Color1 = Color.Transparent;
            this.cmdDelete.StyleDisabled.GradientInfo.Style = GradientStyle.FromUpward;
            this.LoadListview();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. A null value gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            // Navigation is relative to the typed code. clearScreen is false, so the editor is
            // left as it is when no neighbouring row comes back.
            IDB reader = IDB.Previous("INCIDENCIAS" + companyId, this.txtCode.Text);
            this.LoadData(reader, false);
            this.txtCode.Focus();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            IDB reader = IDB.Next("INCIDENCIAS" + companyId, this.txtCode.Text);
            this.LoadData(reader, false);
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

        /// <summary>
        /// Checks both fields rather than stopping at the first blank one, so every empty field is
        /// marked in one pass.
        /// </summary>
        private bool IsValid()
        {
            bool flag = true;
            if (this.txtCode.Text == string.Empty)
            {
                flag = false;
                this.txtCode.SetError(global::AldaDex.NET.Idioma.Miscelanea.NoBlankField);
            }
            if (this.txtDescripcion.Text == string.Empty)
            {
                flag = false;
                this.txtDescripcion.SetError(global::AldaDex.NET.Idioma.Miscelanea.NoBlankField);
            }
            return flag;
        }

        private void Save()
        {
            if (this.IsValid())
            {
                bool flag;

                this.UseWaitCursor = true;
                // newRecord, set by NewRecord and cleared by LoadData, chooses between an insert
                // that includes Codigo and an update that leaves it unchanged.
                if (newRecord)
                {
                    string[] fields = { "Codigo", "Descripcion", "TipoIncidencia", "Valorada", "Apertura" };
                    // Valorada is stored true only together with attendance. For example, a
                    // checked chkValorada with rbAccess selected saves false.
                    string[] values = { this.txtCode.Text, txtDescripcion.Text, 
                                          Conversor.BoolToString(rbAttendance.Checked), 
                                          Conversor.BoolToString(chkValorada.Checked && rbAttendance.Checked),
                                          Conversor.BoolToString(chkOpenDoor.Checked)
                                      };
                    flag = IDB.Save("INCIDENCIAS" + companyId, fields, values);
                }
                else
                {
                    string[] fields = { "Descripcion", "TipoIncidencia", "Valorada", "Apertura" };
                    string[] values = { txtDescripcion.Text, Conversor.BoolToString(rbAttendance.Checked),
                                          Conversor.BoolToString(chkValorada.Checked && rbAttendance.Checked),  
                                          Conversor.BoolToString(chkOpenDoor.Checked)
                                      };
                    // The update is keyed on the code field captured at load time, not on the box
                    // text.
                    flag = IDB.Save("INCIDENCIAS" + companyId, fields, values, string.Format("Codigo = '{0}'", EscapeSql(code)));
                }
                // After a successful write the list is rebuilt and the editor is fully cleared,
                // including the code box, ready for the next entry.
                if (flag)
                {
                    LoadListview();
                    this.NewRecord(true);
                    newIncident = true;
                }
                else
                {
                    MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // Runs whether or not validation passed, so the wait cursor never stays on.
            this.UseWaitCursor = false;
        }

        private void Delete()
        {
            this.UseWaitCursor = true;
            bool flag = true;
            // Removal needs three things: a loaded record, a code other than "000", and a Yes from
            // the user. Otherwise flag stays true and only the list is reloaded.
            if (!newRecord && code != "000" &&
                MessageBox.Show(global::AldaDex.NET.Idioma.MessageBoxText.DeleteCurrentRecord, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                flag = IDB.Delete("INCIDENCIAS" + companyId, "Codigo = '" + EscapeSql(code) + "'");
                // The editor is cleared whatever the delete returned. A false result then shows
                // the stored error below.
                this.NewRecord(true);
                newIncident = true;
            }
            if (flag)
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
        /// Builds the single-row query for a code and defers to the reader overload.
        /// </summary>
        private void LoadData(string code, bool clearScreen)
        {
            this.LoadData(IDB.Create("SELECT * FROM INCIDENCIAS" + companyId + " WHERE Codigo = '" + EscapeSql(code) + "'"), clearScreen);
        }

        /// <summary>
        /// Only the first row of the reader is used. If the reader reports errors, its fields are
        /// left untouched.
        /// </summary>
        private void LoadData(IDB dr, bool ClearScreen)
        {
            this.UseWaitCursor = true;

            if (!dr.HasErrors)
            {
                if (dr.Read())
                {
                    this.txtCode.Text = dr.GetString("Codigo");
                    this.txtDescripcion.Text = dr.GetString("Descripcion");
                    rbAttendance.Checked = dr.GetBool("TipoIncidencia");
                    rbAccess.Checked = !rbAttendance.Checked;
                    chkValorada.Checked = dr.GetBool("Valorada");
                    chkOpenDoor.Checked = dr.GetBool("Apertura");
                    code = txtCode.Text;
                    newRecord = false;
                    // Drops a list selection that points at a different code, so the list does not
                    // show one record while the editor shows another.
                    if (lvItems.SelectedItems.Length > 0 && code != lvItems.SelectedItems[0].Cells[0].Text)
                    {
                        lvItems.TableModel.Selections.Clear();
                    }
                }
                else if (ClearScreen)
                {
                    // Keeps the typed code (CleanAll false), so an unknown code starts a new
                    // record under that code.
                    this.NewRecord();
                }
            }
            else
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Code "000" hides the Valorada box and disables Delete. Delete refuses that code as
            // well.
            chkValorada.Visible = code != "000";
            cmdDelete.Enabled = txtCode.Text != "000";
            // The reader is closed on every path, including the error path.
            dr.CloseReader();
            this.UseWaitCursor = false;
        }

        private void NewRecord()
        {
            this.NewRecord(false);
        }

        /// <summary>
        /// Setting rbAttendance may fire rbAttendance_CheckedChanged and check chkValorada, so the
        /// next line must follow it to leave that box unchecked. Without CleanAll, code takes the
        /// box text, so txtCode_Leave will not reload that same code.
        /// </summary>
        private void NewRecord(bool CleanAll)
        {
            this.txtDescripcion.Text = string.Empty;
            rbAttendance.Checked = true;
            chkValorada.Checked = false;
            chkOpenDoor.Checked = false;
            newRecord = true;
            if (CleanAll)
            {
                this.txtCode.Text = string.Empty;
                this.code = string.Empty;
                this.txtCode.Focus();
            }
            else
            {
                this.txtDescripcion.Focus();
                code = this.txtCode.Text;
            }
        }

        /// <summary>
        /// Rows are cleared before reading and arrive ordered by Codigo. A read error is reported
        /// after the loop with whatever rows were read.
        /// </summary>
        private void LoadListview()
        {            
            IDB reader = IDB.Create("SELECT Codigo, Descripcion FROM INCIDENCIAS" + companyId + " ORDER BY Codigo");
            lvItems.TableModel.Rows.Clear();

            while (reader.Read())
            {
                string[] items = { reader.GetString("Codigo"), reader.GetString("Descripcion") };
                Row row = new Row(items);
                lvItems.TableModel.Rows.Add(row);
            }
            if (reader.HasErrors)
            {
                MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            reader.CloseReader();
        }

        /// <summary>
        /// Disposing and nulling the shared instance makes the next Open or GetInstance create a
        /// new form.
        /// </summary>
        private void frmIncidencias_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance.Dispose();
            Instance = null;
        }

        /// <summary>
        /// Wired to both Click and Leave. It skips an empty box or an unchanged code, so refocusing
        /// does not reload. It pads to three digits, e.g. "7" becomes "007", before looking the
        /// code up.
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text != string.Empty && txtCode.Text != code)
            {
                txtCode.Text = txtCode.Text.PadLeft(3, '0');                
                IDB dr = IDB.Create("SELECT * FROM INCIDENCIAS" + companyId + " WHERE Codigo = '" + EscapeSql(txtCode.Text) + "'");
                LoadData(dr, true);
            }
        }

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Reloads the stored code, discarding unsaved edits. For a record that is not yet stored,
        /// no row is found and the editor stays as it is.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            IDB dr;

            dr = IDB.Create("SELECT * FROM INCIDENCIAS" + companyId + " WHERE Codigo = '" + EscapeSql(code) + "'");
            LoadData(dr, false);
        }

        /// <summary>
        /// Deletes the record held in code, which the selection change has already loaded into the
        /// editor.
        /// </summary>
        private void lvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && lvItems.SelectedItems.Length > 0)
            {
                Delete();                
            }
        }

        private void lvItems_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
        {
            IDB dr;

            if (lvItems.SelectedItems.Length > 0)
            {
                code = lvItems.SelectedItems[0].Cells[0].Text;
                dr = IDB.Create("SELECT * FROM INCIDENCIAS" + companyId + " WHERE Codigo = '" + EscapeSql(code) + "'");
                LoadData(dr, false);
                // If the selected code was not found and the editor was already a new record, the
                // code box is emptied.
                if (newRecord)
                {
                    txtCode.Text = string.Empty;
                }
                txtCode.Focus();
            }
        }

        /// <summary>
        /// Valorada follows the attendance option: it is checked when attendance is chosen and
        /// cleared when access is chosen.
        /// </summary>
        private void rbAttendance_CheckedChanged(object sender, EventArgs e)
        {
            chkValorada.Checked = rbAttendance.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. txtCode accepts numbers only, up to 3 characters, which matches the
        /// three-digit padding in txtCode_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmIncidencias));
            this.grPrincipal = new ZBCommonControls.Group();
            this.chkOpenDoor = new CheckBox();
            this.chkValorada = new CheckBox();
            this.rbAttendance = new RadioButton();
            this.rbAccess = new RadioButton();
            this.lblDescripcion = new Label();
            this.txtDescripcion = new ZBCommonControls.ZBTextBox();
            this.lblCodigo = new Label();
            this.txtCode = new ZBCommonControls.ZBTextBox();
            this.lvItems = new Table();
            this.cmItems = new ColumnModel();
            this.chCodigo = new TextColumn();
            this.chDescripcion = new TextColumn();
            this.tmItems = new TableModel();
            this.tbPrincipal = new ZBCommonControls.Toolbar();
            this.separator4 = new ZBCommonControls.Separator();
            this.cmdClose = new ZBCommonControls.Button();
            this.separator3 = new ZBCommonControls.Separator();
            this.cmdDelete = new ZBCommonControls.Button();
            this.cmdNew = new ZBCommonControls.Button();
            this.cmdSave = new ZBCommonControls.Button();
            this.separator2 = new ZBCommonControls.Separator();
            this.cmdNext = new ZBCommonControls.Button();
            this.cmdPrevious = new ZBCommonControls.Button();
            this.separator1 = new ZBCommonControls.Separator();
            this.cmdCancel = new ZBCommonControls.Button();
            this.cmdAccept = new ZBCommonControls.Button();
            this.grPrincipal.SuspendLayout();
            ((ISupportInitialize)this.lvItems).BeginInit();
            this.tbPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grPrincipal
            // 
            this.grPrincipal.BackColor = Color.Transparent;
            this.grPrincipal.BackgroundTexture = null;
            this.grPrincipal.Controls.Add(this.chkOpenDoor);
            this.grPrincipal.Controls.Add(this.chkValorada);
            this.grPrincipal.Controls.Add(this.rbAttendance);
            this.grPrincipal.Controls.Add(this.rbAccess);
            this.grPrincipal.Controls.Add(this.lblDescripcion);
            this.grPrincipal.Controls.Add(this.txtDescripcion);
            this.grPrincipal.Controls.Add(this.lblCodigo);
            this.grPrincipal.Controls.Add(this.txtCode);
            resources.ApplyResources(this.grPrincipal, "grPrincipal");
            this.grPrincipal.ForeColor = SystemColors.ControlText;
            this.grPrincipal.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.grPrincipal.HeaderSize = 16;
            this.grPrincipal.Icon = null;
            this.grPrincipal.InvalidateStyles = false;
            this.grPrincipal.Name = "grPrincipal";
            this.grPrincipal.StyleDisabled.Body.Angle = 90;
            this.grPrincipal.StyleDisabled.Body.Color1 = Color.WhiteSmoke;
            this.grPrincipal.StyleDisabled.Body.Color2 = Color.Silver;
            this.grPrincipal.StyleDisabled.Body.Style = GradientStyle.FromLeft;
            this.grPrincipal.StyleDisabled.BorderColor = Color.Gray;
            this.grPrincipal.StyleDisabled.BorderWidth = 1;
            this.grPrincipal.StyleDisabled.Header.Angle = 90;
            this.grPrincipal.StyleDisabled.Header.Color1 = Color.Silver;
            this.grPrincipal.StyleDisabled.Header.Color2 = Color.Black;
            this.grPrincipal.StyleDisabled.Header.Style = GradientStyle.FromUpward;
            this.grPrincipal.StyleDisabled.ShowSeparator = true;
            this.grPrincipal.StyleDisabled.TextColor = Color.Gray;
            this.grPrincipal.StyleNormal.Body.Angle = 90;
            this.grPrincipal.StyleNormal.Body.Color1 = Color.Transparent;
            this.grPrincipal.StyleNormal.Body.Color2 = Color.Transparent;
            this.grPrincipal.StyleNormal.Body.Style = GradientStyle.FromUpward;
            this.grPrincipal.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
            this.grPrincipal.StyleNormal.BorderWidth = 1;
            this.grPrincipal.StyleNormal.Header.Angle = 90;
            this.grPrincipal.StyleNormal.Header.Color1 = Color.FromArgb(137, 168, 205);
            this.grPrincipal.StyleNormal.Header.Color2 = Color.White;
            this.grPrincipal.StyleNormal.Header.Style = GradientStyle.FromDownward;
            this.grPrincipal.StyleNormal.ShowSeparator = true;
            this.grPrincipal.StyleNormal.TextColor = Color.Black;
            this.grPrincipal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkOpenDoor
            // 
            resources.ApplyResources(this.chkOpenDoor, "chkOpenDoor");
            this.chkOpenDoor.Name = "chkOpenDoor";
            this.chkOpenDoor.UseVisualStyleBackColor = true;
            // 
            // chkValorada
            // 
            resources.ApplyResources(this.chkValorada, "chkValorada");
            this.chkValorada.Name = "chkValorada";
            this.chkValorada.UseVisualStyleBackColor = true;
            // 
            // rbAttendance
            // 
            resources.ApplyResources(this.rbAttendance, "rbAttendance");
            this.rbAttendance.Name = "rbAttendance";
            this.rbAttendance.TabStop = true;
            this.rbAttendance.UseVisualStyleBackColor = true;
            this.rbAttendance.CheckedChanged += new EventHandler(this.rbAttendance_CheckedChanged);
            // 
            // rbAccess
            // 
            resources.ApplyResources(this.rbAccess, "rbAccess");
            this.rbAccess.Name = "rbAccess";
            this.rbAccess.TabStop = true;
            this.rbAccess.UseVisualStyleBackColor = true;
            // 
            // lblDescripcion
            // 
            resources.ApplyResources(this.lblDescripcion, "lblDescripcion");
            this.lblDescripcion.Name = "lblDescripcion";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AcceptsReturn = false;
            this.txtDescripcion.AcceptsTab = false;
            this.txtDescripcion.Corners.BottomLeft = 3;
            this.txtDescripcion.Corners.BottomRight = 3;
            this.txtDescripcion.Corners.TopLeft = 3;
            this.txtDescripcion.Corners.TopRight = 3;
            this.txtDescripcion.DataType = TypeAllowed.AlphaNumeric;
            this.txtDescripcion.HideWhenDisabled = false;
            this.txtDescripcion.InvalidateStyles = false;
            resources.ApplyResources(this.txtDescripcion, "txtDescripcion");
            this.txtDescripcion.MaxLength = 30;
            this.txtDescripcion.MultiLine = false;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.PasswordChar = '\0';
            this.txtDescripcion.ReadOnly = false;
            this.txtDescripcion.ScapeChar = '\'';
            this.txtDescripcion.ScrollBar = ScrollBars.None;
            this.txtDescripcion.Separator = DecimalCharacter.Comma;
            this.txtDescripcion.StyleDisabled.BackColor = Color.White;
            this.txtDescripcion.StyleDisabled.BorderColor = Color.Black;
            this.txtDescripcion.StyleDisabled.BorderWidth = 1;
            this.txtDescripcion.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtDescripcion.StyleDisabled.GradientStyle = GradientStyle.FromUpward;
            this.txtDescripcion.StyleDisabled.TextColor = Color.Black;
            this.txtDescripcion.StyleError.BackColor = Color.White;
            this.txtDescripcion.StyleError.BorderColor = Color.FromArgb(254, 243, 228);
            this.txtDescripcion.StyleError.BorderWidth = 1;
            this.txtDescripcion.StyleError.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtDescripcion.StyleError.GradientStyle = GradientStyle.FromUpward;
            this.txtDescripcion.StyleError.TextColor = Color.Black;
            this.txtDescripcion.StyleFocused.BackColor = Color.White;
            this.txtDescripcion.StyleFocused.BorderColor = Color.Orange;
            this.txtDescripcion.StyleFocused.BorderWidth = 1;
            this.txtDescripcion.StyleFocused.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtDescripcion.StyleFocused.GradientStyle = GradientStyle.FromUpward;
            this.txtDescripcion.StyleFocused.TextColor = Color.Black;
            this.txtDescripcion.StyleNormal.BackColor = Color.White;
            this.txtDescripcion.StyleNormal.BorderColor = Color.Black;
            this.txtDescripcion.StyleNormal.BorderWidth = 1;
            this.txtDescripcion.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtDescripcion.StyleNormal.GradientStyle = GradientStyle.FromUpward;
            this.txtDescripcion.StyleNormal.TextColor = Color.Black;
            // 
            // lblCodigo
            // 
            resources.ApplyResources(this.lblCodigo, "lblCodigo");
            this.lblCodigo.Name = "lblCodigo";
            // 
            // txtCode
            // 
            this.txtCode.AcceptsReturn = false;
            this.txtCode.AcceptsTab = false;
            this.txtCode.DataType = TypeAllowed.Numeric;
            this.txtCode.HideWhenDisabled = false;
            this.txtCode.InvalidateStyles = false;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.MaxLength = 3;
            this.txtCode.MultiLine = false;
            this.txtCode.Name = "txtCode";
            this.txtCode.PasswordChar = '\0';
            this.txtCode.ReadOnly = false;
            this.txtCode.ScapeChar = '\'';
            this.txtCode.ScrollBar = ScrollBars.None;
            this.txtCode.Separator = DecimalCharacter.Comma;
            this.txtCode.StyleDisabled.BackColor = Color.White;
            this.txtCode.StyleDisabled.BorderColor = Color.Black;
            this.txtCode.StyleDisabled.BorderWidth = 1;
            this.txtCode.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleDisabled.GradientStyle = GradientStyle.FromUpward;
            this.txtCode.StyleDisabled.TextColor = Color.Black;
            this.txtCode.StyleError.BackColor = Color.White;
            this.txtCode.StyleError.BorderColor = Color.FromArgb(254, 243, 228);
            this.txtCode.StyleError.BorderWidth = 1;
            this.txtCode.StyleError.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleError.GradientStyle = GradientStyle.FromUpward;
            this.txtCode.StyleError.TextColor = Color.Black;
            this.txtCode.StyleFocused.BackColor = Color.White;
            this.txtCode.StyleFocused.BorderColor = Color.Orange;
            this.txtCode.StyleFocused.BorderWidth = 1;
            this.txtCode.StyleFocused.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleFocused.GradientStyle = GradientStyle.FromUpward;
            this.txtCode.StyleFocused.TextColor = Color.Black;
            this.txtCode.StyleNormal.BackColor = Color.White;
            this.txtCode.StyleNormal.BorderColor = Color.Black;
            this.txtCode.StyleNormal.BorderWidth = 1;
            this.txtCode.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleNormal.GradientStyle = GradientStyle.FromUpward;
            this.txtCode.StyleNormal.TextColor = Color.Black;
            this.txtCode.Click += new EventHandler(this.txtCode_Leave);
            this.txtCode.Leave += new EventHandler(this.txtCode_Leave);
            // 
            // lvItems
            // 
            this.lvItems.BorderColor = Color.FromArgb(100, 126, 190);
            this.lvItems.ColumnModel = this.cmItems;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridColor = Color.FromArgb(100, 100, 126, 190);
            this.lvItems.GridLines = GridLines.Both;
            this.lvItems.HScroll = false;
            resources.ApplyResources(this.lvItems, "lvItems");
            this.lvItems.Name = "lvItems";
            this.lvItems.TableModel = this.tmItems;
            this.lvItems.UnfocusedSelectionBackColor = SystemColors.Highlight;
            this.lvItems.UnfocusedSelectionForeColor = SystemColors.HighlightText;
            this.lvItems.VScroll = true;
            this.lvItems.SelectionChanged += new XPTable.Events.SelectionEventHandler(this.lvItems_SelectionChanged);
            this.lvItems.KeyDown += new KeyEventHandler(this.lvItems_KeyDown);
            // 
            // cmItems
            // 
            this.cmItems.Columns.AddRange(new Column[] {
                this.chCodigo,
                this.chDescripcion});
            // 
            // chCodigo
            // 
            this.chCodigo.CanChangeVisibility = false;
            this.chCodigo.DataType = XPTable.Editors.Input.AlphaNumeric;
            this.chCodigo.Editable = false;
            this.chCodigo.IsNullable = false;
            this.chCodigo.MaximumWidth = 85;
            this.chCodigo.MaxLength = 255;
            this.chCodigo.MinimumWidth = 55;
            this.chCodigo.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chCodigo, "chCodigo");
            // 
            // chDescripcion
            // 
            this.chDescripcion.CanChangeVisibility = false;
            this.chDescripcion.DataType = XPTable.Editors.Input.AlphaNumeric;
            this.chDescripcion.Editable = false;
            this.chDescripcion.IsNullable = false;
            this.chDescripcion.MaximumWidth = 152;
            this.chDescripcion.MaxLength = 255;
            this.chDescripcion.MinimumWidth = 120;
            this.chDescripcion.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chDescripcion, "chDescripcion");
            // 
            // tbPrincipal
            // 
            this.tbPrincipal.BackgroundTexture = null;
            this.tbPrincipal.Controls.Add(this.separator4);
            this.tbPrincipal.Controls.Add(this.cmdClose);
            this.tbPrincipal.Controls.Add(this.separator3);
            this.tbPrincipal.Controls.Add(this.cmdDelete);
            this.tbPrincipal.Controls.Add(this.cmdNew);
            this.tbPrincipal.Controls.Add(this.cmdSave);
            this.tbPrincipal.Controls.Add(this.separator2);
            this.tbPrincipal.Controls.Add(this.cmdNext);
            this.tbPrincipal.Controls.Add(this.cmdPrevious);
            this.tbPrincipal.Controls.Add(this.separator1);
            this.tbPrincipal.Corners.BottomLeft = 1;
            this.tbPrincipal.Corners.BottomRight = 1;
            this.tbPrincipal.Corners.TopLeft = 1;
            this.tbPrincipal.Corners.TopRight = 1;
            resources.ApplyResources(this.tbPrincipal, "tbPrincipal");
            this.tbPrincipal.Name = "tbPrincipal";
            this.tbPrincipal.StyleToolBar.BorderColor = Color.Black;
            this.tbPrincipal.StyleToolBar.BorderWidth = 0;
            this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = Color.Transparent;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = Color.FromArgb(200, 200, 230);
            this.tbPrincipal.StyleToolBar.GradientInfo.Style = GradientStyle.FromCenterUpward;
            // 
            // separator4
            // 
            resources.ApplyResources(this.separator4, "separator4");
            this.separator4.Name = "separator4";
            this.separator4.PointColor = Color.Black;
            this.separator4.ShadowColor = Color.White;
            this.separator4.TileCount = 7;
            // 
            // cmdClose
            // 
            this.cmdClose.BackgroundTexture = null;
            this.cmdClose.Cursor = Cursors.Hand;
            this.cmdClose.DialogResult = DialogResult.None;
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.DropDownLocation = new Point(0, 0);
            this.cmdClose.DropDownVisible = false;
            this.cmdClose.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdClose.InvalidateStyles = false;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.StyleClick.BorderColor = Color.Black;
            this.cmdClose.StyleClick.BorderWidth = 1;
            this.cmdClose.StyleClick.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleClick.GradientInfo.Angle = 90;
            this.cmdClose.StyleClick.GradientInfo.Color1 = Color.FromArgb(245, 255, 255, 255);
            this.cmdClose.StyleClick.GradientInfo.Color2 = Color.FromArgb(190, 190, 210);
            this.cmdClose.StyleClick.GradientInfo.Style = GradientStyle.FromCenterUpward;
            this.cmdClose.StyleClick.TextColor = Color.Black;
            this.cmdClose.StyleDisabled.BorderColor = Color.Black;
            this.cmdClose.StyleDisabled.BorderWidth = 1;
            this.cmdClose.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdClose.StyleDisabled.GradientInfo.Color1 = Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Color2 = Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Style = GradientStyle.FromDownward;
            this.cmdClose.StyleDisabled.TextColor = Color.Black;
            this.cmdClose.StyleFocus.BorderColor = Color.Black;
            this.cmdClose.StyleFocus.BorderWidth = 1;
            this.cmdClose.StyleFocus.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
            this.cmdClose.StyleFocus.GradientInfo.Color1 = Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Color2 = Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Style = GradientStyle.FromDownward;
            this.cmdClose.StyleFocus.TextColor = Color.Black;
            this.cmdClose.StyleNormal.BorderColor = Color.Black;
            this.cmdClose.StyleNormal.BorderWidth = 0;
            this.cmdClose.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
            this.cmdClose.StyleNormal.GradientInfo.Color1 = Color.Transparent;
            this.cmdClose.StyleNormal.GradientInfo.Color2 = Color.White;
            this.cmdClose.StyleNormal.GradientInfo.Style = GradientStyle.FromUpward;
            this.cmdClose.StyleNormal.TextColor = Color.Black;
            this.cmdClose.StyleOver.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdClose.StyleOver.BorderWidth = 1;
            this.cmdClose.StyleOver.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleOver.GradientInfo.Angle = 90;
            this.cmdClose.StyleOver.GradientInfo.Color1 = Color.Transparent;
            this.cmdClose.StyleOver.GradientInfo.Color2 = Color.White;
            this.cmdClose.StyleOver.GradientInfo.Style = GradientStyle.FromUpward;
            this.cmdClose.StyleOver.TextColor = Color.Black;
            this.cmdClose.TextAlign = ContentAlignment.BottomCenter;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.PointColor = Color.Black;
            this.separator3.ShadowColor = Color.White;
            this.separator3.TileCount = 7;
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackgroundTexture = null;
            this.cmdDelete.Cursor = Cursors.Hand;
            this.cmdDelete.DialogResult = DialogResult.None;
            resources.ApplyResources(this.cmdDelete, "cmdDelete");
            this.cmdDelete.DropDownLocation = new Point(0, 0);
            this.cmdDelete.DropDownVisible = false;
            this.cmdDelete.Icon = global::AldaDex.NET.Properties.Resources.ficha_del;
            this.cmdDelete.InvalidateStyles = false;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.TextAlign = ContentAlignment.BottomCenter;
            this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackgroundTexture = null;
            this.cmdNew.Cursor = Cursors.Hand;
            this.cmdNew.DialogResult = DialogResult.None;
            resources.ApplyResources(this.cmdNew, "cmdNew");
            this.cmdNew.DropDownLocation = new Point(0, 0);
            this.cmdNew.DropDownVisible = false;
            this.cmdNew.Icon = global::AldaDex.NET.Properties.Resources.ficha_add;
            this.cmdNew.InvalidateStyles = false;
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TextAlign = ContentAlignment.BottomCenter;
            this.cmdNew.Click += new EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackgroundTexture = null;
            this.cmdSave.Cursor = Cursors.Hand;
            this.cmdSave.DialogResult = DialogResult.None;
            resources.ApplyResources(this.cmdSave, "cmdSave");
            this.cmdSave.DropDownLocation = new Point(0, 0);
            this.cmdSave.DropDownVisible = false;
            this.cmdSave.Icon = global::AldaDex.NET.Properties.Resources.ficha_edit;
            this.cmdSave.InvalidateStyles = false;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.TextAlign = ContentAlignment.BottomCenter;
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // separator2
            // 
            resources.ApplyResources(this.separator2, "separator2");
            this.separator2.Name = "separator2";
            this.separator2.PointColor = Color.Black;
            this.separator2.ShadowColor = Color.White;
            this.separator2.TileCount = 7;
            // 
            // cmdNext
            // 
            this.cmdNext.BackgroundTexture = null;
            this.cmdNext.Cursor = Cursors.Hand;
            this.cmdNext.DialogResult = DialogResult.None;
            resources.ApplyResources(this.cmdNext, "cmdNext");
            this.cmdNext.DropDownLocation = new Point(0, 0);
            this.cmdNext.DropDownVisible = false;
            this.cmdNext.Icon = global::AldaDex.NET.Properties.Resources.adelante;
            this.cmdNext.InvalidateStyles = false;
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.TextAlign = ContentAlignment.BottomCenter;
            this.cmdNext.Click += new EventHandler(this.cmdNext_Click);
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.BackgroundTexture = null;
            this.cmdPrevious.Cursor = Cursors.Hand;
            this.cmdPrevious.DialogResult = DialogResult.None;
            resources.ApplyResources(this.cmdPrevious, "cmdPrevious");
            this.cmdPrevious.DropDownLocation = new Point(0, 0);
            this.cmdPrevious.DropDownVisible = false;
            this.cmdPrevious.Icon = global::AldaDex.NET.Properties.Resources.atras;
            this.cmdPrevious.InvalidateStyles = false;
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.TextAlign = ContentAlignment.BottomCenter;
            this.cmdPrevious.Click += new EventHandler(this.cmdPrevious_Click);
            // 
            // separator1
            // 
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.Name = "separator1";
            this.separator1.PointColor = Color.Black;
            this.separator1.ShadowColor = Color.White;
            this.separator1.TileCount = 7;
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackgroundTexture = null;
            this.cmdCancel.Cursor = Cursors.Hand;
            this.cmdCancel.DialogResult = DialogResult.None;
            this.cmdCancel.DropDownLocation = new Point(0, 0);
            this.cmdCancel.DropDownVisible = false;
            this.cmdCancel.Icon = (Image)resources.GetObject("cmdCancel.Icon");
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.InvalidateStyles = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.StyleClick.BorderColor = Color.Black;
            this.cmdCancel.StyleClick.BorderWidth = 1;
            this.cmdCancel.StyleClick.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
            this.cmdCancel.StyleClick.GradientInfo.Color1 = Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleClick.GradientInfo.Color2 = Color.FromArgb(230, 230, 230);
            this.cmdCancel.StyleClick.GradientInfo.Style = GradientStyle.FromCenterDownward;
            this.cmdCancel.StyleClick.TextColor = Color.Black;
            this.cmdCancel.StyleDisabled.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdCancel.StyleDisabled.BorderWidth = 1;
            this.cmdCancel.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCancel.StyleDisabled.GradientInfo.Color1 = Color.White;
            this.cmdCancel.StyleDisabled.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleDisabled.GradientInfo.Style = GradientStyle.FromCenterUpward;
            this.cmdCancel.StyleDisabled.TextColor = Color.Black;
            this.cmdCancel.StyleFocus.BorderColor = Color.Black;
            this.cmdCancel.StyleFocus.BorderWidth = 1;
            this.cmdCancel.StyleFocus.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCancel.StyleFocus.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdCancel.StyleFocus.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleFocus.GradientInfo.Style = GradientStyle.FromCenterUpward;
            this.cmdCancel.StyleFocus.TextColor = Color.Black;
            this.cmdCancel.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdCancel.StyleNormal.BorderWidth = 1;
            this.cmdCancel.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCancel.StyleNormal.GradientInfo.Color1 = Color.White;
            this.cmdCancel.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleNormal.GradientInfo.Style = GradientStyle.FromDownward;
            this.cmdCancel.StyleNormal.TextColor = Color.Black;
            this.cmdCancel.StyleOver.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdCancel.StyleOver.BorderWidth = 1;
            this.cmdCancel.StyleOver.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
            this.cmdCancel.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdCancel.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleOver.GradientInfo.Style = GradientStyle.FromCenterUpward;
            this.cmdCancel.StyleOver.TextColor = Color.Black;
            this.cmdCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdAccept
            // 
            this.cmdAccept.BackgroundTexture = null;
            this.cmdAccept.Cursor = Cursors.Hand;
            this.cmdAccept.DialogResult = DialogResult.None;
            this.cmdAccept.DropDownLocation = new Point(0, 0);
            this.cmdAccept.DropDownVisible = false;
            this.cmdAccept.Icon = (Image)resources.GetObject("cmdAccept.Icon");
            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.InvalidateStyles = false;
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.StyleClick.BorderColor = Color.Black;
            this.cmdAccept.StyleClick.BorderWidth = 1;
            this.cmdAccept.StyleClick.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
            this.cmdAccept.StyleClick.GradientInfo.Color1 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleClick.GradientInfo.Color2 = Color.FromArgb(230, 230, 230);
            this.cmdAccept.StyleClick.GradientInfo.Style = GradientStyle.FromCenterDownward;
            this.cmdAccept.StyleClick.TextColor = Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleDisabled.GradientInfo.Style = GradientStyle.FromCenterUpward;
            this.cmdAccept.StyleDisabled.TextColor = Color.Black;
            this.cmdAccept.StyleFocus.BorderColor = Color.Black;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleFocus.GradientInfo.Style = GradientStyle.FromCenterUpward;
            this.cmdAccept.StyleFocus.TextColor = Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleNormal.GradientInfo.Style = GradientStyle.FromDownward;
            this.cmdAccept.StyleNormal.TextColor = Color.Black;
            this.cmdAccept.StyleOver.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdAccept.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleOver.GradientInfo.Style = GradientStyle.FromCenterUpward;
            this.cmdAccept.StyleOver.TextColor = Color.Black;
            this.cmdAccept.TextAlign = ContentAlignment.MiddleCenter;
            this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);
            // 
            // frmIncidencias
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tbPrincipal);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdAccept);
            this.Controls.Add(this.grPrincipal);
            this.Controls.Add(this.lvItems);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmIncidencias";
            this.FormClosed += new FormClosedEventHandler(this.frmIncidencias_FormClosed);
            this.grPrincipal.ResumeLayout(false);
            this.grPrincipal.PerformLayout();
            ((ISupportInitialize)this.lvItems).EndInit();
            this.tbPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
