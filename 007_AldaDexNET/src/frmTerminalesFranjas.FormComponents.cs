/*
 * Builds the controls of the terminal time-slot form: an outer group with code and description
 * boxes, seven day groups, a two-column slot list, accept and cancel buttons and a toolbar. Each
 * day group holds a no-access check box, a from time box, a to time box and their two captions.
 * InitializeComponent creates every control and hands the repeated setup to static helpers. Each
 * helper first applies the resource entry named after the control and then sets a fixed group of
 * styles. Layout stays suspended until every child has been added, and the handlers it wires are
 * the form's event methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AldaDex.NET.Properties;
using XPTable.Models;

    namespace AldaDex.NET
    {
        public partial class frmTerminalesFranjas : ZBCommonControls.Template
        {
		/// <summary>
		/// The digit at the end of each check box, time box and caption name is the weekday, 1 for
		/// Monday through 7 for Sunday, and the form code reaches day n at array index n - 1.
		/// </summary>
		private System.Windows.Forms.CheckBox chkSinAcceso2;
		private System.Windows.Forms.CheckBox chkSinAcceso1;
		private System.Windows.Forms.Label lblHasta2;
		private System.Windows.Forms.Label lblDesde2;
		private ZBCommonControls.DateUpDown udHasta2;
		private ZBCommonControls.DateUpDown udDesde2;
		private System.Windows.Forms.Label lblHasta1;
		private System.Windows.Forms.Label lblDesde1;
		private ZBCommonControls.DateUpDown udHasta1;
		private ZBCommonControls.DateUpDown udDesde1;
		/// <summary>
		/// Each day group holds its day's five controls; gbDomingo holds the 7 set and gbSábado the
		/// 6 set, although they are declared in the reverse order.
		/// </summary>
		private ZBCommonControls.Group gbLunes;
		private ZBCommonControls.Group gbMartes;
		private ZBCommonControls.Group gbMiercoles;
		private System.Windows.Forms.Label lblDesde3;
		private ZBCommonControls.DateUpDown udDesde3;
		private ZBCommonControls.DateUpDown udHasta3;
		private System.Windows.Forms.Label lblHasta3;
		private System.Windows.Forms.CheckBox chkSinAcceso3;
		private ZBCommonControls.Group gbJueves;
		private System.Windows.Forms.Label lblDesde4;
		private ZBCommonControls.DateUpDown udDesde4;
		private ZBCommonControls.DateUpDown udHasta4;
		private System.Windows.Forms.Label lblHasta4;
		private System.Windows.Forms.CheckBox chkSinAcceso4;
		private ZBCommonControls.Group gbViernes;
		private System.Windows.Forms.Label lblDesde5;
		private ZBCommonControls.DateUpDown udDesde5;
		private ZBCommonControls.DateUpDown udHasta5;
		private System.Windows.Forms.Label lblHasta5;
		private System.Windows.Forms.CheckBox chkSinAcceso5;
		private ZBCommonControls.Group gbDomingo;
		private System.Windows.Forms.Label lblDesde7;
		private ZBCommonControls.DateUpDown udDesde7;
		private ZBCommonControls.DateUpDown udHasta7;
		private System.Windows.Forms.Label lblHasta7;
		private System.Windows.Forms.CheckBox chkSinAcceso7;
		private ZBCommonControls.Group gbSábado;
		private System.Windows.Forms.Label lblDesde6;
		private ZBCommonControls.DateUpDown udDesde6;
		private ZBCommonControls.DateUpDown udHasta6;
		private System.Windows.Forms.Label lblHasta6;
		private System.Windows.Forms.CheckBox chkSinAcceso6;
		/// <summary>
		/// Outer group that holds the code and description fields and all seven day groups, with
		/// its header on top instead of on the left.
		/// </summary>
		private ZBCommonControls.Group group1;
		private ZBCommonControls.ZBTextBox txtDescripcion;
		private System.Windows.Forms.Label lblDescripcion;
		private ZBCommonControls.ZBTextBox txtCode;
		private System.Windows.Forms.Label lblCodigo;
		/// <summary>
		/// Slot list; its columns come from cmItems and its rows from tmItems, which the form code
		/// fills with each slot's code and description.
		/// </summary>
		private XPTable.Models.Table lvItems;
		private XPTable.Models.ColumnModel cmItems;
		private XPTable.Models.TextColumn chCodigo;
		private XPTable.Models.TextColumn chDescripcion;
		private XPTable.Models.TableModel tmItems;
		private ZBCommonControls.Button cmdCancel;
		private ZBCommonControls.Button cmdAccept;
		/// <summary>
		/// Toolbar that holds the navigation, save, new, delete and close buttons with separators
		/// between them.
		/// </summary>
		private ZBCommonControls.Toolbar tbPrincipal;
		private ZBCommonControls.Separator separator3;
		private ZBCommonControls.Button cmdClose;
		private ZBCommonControls.Separator separator2;
		private ZBCommonControls.Button cmdDelete;
		private ZBCommonControls.Button cmdNew;
		private ZBCommonControls.Button cmdSave;
		private ZBCommonControls.Separator separator1;
		private ZBCommonControls.Button cmdNext;
		private ZBCommonControls.Button cmdPrevious;
		private ZBCommonControls.Separator separator4;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Creates every control first, then suspends layout on each container and calls BeginInit
		/// on the table, so that property changes and child additions don't each start a layout
		/// pass; the ResumeLayout(false)/PerformLayout pairs and EndInit at the end must stay after
		/// the last Controls.Add. Time boxes get gradient key blocks of four, starting at 0, 4, 8
		/// and so on up to 52, in the order udHasta2, udDesde2, udHasta1, udDesde1, then Desde
		/// before Hasta for days 3, 4, 5, 7 and 6. Only udHasta2 also gets corners of 3.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalesFranjas));
			this.chkSinAcceso2 = new System.Windows.Forms.CheckBox();
			this.chkSinAcceso1 = new System.Windows.Forms.CheckBox();
			this.lblHasta2 = new System.Windows.Forms.Label();
			this.lblDesde2 = new System.Windows.Forms.Label();
			this.udHasta2 = new ZBCommonControls.DateUpDown();
			this.udDesde2 = new ZBCommonControls.DateUpDown();
			this.lblHasta1 = new System.Windows.Forms.Label();
			this.lblDesde1 = new System.Windows.Forms.Label();
			this.udHasta1 = new ZBCommonControls.DateUpDown();
			this.udDesde1 = new ZBCommonControls.DateUpDown();
			this.gbLunes = new ZBCommonControls.Group();
			this.gbMartes = new ZBCommonControls.Group();
			this.gbMiercoles = new ZBCommonControls.Group();
			this.lblDesde3 = new System.Windows.Forms.Label();
			this.udDesde3 = new ZBCommonControls.DateUpDown();
			this.udHasta3 = new ZBCommonControls.DateUpDown();
			this.lblHasta3 = new System.Windows.Forms.Label();
			this.chkSinAcceso3 = new System.Windows.Forms.CheckBox();
			this.gbJueves = new ZBCommonControls.Group();
			this.lblDesde4 = new System.Windows.Forms.Label();
			this.udDesde4 = new ZBCommonControls.DateUpDown();
			this.udHasta4 = new ZBCommonControls.DateUpDown();
			this.lblHasta4 = new System.Windows.Forms.Label();
			this.chkSinAcceso4 = new System.Windows.Forms.CheckBox();
			this.gbViernes = new ZBCommonControls.Group();
			this.lblDesde5 = new System.Windows.Forms.Label();
			this.udDesde5 = new ZBCommonControls.DateUpDown();
			this.udHasta5 = new ZBCommonControls.DateUpDown();
			this.lblHasta5 = new System.Windows.Forms.Label();
			this.chkSinAcceso5 = new System.Windows.Forms.CheckBox();
			this.gbDomingo = new ZBCommonControls.Group();
			this.lblDesde7 = new System.Windows.Forms.Label();
			this.udDesde7 = new ZBCommonControls.DateUpDown();
			this.udHasta7 = new ZBCommonControls.DateUpDown();
			this.lblHasta7 = new System.Windows.Forms.Label();
			this.chkSinAcceso7 = new System.Windows.Forms.CheckBox();
			this.gbSábado = new ZBCommonControls.Group();
			this.lblDesde6 = new System.Windows.Forms.Label();
			this.udDesde6 = new ZBCommonControls.DateUpDown();
			this.udHasta6 = new ZBCommonControls.DateUpDown();
			this.lblHasta6 = new System.Windows.Forms.Label();
			this.chkSinAcceso6 = new System.Windows.Forms.CheckBox();
			this.group1 = new ZBCommonControls.Group();
			this.txtDescripcion = new ZBCommonControls.ZBTextBox();
			this.lblDescripcion = new System.Windows.Forms.Label();
			this.txtCode = new ZBCommonControls.ZBTextBox();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.lvItems = new XPTable.Models.Table();
			this.cmItems = new XPTable.Models.ColumnModel();
			this.chCodigo = new XPTable.Models.TextColumn();
			this.chDescripcion = new XPTable.Models.TextColumn();
			this.tmItems = new XPTable.Models.TableModel();
			this.cmdCancel = new ZBCommonControls.Button();
			this.cmdAccept = new ZBCommonControls.Button();
			this.tbPrincipal = new ZBCommonControls.Toolbar();
			this.separator3 = new ZBCommonControls.Separator();
			this.cmdClose = new ZBCommonControls.Button();
			this.separator2 = new ZBCommonControls.Separator();
			this.cmdDelete = new ZBCommonControls.Button();
			this.cmdNew = new ZBCommonControls.Button();
			this.cmdSave = new ZBCommonControls.Button();
			this.separator1 = new ZBCommonControls.Separator();
			this.cmdNext = new ZBCommonControls.Button();
			this.cmdPrevious = new ZBCommonControls.Button();
			this.separator4 = new ZBCommonControls.Separator();
			this.gbLunes.SuspendLayout();
			this.gbMartes.SuspendLayout();
			this.gbMiercoles.SuspendLayout();
			this.gbJueves.SuspendLayout();
			this.gbViernes.SuspendLayout();
			this.gbDomingo.SuspendLayout();
			this.gbSábado.SuspendLayout();
			this.group1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvItems)).BeginInit();
			this.tbPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkSinAcceso2
			// 
			InitializeDayCheckBox(this.chkSinAcceso2, "chkSinAcceso2", resources);
			this.chkSinAcceso2.CheckedChanged += new System.EventHandler(this.chkSinAcceso2_CheckedChanged);
			// 
			// chkSinAcceso1
			// 
			InitializeDayCheckBox(this.chkSinAcceso1, "chkSinAcceso1", resources);
			this.chkSinAcceso1.CheckedChanged += new System.EventHandler(this.chkSinAcceso1_CheckedChanged);
			// 
			// lblHasta2, lblDesde2
			// 
			InitializeDayLabel(this.lblHasta2, "lblHasta2", resources);
			InitializeDayLabel(this.lblDesde2, "lblDesde2", resources);
			// 
			// udHasta2
			// 
			this.udHasta2.Corners.BottomLeft = 3;
			this.udHasta2.Corners.BottomRight = 3;
			this.udHasta2.Corners.TopLeft = 3;
			this.udHasta2.Corners.TopRight = 3;
			InitializeTimeUpDown(this.udHasta2, "udHasta2", resources, 0);
			// 
			// udDesde2
			// 
			InitializeTimeUpDown(this.udDesde2, "udDesde2", resources, 4);
			// 
			// lblHasta1, lblDesde1
			// 
			InitializeDayLabel(this.lblHasta1, "lblHasta1", resources);
			InitializeDayLabel(this.lblDesde1, "lblDesde1", resources);
			// 
			// udHasta1, udDesde1
			// 
			InitializeTimeUpDown(this.udHasta1, "udHasta1", resources, 8);
			InitializeTimeUpDown(this.udDesde1, "udDesde1", resources, 12);
			// 
			// gbLunes
			// 
			InitializeDayGroup(this.gbLunes, "gbLunes", resources, this.chkSinAcceso1, this.udDesde1, this.udHasta1, this.lblDesde1, this.lblHasta1);
			// 
			// gbMartes
			// 
			InitializeDayGroup(this.gbMartes, "gbMartes", resources, this.lblDesde2, this.udDesde2, this.udHasta2, this.lblHasta2, this.chkSinAcceso2);
			// 
			// gbMiercoles
			// 
			InitializeDayGroup(this.gbMiercoles, "gbMiercoles", resources, this.lblDesde3, this.udDesde3, this.udHasta3, this.lblHasta3, this.chkSinAcceso3);
			InitializeDayLabel(this.lblDesde3, "lblDesde3", resources);
			InitializeTimeUpDown(this.udDesde3, "udDesde3", resources, 16);
			InitializeTimeUpDown(this.udHasta3, "udHasta3", resources, 20);
			InitializeDayLabel(this.lblHasta3, "lblHasta3", resources);
			InitializeDayCheckBox(this.chkSinAcceso3, "chkSinAcceso3", resources);
			this.chkSinAcceso3.CheckedChanged += new System.EventHandler(this.chkSinAcceso3_CheckedChanged);
			// 
			// gbJueves
			// 
			InitializeDayGroup(this.gbJueves, "gbJueves", resources, this.lblDesde4, this.udDesde4, this.udHasta4, this.lblHasta4, this.chkSinAcceso4);
			InitializeDayLabel(this.lblDesde4, "lblDesde4", resources);
			InitializeTimeUpDown(this.udDesde4, "udDesde4", resources, 24);
			InitializeTimeUpDown(this.udHasta4, "udHasta4", resources, 28);
			InitializeDayLabel(this.lblHasta4, "lblHasta4", resources);
			InitializeDayCheckBox(this.chkSinAcceso4, "chkSinAcceso4", resources);
			this.chkSinAcceso4.CheckedChanged += new System.EventHandler(this.chkSinAcceso4_CheckedChanged);
			// 
			// gbViernes
			// 
			InitializeDayGroup(this.gbViernes, "gbViernes", resources, this.lblDesde5, this.udDesde5, this.udHasta5, this.lblHasta5, this.chkSinAcceso5);
			InitializeDayLabel(this.lblDesde5, "lblDesde5", resources);
			InitializeTimeUpDown(this.udDesde5, "udDesde5", resources, 32);
			InitializeTimeUpDown(this.udHasta5, "udHasta5", resources, 36);
			InitializeDayLabel(this.lblHasta5, "lblHasta5", resources);
			InitializeDayCheckBox(this.chkSinAcceso5, "chkSinAcceso5", resources);
			this.chkSinAcceso5.CheckedChanged += new System.EventHandler(this.chkSinAcceso5_CheckedChanged);
			// 
			// gbDomingo
			// 
			InitializeDayGroup(this.gbDomingo, "gbDomingo", resources, this.lblDesde7, this.udDesde7, this.udHasta7, this.lblHasta7, this.chkSinAcceso7);
			InitializeDayLabel(this.lblDesde7, "lblDesde7", resources);
			InitializeTimeUpDown(this.udDesde7, "udDesde7", resources, 40);
			InitializeTimeUpDown(this.udHasta7, "udHasta7", resources, 44);
			InitializeDayLabel(this.lblHasta7, "lblHasta7", resources);
			InitializeDayCheckBox(this.chkSinAcceso7, "chkSinAcceso7", resources);
			this.chkSinAcceso7.CheckedChanged += new System.EventHandler(this.chkSinAcceso7_CheckedChanged);
			// 
			// gbSábado
			// 
			InitializeDayGroup(this.gbSábado, "gbSábado", resources, this.lblDesde6, this.udDesde6, this.udHasta6, this.lblHasta6, this.chkSinAcceso6);
			InitializeDayLabel(this.lblDesde6, "lblDesde6", resources);
			InitializeTimeUpDown(this.udDesde6, "udDesde6", resources, 48);
			InitializeTimeUpDown(this.udHasta6, "udHasta6", resources, 52);
			InitializeDayLabel(this.lblHasta6, "lblHasta6", resources);
			InitializeDayCheckBox(this.chkSinAcceso6, "chkSinAcceso6", resources);
			this.chkSinAcceso6.CheckedChanged += new System.EventHandler(this.chkSinAcceso6_CheckedChanged);
			// 
			// group1
			// 
			this.group1.BackColor = System.Drawing.Color.Transparent;
			this.group1.BackgroundTexture = null;
			this.group1.Controls.Add(this.txtDescripcion);
			this.group1.Controls.Add(this.lblDescripcion);
			this.group1.Controls.Add(this.txtCode);
			this.group1.Controls.Add(this.lblCodigo);
			this.group1.Controls.Add(this.gbLunes);
			this.group1.Controls.Add(this.gbDomingo);
			this.group1.Controls.Add(this.gbMartes);
			this.group1.Controls.Add(this.gbViernes);
			this.group1.Controls.Add(this.gbMiercoles);
			this.group1.Controls.Add(this.gbSábado);
			this.group1.Controls.Add(this.gbJueves);
			this.group1.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
			this.group1.HeaderSize = 16;
			this.group1.Icon = null;
			this.group1.InvalidateStyles = false;
			resources.ApplyResources(this.group1, "group1");
			this.group1.Name = "group1";
			this.group1.StyleDisabled.Body.Angle = 90;
			this.group1.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.group1.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.group1.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.BackwardDiagonal;
			this.group1.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.group1.StyleDisabled.BorderWidth = 1;
			this.group1.StyleDisabled.Header.Angle = 90;
			this.group1.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.group1.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.group1.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.None;
			this.group1.StyleDisabled.ShowSeparator = true;
			this.group1.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.group1.StyleNormal.Body.Angle = 90;
			this.group1.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
			this.group1.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(186, 205, 230);
			this.group1.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.None;
			this.group1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
			this.group1.StyleNormal.BorderWidth = 1;
			this.group1.StyleNormal.Header.Angle = 90;
			this.group1.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(137, 168, 205);
			this.group1.StyleNormal.Header.Color2 = System.Drawing.Color.White;
			this.group1.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.group1.StyleNormal.ShowSeparator = true;
			this.group1.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
			this.group1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtDescripcion
			// 
			InitializeTextBox(this.txtDescripcion, "txtDescripcion", ZBCommonControls.TypeAllowed.AlphaNumeric, 50, resources);
			// 
			// lblDescripcion
			// 
			resources.ApplyResources(this.lblDescripcion, "lblDescripcion");
			this.lblDescripcion.Name = "lblDescripcion";
			// 
			// txtCode
			// 
			InitializeTextBox(this.txtCode, "txtCode", ZBCommonControls.TypeAllowed.Numeric, 2, resources);
			this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
			// 
			// lblCodigo
			// 
			resources.ApplyResources(this.lblCodigo, "lblCodigo");
			this.lblCodigo.Name = "lblCodigo";
			// 
			// lvItems
			// 
			this.lvItems.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.lvItems.ColumnModel = this.cmItems;
			this.lvItems.FullRowSelect = true;
			this.lvItems.GridColor = System.Drawing.Color.FromArgb(100, 100, 126, 190);
			this.lvItems.GridLines = XPTable.Models.GridLines.Both;
			this.lvItems.HScroll = false;
			resources.ApplyResources(this.lvItems, "lvItems");
			this.lvItems.Name = "lvItems";
			this.lvItems.TableModel = this.tmItems;
			this.lvItems.UnfocusedSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.lvItems.UnfocusedSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.lvItems.VScroll = true;
			this.lvItems.Click += new System.EventHandler(this.lvItems_Click);
			this.lvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvItems_KeyDown);
			// 
			// cmItems
			// 
			this.cmItems.Columns.AddRange(new XPTable.Models.Column[] {
				this.chCodigo,
				this.chDescripcion});
			// 
			// chCodigo, chDescripcion
			// 
			InitializeTextColumn(this.chCodigo, "chCodigo", resources);
			InitializeTextColumn(this.chDescripcion, "chDescripcion", resources);
			// 
			// cmdCancel
			// 
			InitializeDialogButton(this.cmdCancel, "cmdCancel", Resources.deshacer, resources);
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdAccept
			// 
			InitializeDialogButton(this.cmdAccept, "cmdAccept", Resources.aceptar, resources);
			this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
			// 
			// tbPrincipal
			// 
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
			this.tbPrincipal.StyleToolBar.BorderColor = System.Drawing.Color.Black;
			this.tbPrincipal.StyleToolBar.BorderWidth = 0;
			this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
			this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(200, 200, 230);
			this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.ForwardDiagonal;
			// 
			// separator3
			// 
			InitializeSeparator(this.separator3, "separator3", resources);
			// 
			// cmdClose
			// 
			this.cmdClose.BackgroundTexture = null;
			this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.cmdClose, "cmdClose");
			this.cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdClose.DropDownVisible = false;
			this.cmdClose.Icon = Resources.cancelar;
			this.cmdClose.InvalidateStyles = false;
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleClick.BorderWidth = 1;
			this.cmdClose.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleClick.GradientInfo.Angle = 90;
			this.cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(245, 255, 255, 255);
			this.cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(190, 190, 210);
			this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ForwardDiagonal;
			this.cmdClose.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleDisabled.BorderWidth = 1;
			this.cmdClose.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
			this.cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.cmdClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleFocus.BorderWidth = 1;
			this.cmdClose.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
			this.cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.White;
			this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
			this.cmdClose.StyleNormal.BorderWidth = 0;
			this.cmdClose.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
			this.cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.White;
			this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			this.cmdClose.StyleOver.BorderWidth = 1;
			this.cmdClose.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmdClose.StyleOver.GradientInfo.Angle = 90;
			this.cmdClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
			this.cmdClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.White;
			this.cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
			this.cmdClose.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// separator2
			// 
			InitializeSeparator(this.separator2, "separator2", resources);
			// 
			// cmdDelete
			// 
			InitializeToolbarButton(this.cmdDelete, "cmdDelete", Resources.ficha_del, resources);
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// cmdNew
			// 
			InitializeToolbarButton(this.cmdNew, "cmdNew", Resources.ficha_add, resources);
			this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
			// 
			// cmdSave
			// 
			InitializeToolbarButton(this.cmdSave, "cmdSave", Resources.ficha_edit, resources);
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// separator1
			// 
			InitializeSeparator(this.separator1, "separator1", resources);
			// 
			// cmdNext
			// 
			InitializeToolbarButton(this.cmdNext, "cmdNext", Resources.adelante, resources);
			this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
			// 
			// cmdPrevious
			// 
			InitializeToolbarButton(this.cmdPrevious, "cmdPrevious", Resources.atras, resources);
			this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
			// 
			// separator4
			// 
			InitializeSeparator(this.separator4, "separator4", resources);
			// 
			// frmTerminalesFranjas
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbPrincipal);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdAccept);
			this.Controls.Add(this.lvItems);
			this.Controls.Add(this.group1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTerminalesFranjas";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTerminalesFranjas_FormClosed);
			this.Shown += new System.EventHandler(this.frmTerminalesFranjas_Shown);
			this.gbLunes.ResumeLayout(false);
			this.gbLunes.PerformLayout();
			this.gbMartes.ResumeLayout(false);
			this.gbMartes.PerformLayout();
			this.gbMiercoles.ResumeLayout(false);
			this.gbMiercoles.PerformLayout();
			this.gbJueves.ResumeLayout(false);
			this.gbJueves.PerformLayout();
			this.gbViernes.ResumeLayout(false);
			this.gbViernes.PerformLayout();
			this.gbDomingo.ResumeLayout(false);
			this.gbDomingo.PerformLayout();
			this.gbSábado.ResumeLayout(false);
			this.gbSábado.PerformLayout();
			this.group1.ResumeLayout(false);
			this.group1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvItems)).EndInit();
			this.tbPrincipal.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Maps a block index to a resource key: 0 gives "resource.GradientInfo" with no suffix,
		/// and any other n gives that name followed by n, so 5 gives "resource.GradientInfo5".
		/// </summary>
		private static string GradientResourceKey(int index)
		{
			return index == 0 ? "resource.GradientInfo" : "resource.GradientInfo" + index;
		}

		/// <summary>
		/// Applies the resource entry under name before it sets Name and the transparent back
		/// colour, so these two end up as set here whatever the resources hold. Turning off
		/// UseVisualStyleBackColor makes the check box use BackColor, so the day group's body shows
		/// through.
		/// </summary>
		private static void InitializeDayCheckBox(System.Windows.Forms.CheckBox checkBox, string name, System.ComponentModel.ComponentResourceManager resources)
		{
			resources.ApplyResources(checkBox, name);
			checkBox.BackColor = System.Drawing.Color.Transparent;
			checkBox.Name = name;
			checkBox.UseVisualStyleBackColor = false;
		}

		/// <summary>
		/// Follows the same order as the check box helper for the Desde and Hasta captions:
		/// resources first, then the transparent background and Name.
		/// </summary>
		private static void InitializeDayLabel(System.Windows.Forms.Label label, string name, System.ComponentModel.ComponentResourceManager resources)
		{
			resources.ApplyResources(label, name);
			label.BackColor = System.Drawing.Color.Transparent;
			label.Name = name;
		}

		/// <summary>
		/// Sets up a time box and reads its four state gradients from consecutive resource keys
		/// that start at gradientIndex, in the order disabled, error, focused and normal. With
		/// gradientIndex 8, for example, it reads GradientInfo8 to GradientInfo11. The blocks
		/// passed by callers must not overlap, so the next free block after the fourteen used here
		/// begins at 56.
		/// </summary>
		private static void InitializeTimeUpDown(ZBCommonControls.DateUpDown upDown, string name, System.ComponentModel.ComponentResourceManager resources, int gradientIndex)
		{
			upDown.Border = System.Windows.Forms.BorderStyle.Fixed3D;
			// The form code assigns TimeSpan values to Value, which matches this time-only data
			// type.
			upDown.DefaultDataType = ZBCommonControls.DataType.Time;
			upDown.HideWhenDisabled = false;
			upDown.InvalidateStyles = false;
			// IsNullable lets the box hold no value, but with IsNull false it starts with one.
			upDown.IsNull = false;
			upDown.IsNullable = true;
			resources.ApplyResources(upDown, name);
			upDown.Name = name;
			upDown.StyleButtonsClick.BorderColor = System.Drawing.Color.Black;
			upDown.StyleButtonsClick.BorderWidth = 0;
			upDown.StyleButtonsClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			upDown.StyleButtonsClick.GradientInfo.Angle = 90;
			upDown.StyleButtonsClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(213, 228, 255);
			upDown.StyleButtonsClick.GradientInfo.Color2 = System.Drawing.Color.White;
			upDown.StyleButtonsClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			upDown.StyleButtonsClick.TextColor = System.Drawing.Color.Black;
			upDown.StyleButtonsDisabled.BorderColor = System.Drawing.Color.Black;
			upDown.StyleButtonsDisabled.BorderWidth = 1;
			upDown.StyleButtonsDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			upDown.StyleButtonsDisabled.GradientInfo.Angle = 90;
			upDown.StyleButtonsDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			upDown.StyleButtonsDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
			upDown.StyleButtonsDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			upDown.StyleButtonsDisabled.TextColor = System.Drawing.Color.Black;
			upDown.StyleButtonsNormal.BorderColor = System.Drawing.Color.Black;
			upDown.StyleButtonsNormal.BorderWidth = 0;
			upDown.StyleButtonsNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			upDown.StyleButtonsNormal.GradientInfo.Angle = 90;
			upDown.StyleButtonsNormal.GradientInfo.Color1 = System.Drawing.Color.FromArgb(192, 212, 247);
			upDown.StyleButtonsNormal.GradientInfo.Color2 = System.Drawing.Color.White;
			upDown.StyleButtonsNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			upDown.StyleButtonsNormal.TextColor = System.Drawing.Color.Black;
			upDown.StyleButtonsOver.BorderColor = System.Drawing.Color.Black;
			upDown.StyleButtonsOver.BorderWidth = 0;
			upDown.StyleButtonsOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			upDown.StyleButtonsOver.GradientInfo.Angle = 90;
			upDown.StyleButtonsOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(192, 212, 247);
			upDown.StyleButtonsOver.GradientInfo.Color2 = System.Drawing.Color.White;
			upDown.StyleButtonsOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
			upDown.StyleButtonsOver.TextColor = System.Drawing.Color.Black;
			upDown.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			upDown.StyleDisabled.BorderWidth = 1;
			upDown.StyleDisabled.DrawInnerButtons = true;
			upDown.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// The key comes from gradientIndex itself and is cast to a
			// ZBCommonControls.GradientInfo, so the resource stored under that key must be of that
			// type.
			upDown.StyleDisabled.GradientInfo = (ZBCommonControls.GradientInfo)resources.GetObject(GradientResourceKey(gradientIndex));
			upDown.StyleDisabled.TextColor = System.Drawing.Color.Black;
			upDown.StyleError.BorderColor = System.Drawing.Color.Black;
			upDown.StyleError.BorderWidth = 1;
			upDown.StyleError.DrawInnerButtons = true;
			upDown.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			upDown.StyleError.GradientInfo = (ZBCommonControls.GradientInfo)resources.GetObject(GradientResourceKey(gradientIndex + 1));
			upDown.StyleError.TextColor = System.Drawing.Color.Black;
			upDown.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			upDown.StyleFocused.BorderWidth = 1;
			upDown.StyleFocused.DrawInnerButtons = true;
			upDown.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			upDown.StyleFocused.GradientInfo = (ZBCommonControls.GradientInfo)resources.GetObject(GradientResourceKey(gradientIndex + 2));
			upDown.StyleFocused.TextColor = System.Drawing.Color.Black;
			upDown.StyleNormal.BorderColor = System.Drawing.Color.Black;
			upDown.StyleNormal.BorderWidth = 1;
			upDown.StyleNormal.DrawInnerButtons = true;
			upDown.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			upDown.StyleNormal.GradientInfo = (ZBCommonControls.GradientInfo)resources.GetObject(GradientResourceKey(gradientIndex + 3));
			upDown.StyleNormal.TextColor = System.Drawing.Color.Black;
			// This starting time is replaced before use: showing the form runs NewRecord, which
			// sets every from time to 00:00 and every to time to 23:59.
			upDown.Value = System.TimeSpan.Parse("17:19:55.7498930");
		}

		/// <summary>
		/// Builds one day group: it adds the params controls, applies the resource entry and sets a
		/// left header 16 wide with the day-group colours. Callers pass the day's captions, time
		/// boxes and check box; gbLunes passes the check box first, and the other groups pass it
		/// last.
		/// </summary>
		private static void InitializeDayGroup(ZBCommonControls.Group group, string name, System.ComponentModel.ComponentResourceManager resources, params System.Windows.Forms.Control[] controls)
		{
			group.BackColor = System.Drawing.Color.Transparent;
			group.BackgroundTexture = null;
			// The controls are added in the order given, and that order sets their z-order inside
			// the group.
			foreach (System.Windows.Forms.Control control in controls)
			{
				group.Controls.Add(control);
			}
			// A left header keeps the day name beside its row of controls, while the outer group
			// uses a top header.
			group.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Left;
			group.HeaderSize = 16;
			group.Icon = null;
			group.InvalidateStyles = false;
			resources.ApplyResources(group, name);
			group.Name = name;
			group.StyleDisabled.Body.Angle = 90;
			group.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			group.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			group.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.BackwardDiagonal;
			group.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			group.StyleDisabled.BorderWidth = 1;
			group.StyleDisabled.Header.Angle = 90;
			group.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			group.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			group.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.None;
			group.StyleDisabled.ShowSeparator = true;
			group.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			group.StyleNormal.Body.Angle = 90;
			// The body colour has an alpha of 50, so it is mostly see-through over the outer
			// group.
			group.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(50, 255, 255, 255);
			group.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(186, 205, 230);
			group.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.None;
			group.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
			group.StyleNormal.BorderWidth = 1;
			group.StyleNormal.Header.Angle = 90;
			group.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(157, 183, 209);
			group.StyleNormal.Header.Color2 = System.Drawing.Color.Black;
			group.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.None;
			group.StyleNormal.ShowSeparator = true;
			group.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
			group.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		}

		/// <summary>
		/// Shared text box setup: single line, no capture of Return or Tab, and the given data type
		/// and MaxLength. MaxLength and Name are set after ApplyResources, so the values passed
		/// here win over any resource entry. The form passes Numeric with 2 for txtCode and
		/// AlphaNumeric with 50 for txtDescripcion.
		/// </summary>
		private static void InitializeTextBox(ZBCommonControls.ZBTextBox textBox, string name, ZBCommonControls.TypeAllowed dataType, int maxLength, System.ComponentModel.ComponentResourceManager resources)
		{
			textBox.AcceptsReturn = false;
			textBox.AcceptsTab = false;
			textBox.DataType = dataType;
			textBox.HideWhenDisabled = false;
			textBox.InvalidateStyles = false;
			resources.ApplyResources(textBox, name);
			textBox.MaxLength = maxLength;
			textBox.MultiLine = false;
			textBox.Name = name;
			textBox.PasswordChar = '\0';
			textBox.ReadOnly = false;
			// ScapeChar and Separator are fixed here for both boxes; the decimal separator is a
			// comma.
			textBox.ScapeChar = '\'';
			textBox.ScrollBar = System.Windows.Forms.ScrollBars.None;
			textBox.Separator = ZBCommonControls.DecimalCharacter.Comma;
			textBox.StyleDisabled.BackColor = System.Drawing.Color.White;
			textBox.StyleDisabled.BorderColor = System.Drawing.Color.Black;
			textBox.StyleDisabled.BorderWidth = 1;
			textBox.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			textBox.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
			textBox.StyleDisabled.TextColor = System.Drawing.Color.Black;
			textBox.StyleError.BackColor = System.Drawing.Color.White;
			textBox.StyleError.BorderColor = System.Drawing.Color.FromArgb(254, 243, 228);
			textBox.StyleError.BorderWidth = 1;
			textBox.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			textBox.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
			textBox.StyleError.TextColor = System.Drawing.Color.Black;
			textBox.StyleFocused.BackColor = System.Drawing.Color.White;
			// Only the focused state has an orange border; the error state uses a pale border, and
			// all four states keep a white background.
			textBox.StyleFocused.BorderColor = System.Drawing.Color.Orange;
			textBox.StyleFocused.BorderWidth = 1;
			textBox.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			textBox.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
			textBox.StyleFocused.TextColor = System.Drawing.Color.Black;
			textBox.StyleNormal.BackColor = System.Drawing.Color.White;
			textBox.StyleNormal.BorderColor = System.Drawing.Color.Black;
			textBox.StyleNormal.BorderWidth = 1;
			textBox.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			textBox.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
			textBox.StyleNormal.TextColor = System.Drawing.Color.Black;
		}

		/// <summary>
		/// Sets up the columns of the read-only list: they can't be edited, their visibility can't
		/// be changed, and their width stays between 16 and 1024. ApplyResources runs last here, so
		/// any of these properties found in the resource entry replaces the value set above.
		/// </summary>
		private static void InitializeTextColumn(XPTable.Models.TextColumn column, string name, System.ComponentModel.ComponentResourceManager resources)
		{
			column.CanChangeVisibility = false;
			column.DataType = XPTable.Editors.Input.Text;
			column.Editable = false;
			column.IsNullable = false;
			column.MaximumWidth = 1024;
			column.MaxLength = 255;
			column.MinimumWidth = 16;
			column.Separator = XPTable.Editors.Character.Comma;
			resources.ApplyResources(column, name);
		}

		/// <summary>
		/// Styles the accept and cancel buttons below the list with the caller's icon and five
		/// state styles. DialogResult stays None, so their Click handlers decide what a click does.
		/// </summary>
		private static void InitializeDialogButton(ZBCommonControls.Button button, string name, System.Drawing.Image icon, System.ComponentModel.ComponentResourceManager resources)
		{
			button.BackgroundTexture = null;
			button.Cursor = System.Windows.Forms.Cursors.Hand;
			button.DialogResult = System.Windows.Forms.DialogResult.None;
			button.DropDownLocation = new System.Drawing.Point(0, 0);
			button.DropDownVisible = false;
			button.Icon = icon;
			resources.ApplyResources(button, name);
			button.InvalidateStyles = false;
			button.Name = name;
			button.StyleClick.BorderColor = System.Drawing.Color.Black;
			button.StyleClick.BorderWidth = 1;
			button.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			button.StyleClick.GradientInfo.Angle = 90;
			button.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
			button.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
			button.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Center;
			button.StyleClick.TextColor = System.Drawing.Color.Black;
			button.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			button.StyleDisabled.BorderWidth = 1;
			button.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			button.StyleDisabled.GradientInfo.Angle = 90;
			button.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			button.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			button.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.ForwardDiagonal;
			button.StyleDisabled.TextColor = System.Drawing.Color.Black;
			button.StyleFocus.BorderColor = System.Drawing.Color.Black;
			button.StyleFocus.BorderWidth = 1;
			button.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			button.StyleFocus.GradientInfo.Angle = 90;
			button.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			button.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			button.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.ForwardDiagonal;
			button.StyleFocus.TextColor = System.Drawing.Color.Black;
			button.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			button.StyleNormal.BorderWidth = 1;
			button.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			button.StyleNormal.GradientInfo.Angle = 90;
			button.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
			button.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			button.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
			button.StyleNormal.TextColor = System.Drawing.Color.Black;
			button.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
			button.StyleOver.BorderWidth = 1;
			button.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			button.StyleOver.GradientInfo.Angle = 90;
			button.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
			button.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
			button.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ForwardDiagonal;
			button.StyleOver.TextColor = System.Drawing.Color.Black;
			button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		}

		/// <summary>
		/// Lighter setup for the toolbar buttons: cursor, icon, name and a caption below the icon.
		/// No style colours are assigned here, unlike cmdClose, which sets its own five styles
		/// inline.
		/// </summary>
		private static void InitializeToolbarButton(ZBCommonControls.Button button, string name, System.Drawing.Image icon, System.ComponentModel.ComponentResourceManager resources)
		{
			button.BackgroundTexture = null;
			button.Cursor = System.Windows.Forms.Cursors.Hand;
			button.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(button, name);
			button.DropDownLocation = new System.Drawing.Point(0, 0);
			button.DropDownVisible = false;
			button.Icon = icon;
			button.InvalidateStyles = false;
			button.Name = name;
			button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		}

		/// <summary>
		/// Toolbar separators: resources first, then black point colour, white shadow colour and a
		/// tile count of 8.
		/// </summary>
		private static void InitializeSeparator(ZBCommonControls.Separator separator, string name, System.ComponentModel.ComponentResourceManager resources)
		{
			resources.ApplyResources(separator, name);
			separator.Name = name;
			separator.PointColor = System.Drawing.Color.Black;
			separator.ShadowColor = System.Drawing.Color.White;
			separator.TileCount = 8;
		}
        }
    }
