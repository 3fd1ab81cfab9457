/*
 * Provides a window where the user types an SQL statement and runs it. One shared form is created
 * on demand by CreateInstance and reused by both Open overloads and GetInstance. It is cleared
 * again when the form closes, so the next call builds a fresh one. Execute routes statements
 * starting with SELECT or SHOW to LaunchQuery, which fills the list view's columns and rows from
 * an IDB reader; other statements go through IDB.NonQuery. While rows load, bLoading blocks
 * closing.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BD;
namespace AldaDex.NET
{
	public class frmQuery : ZBCommonControls.Template
	{
		/// <summary>
		/// Null until the first CreateInstance call, and set back to null when the form closes.
		/// </summary>
		private static frmQuery Instance;
		/// <summary>
		/// Set only while LaunchQuery fills the list, and read by FormClosing.
		/// </summary>
		private bool bLoading;
		#region "Windows Form Designer generated code "
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.ListView lvResult;
		private ZBCommonControls.Group group1;
		private ZBCommonControls.Button cmdCerrar;
		private ZBCommonControls.Button cmdAccept;
		private ZBCommonControls.ZBTextBox txtQuery;
		internal System.Windows.Forms.Label Label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuery));
			this.lvResult = new System.Windows.Forms.ListView();
			this.group1 = new ZBCommonControls.Group();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtQuery = new ZBCommonControls.ZBTextBox();
			this.cmdCerrar = new ZBCommonControls.Button();
			this.cmdAccept = new ZBCommonControls.Button();
			this.group1.SuspendLayout();
			this.SuspendLayout();
			//
			// lvResult
			//
			this.lvResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lvResult.FullRowSelect = true;
			this.lvResult.GridLines = true;
			this.lvResult.Location = new System.Drawing.Point(8, 144);
			this.lvResult.MultiSelect = false;
			this.lvResult.Name = "lvResult";
			this.lvResult.Size = new System.Drawing.Size(707, 284);
			this.lvResult.TabIndex = 8;
			this.lvResult.UseCompatibleStateImageBehavior = false;
			this.lvResult.View = System.Windows.Forms.View.Details;
			//
			// group1
			//
			this.group1.Controls.Add(this.Label1);
			this.group1.Controls.Add(this.txtQuery);
			this.group1.Controls.Add(this.cmdCerrar);
			this.group1.Controls.Add(this.cmdAccept);
			this.group1.Corners.BottomLeft = 3;
			this.group1.Corners.BottomRight = 3;
			this.group1.Corners.TopLeft = 3;
			this.group1.Corners.TopRight = 3;
			this.group1.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
			this.group1.HeaderSize = 16;
			this.group1.Icon = null;
			this.group1.Location = new System.Drawing.Point(6, 5);
			this.group1.MinimumSize = new System.Drawing.Size(18, 18);
			this.group1.Name = "group1";
			this.group1.Size = new System.Drawing.Size(707, 134);
			this.group1.StyleDisabled.Body.Angle = 90;
			this.group1.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.group1.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.group1.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Linear;
			this.group1.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.group1.StyleDisabled.Header.Angle = 90;
			this.group1.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.group1.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.group1.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
			this.group1.StyleDisabled.BorderWidth = 1;
			this.group1.StyleDisabled.ShowSeparator = true;
			this.group1.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.group1.StyleNormal.Body.Angle = 90;
			this.group1.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
			this.group1.StyleNormal.Body.Color2 = System.Drawing.Color.White;
			this.group1.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Solid;
			this.group1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
			this.group1.StyleNormal.Header.Angle = 90;
			this.group1.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(157, 183, 209);
			this.group1.StyleNormal.Header.Color2 = System.Drawing.Color.Black;
			this.group1.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Solid;
			this.group1.StyleNormal.BorderWidth = 1;
			this.group1.StyleNormal.ShowSeparator = true;
			this.group1.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
			this.group1.TabIndex = 9;
			this.group1.Text = "Please insert query to be executed";
			this.group1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(6, 26);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(38, 13);
			this.Label1.TabIndex = 11;
			this.Label1.Text = "Query:";
			//
			// txtQuery
			//
			this.txtQuery.AcceptsReturn = true;
			this.txtQuery.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(160, 166, 190);
			this.txtQuery.DataType = ZBCommonControls.TypeAllowed.Text;
			this.txtQuery.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.txtQuery.StyleError.BorderColor = System.Drawing.Color.FromArgb(254, 243, 228);
			this.txtQuery.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.txtQuery.HideWhenDisabled = false;
			this.txtQuery.Location = new System.Drawing.Point(72, 22);
			this.txtQuery.MaxLength = 32767;
			this.txtQuery.MultiLine = true;
			this.txtQuery.Name = "txtQuery";
			this.txtQuery.PasswordChar = '\0';
			this.txtQuery.ReadOnly = false;
			this.txtQuery.ScapeChar = '\'';
			this.txtQuery.ScrollBar = System.Windows.Forms.ScrollBars.Vertical;
			this.txtQuery.Separator = ZBCommonControls.DecimalCharacter.Comma;
			this.txtQuery.Size = new System.Drawing.Size(630, 78);
			this.txtQuery.TabIndex = 10;
			//
			// cmdCerrar
			//
			this.cmdCerrar.Corners.BottomLeft = 3;
			this.cmdCerrar.Corners.BottomRight = 3;
			this.cmdCerrar.Corners.TopLeft = 3;
			this.cmdCerrar.Corners.TopRight = 3;
			this.cmdCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdCerrar.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdCerrar.DropDownVisible = false;
			this.cmdCerrar.Icon = null;
			this.cmdCerrar.IconLocation = new System.Drawing.Point(7, 4);
			this.cmdCerrar.Location = new System.Drawing.Point(598, 104);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(104, 24);
			this.cmdCerrar.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdCerrar.StyleClick.GradientInfo.Angle = 90;
			this.cmdCerrar.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdCerrar.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
			this.cmdCerrar.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalInverted;
			this.cmdCerrar.StyleClick.BorderWidth = 1;
			this.cmdCerrar.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdCerrar.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.cmdCerrar.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdCerrar.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdCerrar.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdCerrar.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdCerrar.StyleDisabled.BorderWidth = 1;
			this.cmdCerrar.StyleDisabled.TextColor = System.Drawing.SystemColors.GrayText;
			this.cmdCerrar.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdCerrar.StyleFocus.GradientInfo.Angle = 90;
			this.cmdCerrar.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdCerrar.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdCerrar.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdCerrar.StyleFocus.BorderWidth = 1;
			this.cmdCerrar.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdCerrar.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.cmdCerrar.StyleNormal.GradientInfo.Angle = 90;
			this.cmdCerrar.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdCerrar.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdCerrar.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdCerrar.StyleNormal.BorderWidth = 1;
			this.cmdCerrar.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdCerrar.StyleOver.BorderColor = System.Drawing.Color.FromArgb(35, 70, 125);
			this.cmdCerrar.StyleOver.GradientInfo.Angle = 90;
			this.cmdCerrar.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			this.cmdCerrar.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdCerrar.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalGlass;
			this.cmdCerrar.StyleOver.BorderWidth = 1;
			this.cmdCerrar.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdCerrar.TabIndex = 9;
			this.cmdCerrar.Text = "Close";
			this.cmdCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdCerrar.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			//
			// cmdAccept
			//
			this.cmdAccept.Corners.BottomLeft = 3;
			this.cmdAccept.Corners.BottomRight = 3;
			this.cmdAccept.Corners.TopLeft = 3;
			this.cmdAccept.Corners.TopRight = 3;
			this.cmdAccept.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdAccept.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdAccept.DropDownVisible = false;
			this.cmdAccept.Icon = null;
			this.cmdAccept.IconLocation = new System.Drawing.Point(7, 3);
			this.cmdAccept.Location = new System.Drawing.Point(492, 104);
			this.cmdAccept.Name = "cmdAccept";
			this.cmdAccept.Size = new System.Drawing.Size(104, 24);
			this.cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
			this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(230, 230, 230);
			this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdAccept.StyleClick.BorderWidth = 1;
			this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdAccept.StyleDisabled.BorderWidth = 1;
			this.cmdAccept.StyleDisabled.TextColor = System.Drawing.SystemColors.GrayText;
			this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
			this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdAccept.StyleFocus.BorderWidth = 1;
			this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
			this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			this.cmdAccept.StyleNormal.BorderWidth = 1;
			this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(35, 70, 125);
			this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
			this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalGlass;
			this.cmdAccept.StyleOver.BorderWidth = 1;
			this.cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.TabIndex = 8;
			this.cmdAccept.Text = "Execute";
			this.cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdAccept.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
			//
			// frmQuery
			//
			this.ClientSize = new System.Drawing.Size(723, 430);
			this.Controls.Add(this.lvResult);
			this.Controls.Add(this.group1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "frmQuery";
			this.Text = " SQL manager";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQuery_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuery_FormClosing);
			this.group1.ResumeLayout(false);
			this.group1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
		public static void Open(frmPrincipal formPrincipal)
		{
			CreateInstance();
			Instance.MdiParent = formPrincipal;
			Instance.Show();
			Instance.Activate();
		}
		public static void Open()
		{
			CreateInstance();
			Instance.ShowDialog();
		}
		private static void CreateInstance()
		{
			if (Instance == null)
			{
				Instance = new frmQuery();
			}
			// Returns a reused instance to the normal window state even if it was left minimized
			// or maximized.
			Instance.WindowState = FormWindowState.Normal;
		}
		public static frmQuery GetInstance()
		{
			CreateInstance();
			return Instance;
		}
		public frmQuery()
		{
			InitializeComponent();
		}
		//--------------------
		// Launch the query
		//--------------------
		public bool LaunchQuery(string query)
		{
			int i;
			IDB DataB = IDB.Create();
			
			DataB.Query(query);
			
			lvResult.BeginUpdate();
			// Application.DoEvents in the loops below lets UI messages run, so the flag and the
			// disabled group stop the form from closing or re-running during the load.
			bLoading = true;
			group1.Enabled = false;
			
			// Old columns and rows are cleared only when the query reported no errors.
			if (!DataB.HasErrors)
			{
				lvResult.Items.Clear();
				lvResult.Columns.Clear();
				
				//Load the columns
				for (i = 0; i < DataB.FieldCount; i++)
				{
					Application.DoEvents();
					lvResult.Columns.Add(DataB.GetFieldName(i));
				}
			}
			
			//Load the data
			while (DataB.Read())
			{
				ListViewItem item = new ListViewItem();
				Application.DoEvents();
				
				for (i = 0; i < DataB.FieldCount; i++)
				{
					// Field 0 becomes the item text and later fields become subitems, so a row
					// with 3 fields gives the text plus 2 subitems, in column order.
					if (i == 0)
                        item.Text = DataB.GetData(DataB.GetFieldName(i)).ToString().Trim();
					else
                        item.SubItems.Add(DataB.GetData(DataB.GetFieldName(i)).ToString().Trim());
				}
				
				lvResult.Items.Add(item);
			}
			
			bLoading = false;
			group1.Enabled = true;
			
			DataB.CloseReader();
			
			lvResult.EndUpdate();
			// A false result makes cmdAccept_Click show IDB.Err.Description.
			return !DataB.HasErrors;
		}
		private void cmdAccept_Click(object eventSender, System.EventArgs eventArgs)
		{
			bool bResult;
			
			// A statement that begins with SELECT or SHOW is read and listed; any other is
			// executed as a non-query.
			if (txtQuery.Text.Trim().ToUpper().StartsWith("SELECT") || txtQuery.Text.Trim().ToUpper().StartsWith("SHOW"))
			{
				bResult = LaunchQuery(txtQuery.Text);
			}
			else
			{
				bResult = IDB.NonQuery(txtQuery.Text);
				
				if (bResult)
					MessageBox.Show("Query successfully executed");
			}
			
			if (! bResult)
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		
		private void cmdCerrar_Click(Object eventSender, EventArgs eventArgs)
		{
			this.Close();
		}
		
		private void frmQuery_FormClosing(Object eventSender, FormClosingEventArgs eventArgs)
		{
			// The window stays open while a result set is being loaded.
			if (bLoading)
				eventArgs.Cancel = true;
		}
		
		private void frmQuery_FormClosed(Object eventSender, FormClosedEventArgs eventArgs)
		{
			// Setting Instance to null makes the next Open or GetInstance construct a new form.
			Instance.Dispose();
			Instance = null;
		}
	}
}
