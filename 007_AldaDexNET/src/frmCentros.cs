/*
 * A Windows Forms screen for maintaining code and description records in a CENTROS table whose
 * name is suffixed with Template.companyId. One shared form instance is created on demand and
 * reused, shown either modally or as an MDI child, and discarded when it closes. Records reach the
 * text boxes only through LoadData, from a code lookup, a previous/next step or a grid click, and
 * the code and newRecord fields remember which record is on screen. Save and Delete use that state
 * to choose the SQL, then refresh the grid and return the form to a blank entry.
 */
using BD;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Models;
using ZBCommonControls;

namespace AldaDex.NET
{
	public class frmCentros : Template
	{
		/// <summary>
		/// Shared form filled by CreateInstance and cleared in frmCentros_FormClosed, so each Open
		/// after a close builds a fresh form.
		/// </summary>
		private static frmCentros Instance;
		private IContainer components;
		private ColumnModel cmItems;
		private TableModel tmItems;
		private TextColumn chCodigo;
		private TextColumn chDescripcion;
		private Group grPrincipal;
		private Label lblDescripcion;
		private ZBTextBox txtDescripcion;
		private Label lblCodigo;
		private ZBTextBox txtCode;
		private Toolbar tbPrincipal;
		private ZBCommonControls.Button cmdCancel;
		private ZBCommonControls.Button cmdAccept;
		private ZBCommonControls.Button cmdDelete;
		private ZBCommonControls.Button cmdNew;
		private ZBCommonControls.Button cmdSave;
		private Separator separator1;
		private ZBCommonControls.Button cmdNext;
		private ZBCommonControls.Button cmdPrevious;
		private Separator separator4;
		private Separator separator3;
		private ZBCommonControls.Button cmdClose;
		private Separator separator2;
		private Table lvItems;
		public static void Open()
		{
			frmCentros.CreateInstance();
			frmCentros.Instance.ShowDialog();
		}
		/// <summary>
		/// Non-modal MDI child; when the form is already open, Activate brings that same window to
		/// the front instead of creating a second one.
		/// </summary>
		public static void Open(Form parent)
		{
			frmCentros.CreateInstance();
			frmCentros.Instance.WindowState = FormWindowState.Normal;
			frmCentros.Instance.MdiParent = parent;
			frmCentros.Instance.Show();
			frmCentros.Instance.Activate();
		}
		private static void CreateInstance()
		{
			if (frmCentros.Instance == null)
			{
				frmCentros.Instance = new frmCentros();
			}
		}
		public static frmCentros GetInstance()
		{
			frmCentros.CreateInstance();
			return frmCentros.Instance;
		}
		/// <summary>
		/// Hands Save and LoadData to Template's delegates, then fills the {0} placeholder in the
		/// group and window captions with Template.centerLabel.
		/// </summary>
		public frmCentros()
		{
			this.InitializeComponent();
			base.SaveMethod = new Template.SaveDelegate(this.Save);
			base.LoadMethod = new Template.LoadDelegate(this.LoadData);
			this.grPrincipal.Text = string.Format(this.grPrincipal.Text, Template.centerLabel);
			this.Text = string.Format(this.Text, Template.centerLabel);
		}
		private void cmdSave_Click(object sender, EventArgs e)
		{
			this.Save();
		}
		private void cmdPrevious_Click(object sender, EventArgs e)
		{
			// IDB.Previous is keyed on the code in the text box; passing false keeps the screen
			// unchanged when no row comes back.
			IDB dr = IDB.Previous("CENTROS" + Template.companyId, this.txtCode.Text);
			this.LoadData(dr, false);
		}
		private void cmdClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void cmdNext_Click(object sender, EventArgs e)
		{
			IDB dr = IDB.Next("CENTROS" + Template.companyId, this.txtCode.Text);
			this.LoadData(dr, false);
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
		/// A new record inserts both columns; an existing one updates only Descripcion for the
		/// stored code, not the text box, so an edit never changes the key. On success the grid is
		/// reloaded, the form is blanked and Template.newCenter is set; on failure
		/// IDB.Err.Description is shown.
		/// </summary>
		private void Save()
		{
			if (!this.IsValid())
			{
				return;
			}
			base.UseWaitCursor = true;
			bool result;
			if (this.newRecord)
			{
				string[] columns = new string[]
				{
					"Codigo",
					"Descripcion"
				};
				string[] values = new string[]
				{
					this.txtCode.Text,
					this.txtDescripcion.Text
				};
				result = IDB.Save("CENTROS" + Template.companyId, columns, values);
			}
			else
			{
				string[] columns2 = new string[]
				{
					"Descripcion"
				};
				string[] values2 = new string[]
				{
					this.txtDescripcion.Text
				};
				result = IDB.Save("CENTROS" + Template.companyId, columns2, values2, string.Format("Codigo = '{0}'", frmCentros.EscapeSql(this.code)));
			}
			if (result)
			{
				this.LoadListview();
				this.NewRecord(true);
				Template.newCenter = true;
			}
			else
			{
				MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			base.UseWaitCursor = false;
		}
		/// <summary>
		/// Both fields are checked before returning, so each blank box gets its own SetError mark
		/// at the same time.
		/// </summary>
		private bool IsValid()
		{
			bool result = true;
			bool result2;
			if (this.txtCode.Text == string.Empty)
			{
				result = false;
				this.txtCode.SetError(Idioma.Miscelanea.NoBlankField);
			}
			if (this.txtDescripcion.Text == string.Empty)
			{
				result = false;
				this.txtDescripcion.SetError(Idioma.Miscelanea.NoBlankField);
			}
			result2 = result;
			return result2;
		}
		/// <summary>
		/// Deletes only a loaded record, and only after a Yes answer. For a new record or a No
		/// answer, result stays true and the grid is simply reloaded.
		/// </summary>
		private void Delete()
		{
			base.UseWaitCursor = true;
			bool result = true;
			if (!this.newRecord)
			{
				if (MessageBox.Show(Idioma.MessageBoxText.DeleteCurrentRecord, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					result = IDB.Delete("CENTROS" + Template.companyId, "Codigo = '" + frmCentros.EscapeSql(this.code) + "'");
					this.NewRecord(true);
					Template.newCenter = true;
				}
			}
			if (result)
			{
				this.LoadListview();
			}
			else
			{
				MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			base.UseWaitCursor = false;
		}
		/// <summary>
		/// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'Hara becomes
		/// O''Hara; null becomes an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}
		private void LoadData(string code, bool clearScreen)
		{
			this.LoadData(IDB.Create("SELECT * FROM CENTROS" + Template.companyId + " WHERE Codigo = '" + frmCentros.EscapeSql(code) + "'"), clearScreen);
		}
		/// <summary>
		/// Copies the first row into the boxes and records its code. A grid selection for a
		/// different code is cleared so the grid and form agree. With no row and ClearScreen true,
		/// NewRecord() keeps the typed code, so the screen becomes a new entry for that code. The
		/// reader is closed on every path.
		/// </summary>
		private void LoadData(IDB dr, bool ClearScreen)
		{
			base.UseWaitCursor = true;
			if (!dr.HasErrors)
			{
				if (dr.Read())
				{
					this.txtCode.Text = dr.GetString("Codigo");
					this.txtDescripcion.Text = dr.GetString("Descripcion");
					this.code = this.txtCode.Text;
					this.newRecord = false;
					if (this.lvItems.SelectedItems.Length > 0 && this.code != this.lvItems.SelectedItems[0].Cells[0].Text)
					{
						this.lvItems.TableModel.Selections.Clear();
					}
				}
				else
				{
					if (ClearScreen)
					{
						this.NewRecord();
					}
				}
			}
			else
			{
				MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			dr.CloseReader();
			base.UseWaitCursor = false;
		}
		private void NewRecord()
		{
			this.NewRecord(false);
		}
		/// <summary>
		/// CleanAll empties both boxes and the code, then focuses the code box. Otherwise the typed
		/// code becomes the current code and focus moves to the description.
		/// </summary>
		private void NewRecord(bool CleanAll)
		{
			this.txtDescripcion.Text = string.Empty;
			this.newRecord = true;
			if (CleanAll)
			{
				this.txtCode.Text = string.Empty;
				this.code = string.Empty;
				this.txtCode.Focus();
			}
			else
			{
				this.code = this.txtCode.Text;
				this.txtDescripcion.Focus();
			}
		}
		private void LoadListview()
		{
			// Rows are cleared before reading, so repeated calls never duplicate entries.
			IDB dr = IDB.Create("SELECT Codigo, Descripcion FROM CENTROS" + Template.companyId);
			this.lvItems.TableModel.Rows.Clear();
			while (dr.Read())
			{
				string[] text = new string[]
				{
					dr.GetString("Codigo"),
					dr.GetString("Descripcion")
				};
				Row item = new Row(text);
				this.lvItems.TableModel.Rows.Add(item);
			}
			dr.CloseReader();
		}
		private void txtCode_Leave(object sender, EventArgs e)
		{
			// Acts only when the typed code is non-empty and differs from the loaded one. Padding
			// matches the two-digit box, e.g. "7" becomes "07" before the lookup.
			if (this.txtCode.Text != string.Empty && this.txtCode.Text != this.code)
			{
				this.txtCode.Text = this.txtCode.Text.PadLeft(2, '0');
				IDB dr = IDB.Create("SELECT * FROM CENTROS" + Template.companyId + " WHERE Codigo = '" + frmCentros.EscapeSql(this.txtCode.Text) + "'");
				this.LoadData(dr, true);
			}
		}
		private void cmdAccept_Click(object sender, EventArgs e)
		{
			this.Save();
		}
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			// Discards edits by reloading the stored code. If that code has no row, clearScreen
			// false leaves the typed values in place.
			IDB dr = IDB.Create("SELECT * FROM CENTROS" + Template.companyId + " WHERE Codigo = '" + frmCentros.EscapeSql(this.code) + "'");
			this.LoadData(dr, false);
		}
		private void lvItems_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && this.lvItems.SelectedItems.Length > 0)
			{
				// Delete acts on the code field, set by lvItems_Click, rather than reading the
				// selected row itself.
				this.Delete();
			}
		}
		private void lvItems_Click(object sender, EventArgs e)
		{
			if (this.lvItems.SelectedItems.Length > 0)
			{
				// The code is stored before loading, so the later selection check in LoadData sees
				// a match and keeps the row selected.
				this.code = this.lvItems.SelectedItems[0].Cells[0].Text;
				IDB dr = IDB.Create("SELECT * FROM CENTROS" + Template.companyId + " WHERE Codigo = '" + frmCentros.EscapeSql(this.code) + "'");
				this.LoadData(dr, false);
			}
		}
		private void frmCentros_Load(object sender, EventArgs e)
		{
			this.LoadListview();
		}
		private void frmCentros_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmCentros.Instance.Dispose();
			frmCentros.Instance = null;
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
		/// Designer layout: a grid with two read-only columns, a numeric code box limited to 2
		/// characters, a description box limited to 50, a toolbar with navigation, save, new,
		/// delete and close buttons, and accept and cancel buttons outside it; all event handlers
		/// are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCentros));
			this.cmItems = new ColumnModel();
			this.chCodigo = new TextColumn();
			this.chDescripcion = new TextColumn();
			this.tmItems = new TableModel();
			this.grPrincipal = new Group();
			this.lblDescripcion = new Label();
			this.txtDescripcion = new ZBTextBox();
			this.lblCodigo = new Label();
			this.txtCode = new ZBTextBox();
			this.tbPrincipal = new Toolbar();
			this.separator3 = new Separator();
			this.cmdClose = new ZBCommonControls.Button();
			this.separator2 = new Separator();
			this.cmdDelete = new ZBCommonControls.Button();
			this.cmdNew = new ZBCommonControls.Button();
			this.cmdSave = new ZBCommonControls.Button();
			this.separator1 = new Separator();
			this.cmdNext = new ZBCommonControls.Button();
			this.cmdPrevious = new ZBCommonControls.Button();
			this.separator4 = new Separator();
			this.cmdCancel = new ZBCommonControls.Button();
			this.cmdAccept = new ZBCommonControls.Button();
			this.lvItems = new Table();
			this.grPrincipal.SuspendLayout();
			this.tbPrincipal.SuspendLayout();
			((ISupportInitialize)this.lvItems).BeginInit();
			base.SuspendLayout();
			// cmItems
			this.cmItems.Columns.AddRange(new Column[]
			{
				this.chCodigo,
				this.chDescripcion
			});
			// chCodigo
			this.chCodigo.CanChangeVisibility = false;
			this.chCodigo.DataType = Input.AlphaNumeric;
			this.chCodigo.Editable = false;
			this.chCodigo.IsNullable = false;
			this.chCodigo.MaximumWidth = 1024;
			this.chCodigo.MaxLength = 255;
			this.chCodigo.MinimumWidth = 16;
			this.chCodigo.Separator = Character.Comma;
			resources.ApplyResources(this.chCodigo, "chCodigo");
			// chDescripcion
			this.chDescripcion.CanChangeVisibility = false;
			this.chDescripcion.DataType = Input.AlphaNumeric;
			this.chDescripcion.Editable = false;
			this.chDescripcion.IsNullable = false;
			this.chDescripcion.MaximumWidth = 1024;
			this.chDescripcion.MaxLength = 255;
			this.chDescripcion.MinimumWidth = 16;
			this.chDescripcion.Separator = Character.Comma;
			resources.ApplyResources(this.chDescripcion, "chDescripcion");
			// grPrincipal
			this.grPrincipal.BackColor = Color.Transparent;
			this.grPrincipal.BackgroundTexture = null;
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
			this.grPrincipal.StyleDisabled.Body.Style = GradientStyle.Diagonal;
			this.grPrincipal.StyleDisabled.BorderColor = Color.Gray;
			this.grPrincipal.StyleDisabled.BorderWidth = 1;
			this.grPrincipal.StyleDisabled.Header.Angle = 90;
			this.grPrincipal.StyleDisabled.Header.Color1 = Color.Silver;
			this.grPrincipal.StyleDisabled.Header.Color2 = Color.Black;
			this.grPrincipal.StyleDisabled.Header.Style = GradientStyle.None;
			this.grPrincipal.StyleDisabled.ShowSeparator = true;
			this.grPrincipal.StyleDisabled.TextColor = Color.Gray;
			this.grPrincipal.StyleNormal.Body.Angle = 90;
			this.grPrincipal.StyleNormal.Body.Color1 = Color.Transparent;
			this.grPrincipal.StyleNormal.Body.Color2 = Color.Transparent;
			this.grPrincipal.StyleNormal.Body.Style = GradientStyle.None;
			this.grPrincipal.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
			this.grPrincipal.StyleNormal.BorderWidth = 1;
			this.grPrincipal.StyleNormal.Header.Angle = 90;
			this.grPrincipal.StyleNormal.Header.Color1 = Color.FromArgb(137, 168, 205);
			this.grPrincipal.StyleNormal.Header.Color2 = Color.White;
			this.grPrincipal.StyleNormal.Header.Style = GradientStyle.Linear;
			this.grPrincipal.StyleNormal.ShowSeparator = true;
			this.grPrincipal.StyleNormal.TextColor = Color.Black;
			this.grPrincipal.TextAlign = ContentAlignment.MiddleCenter;
			// lblDescripcion
			resources.ApplyResources(this.lblDescripcion, "lblDescripcion");
			this.lblDescripcion.Name = "lblDescripcion";
			// txtDescripcion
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
			this.txtDescripcion.MaxLength = 50;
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
			this.txtDescripcion.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtDescripcion.StyleDisabled.GradientStyle = GradientStyle.None;
			this.txtDescripcion.StyleDisabled.TextColor = Color.Black;
			this.txtDescripcion.StyleError.BackColor = Color.White;
			this.txtDescripcion.StyleError.BorderColor = Color.FromArgb(244, 233, 218);
			this.txtDescripcion.StyleError.BorderWidth = 1;
			this.txtDescripcion.StyleError.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtDescripcion.StyleError.GradientStyle = GradientStyle.None;
			this.txtDescripcion.StyleError.TextColor = Color.Black;
			this.txtDescripcion.StyleFocused.BackColor = Color.White;
			this.txtDescripcion.StyleFocused.BorderColor = Color.Orange;
			this.txtDescripcion.StyleFocused.BorderWidth = 1;
			this.txtDescripcion.StyleFocused.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtDescripcion.StyleFocused.GradientStyle = GradientStyle.None;
			this.txtDescripcion.StyleFocused.TextColor = Color.Black;
			this.txtDescripcion.StyleNormal.BackColor = Color.White;
			this.txtDescripcion.StyleNormal.BorderColor = Color.Black;
			this.txtDescripcion.StyleNormal.BorderWidth = 1;
			this.txtDescripcion.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtDescripcion.StyleNormal.GradientStyle = GradientStyle.None;
			this.txtDescripcion.StyleNormal.TextColor = Color.Black;
			// lblCodigo
			resources.ApplyResources(this.lblCodigo, "lblCodigo");
			this.lblCodigo.Name = "lblCodigo";
			// txtCode
			this.txtCode.AcceptsReturn = false;
			this.txtCode.AcceptsTab = false;
			this.txtCode.DataType = TypeAllowed.Numeric;
			this.txtCode.HideWhenDisabled = false;
			this.txtCode.InvalidateStyles = false;
			resources.ApplyResources(this.txtCode, "txtCode");
			this.txtCode.MaxLength = 2;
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
			this.txtCode.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtCode.StyleDisabled.GradientStyle = GradientStyle.None;
			this.txtCode.StyleDisabled.TextColor = Color.Black;
			this.txtCode.StyleError.BackColor = Color.White;
			this.txtCode.StyleError.BorderColor = Color.FromArgb(244, 233, 218);
			this.txtCode.StyleError.BorderWidth = 1;
			this.txtCode.StyleError.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtCode.StyleError.GradientStyle = GradientStyle.None;
			this.txtCode.StyleError.TextColor = Color.Black;
			this.txtCode.StyleFocused.BackColor = Color.White;
			this.txtCode.StyleFocused.BorderColor = Color.Orange;
			this.txtCode.StyleFocused.BorderWidth = 1;
			this.txtCode.StyleFocused.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtCode.StyleFocused.GradientStyle = GradientStyle.None;
			this.txtCode.StyleFocused.TextColor = Color.Black;
			this.txtCode.StyleNormal.BackColor = Color.White;
			this.txtCode.StyleNormal.BorderColor = Color.Black;
			this.txtCode.StyleNormal.BorderWidth = 1;
			this.txtCode.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtCode.StyleNormal.GradientStyle = GradientStyle.None;
			this.txtCode.StyleNormal.TextColor = Color.Black;
			this.txtCode.Leave += new EventHandler(this.txtCode_Leave);
			// tbPrincipal
			this.tbPrincipal.BackgroundTexture = null;
			this.tbPrincipal.Controls.Add(this.separator3);
			this.tbPrincipal.Controls.Add(this.cmdClose);
			this.tbPrincipal.Controls.Add(this.separator2);
			this.tbPrincipal.Controls.Add(this.cmdDelete);
			this.tbPrincipal.Controls.Add(this.cmdNew);
			this.tbPrincipal.Controls.Add(this.cmdSave);
			this.tbPrincipal.Controls.Add(this.separator1);
			this.tbPrincipal.Controls.Add(this.cmdNext);
			this.tbPrincipal.Controls.Add(this.cmdPrevious);
			this.tbPrincipal.Controls.Add(this.separator4);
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
			this.tbPrincipal.StyleToolBar.GradientInfo.Style = GradientStyle.Glass;
			// separator3
			resources.ApplyResources(this.separator3, "separator3");
			this.separator3.Name = "separator3";
			this.separator3.PointColor = Color.Black;
			this.separator3.ShadowColor = Color.White;
			this.separator3.TileCount = 7;
			// cmdClose
			this.cmdClose.BackgroundTexture = null;
			this.cmdClose.Cursor = Cursors.Hand;
			this.cmdClose.DialogResult = DialogResult.None;
			resources.ApplyResources(this.cmdClose, "cmdClose");
			this.cmdClose.DropDownLocation = new Point(0, 0);
			this.cmdClose.DropDownVisible = false;
			this.cmdClose.Icon = Properties.Resources.cancelar;
			this.cmdClose.InvalidateStyles = false;
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.StyleClick.BorderColor = Color.Black;
			this.cmdClose.StyleClick.BorderWidth = 1;
			this.cmdClose.StyleClick.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdClose.StyleClick.GradientInfo.Angle = 90;
			this.cmdClose.StyleClick.GradientInfo.Color1 = Color.FromArgb(245, 255, 255, 255);
			this.cmdClose.StyleClick.GradientInfo.Color2 = Color.FromArgb(190, 190, 210);
			this.cmdClose.StyleClick.GradientInfo.Style = GradientStyle.Glass;
			this.cmdClose.StyleClick.TextColor = Color.Black;
			this.cmdClose.StyleDisabled.BorderColor = Color.Black;
			this.cmdClose.StyleDisabled.BorderWidth = 1;
			this.cmdClose.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdClose.StyleDisabled.GradientInfo.Color1 = Color.White;
			this.cmdClose.StyleDisabled.GradientInfo.Color2 = Color.White;
			this.cmdClose.StyleDisabled.GradientInfo.Style = GradientStyle.Linear;
			this.cmdClose.StyleDisabled.TextColor = Color.Black;
			this.cmdClose.StyleFocus.BorderColor = Color.Black;
			this.cmdClose.StyleFocus.BorderWidth = 1;
			this.cmdClose.StyleFocus.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
			this.cmdClose.StyleFocus.GradientInfo.Color1 = Color.White;
			this.cmdClose.StyleFocus.GradientInfo.Color2 = Color.White;
			this.cmdClose.StyleFocus.GradientInfo.Style = GradientStyle.Linear;
			this.cmdClose.StyleFocus.TextColor = Color.Black;
			this.cmdClose.StyleNormal.BorderColor = Color.Black;
			this.cmdClose.StyleNormal.BorderWidth = 0;
			this.cmdClose.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
			this.cmdClose.StyleNormal.GradientInfo.Color1 = Color.Transparent;
			this.cmdClose.StyleNormal.GradientInfo.Color2 = Color.White;
			this.cmdClose.StyleNormal.GradientInfo.Style = GradientStyle.None;
			this.cmdClose.StyleNormal.TextColor = Color.Black;
			this.cmdClose.StyleOver.BorderColor = Color.FromArgb(100, 126, 190);
			this.cmdClose.StyleOver.BorderWidth = 1;
			this.cmdClose.StyleOver.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdClose.StyleOver.GradientInfo.Angle = 90;
			this.cmdClose.StyleOver.GradientInfo.Color1 = Color.Transparent;
			this.cmdClose.StyleOver.GradientInfo.Color2 = Color.White;
			this.cmdClose.StyleOver.GradientInfo.Style = GradientStyle.None;
			this.cmdClose.StyleOver.TextColor = Color.Black;
			this.cmdClose.TextAlign = ContentAlignment.BottomCenter;
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			// separator2
			resources.ApplyResources(this.separator2, "separator2");
			this.separator2.Name = "separator2";
			this.separator2.PointColor = Color.Black;
			this.separator2.ShadowColor = Color.White;
			this.separator2.TileCount = 7;
			// cmdDelete
			this.cmdDelete.BackgroundTexture = null;
			this.cmdDelete.Cursor = Cursors.Hand;
			this.cmdDelete.DialogResult = DialogResult.None;
			resources.ApplyResources(this.cmdDelete, "cmdDelete");
			this.cmdDelete.DropDownLocation = new Point(0, 0);
			this.cmdDelete.DropDownVisible = false;
			this.cmdDelete.Icon = Properties.Resources.ficha_del;
			this.cmdDelete.InvalidateStyles = false;
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.TextAlign = ContentAlignment.BottomCenter;
			this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
			// cmdNew
			this.cmdNew.BackgroundTexture = null;
			this.cmdNew.Cursor = Cursors.Hand;
			this.cmdNew.DialogResult = DialogResult.None;
			resources.ApplyResources(this.cmdNew, "cmdNew");
			this.cmdNew.DropDownLocation = new Point(0, 0);
			this.cmdNew.DropDownVisible = false;
			this.cmdNew.Icon = Properties.Resources.ficha_add;
			this.cmdNew.InvalidateStyles = false;
			this.cmdNew.Name = "cmdNew";
			this.cmdNew.TextAlign = ContentAlignment.BottomCenter;
			this.cmdNew.Click += new EventHandler(this.cmdNew_Click);
			// cmdSave
			this.cmdSave.BackgroundTexture = null;
			this.cmdSave.Cursor = Cursors.Hand;
			this.cmdSave.DialogResult = DialogResult.None;
			resources.ApplyResources(this.cmdSave, "cmdSave");
			this.cmdSave.DropDownLocation = new Point(0, 0);
			this.cmdSave.DropDownVisible = false;
			this.cmdSave.Icon = Properties.Resources.ficha_edit;
			this.cmdSave.InvalidateStyles = false;
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.TextAlign = ContentAlignment.BottomCenter;
			this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
			// separator1
			resources.ApplyResources(this.separator1, "separator1");
			this.separator1.Name = "separator1";
			this.separator1.PointColor = Color.Black;
			this.separator1.ShadowColor = Color.White;
			this.separator1.TileCount = 7;
			// cmdNext
			this.cmdNext.BackgroundTexture = null;
			this.cmdNext.Cursor = Cursors.Hand;
			this.cmdNext.DialogResult = DialogResult.None;
			resources.ApplyResources(this.cmdNext, "cmdNext");
			this.cmdNext.DropDownLocation = new Point(0, 0);
			this.cmdNext.DropDownVisible = false;
			this.cmdNext.Icon = Properties.Resources.adelante;
			this.cmdNext.InvalidateStyles = false;
			this.cmdNext.Name = "cmdNext";
			this.cmdNext.TextAlign = ContentAlignment.BottomCenter;
			this.cmdNext.Click += new EventHandler(this.cmdNext_Click);
			// cmdPrevious
			this.cmdPrevious.BackgroundTexture = null;
			this.cmdPrevious.Cursor = Cursors.Hand;
			this.cmdPrevious.DialogResult = DialogResult.None;
			resources.ApplyResources(this.cmdPrevious, "cmdPrevious");
			this.cmdPrevious.DropDownLocation = new Point(0, 0);
			this.cmdPrevious.DropDownVisible = false;
			this.cmdPrevious.Icon = Properties.Resources.atras;
			this.cmdPrevious.InvalidateStyles = false;
			this.cmdPrevious.Name = "cmdPrevious";
			this.cmdPrevious.TextAlign = ContentAlignment.BottomCenter;
			this.cmdPrevious.Click += new EventHandler(this.cmdPrevious_Click);
			// separator4
			resources.ApplyResources(this.separator4, "separator4");
			this.separator4.Name = "separator4";
			this.separator4.PointColor = Color.Black;
			this.separator4.ShadowColor = Color.White;
			this.separator4.TileCount = 7;
			// cmdCancel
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
			this.cmdCancel.StyleClick.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
			this.cmdCancel.StyleClick.GradientInfo.Color1 = Color.FromArgb(170, 170, 185);
			this.cmdCancel.StyleClick.GradientInfo.Color2 = Color.FromArgb(230, 230, 230);
			this.cmdCancel.StyleClick.GradientInfo.Style = GradientStyle.Reflected;
			this.cmdCancel.StyleClick.TextColor = Color.Black;
			this.cmdCancel.StyleDisabled.BorderColor = Color.FromArgb(100, 126, 190);
			this.cmdCancel.StyleDisabled.BorderWidth = 1;
			this.cmdCancel.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdCancel.StyleDisabled.GradientInfo.Color1 = Color.White;
			this.cmdCancel.StyleDisabled.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
			this.cmdCancel.StyleDisabled.GradientInfo.Style = GradientStyle.Glass;
			this.cmdCancel.StyleDisabled.TextColor = Color.Black;
			this.cmdCancel.StyleFocus.BorderColor = Color.Black;
			this.cmdCancel.StyleFocus.BorderWidth = 1;
			this.cmdCancel.StyleFocus.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
			this.cmdCancel.StyleFocus.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
			this.cmdCancel.StyleFocus.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
			this.cmdCancel.StyleFocus.GradientInfo.Style = GradientStyle.Glass;
			this.cmdCancel.StyleFocus.TextColor = Color.Black;
			this.cmdCancel.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
			this.cmdCancel.StyleNormal.BorderWidth = 1;
			this.cmdCancel.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
			this.cmdCancel.StyleNormal.GradientInfo.Color1 = Color.White;
			this.cmdCancel.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
			this.cmdCancel.StyleNormal.GradientInfo.Style = GradientStyle.Linear;
			this.cmdCancel.StyleNormal.TextColor = Color.Black;
			this.cmdCancel.StyleOver.BorderColor = Color.FromArgb(100, 126, 190);
			this.cmdCancel.StyleOver.BorderWidth = 1;
			this.cmdCancel.StyleOver.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
			this.cmdCancel.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
			this.cmdCancel.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
			this.cmdCancel.StyleOver.GradientInfo.Style = GradientStyle.Glass;
			this.cmdCancel.StyleOver.TextColor = Color.Black;
			this.cmdCancel.TextAlign = ContentAlignment.MiddleCenter;
			this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
			// cmdAccept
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
			this.cmdAccept.StyleClick.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
			this.cmdAccept.StyleClick.GradientInfo.Color1 = Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleClick.GradientInfo.Color2 = Color.FromArgb(230, 230, 230);
			this.cmdAccept.StyleClick.GradientInfo.Style = GradientStyle.Reflected;
			this.cmdAccept.StyleClick.TextColor = Color.Black;
			this.cmdAccept.StyleDisabled.BorderColor = Color.FromArgb(100, 126, 190);
			this.cmdAccept.StyleDisabled.BorderWidth = 1;
			this.cmdAccept.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdAccept.StyleDisabled.GradientInfo.Color1 = Color.White;
			this.cmdAccept.StyleDisabled.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleDisabled.GradientInfo.Style = GradientStyle.Glass;
			this.cmdAccept.StyleDisabled.TextColor = Color.Black;
			this.cmdAccept.StyleFocus.BorderColor = Color.Black;
			this.cmdAccept.StyleFocus.BorderWidth = 1;
			this.cmdAccept.StyleFocus.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
			this.cmdAccept.StyleFocus.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
			this.cmdAccept.StyleFocus.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleFocus.GradientInfo.Style = GradientStyle.Glass;
			this.cmdAccept.StyleFocus.TextColor = Color.Black;
			this.cmdAccept.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
			this.cmdAccept.StyleNormal.BorderWidth = 1;
			this.cmdAccept.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
			this.cmdAccept.StyleNormal.GradientInfo.Color1 = Color.White;
			this.cmdAccept.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleNormal.GradientInfo.Style = GradientStyle.Linear;
			this.cmdAccept.StyleNormal.TextColor = Color.Black;
			this.cmdAccept.StyleOver.BorderColor = Color.FromArgb(100, 126, 190);
			this.cmdAccept.StyleOver.BorderWidth = 1;
			this.cmdAccept.StyleOver.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
			this.cmdAccept.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
			this.cmdAccept.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleOver.GradientInfo.Style = GradientStyle.Glass;
			this.cmdAccept.StyleOver.TextColor = Color.Black;
			this.cmdAccept.TextAlign = ContentAlignment.MiddleCenter;
			this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);
			// lvItems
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
			this.lvItems.Click += new EventHandler(this.lvItems_Click);
			this.lvItems.KeyDown += new KeyEventHandler(this.lvItems_KeyDown);
			// frmCentros
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.lvItems);
			base.Controls.Add(this.tbPrincipal);
			base.Controls.Add(this.cmdCancel);
			base.Controls.Add(this.cmdAccept);
			base.Controls.Add(this.grPrincipal);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.Name = "frmCentros";
			base.FormClosed += new FormClosedEventHandler(this.frmCentros_FormClosed);
			base.Load += new EventHandler(this.frmCentros_Load);
			this.grPrincipal.ResumeLayout(false);
			this.tbPrincipal.ResumeLayout(false);
			((ISupportInitialize)this.lvItems).EndInit();
			base.ResumeLayout(false);
		}
	}
}
