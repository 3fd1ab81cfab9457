/*
 * A filter form for entries from the FICHAJES table. It lists them for one date in a grid grouped
 * by employee, and it can print that grid. When loading completes, the employee, department and
 * centre combos are filled from the database. The search button turns the combos, the time pickers
 * and the date into a WHERE clause, and LoadData lays the results out as one name column plus five
 * time columns per row. The print button starts a PrintDocument whose PrintPage handler pages
 * through the grid, with printedLines carrying its progress between pages. The static Instance is
 * reused until the form closes.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using BD;
using Utils;
using ZBCommonControls;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using XPTable.Models;
namespace AldaDex.NET.Formularios.Ixvovo
{
	public class frmVerAccesos : Template
	{
		/// <summary>
		/// Shared by both Open overloads and GetInstance, and cleared in frmVerAccesos_FormClosed
		/// so the next call builds a new form.
		/// </summary>
		static frmVerAccesos Instance;
		public static void Open()
		{
			CreateInstance();

			Instance.ShowDialog();
		}

		/// <summary>
		/// Shows the form non-modally as an MDI child of parent, resetting WindowState on every
		/// call.
		/// </summary>
		public static void Open(Form parent)
		{
			CreateInstance();

			Instance.WindowState = FormWindowState.Normal;
			Instance.MdiParent = parent;
			Instance.Show();
			Instance.Activate();
		}

		static void CreateInstance()
		{
			if (Instance == null)
			{
				Instance = new frmVerAccesos();
			}
		}

		public static frmVerAccesos GetInstance()
		{
			CreateInstance();
			return Instance;
		}

		private XPTable.Models.Table lvItems;
		private ZBCommonControls.Button cmdCancel;
		private ZBCommonControls.Button cmdAccept;
		private ZBCommonControls.Group grPrincipal;
		private System.Windows.Forms.Label lblDescripcion;
		private System.Windows.Forms.Label lblCodigo;
		private XPTable.Models.ColumnModel cmItems;
		private System.ComponentModel.IContainer components;
		private XPTable.Models.TableModel tmItems;
		private ZBCommonControls.DateUpDown m_udTimeFrom;
		private ZBCommonControls.DateUpDown m_udTimeTo;
		private System.Windows.Forms.Label label1;
		private ZBCommonControls.ComboBox m_cmbDepartment;
		private ZBCommonControls.ComboBox m_cmbCenter;
		private System.Windows.Forms.Label label2;
		private XPTable.Models.TextColumn m_chEmployee;
		private XPTable.Models.TextColumn m_chFichaje1;
		private XPTable.Models.TextColumn m_chFichaje2;
		private XPTable.Models.TextColumn m_chFichaje3;
		private XPTable.Models.TextColumn m_chFichaje4;
		private XPTable.Models.TextColumn m_chFichaje5;
		private ZBCommonControls.ComboBox m_cmbEmployeeTo;
		private System.Windows.Forms.Label label4;
		private ZBCommonControls.ComboBox m_cmbEmployeeFrom;
		private System.Windows.Forms.Label label3;
		private ZBCommonControls.ZBDateTimePicker m_cmbDate;
		private System.Windows.Forms.Label label5;
		private ZBCommonControls.Button m_cmdPrint;

		/// <summary>
		/// Index of the next grid row to print; it survives between PrintPage calls and PrintTable
		/// sets it back to 0 before each job.
		/// </summary>
		int printedLines = 0;

		#region Inicialitzacio i destruccio

		public frmVerAccesos()
		{
			InitializeComponent();

			// Se agrega la etiqueta del centro al título del formulario.
			this.Text = string.Format(this.Text, centerLabel);

			// Evento de carga completa
			LoadComplete += new OnLoadComplete(frmVerAccesos_LoadComplete);

			// Replaces the designer values so a first search covers the whole current day, 00:00
			// to 23:59:59.
			m_udTimeFrom.Value = TimeSpan.Zero;
			m_udTimeTo.Value = new TimeSpan(23, 59, 59);
			m_cmbDate.Value = DateTime.Now;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerAccesos));
			this.lvItems = new XPTable.Models.Table();
			this.cmItems = new XPTable.Models.ColumnModel();
			this.m_chEmployee = new XPTable.Models.TextColumn();
			this.m_chFichaje1 = new XPTable.Models.TextColumn();
			this.m_chFichaje2 = new XPTable.Models.TextColumn();
			this.m_chFichaje3 = new XPTable.Models.TextColumn();
			this.m_chFichaje4 = new XPTable.Models.TextColumn();
			this.m_chFichaje5 = new XPTable.Models.TextColumn();
			this.tmItems = new XPTable.Models.TableModel();
			this.cmdCancel = new ZBCommonControls.Button();
			this.cmdAccept = new ZBCommonControls.Button();
			this.grPrincipal = new ZBCommonControls.Group();
			this.m_cmbDate = new ZBCommonControls.ZBDateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.m_cmbEmployeeTo = new ZBCommonControls.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.m_cmbEmployeeFrom = new ZBCommonControls.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.m_cmbCenter = new ZBCommonControls.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.m_cmbDepartment = new ZBCommonControls.ComboBox();
			this.m_udTimeTo = new ZBCommonControls.DateUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.m_udTimeFrom = new ZBCommonControls.DateUpDown();
			this.lblDescripcion = new System.Windows.Forms.Label();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.m_cmdPrint = new ZBCommonControls.Button();
			((System.ComponentModel.ISupportInitialize)(this.lvItems)).BeginInit();
			this.grPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvItems
			// 
			this.lvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lvItems.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.lvItems.ColumnModel = this.cmItems;
			this.lvItems.FullRowSelect = true;
			this.lvItems.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.lvItems.GridLines = XPTable.Models.GridLines.Both;
			this.lvItems.Location = new System.Drawing.Point(5, 135);
			this.lvItems.Name = "lvItems";
			this.lvItems.NoItemsText = "";
			this.lvItems.Size = new System.Drawing.Size(639, 266);
			this.lvItems.TabIndex = 9;
			this.lvItems.TableModel = this.tmItems;
			this.lvItems.UnfocusedSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.lvItems.UnfocusedSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			// 
			// cmItems
			// 
			this.cmItems.Columns.AddRange(new XPTable.Models.Column[] {
            this.m_chEmployee,
            this.m_chFichaje1,
            this.m_chFichaje2,
            this.m_chFichaje3,
            this.m_chFichaje4,
            this.m_chFichaje5});
			// 
			// m_chEmployee
			// 
			this.m_chEmployee.CanChangeVisibility = false;
			this.m_chEmployee.DataType = XPTable.Editors.Input.String;
			this.m_chEmployee.IsNullable = false;
			this.m_chEmployee.MaximumWidth = 280;
			this.m_chEmployee.MaxLength = 255;
			this.m_chEmployee.MinimumWidth = 200;
			this.m_chEmployee.Separator = XPTable.Editors.Character.Comma;
			this.m_chEmployee.Text = "Empleado";
			this.m_chEmployee.Width = 240;
			// 
			// m_chFichaje1
			// 
			this.m_chFichaje1.CanChangeVisibility = false;
			this.m_chFichaje1.DataType = XPTable.Editors.Input.String;
			this.m_chFichaje1.IsNullable = false;
			this.m_chFichaje1.MaximumWidth = 1024;
			this.m_chFichaje1.MaxLength = 255;
			this.m_chFichaje1.MinimumWidth = 16;
			this.m_chFichaje1.Separator = XPTable.Editors.Character.Comma;
			this.m_chFichaje1.Text = "Fichaje";
			// 
			// m_chFichaje2
			// 
			this.m_chFichaje2.CanChangeVisibility = false;
			this.m_chFichaje2.DataType = XPTable.Editors.Input.String;
			this.m_chFichaje2.IsNullable = false;
			this.m_chFichaje2.MaximumWidth = 1024;
			this.m_chFichaje2.MaxLength = 255;
			this.m_chFichaje2.MinimumWidth = 16;
			this.m_chFichaje2.Separator = XPTable.Editors.Character.Comma;
			this.m_chFichaje2.Text = "Fichaje";
			// 
			// m_chFichaje3
			// 
			this.m_chFichaje3.CanChangeVisibility = false;
			this.m_chFichaje3.DataType = XPTable.Editors.Input.String;
			this.m_chFichaje3.IsNullable = false;
			this.m_chFichaje3.MaximumWidth = 1024;
			this.m_chFichaje3.MaxLength = 255;
			this.m_chFichaje3.MinimumWidth = 16;
			this.m_chFichaje3.Separator = XPTable.Editors.Character.Comma;
			this.m_chFichaje3.Text = "Fichaje";
			// 
			// m_chFichaje4
			// 
			this.m_chFichaje4.CanChangeVisibility = false;
			this.m_chFichaje4.DataType = XPTable.Editors.Input.String;
			this.m_chFichaje4.IsNullable = false;
			this.m_chFichaje4.MaximumWidth = 1024;
			this.m_chFichaje4.MaxLength = 255;
			this.m_chFichaje4.MinimumWidth = 16;
			this.m_chFichaje4.Separator = XPTable.Editors.Character.Comma;
			this.m_chFichaje4.Text = "Fichaje";
			// 
			// m_chFichaje5
			// 
			this.m_chFichaje5.CanChangeVisibility = false;
			this.m_chFichaje5.DataType = XPTable.Editors.Input.String;
			this.m_chFichaje5.IsNullable = false;
			this.m_chFichaje5.MaximumWidth = 1024;
			this.m_chFichaje5.MaxLength = 255;
			this.m_chFichaje5.MinimumWidth = 16;
			this.m_chFichaje5.Separator = XPTable.Editors.Character.Comma;
			this.m_chFichaje5.Text = "Fichaje";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.Corners.BottomLeft = 3;
			this.cmdCancel.Corners.BottomRight = 3;
			this.cmdCancel.Corners.TopLeft = 3;
			this.cmdCancel.Corners.TopRight = 3;
			this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cmdCancel.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdCancel.DropDownVisible = false;
			this.cmdCancel.Icon = AldaDex.NET.Properties.Resources.cancelar;
			this.cmdCancel.IconLocation = new System.Drawing.Point(5, 4);
			this.cmdCancel.Location = new System.Drawing.Point(529, 97);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(105, 24);
			this.cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
			this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Reflex;
			this.cmdCancel.StyleClick.BorderWidth = 1;
			this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.cmdCancel.StyleDisabled.BorderWidth = 1;
			this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
			this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.cmdCancel.StyleFocus.BorderWidth = 1;
			this.cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
			this.cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Rounded;
			this.cmdCancel.StyleNormal.BorderWidth = 1;
			this.cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
			this.cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.cmdCancel.StyleOver.BorderWidth = 1;
			this.cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdCancel.TabIndex = 8;
			this.cmdCancel.Text = "Cerrar";
			this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdCancel.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdCancel.ToolTipText = null;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdAccept
			// 
			this.cmdAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdAccept.Corners.BottomLeft = 3;
			this.cmdAccept.Corners.BottomRight = 3;
			this.cmdAccept.Corners.TopLeft = 3;
			this.cmdAccept.Corners.TopRight = 3;
			this.cmdAccept.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdAccept.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cmdAccept.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdAccept.DropDownVisible = false;
			this.cmdAccept.Icon = AldaDex.NET.Properties.Resources.buscar;
			this.cmdAccept.IconLocation = new System.Drawing.Point(7, 3);
			this.cmdAccept.Location = new System.Drawing.Point(308, 97);
			this.cmdAccept.Name = "cmdAccept";
			this.cmdAccept.Size = new System.Drawing.Size(105, 24);
			this.cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
			this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Reflex;
			this.cmdAccept.StyleClick.BorderWidth = 1;
			this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.cmdAccept.StyleDisabled.BorderWidth = 1;
			this.cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
			this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.cmdAccept.StyleFocus.BorderWidth = 1;
			this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
			this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Rounded;
			this.cmdAccept.StyleNormal.BorderWidth = 1;
			this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
			this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.cmdAccept.StyleOver.BorderWidth = 1;
			this.cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdAccept.TabIndex = 7;
			this.cmdAccept.Text = "Ver";
			this.cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdAccept.TextPadding = new System.Windows.Forms.Padding(1);
			this.cmdAccept.ToolTipText = null;
			this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
			// 
			// grPrincipal
			// 
			this.grPrincipal.Controls.Add(this.m_cmdPrint);
			this.grPrincipal.Controls.Add(this.m_cmbDate);
			this.grPrincipal.Controls.Add(this.label5);
			this.grPrincipal.Controls.Add(this.m_cmbEmployeeTo);
			this.grPrincipal.Controls.Add(this.label4);
			this.grPrincipal.Controls.Add(this.m_cmbEmployeeFrom);
			this.grPrincipal.Controls.Add(this.label3);
			this.grPrincipal.Controls.Add(this.m_cmbCenter);
			this.grPrincipal.Controls.Add(this.label2);
			this.grPrincipal.Controls.Add(this.m_cmbDepartment);
			this.grPrincipal.Controls.Add(this.m_udTimeTo);
			this.grPrincipal.Controls.Add(this.label1);
			this.grPrincipal.Controls.Add(this.m_udTimeFrom);
			this.grPrincipal.Controls.Add(this.lblDescripcion);
			this.grPrincipal.Controls.Add(this.cmdCancel);
			this.grPrincipal.Controls.Add(this.cmdAccept);
			this.grPrincipal.Controls.Add(this.lblCodigo);
			this.grPrincipal.Corners.BottomLeft = 3;
			this.grPrincipal.Corners.BottomRight = 3;
			this.grPrincipal.Corners.TopLeft = 3;
			this.grPrincipal.Corners.TopRight = 3;
			this.grPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grPrincipal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grPrincipal.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Center;
			this.grPrincipal.HeaderSize = 16;
			this.grPrincipal.Icon = null;
			this.grPrincipal.Location = new System.Drawing.Point(5, 5);
			this.grPrincipal.MinimumSize = new System.Drawing.Size(18, 18);
			this.grPrincipal.Name = "grPrincipal";
			this.grPrincipal.Size = new System.Drawing.Size(639, 126);
			this.grPrincipal.StyleDisabled.Body.Angle = 90;
			this.grPrincipal.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.grPrincipal.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.grPrincipal.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Fusion;
			this.grPrincipal.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.grPrincipal.StyleDisabled.Header.Angle = 90;
			this.grPrincipal.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.grPrincipal.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.grPrincipal.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.NoGradient;
			this.grPrincipal.StyleDisabled.BorderWidth = 1;
			this.grPrincipal.StyleDisabled.ShowSeparator = true;
			this.grPrincipal.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.grPrincipal.StyleNormal.Body.Angle = 90;
			this.grPrincipal.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
			this.grPrincipal.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
			this.grPrincipal.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.NoGradient;
			this.grPrincipal.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.grPrincipal.StyleNormal.Header.Angle = 90;
			this.grPrincipal.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
			this.grPrincipal.StyleNormal.Header.Color2 = System.Drawing.Color.White;
			this.grPrincipal.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Rounded;
			this.grPrincipal.StyleNormal.BorderWidth = 1;
			this.grPrincipal.StyleNormal.ShowSeparator = true;
			this.grPrincipal.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.grPrincipal.TabIndex = 6;
			this.grPrincipal.Text = "Selección de fichajes";
			this.grPrincipal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_cmbDate
			// 
			this.m_cmbDate.DroppedDown = false;
			this.m_cmbDate.IsNull = false;
			this.m_cmbDate.Location = new System.Drawing.Point(98, 70);
			this.m_cmbDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.m_cmbDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.m_cmbDate.Name = "m_cmbDate";
			this.m_cmbDate.NotNullFormat = null;
			this.m_cmbDate.NullValueString = "dd/MM/yyyy";
			this.m_cmbDate.Size = new System.Drawing.Size(219, 20);
			this.m_cmbDate.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbDate.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbDate.TabIndex = 20;
			this.m_cmbDate.Text = "08/07/2015";
			this.m_cmbDate.ToolTipText = null;
			this.m_cmbDate.Value = new System.DateTime(2015, 7, 8, 0, 0, 0, 0);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label5.Location = new System.Drawing.Point(7, 74);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 13);
			this.label5.TabIndex = 19;
			this.label5.Text = "Fecha:";
			// 
			// m_cmbEmployeeTo
			// 
			this.m_cmbEmployeeTo.DroppedDown = false;
			this.m_cmbEmployeeTo.Location = new System.Drawing.Point(414, 22);
			this.m_cmbEmployeeTo.MaxDropDownItems = 8;
			this.m_cmbEmployeeTo.Name = "m_cmbEmployeeTo";
			this.m_cmbEmployeeTo.SelectedIndex = -1;
			this.m_cmbEmployeeTo.SelectedItem = null;
			this.m_cmbEmployeeTo.Size = new System.Drawing.Size(219, 20);
			this.m_cmbEmployeeTo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_cmbEmployeeTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbEmployeeTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbEmployeeTo.TabIndex = 18;
			this.m_cmbEmployeeTo.ToolTipText = null;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(323, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 13);
			this.label4.TabIndex = 17;
			this.label4.Text = "Desde empleado:";
			// 
			// m_cmbEmployeeFrom
			// 
			this.m_cmbEmployeeFrom.DroppedDown = false;
			this.m_cmbEmployeeFrom.Location = new System.Drawing.Point(98, 22);
			this.m_cmbEmployeeFrom.MaxDropDownItems = 8;
			this.m_cmbEmployeeFrom.Name = "m_cmbEmployeeFrom";
			this.m_cmbEmployeeFrom.SelectedIndex = -1;
			this.m_cmbEmployeeFrom.SelectedItem = null;
			this.m_cmbEmployeeFrom.Size = new System.Drawing.Size(219, 20);
			this.m_cmbEmployeeFrom.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_cmbEmployeeFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbEmployeeFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbEmployeeFrom.TabIndex = 16;
			this.m_cmbEmployeeFrom.ToolTipText = null;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(7, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "Desde empleado:";
			// 
			// m_cmbCenter
			// 
			this.m_cmbCenter.DroppedDown = false;
			this.m_cmbCenter.Location = new System.Drawing.Point(414, 46);
			this.m_cmbCenter.MaxDropDownItems = 8;
			this.m_cmbCenter.Name = "m_cmbCenter";
			this.m_cmbCenter.SelectedIndex = -1;
			this.m_cmbCenter.SelectedItem = null;
			this.m_cmbCenter.Size = new System.Drawing.Size(219, 20);
			this.m_cmbCenter.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_cmbCenter.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbCenter.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbCenter.TabIndex = 14;
			this.m_cmbCenter.ToolTipText = null;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(323, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Centro:";
			// 
			// m_cmbDepartment
			// 
			this.m_cmbDepartment.DroppedDown = false;
			this.m_cmbDepartment.Location = new System.Drawing.Point(98, 46);
			this.m_cmbDepartment.MaxDropDownItems = 8;
			this.m_cmbDepartment.Name = "m_cmbDepartment";
			this.m_cmbDepartment.SelectedIndex = -1;
			this.m_cmbDepartment.SelectedItem = null;
			this.m_cmbDepartment.Size = new System.Drawing.Size(219, 20);
			this.m_cmbDepartment.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
			this.m_cmbDepartment.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_cmbDepartment.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_cmbDepartment.TabIndex = 12;
			this.m_cmbDepartment.ToolTipText = null;
			// 
			// m_udTimeTo
			// 
			this.m_udTimeTo.BackColor = System.Drawing.Color.White;
			this.m_udTimeTo.Border = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_udTimeTo.DefaultDataType = ZBCommonControls.DataType.Time;
			this.m_udTimeTo.HideWhenDisabled = false;
			this.m_udTimeTo.IsNull = false;
			this.m_udTimeTo.IsNullable = false;
			this.m_udTimeTo.Location = new System.Drawing.Point(568, 70);
			this.m_udTimeTo.Name = "m_udTimeTo";
			this.m_udTimeTo.NotNullFormat = "hh:mm";
			this.m_udTimeTo.NullValueString = null;
			this.m_udTimeTo.Size = new System.Drawing.Size(65, 20);
			this.m_udTimeTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_udTimeTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_udTimeTo.TabIndex = 11;
			this.m_udTimeTo.ToolTipText = null;
			this.m_udTimeTo.Value = System.TimeSpan.Parse("20:10:39.5150120");
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(486, 74);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Hora fin:";
			// 
			// m_udTimeFrom
			// 
			this.m_udTimeFrom.BackColor = System.Drawing.Color.White;
			this.m_udTimeFrom.Border = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_udTimeFrom.DefaultDataType = ZBCommonControls.DataType.Time;
			this.m_udTimeFrom.HideWhenDisabled = false;
			this.m_udTimeFrom.IsNull = false;
			this.m_udTimeFrom.IsNullable = false;
			this.m_udTimeFrom.Location = new System.Drawing.Point(414, 70);
			this.m_udTimeFrom.Name = "m_udTimeFrom";
			this.m_udTimeFrom.NotNullFormat = "hh:mm";
			this.m_udTimeFrom.NullValueString = null;
			this.m_udTimeFrom.Size = new System.Drawing.Size(65, 20);
			this.m_udTimeFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			this.m_udTimeFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.m_udTimeFrom.TabIndex = 9;
			this.m_udTimeFrom.ToolTipText = null;
			this.m_udTimeFrom.Value = System.TimeSpan.Parse("20:10:39.5150120");
			// 
			// lblDescripcion
			// 
			this.lblDescripcion.AutoSize = true;
			this.lblDescripcion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDescripcion.Location = new System.Drawing.Point(323, 74);
			this.lblDescripcion.Name = "lblDescripcion";
			this.lblDescripcion.Size = new System.Drawing.Size(60, 13);
			this.lblDescripcion.TabIndex = 3;
			this.lblDescripcion.Text = "Hora inicio:";
			// 
			// lblCodigo
			// 
			this.lblCodigo.AutoSize = true;
			this.lblCodigo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCodigo.Location = new System.Drawing.Point(7, 50);
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Size = new System.Drawing.Size(77, 13);
			this.lblCodigo.TabIndex = 2;
			this.lblCodigo.Text = "Departamento:";
			// 
			// m_cmdPrint
			// 
			this.m_cmdPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_cmdPrint.Corners.BottomLeft = 3;
			this.m_cmdPrint.Corners.BottomRight = 3;
			this.m_cmdPrint.Corners.TopLeft = 3;
			this.m_cmdPrint.Corners.TopRight = 3;
			this.m_cmdPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_cmdPrint.DialogResult = System.Windows.Forms.DialogResult.None;
			this.m_cmdPrint.DropDownLocation = new System.Drawing.Point(0, 0);
			this.m_cmdPrint.DropDownVisible = false;
			this.m_cmdPrint.Icon = AldaDex.NET.Properties.Resources.listados;
			this.m_cmdPrint.IconLocation = new System.Drawing.Point(7, 3);
			this.m_cmdPrint.Location = new System.Drawing.Point(418, 97);
			this.m_cmdPrint.Name = "m_cmdPrint";
			this.m_cmdPrint.Size = new System.Drawing.Size(105, 24);
			this.m_cmdPrint.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.m_cmdPrint.StyleClick.GradientInfo.Angle = 90;
			this.m_cmdPrint.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdPrint.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.m_cmdPrint.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Reflex;
			this.m_cmdPrint.StyleClick.BorderWidth = 1;
			this.m_cmdPrint.StyleClick.TextColor = System.Drawing.Color.Black;
			this.m_cmdPrint.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_cmdPrint.StyleDisabled.GradientInfo.Angle = 90;
			this.m_cmdPrint.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdPrint.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdPrint.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.m_cmdPrint.StyleDisabled.BorderWidth = 1;
			this.m_cmdPrint.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.m_cmdPrint.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.m_cmdPrint.StyleFocus.GradientInfo.Angle = 90;
			this.m_cmdPrint.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.m_cmdPrint.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdPrint.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.m_cmdPrint.StyleFocus.BorderWidth = 1;
			this.m_cmdPrint.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.m_cmdPrint.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_cmdPrint.StyleNormal.GradientInfo.Angle = 90;
			this.m_cmdPrint.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			this.m_cmdPrint.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdPrint.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Rounded;
			this.m_cmdPrint.StyleNormal.BorderWidth = 1;
			this.m_cmdPrint.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.m_cmdPrint.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.m_cmdPrint.StyleOver.GradientInfo.Angle = 90;
			this.m_cmdPrint.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.m_cmdPrint.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.m_cmdPrint.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Box;
			this.m_cmdPrint.StyleOver.BorderWidth = 1;
			this.m_cmdPrint.StyleOver.TextColor = System.Drawing.Color.Black;
			this.m_cmdPrint.TabIndex = 21;
			this.m_cmdPrint.Text = "Imprimir";
			this.m_cmdPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_cmdPrint.TextPadding = new System.Windows.Forms.Padding(1);
			this.m_cmdPrint.ToolTipText = null;
			this.m_cmdPrint.Click += new System.EventHandler(this.m_cmdPrint_Click);
			// 
			// frmVerAccesos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(649, 406);
			this.Controls.Add(this.lvItems);
			this.Controls.Add(this.grPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmVerAccesos";
			this.Text = "Ver accesos entre franjas";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVerAccesos_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.lvItems)).EndInit();
			this.grPrincipal.ResumeLayout(false);
			this.grPrincipal.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion


		/// <summary>
		/// Both employee combos get the same list, but entry 0 differs: "All" in From and "None" in
		/// To, which ObtainConditions tests by index. It returns false if the query reported
		/// errors; items already added stay in the combos.
		/// </summary>
		bool LoadEmployeeCombos()
		{
			//Para rellenar el combo
			string FormatoCombo = "{0} - {1} {2}";
			IDB oBD;

			m_cmbEmployeeFrom.AddItem(AldaDex.NET.Idioma.Miscelanea.All, "All");
			m_cmbEmployeeTo.AddItem(AldaDex.NET.Idioma.Miscelanea.None, "None");

			oBD = IDB.Create();

			// companyId is appended to the table name, here and in every other query in this form.
			oBD.Query("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS" + companyId);

			while (oBD.Read())
			{
				string name = string.Format(FormatoCombo
					, oBD.GetString("Codigo")
					, oBD.GetString("Nombre")
					, oBD.GetString("Apellidos")
					);

				m_cmbEmployeeFrom.AddItem(name, oBD.GetString("Codigo"));
				m_cmbEmployeeTo.AddItem(name, oBD.GetString("Codigo"));
			}

			oBD.CloseReader();

			m_cmbEmployeeFrom.SelectedIndex = 0;
			m_cmbEmployeeTo.SelectedIndex = 0;

			return !oBD.HasErrors;
		}

		/// <summary>
		/// Fills the department combo from UBICACIONES, keyed by code, with "All" at index 0
		/// meaning no filter.
		/// </summary>
		bool LoadDepartments()
		{
			//Para rellenar el combo
			string FormatoCombo = "{0} {1}";

			m_cmbDepartment.AddItem(AldaDex.NET.Idioma.Miscelanea.All, "All");

			IDB oBD = IDB.Create();
			oBD.Query("SELECT Codigo, Descripcion FROM UBICACIONES" + companyId);

			while (oBD.Read())
			{
				string item = string.Format(FormatoCombo
					, oBD.GetString("Codigo")
					, oBD.GetString("Descripcion")
					);

				m_cmbDepartment.AddItem(item, oBD.GetString("Codigo"));
			}

			oBD.CloseReader();

			m_cmbDepartment.SelectedIndex = 0;

			return !oBD.HasErrors;
		}

		bool LoadCentres()
		{
			//Para rellenar el combo
			string FormatoCombo = "{0} {1}";

			m_cmbCenter.AddItem(AldaDex.NET.Idioma.Miscelanea.All, "All");

			IDB oBD = IDB.Create();
			oBD.Query("SELECT Codigo, Descripcion FROM CENTROS" + companyId);

			while (oBD.Read())
			{
				string item = string.Format(FormatoCombo
					, oBD.GetString("Codigo")
					, oBD.GetString("Descripcion")
					);

				m_cmbCenter.AddItem(item, oBD.GetString("Codigo"));
			}

			oBD.CloseReader();

			m_cmbCenter.SelectedIndex = 0;

			return !oBD.HasErrors;
		}

		/// <summary>
		/// Doubles single quotes so the value fits inside a quoted SQL literal, for example O'Neil
		/// becomes O''Neil.
		/// </summary>
		static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Builds the WHERE body joined by AND. From at index 0 adds no employee filter. If To is
		/// above 0, an inclusive code range is added; otherwise only the From code is matched, so
		/// From "003" with To "None" gives f.IdEmpleado = '003'. The time and date conditions are
		/// always added, so the result is never empty and "WHERE {1}" stays valid.
		/// </summary>
		string ObtainConditions()
		{
			List<string> conditions = new List<string>();

			if (m_cmbEmployeeFrom.SelectedIndex != 0)
			{
				if (m_cmbEmployeeTo.SelectedIndex > 0)
				{
					conditions.Add(string.Format("f.IdEmpleado >= '{0}' AND f.IdEmpleado <= '{1}'", SqlText(m_cmbEmployeeFrom.SelectedKey), SqlText(m_cmbEmployeeTo.SelectedKey)));
				}
				else
				{
					conditions.Add(string.Format("f.IdEmpleado = '{0}'", SqlText(m_cmbEmployeeFrom.SelectedKey)));
				}
			}
			if (m_cmbDepartment.SelectedIndex > 0)
			{
				conditions.Add(string.Format("e.IdUbicacion = '{0}'", SqlText(m_cmbDepartment.SelectedKey)));
			}
			if (m_cmbCenter.SelectedIndex > 0)
			{
				conditions.Add(string.Format("e.IdCentro = '{0}'", SqlText(m_cmbCenter.SelectedKey)));
			}

			conditions.Add(string.Format("f.Hora >= '{0}' AND f.Hora <= '{1}'",
				Conversor.TimeToString(m_udTimeFrom.Value),
				Conversor.TimeToString(m_udTimeTo.Value)));

			conditions.Add(string.Format("f.Fecha = '{0}'", Conversor.DateToString(m_cmbDate.Value)));

			return string.Join(" AND ", conditions);
		}

		/// <summary>
		/// Rebuilds the grid from rows ordered by employee and time. Each new employee opens a row
		/// with the name in column 0, and times fill the following cells. When a row holds as many
		/// cells as there are columns, a continuation row with a blank first cell is opened. For
		/// example, seven times give a name row with five times and a second row with two.
		/// </summary>
		void LoadData()
		{
			IDB oDB = IDB.Create();
			string Query;

			int i = -1;
			string EmployeeCode = string.Empty;
			XPTable.Models.Row Row = null;

			tmItems.Rows.Clear();

			//Ordena por empleado (codigo) y por hora
			Query = string.Format("SELECT e.Codigo, e.Nombre, e.Apellidos, f.Hora FROM FICHAJES{0} f INNER JOIN EMPLEADOS{0} e ON e.Codigo = f.IdEmpleado WHERE {1} ORDER BY f.IdEmpleado, f.Hora",
				companyId,
				ObtainConditions());

			oDB.Query(Query);
			while (oDB.Read())
			{
				if (EmployeeCode != oDB.GetString("Codigo"))
				{
					if (i >= 0)
					{
						// Pads the finished row with empty cells before a new employee starts, so
						// PrintingLine finds a cell for every column.
						for (int j = tmItems.Rows[i].Cells.Count - 1; j < cmItems.Columns.Count; j++)
						{
							tmItems.Rows[i].Cells.Add(new Cell(string.Empty));
						}
					}

					Row = new XPTable.Models.Row();
					tmItems.Rows.Add(Row);
					++i;
					
					tmItems.Rows[i].Cells.Add(new Cell(string.Format("{0} - {1} {2}",
															oDB.GetString("Codigo"),
															oDB.GetString("Nombre"),
															oDB.GetString("Apellidos"))));
					EmployeeCode = oDB.GetString("Codigo");
				}
				else if (tmItems.Rows[i].Cells.Count == cmItems.Columns.Count)
				{
					// The row is full: a continuation row for the same employee, whose blank first
					// cell keeps the times under the time columns.
					Row = new XPTable.Models.Row();
					tmItems.Rows.Add(Row);
					++i;

					tmItems.Rows[i].Cells.Add(new Cell(string.Empty));
					EmployeeCode = oDB.GetString("Codigo");
				}

				// Hora is read as text, converted with Conversor.StringToTime and shown through
				// ToString.
				tmItems.Rows[i].Cells.Add(new Cell(Conversor.StringToTime(oDB.GetString("Hora")).ToString()));
			}
			oDB.CloseReader();

			// The padding in the loop runs only when a new employee begins, so the last row is
			// padded here.
			if (i >= 0)
			{
				for (int j = tmItems.Rows[i].Cells.Count - 1; j < cmItems.Columns.Count; j++)
				{
					tmItems.Rows[i].Cells.Add(new Cell(string.Empty));
				}
			}
			// Errors are reported only after reading ends, and the grid keeps whatever rows were
			// built.
			if (oDB.HasErrors)
			{
				MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The PrintPage handler is attached only after the user confirms, and printedLines is
		/// reset so the job starts at row 0.
		/// </summary>
		void PrintTable()
		{
			PrintDialog printDialog = new PrintDialog();
			printDialog.Document = new PrintDocument();

			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				this.printedLines = 0;
				printDialog.Document.PrintPage += document_PrintPage;
				printDialog.Document.Print();
			}
		}

		/// <summary>
		/// Runs once per page: it draws the header, then draws rows until yAxis passes
		/// MarginBounds.Height or the rows run out. Setting HasMorePages asks for another call,
		/// which resumes at printedLines.
		/// </summary>
		void document_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Mono's printer graphics place text in points but lines, boxes and the clip in
			// hundredths of an inch: drawn in points scaled to hundredths, all of them meet. Every
			// page gets the same graphics there, so the scale is set afresh.
			if (Type.GetType("Mono.Runtime") != null)
			{
				e.Graphics.PageUnit = GraphicsUnit.Point;
				e.Graphics.ResetTransform();
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			}

			// topMargin is overwritten below. With the default 100-unit margins, drawing starts at
			// x 30 and y 10.
			float topMargin = 30;
			float yAxis = topMargin, leftMargin = e.MarginBounds.Left - 70, 
				headerHeight=e.MarginBounds.Top - 90;

			topMargin = yAxis = headerHeight;
			PrintingHeader(leftMargin, ref yAxis, e);

			while (yAxis < e.MarginBounds.Height && printedLines < tmItems.Rows.Count)
			{
				System.Windows.Forms.Application.DoEvents();
				// yAxis advances before each row is drawn, so the first row sits below the header
				// band.
				yAxis += lvItems.Font.GetHeight(e.Graphics) + 6;

				//Linea Grid Superior
				if (printedLines > 0)
				{
					// The separator is skipped only for the very first row of the job, so rows at
					// the top of later pages still get one.
					e.Graphics.DrawLine(new Pen(Color.Gray), leftMargin, yAxis - 2, e.MarginBounds.Right, yAxis - 2);
				}

				PrintingLine(printedLines, leftMargin, yAxis, e);
				printedLines++;
			}

			e.HasMorePages = printedLines < tmItems.Rows.Count;
		}
		
		/// <summary>
		/// Draws the cells of row i left to right, using the on-screen column widths and each
		/// cell's font and colour. LineLimit keeps only whole lines inside the rectangle.
		/// </summary>
		void PrintingLine(int i, float leftMargin, float yAxis, PrintPageEventArgs e)
		{
			StringFormat sf = new StringFormat();

			sf.FormatFlags = System.Drawing.StringFormatFlags.LineLimit;
			sf.Trimming = System.Drawing.StringTrimming.Character;

			for (int j = 0; j < cmItems.Columns.Count; j++)
			{
				SolidBrush sd = new SolidBrush(tmItems[i, j].ForeColor);

				var rect = new RectangleF(
						leftMargin,
						yAxis,
						lvItems.ColumnModel.Columns[j].Width,
						tmItems[i, j].Font.GetHeight(e.Graphics) + 6);

				//Luego columnas
				e.Graphics.DrawString(tmItems[i, j].Text,
					tmItems[i, j].Font,
					sd,
					rect,
					sf);

				leftMargin += cmItems.Columns[j].Width;
			}
		}

		/// <summary>
		/// Prints the form title in 16-point bold, moves yAxis down by 70, then fills a band with
		/// the table header renderer's gradient colours and writes the column titles. The cast
		/// fails unless the header renderer is a GradientHeaderRenderer. yAxis is passed by ref so
		/// the caller continues below the band.
		/// </summary>
		void PrintingHeader(float leftMargin, ref float yAxis, PrintPageEventArgs e)
		{
			XPTable.Renderers.GradientHeaderRenderer renderer = (XPTable.Renderers.GradientHeaderRenderer)lvItems.HeaderRenderer;

			var font = new Font(lvItems.Font.FontFamily, 16, FontStyle.Bold, GraphicsUnit.Point);
			e.Graphics.DrawString(this.Text, font, Brushes.Black, leftMargin, yAxis,
				new StringFormat());

			yAxis+=40;

			yAxis += 30;

			var rect = new RectangleF(leftMargin, yAxis,
				e.MarginBounds.Right - 10, lvItems.HeaderRectangle.Height);

			var brush = new System.Drawing.Drawing2D.LinearGradientBrush(
					rect,
					renderer.StartColor,
					renderer.EndColor,
					System.Drawing.Drawing2D.LinearGradientMode.Vertical);

			e.Graphics.FillRectangle(brush, rect);

			for (int j = 0; j < cmItems.Columns.Count; j++)
			{
				e.Graphics.DrawString(cmItems.Columns[j].Text, lvItems.Font, Brushes.Black, 
					leftMargin, yAxis, new StringFormat());

				leftMargin += cmItems.Columns[j].Width;
			}
		}

		#region Eventos

		/// <summary>
		/// &amp;= lets all three loaders run even if one fails, and any failure is reported in a
		/// single message.
		/// </summary>
		void frmVerAccesos_LoadComplete(object sender, EventArgs e)
		{
			bool bOk = LoadEmployeeCombos();
			bOk &= LoadDepartments();
			bOk &= LoadCentres();

			if (!bOk) { MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
		}

		void cmdAccept_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		void cmdCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		void frmVerAccesos_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Lets the next Open create a new form instead of reusing a closed one.
			Instance = null;
		}

		void m_cmdPrint_Click(object sender, EventArgs e)
		{
			PrintTable();
		}

		#endregion
	}
}
