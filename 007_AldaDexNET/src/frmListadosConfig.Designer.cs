namespace AldaDex.NET
{
    partial class frmListadosConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadosConfig));
            this.tbPrincipal = new ZBCommonControls.Toolbar();
            this.separator5 = new ZBCommonControls.Separator();
            this.cmdClose = new ZBCommonControls.Button();
            this.separator3 = new ZBCommonControls.Separator();
            this.cmdView = new ZBCommonControls.Button();
            this.separator2 = new ZBCommonControls.Separator();
            this.cmdDelete = new ZBCommonControls.Button();
            this.cmdNew = new ZBCommonControls.Button();
            this.cmdSave = new ZBCommonControls.Button();
            this.separator1 = new ZBCommonControls.Separator();
            this.cmdNext = new ZBCommonControls.Button();
            this.cmdPrevious = new ZBCommonControls.Button();
            this.separator4 = new ZBCommonControls.Separator();
            this.gbSeleccion = new ZBCommonControls.Group();
            this.chkChecksWithIncident = new System.Windows.Forms.CheckBox();
            this.cmbMostrar = new ZBCommonControls.ComboBox();
            this.icShowAll = new ZBCommonControls.ImageComboItem();
            this.icAccessGranted = new ZBCommonControls.ImageComboItem();
            this.icAccessDenied = new ZBCommonControls.ImageComboItem();
            this.cmbTerminal = new ZBCommonControls.ComboBox();
            this.rbFormatoSegesimal = new System.Windows.Forms.RadioButton();
            this.rbFormatoDecimal = new System.Windows.Forms.RadioButton();
            this.txtTitulo = new ZBCommonControls.ZBTextBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.cmbFechaFin = new ZBCommonControls.ZBDateTimePicker();
            this.cmdSearchEmployee2 = new ZBCommonControls.Button();
            this.cmdSearchEmployee1 = new ZBCommonControls.Button();
            this.pgbProgreso = new ZBCommonControls.ProgressBar();
            this.lblTipoIncidencia = new System.Windows.Forms.Label();
            this.lblFechaIni = new System.Windows.Forms.Label();
            this.cmbIncidentTo = new ZBCommonControls.ComboBox();
            this.cmbIncidentFrom = new ZBCommonControls.ComboBox();
            this.lblEmpleIni = new System.Windows.Forms.Label();
            this.lblIncidenciaHasta = new System.Windows.Forms.Label();
            this.lblIncidenciaDesde = new System.Windows.Forms.Label();
            this.lblFichajes = new System.Windows.Forms.Label();
            this.lblTotalizar = new System.Windows.Forms.Label();
            this.chkManualChecks = new System.Windows.Forms.CheckBox();
            this.cmbFechaIni = new ZBCommonControls.ZBDateTimePicker();
            this.cmbCentro = new ZBCommonControls.ComboBox();
            this.lblEmpleFin = new System.Windows.Forms.Label();
            this.lblTerminal = new System.Windows.Forms.Label();
            this.lblFechaFin = new System.Windows.Forms.Label();
            this.cmbUbicacion = new ZBCommonControls.ComboBox();
            this.lblCentro = new System.Windows.Forms.Label();
            this.cmbTipoIncidencia = new ZBCommonControls.ComboBox();
            this.icAllIncidents = new ZBCommonControls.ImageComboItem();
            this.icAttendanceIncident = new ZBCommonControls.ImageComboItem();
            this.icAccessIncident = new ZBCommonControls.ImageComboItem();
            this.chkPagePerEmployee = new System.Windows.Forms.CheckBox();
            this.gbLaborables = new ZBCommonControls.Group();
            this.chkMiercoles = new System.Windows.Forms.CheckBox();
            this.chkDomingo = new System.Windows.Forms.CheckBox();
            this.chkSabado = new System.Windows.Forms.CheckBox();
            this.chkViernes = new System.Windows.Forms.CheckBox();
            this.chkJueves = new System.Windows.Forms.CheckBox();
            this.chkMartes = new System.Windows.Forms.CheckBox();
            this.chkLunes = new System.Windows.Forms.CheckBox();
            this.cmbIncidencia = new ZBCommonControls.ComboBox();
            this.lblMostrar = new System.Windows.Forms.Label();
            this.cmbChecks = new ZBCommonControls.ComboBox();
            this.icFichajesPresencia = new ZBCommonControls.ImageComboItem();
            this.icFichajesAcceso = new ZBCommonControls.ImageComboItem();
            this.cmbTotalize = new ZBCommonControls.ComboBox();
            this.icDesgloseTotal = new ZBCommonControls.ImageComboItem();
            this.icDesgloseSinTotal = new ZBCommonControls.ImageComboItem();
            this.icSinDesglose = new ZBCommonControls.ImageComboItem();
            this.cmbEmployeeTo = new ZBCommonControls.ComboBox();
            this.cmbEmployeeFrom = new ZBCommonControls.ComboBox();
            this.cmbAgrupar = new ZBCommonControls.ComboBox();
            this.icAgruparEmpleado = new ZBCommonControls.ImageComboItem();
            this.icicAgruparTerminal = new ZBCommonControls.ImageComboItem();
            this.lblIncidencia = new System.Windows.Forms.Label();
            this.lblAgrupar = new System.Windows.Forms.Label();
            this.cmbReport = new ZBCommonControls.ComboBox();
            this.icEmpleados = new ZBCommonControls.ImageComboItem();
            this.icIncidencias = new ZBCommonControls.ImageComboItem();
            this.icFichajes = new ZBCommonControls.ImageComboItem();
            this.icDesglose = new ZBCommonControls.ImageComboItem();
            this.icAbsentismo = new ZBCommonControls.ImageComboItem();
            this.icAcceso = new ZBCommonControls.ImageComboItem();
            this.lblListado = new System.Windows.Forms.Label();
            this.gbListadosGuardados = new ZBCommonControls.Group();
            this.lvListado = new XPTable.Models.Table();
            this.cmListados = new XPTable.Models.ColumnModel();
            this.chId = new XPTable.Models.TextColumn();
            this.chTitulo = new XPTable.Models.TextColumn();
            this.tmListados = new XPTable.Models.TableModel();
            this.cmdCancel = new ZBCommonControls.Button();
            this.cmdAccept = new ZBCommonControls.Button();
            this.chkManualMovements = new System.Windows.Forms.CheckBox();
            this.panicReport1 = new AldaDex.NET.PanicReport();
            this.tbPrincipal.SuspendLayout();
            this.gbSeleccion.SuspendLayout();
            this.gbLaborables.SuspendLayout();
            this.gbListadosGuardados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvListado)).BeginInit();
            this.SuspendLayout();
            // 
            // tbPrincipal
            // 
            resources.ApplyResources(this.tbPrincipal, "tbPrincipal");
            this.tbPrincipal.Controls.Add(this.separator5);
            this.tbPrincipal.Controls.Add(this.cmdClose);
            this.tbPrincipal.Controls.Add(this.separator3);
            this.tbPrincipal.Controls.Add(this.cmdView);
            this.tbPrincipal.Controls.Add(this.separator2);
            this.tbPrincipal.Controls.Add(this.cmdDelete);
            this.tbPrincipal.Controls.Add(this.cmdNew);
            this.tbPrincipal.Controls.Add(this.cmdSave);
            this.tbPrincipal.Controls.Add(this.separator1);
            this.tbPrincipal.Controls.Add(this.cmdNext);
            this.tbPrincipal.Controls.Add(this.cmdPrevious);
            this.tbPrincipal.Controls.Add(this.separator4);
            this.tbPrincipal.Corners.BottomLeft = ((byte)(1));
            this.tbPrincipal.Corners.BottomRight = ((byte)(1));
            this.tbPrincipal.Corners.TopLeft = ((byte)(1));
            this.tbPrincipal.Corners.TopRight = ((byte)(1));
            this.tbPrincipal.Name = "tbPrincipal";
            this.tbPrincipal.StyleToolBar.BorderColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(230)))));
            this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.tbPrincipal.StyleToolBar.BorderWidth = 0;
            // 
            // separator5
            // 
            resources.ApplyResources(this.separator5, "separator5");
            this.separator5.Name = "separator5";
            this.separator5.TileCount = 8;
            // 
            // cmdClose
            // 
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.Corners.BottomLeft = ((byte)(3));
            this.cmdClose.Corners.BottomRight = ((byte)(3));
            this.cmdClose.Corners.TopLeft = ((byte)(3));
            this.cmdClose.Corners.TopRight = ((byte)(3));
            this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdClose.DropDownVisible = false;
            this.cmdClose.Icon = ((System.Drawing.Image)(resources.GetObject("cmdClose.Icon")));
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleClick.GradientInfo.Angle = 90;
            this.cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdClose.StyleClick.BorderWidth = 0;
            this.cmdClose.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdClose.StyleDisabled.BorderWidth = 1;
            this.cmdClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
            this.cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdClose.StyleFocus.BorderWidth = 1;
            this.cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
            this.cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Solid;
            this.cmdClose.StyleNormal.BorderWidth = 0;
            this.cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdClose.StyleOver.GradientInfo.Angle = 90;
            this.cmdClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.cmdClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.Black;
            this.cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Solid;
            this.cmdClose.StyleOver.BorderWidth = 1;
            this.cmdClose.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.TileCount = 8;
            // 
            // cmdView
            // 
            resources.ApplyResources(this.cmdView, "cmdView");
            this.cmdView.Corners.BottomLeft = ((byte)(3));
            this.cmdView.Corners.BottomRight = ((byte)(3));
            this.cmdView.Corners.TopLeft = ((byte)(3));
            this.cmdView.Corners.TopRight = ((byte)(3));
            this.cmdView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdView.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdView.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdView.DropDownVisible = false;
            this.cmdView.Icon = ((System.Drawing.Image)(resources.GetObject("cmdView.Icon")));
            this.cmdView.Name = "cmdView";
            this.cmdView.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdView.StyleFocus.GradientInfo.Angle = 90;
            this.cmdView.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdView.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdView.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdView.StyleFocus.BorderWidth = 1;
            this.cmdView.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
            // 
            // separator2
            // 
            resources.ApplyResources(this.separator2, "separator2");
            this.separator2.Name = "separator2";
            this.separator2.TileCount = 8;
            // 
            // cmdDelete
            // 
            resources.ApplyResources(this.cmdDelete, "cmdDelete");
            this.cmdDelete.Corners.BottomLeft = ((byte)(3));
            this.cmdDelete.Corners.BottomRight = ((byte)(3));
            this.cmdDelete.Corners.TopLeft = ((byte)(3));
            this.cmdDelete.Corners.TopRight = ((byte)(3));
            this.cmdDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdDelete.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdDelete.DropDownVisible = false;
            this.cmdDelete.Icon = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Icon")));
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdDelete.StyleFocus.GradientInfo.Angle = 90;
            this.cmdDelete.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdDelete.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdDelete.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdDelete.StyleFocus.BorderWidth = 1;
            this.cmdDelete.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdNew
            // 
            resources.ApplyResources(this.cmdNew, "cmdNew");
            this.cmdNew.Corners.BottomLeft = ((byte)(3));
            this.cmdNew.Corners.BottomRight = ((byte)(3));
            this.cmdNew.Corners.TopLeft = ((byte)(3));
            this.cmdNew.Corners.TopRight = ((byte)(3));
            this.cmdNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdNew.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdNew.DropDownVisible = false;
            this.cmdNew.Icon = ((System.Drawing.Image)(resources.GetObject("cmdNew.Icon")));
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdNew.StyleFocus.GradientInfo.Angle = 90;
            this.cmdNew.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdNew.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdNew.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdNew.StyleFocus.BorderWidth = 1;
            this.cmdNew.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            resources.ApplyResources(this.cmdSave, "cmdSave");
            this.cmdSave.Corners.BottomLeft = ((byte)(3));
            this.cmdSave.Corners.BottomRight = ((byte)(3));
            this.cmdSave.Corners.TopLeft = ((byte)(3));
            this.cmdSave.Corners.TopRight = ((byte)(3));
            this.cmdSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSave.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSave.DropDownVisible = false;
            this.cmdSave.Icon = ((System.Drawing.Image)(resources.GetObject("cmdSave.Icon")));
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdSave.StyleFocus.GradientInfo.Angle = 90;
            this.cmdSave.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSave.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSave.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdSave.StyleFocus.BorderWidth = 1;
            this.cmdSave.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // separator1
            // 
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.Name = "separator1";
            this.separator1.TileCount = 8;
            // 
            // cmdNext
            // 
            resources.ApplyResources(this.cmdNext, "cmdNext");
            this.cmdNext.Corners.BottomLeft = ((byte)(3));
            this.cmdNext.Corners.BottomRight = ((byte)(3));
            this.cmdNext.Corners.TopLeft = ((byte)(3));
            this.cmdNext.Corners.TopRight = ((byte)(3));
            this.cmdNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdNext.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdNext.DropDownVisible = false;
            this.cmdNext.Icon = ((System.Drawing.Image)(resources.GetObject("cmdNext.Icon")));
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdNext.StyleFocus.GradientInfo.Angle = 90;
            this.cmdNext.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdNext.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdNext.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdNext.StyleFocus.BorderWidth = 1;
            this.cmdNext.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdPrevious
            // 
            resources.ApplyResources(this.cmdPrevious, "cmdPrevious");
            this.cmdPrevious.Corners.BottomLeft = ((byte)(3));
            this.cmdPrevious.Corners.BottomRight = ((byte)(3));
            this.cmdPrevious.Corners.TopLeft = ((byte)(3));
            this.cmdPrevious.Corners.TopRight = ((byte)(3));
            this.cmdPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrevious.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdPrevious.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdPrevious.DropDownVisible = false;
            this.cmdPrevious.Icon = ((System.Drawing.Image)(resources.GetObject("cmdPrevious.Icon")));
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdPrevious.StyleFocus.GradientInfo.Angle = 90;
            this.cmdPrevious.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdPrevious.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdPrevious.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdPrevious.StyleFocus.BorderWidth = 1;
            this.cmdPrevious.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdPrevious.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            // 
            // separator4
            // 
            resources.ApplyResources(this.separator4, "separator4");
            this.separator4.Name = "separator4";
            this.separator4.TileCount = 8;
            // 
            // gbSeleccion
            // 
            resources.ApplyResources(this.gbSeleccion, "gbSeleccion");
            this.gbSeleccion.Controls.Add(this.chkChecksWithIncident);
            this.gbSeleccion.Controls.Add(this.cmbMostrar);
            this.gbSeleccion.Controls.Add(this.cmbTerminal);
            this.gbSeleccion.Controls.Add(this.rbFormatoSegesimal);
            this.gbSeleccion.Controls.Add(this.rbFormatoDecimal);
            this.gbSeleccion.Controls.Add(this.txtTitulo);
            this.gbSeleccion.Controls.Add(this.lblTitulo);
            this.gbSeleccion.Controls.Add(this.lblUbicacion);
            this.gbSeleccion.Controls.Add(this.cmbFechaFin);
            this.gbSeleccion.Controls.Add(this.cmdSearchEmployee2);
            this.gbSeleccion.Controls.Add(this.cmdSearchEmployee1);
            this.gbSeleccion.Controls.Add(this.pgbProgreso);
            this.gbSeleccion.Controls.Add(this.lblTipoIncidencia);
            this.gbSeleccion.Controls.Add(this.lblFechaIni);
            this.gbSeleccion.Controls.Add(this.cmbIncidentTo);
            this.gbSeleccion.Controls.Add(this.cmbIncidentFrom);
            this.gbSeleccion.Controls.Add(this.lblEmpleIni);
            this.gbSeleccion.Controls.Add(this.lblIncidenciaHasta);
            this.gbSeleccion.Controls.Add(this.lblIncidenciaDesde);
            this.gbSeleccion.Controls.Add(this.lblFichajes);
            this.gbSeleccion.Controls.Add(this.lblTotalizar);
            this.gbSeleccion.Controls.Add(this.chkManualChecks);
            this.gbSeleccion.Controls.Add(this.cmbFechaIni);
            this.gbSeleccion.Controls.Add(this.cmbCentro);
            this.gbSeleccion.Controls.Add(this.lblEmpleFin);
            this.gbSeleccion.Controls.Add(this.lblTerminal);
            this.gbSeleccion.Controls.Add(this.lblFechaFin);
            this.gbSeleccion.Controls.Add(this.cmbUbicacion);
            this.gbSeleccion.Controls.Add(this.lblCentro);
            this.gbSeleccion.Controls.Add(this.cmbTipoIncidencia);
            this.gbSeleccion.Controls.Add(this.chkPagePerEmployee);
            this.gbSeleccion.Controls.Add(this.gbLaborables);
            this.gbSeleccion.Controls.Add(this.cmbIncidencia);
            this.gbSeleccion.Controls.Add(this.lblMostrar);
            this.gbSeleccion.Controls.Add(this.cmbChecks);
            this.gbSeleccion.Controls.Add(this.cmbTotalize);
            this.gbSeleccion.Controls.Add(this.cmbEmployeeTo);
            this.gbSeleccion.Controls.Add(this.cmbEmployeeFrom);
            this.gbSeleccion.Controls.Add(this.cmbAgrupar);
            this.gbSeleccion.Controls.Add(this.lblIncidencia);
            this.gbSeleccion.Controls.Add(this.lblAgrupar);
            this.gbSeleccion.Corners.BottomLeft = ((byte)(3));
            this.gbSeleccion.Corners.BottomRight = ((byte)(3));
            this.gbSeleccion.Corners.TopLeft = ((byte)(3));
            this.gbSeleccion.Corners.TopRight = ((byte)(3));
            this.gbSeleccion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbSeleccion.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gbSeleccion.HeaderSize = 16;
            this.gbSeleccion.Icon = null;
            this.gbSeleccion.Name = "gbSeleccion";
            this.gbSeleccion.StyleDisabled.Body.Angle = 90;
            this.gbSeleccion.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbSeleccion.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbSeleccion.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Diagonal;
            this.gbSeleccion.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbSeleccion.StyleDisabled.Header.Angle = 90;
            this.gbSeleccion.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbSeleccion.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbSeleccion.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.gbSeleccion.StyleDisabled.BorderWidth = 1;
            this.gbSeleccion.StyleDisabled.ShowSeparator = true;
            this.gbSeleccion.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbSeleccion.StyleNormal.Body.Angle = 90;
            this.gbSeleccion.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.gbSeleccion.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
            this.gbSeleccion.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Solid;
            this.gbSeleccion.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.gbSeleccion.StyleNormal.Header.Angle = 90;
            this.gbSeleccion.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbSeleccion.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbSeleccion.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.gbSeleccion.StyleNormal.BorderWidth = 1;
            this.gbSeleccion.StyleNormal.ShowSeparator = true;
            this.gbSeleccion.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.gbSeleccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkChecksWithIncident
            // 
            resources.ApplyResources(this.chkChecksWithIncident, "chkChecksWithIncident");
            this.chkChecksWithIncident.Name = "chkChecksWithIncident";
            this.chkChecksWithIncident.UseVisualStyleBackColor = true;
            // 
            // cmbMostrar
            // 
            resources.ApplyResources(this.cmbMostrar, "cmbMostrar");
            this.cmbMostrar.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbMostrar.DroppedDown = false;
            this.cmbMostrar.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbMostrar.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbMostrar.Items.AddRange(new object[] {
            this.icShowAll,
            this.icAccessGranted,
            this.icAccessDenied});
            this.cmbMostrar.MaxDropDownItems = 8;
            this.cmbMostrar.Name = "cmbMostrar";
            this.cmbMostrar.SelectedIndex = -1;
            this.cmbMostrar.SelectedItem = null;
            // 
            // icShowAll
            // 
            this.icShowAll.Image = null;
            resources.ApplyResources(this.icShowAll, "icShowAll");
            this.icShowAll.Key = "0";
            // 
            // icAccessGranted
            // 
            this.icAccessGranted.Image = null;
            resources.ApplyResources(this.icAccessGranted, "icAccessGranted");
            this.icAccessGranted.Key = "1";
            // 
            // icAccessDenied
            // 
            this.icAccessDenied.Image = null;
            resources.ApplyResources(this.icAccessDenied, "icAccessDenied");
            this.icAccessDenied.Key = "2";
            // 
            // cmbTerminal
            // 
            resources.ApplyResources(this.cmbTerminal, "cmbTerminal");
            this.cmbTerminal.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbTerminal.DroppedDown = false;
            this.cmbTerminal.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbTerminal.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbTerminal.MaxDropDownItems = 8;
            this.cmbTerminal.Name = "cmbTerminal";
            this.cmbTerminal.SelectedIndex = -1;
            this.cmbTerminal.SelectedItem = null;
            // 
            // rbFormatoSegesimal
            // 
            resources.ApplyResources(this.rbFormatoSegesimal, "rbFormatoSegesimal");
            this.rbFormatoSegesimal.Checked = true;
            this.rbFormatoSegesimal.Name = "rbFormatoSegesimal";
            this.rbFormatoSegesimal.TabStop = true;
            this.rbFormatoSegesimal.UseVisualStyleBackColor = true;
            // 
            // rbFormatoDecimal
            // 
            resources.ApplyResources(this.rbFormatoDecimal, "rbFormatoDecimal");
            this.rbFormatoDecimal.Name = "rbFormatoDecimal";
            this.rbFormatoDecimal.TabStop = true;
            this.rbFormatoDecimal.UseVisualStyleBackColor = true;
            // 
            // txtTitulo
            // 
            this.txtTitulo.AcceptsReturn = false;
            this.txtTitulo.AcceptsTab = false;
            resources.ApplyResources(this.txtTitulo, "txtTitulo");
            this.txtTitulo.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtTitulo.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtTitulo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtTitulo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtTitulo.HideWhenDisabled = false;
            this.txtTitulo.MaxLength = 80;
            this.txtTitulo.MultiLine = false;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.PasswordChar = '\0';
            this.txtTitulo.ReadOnly = false;
            this.txtTitulo.ScapeChar = '\'';
            this.txtTitulo.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtTitulo.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtTitulo.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtTitulo.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblTitulo
            // 
            resources.ApplyResources(this.lblTitulo, "lblTitulo");
            this.lblTitulo.Name = "lblTitulo";
            // 
            // lblUbicacion
            // 
            resources.ApplyResources(this.lblUbicacion, "lblUbicacion");
            this.lblUbicacion.Name = "lblUbicacion";
            // 
            // cmbFechaFin
            // 
            resources.ApplyResources(this.cmbFechaFin, "cmbFechaFin");
            this.cmbFechaFin.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbFechaFin.DroppedDown = false;
            this.cmbFechaFin.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbFechaFin.IsNull = false;
            this.cmbFechaFin.IsNullable = false;
            this.cmbFechaFin.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.cmbFechaFin.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.cmbFechaFin.Name = "cmbFechaFin";
            this.cmbFechaFin.Value = new System.DateTime(2007, 10, 29, 0, 0, 0, 0);
            // 
            // cmdSearchEmployee2
            // 
            resources.ApplyResources(this.cmdSearchEmployee2, "cmdSearchEmployee2");
            this.cmdSearchEmployee2.Corners.BottomLeft = ((byte)(3));
            this.cmdSearchEmployee2.Corners.BottomRight = ((byte)(3));
            this.cmdSearchEmployee2.Corners.TopLeft = ((byte)(3));
            this.cmdSearchEmployee2.Corners.TopRight = ((byte)(3));
            this.cmdSearchEmployee2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSearchEmployee2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSearchEmployee2.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSearchEmployee2.DropDownVisible = false;
            this.cmdSearchEmployee2.Icon = null;
            this.cmdSearchEmployee2.Name = "cmdSearchEmployee2";
            this.cmdSearchEmployee2.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleClick.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdSearchEmployee2.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdSearchEmployee2.StyleClick.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(196)))), ((int)(((byte)(250)))));
            this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.Gainsboro;
            this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdSearchEmployee2.StyleDisabled.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleDisabled.TextColor = System.Drawing.SystemColors.GrayText;
            this.cmdSearchEmployee2.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleFocus.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSearchEmployee2.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdSearchEmployee2.StyleFocus.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee2.StyleNormal.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdSearchEmployee2.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdSearchEmployee2.StyleNormal.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee2.StyleOver.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSearchEmployee2.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdSearchEmployee2.StyleOver.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdSearchEmployee2.Click += new System.EventHandler(this.cmdSearchEmployee2_Click);
            // 
            // cmdSearchEmployee1
            // 
            resources.ApplyResources(this.cmdSearchEmployee1, "cmdSearchEmployee1");
            this.cmdSearchEmployee1.Corners.BottomLeft = ((byte)(3));
            this.cmdSearchEmployee1.Corners.BottomRight = ((byte)(3));
            this.cmdSearchEmployee1.Corners.TopLeft = ((byte)(3));
            this.cmdSearchEmployee1.Corners.TopRight = ((byte)(3));
            this.cmdSearchEmployee1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSearchEmployee1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSearchEmployee1.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSearchEmployee1.DropDownVisible = false;
            this.cmdSearchEmployee1.Icon = null;
            this.cmdSearchEmployee1.Name = "cmdSearchEmployee1";
            this.cmdSearchEmployee1.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleClick.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdSearchEmployee1.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdSearchEmployee1.StyleClick.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdSearchEmployee1.StyleDisabled.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleFocus.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSearchEmployee1.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdSearchEmployee1.StyleFocus.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee1.StyleNormal.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdSearchEmployee1.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdSearchEmployee1.StyleNormal.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee1.StyleOver.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSearchEmployee1.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdSearchEmployee1.StyleOver.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdSearchEmployee1.Click += new System.EventHandler(this.cmdSearchEmployee1_Click);
            // 
            // pgbProgreso
            // 
            resources.ApplyResources(this.pgbProgreso, "pgbProgreso");
            this.pgbProgreso.BackColor = System.Drawing.Color.Transparent;
            this.pgbProgreso.Name = "pgbProgreso";
            // 
            // lblTipoIncidencia
            // 
            resources.ApplyResources(this.lblTipoIncidencia, "lblTipoIncidencia");
            this.lblTipoIncidencia.Name = "lblTipoIncidencia";
            // 
            // lblFechaIni
            // 
            resources.ApplyResources(this.lblFechaIni, "lblFechaIni");
            this.lblFechaIni.Name = "lblFechaIni";
            // 
            // cmbIncidentTo
            // 
            resources.ApplyResources(this.cmbIncidentTo, "cmbIncidentTo");
            this.cmbIncidentTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbIncidentTo.DroppedDown = false;
            this.cmbIncidentTo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbIncidentTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbIncidentTo.MaxDropDownItems = 8;
            this.cmbIncidentTo.Name = "cmbIncidentTo";
            this.cmbIncidentTo.SelectedIndex = -1;
            this.cmbIncidentTo.SelectedItem = null;
            // 
            // cmbIncidentFrom
            // 
            resources.ApplyResources(this.cmbIncidentFrom, "cmbIncidentFrom");
            this.cmbIncidentFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbIncidentFrom.DroppedDown = false;
            this.cmbIncidentFrom.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbIncidentFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbIncidentFrom.MaxDropDownItems = 8;
            this.cmbIncidentFrom.Name = "cmbIncidentFrom";
            this.cmbIncidentFrom.SelectedIndex = -1;
            this.cmbIncidentFrom.SelectedItem = null;
            this.cmbIncidentFrom.SelectedIndexChanged += new System.EventHandler(this.cmbIncidentFrom_SelectedIndexChanged);
            // 
            // lblEmpleIni
            // 
            resources.ApplyResources(this.lblEmpleIni, "lblEmpleIni");
            this.lblEmpleIni.Name = "lblEmpleIni";
            // 
            // lblIncidenciaHasta
            // 
            resources.ApplyResources(this.lblIncidenciaHasta, "lblIncidenciaHasta");
            this.lblIncidenciaHasta.Name = "lblIncidenciaHasta";
            // 
            // lblIncidenciaDesde
            // 
            resources.ApplyResources(this.lblIncidenciaDesde, "lblIncidenciaDesde");
            this.lblIncidenciaDesde.Name = "lblIncidenciaDesde";
            // 
            // lblFichajes
            // 
            resources.ApplyResources(this.lblFichajes, "lblFichajes");
            this.lblFichajes.Name = "lblFichajes";
            // 
            // lblTotalizar
            // 
            resources.ApplyResources(this.lblTotalizar, "lblTotalizar");
            this.lblTotalizar.Name = "lblTotalizar";
            // 
            // chkManualChecks
            // 
            resources.ApplyResources(this.chkManualChecks, "chkManualChecks");
            this.chkManualChecks.Name = "chkManualChecks";
            this.chkManualChecks.UseVisualStyleBackColor = true;
            // 
            // cmbFechaIni
            // 
            resources.ApplyResources(this.cmbFechaIni, "cmbFechaIni");
            this.cmbFechaIni.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbFechaIni.DroppedDown = false;
            this.cmbFechaIni.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbFechaIni.IsNull = false;
            this.cmbFechaIni.IsNullable = false;
            this.cmbFechaIni.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.cmbFechaIni.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.cmbFechaIni.Name = "cmbFechaIni";
            this.cmbFechaIni.Value = new System.DateTime(2007, 10, 29, 0, 0, 0, 0);
            // 
            // cmbCentro
            // 
            resources.ApplyResources(this.cmbCentro, "cmbCentro");
            this.cmbCentro.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbCentro.DroppedDown = false;
            this.cmbCentro.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbCentro.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbCentro.MaxDropDownItems = 8;
            this.cmbCentro.Name = "cmbCentro";
            this.cmbCentro.SelectedIndex = -1;
            this.cmbCentro.SelectedItem = null;
            // 
            // lblEmpleFin
            // 
            resources.ApplyResources(this.lblEmpleFin, "lblEmpleFin");
            this.lblEmpleFin.Name = "lblEmpleFin";
            // 
            // lblTerminal
            // 
            resources.ApplyResources(this.lblTerminal, "lblTerminal");
            this.lblTerminal.Name = "lblTerminal";
            // 
            // lblFechaFin
            // 
            resources.ApplyResources(this.lblFechaFin, "lblFechaFin");
            this.lblFechaFin.Name = "lblFechaFin";
            // 
            // cmbUbicacion
            // 
            resources.ApplyResources(this.cmbUbicacion, "cmbUbicacion");
            this.cmbUbicacion.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbUbicacion.DroppedDown = false;
            this.cmbUbicacion.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbUbicacion.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbUbicacion.MaxDropDownItems = 8;
            this.cmbUbicacion.Name = "cmbUbicacion";
            this.cmbUbicacion.SelectedIndex = -1;
            this.cmbUbicacion.SelectedItem = null;
            // 
            // lblCentro
            // 
            resources.ApplyResources(this.lblCentro, "lblCentro");
            this.lblCentro.Name = "lblCentro";
            // 
            // cmbTipoIncidencia
            // 
            resources.ApplyResources(this.cmbTipoIncidencia, "cmbTipoIncidencia");
            this.cmbTipoIncidencia.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbTipoIncidencia.DroppedDown = false;
            this.cmbTipoIncidencia.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbTipoIncidencia.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbTipoIncidencia.Items.AddRange(new object[] {
            this.icAllIncidents,
            this.icAttendanceIncident,
            this.icAccessIncident});
            this.cmbTipoIncidencia.MaxDropDownItems = 8;
            this.cmbTipoIncidencia.Name = "cmbTipoIncidencia";
            this.cmbTipoIncidencia.SelectedIndex = -1;
            this.cmbTipoIncidencia.SelectedItem = null;
            // 
            // icAllIncidents
            // 
            this.icAllIncidents.Image = null;
            resources.ApplyResources(this.icAllIncidents, "icAllIncidents");
            this.icAllIncidents.Key = "0";
            // 
            // icAttendanceIncident
            // 
            this.icAttendanceIncident.Image = null;
            resources.ApplyResources(this.icAttendanceIncident, "icAttendanceIncident");
            this.icAttendanceIncident.Key = "1";
            // 
            // icAccessIncident
            // 
            this.icAccessIncident.Image = null;
            resources.ApplyResources(this.icAccessIncident, "icAccessIncident");
            this.icAccessIncident.Key = "2";
            // 
            // chkPagePerEmployee
            // 
            resources.ApplyResources(this.chkPagePerEmployee, "chkPagePerEmployee");
            this.chkPagePerEmployee.Name = "chkPagePerEmployee";
            this.chkPagePerEmployee.UseVisualStyleBackColor = true;
            // 
            // gbLaborables
            // 
            resources.ApplyResources(this.gbLaborables, "gbLaborables");
            this.gbLaborables.Controls.Add(this.chkMiercoles);
            this.gbLaborables.Controls.Add(this.chkDomingo);
            this.gbLaborables.Controls.Add(this.chkSabado);
            this.gbLaborables.Controls.Add(this.chkViernes);
            this.gbLaborables.Controls.Add(this.chkJueves);
            this.gbLaborables.Controls.Add(this.chkMartes);
            this.gbLaborables.Controls.Add(this.chkLunes);
            this.gbLaborables.Corners.BottomLeft = ((byte)(3));
            this.gbLaborables.Corners.BottomRight = ((byte)(3));
            this.gbLaborables.Corners.TopLeft = ((byte)(3));
            this.gbLaborables.Corners.TopRight = ((byte)(3));
            this.gbLaborables.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gbLaborables.HeaderSize = 16;
            this.gbLaborables.Icon = null;
            this.gbLaborables.Name = "gbLaborables";
            this.gbLaborables.StyleDisabled.Body.Angle = 90;
            this.gbLaborables.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbLaborables.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbLaborables.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Diagonal;
            this.gbLaborables.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbLaborables.StyleDisabled.Header.Angle = 90;
            this.gbLaborables.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbLaborables.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbLaborables.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.gbLaborables.StyleDisabled.BorderWidth = 1;
            this.gbLaborables.StyleDisabled.ShowSeparator = true;
            this.gbLaborables.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbLaborables.StyleNormal.Body.Angle = 90;
            this.gbLaborables.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.gbLaborables.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
            this.gbLaborables.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Solid;
            this.gbLaborables.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(170)))));
            this.gbLaborables.StyleNormal.Header.Angle = 90;
            this.gbLaborables.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbLaborables.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbLaborables.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.gbLaborables.StyleNormal.BorderWidth = 1;
            this.gbLaborables.StyleNormal.ShowSeparator = true;
            this.gbLaborables.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
            this.gbLaborables.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkMiercoles
            // 
            resources.ApplyResources(this.chkMiercoles, "chkMiercoles");
            this.chkMiercoles.Checked = true;
            this.chkMiercoles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMiercoles.Name = "chkMiercoles";
            this.chkMiercoles.UseVisualStyleBackColor = true;
            // 
            // chkDomingo
            // 
            resources.ApplyResources(this.chkDomingo, "chkDomingo");
            this.chkDomingo.Checked = true;
            this.chkDomingo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.UseVisualStyleBackColor = true;
            // 
            // chkSabado
            // 
            resources.ApplyResources(this.chkSabado, "chkSabado");
            this.chkSabado.Checked = true;
            this.chkSabado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.UseVisualStyleBackColor = true;
            // 
            // chkViernes
            // 
            resources.ApplyResources(this.chkViernes, "chkViernes");
            this.chkViernes.Checked = true;
            this.chkViernes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViernes.Name = "chkViernes";
            this.chkViernes.UseVisualStyleBackColor = true;
            // 
            // chkJueves
            // 
            resources.ApplyResources(this.chkJueves, "chkJueves");
            this.chkJueves.Checked = true;
            this.chkJueves.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJueves.Name = "chkJueves";
            this.chkJueves.UseVisualStyleBackColor = true;
            // 
            // chkMartes
            // 
            resources.ApplyResources(this.chkMartes, "chkMartes");
            this.chkMartes.Checked = true;
            this.chkMartes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMartes.Name = "chkMartes";
            this.chkMartes.UseVisualStyleBackColor = true;
            // 
            // chkLunes
            // 
            resources.ApplyResources(this.chkLunes, "chkLunes");
            this.chkLunes.Checked = true;
            this.chkLunes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLunes.Name = "chkLunes";
            this.chkLunes.UseVisualStyleBackColor = true;
            // 
            // cmbIncidencia
            // 
            resources.ApplyResources(this.cmbIncidencia, "cmbIncidencia");
            this.cmbIncidencia.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbIncidencia.DroppedDown = false;
            this.cmbIncidencia.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbIncidencia.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbIncidencia.MaxDropDownItems = 8;
            this.cmbIncidencia.Name = "cmbIncidencia";
            this.cmbIncidencia.SelectedIndex = -1;
            this.cmbIncidencia.SelectedItem = null;
            // 
            // lblMostrar
            // 
            resources.ApplyResources(this.lblMostrar, "lblMostrar");
            this.lblMostrar.Name = "lblMostrar";
            // 
            // cmbChecks
            // 
            resources.ApplyResources(this.cmbChecks, "cmbChecks");
            this.cmbChecks.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbChecks.DroppedDown = false;
            this.cmbChecks.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbChecks.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbChecks.Items.AddRange(new object[] {
            this.icFichajesPresencia,
            this.icFichajesAcceso});
            this.cmbChecks.MaxDropDownItems = 8;
            this.cmbChecks.Name = "cmbChecks";
            this.cmbChecks.SelectedIndex = -1;
            this.cmbChecks.SelectedItem = null;
            this.cmbChecks.SelectedIndexChanged += new System.EventHandler(this.cmbChecks_SelectedIndexChanged);
            // 
            // icFichajesPresencia
            // 
            this.icFichajesPresencia.Image = null;
            resources.ApplyResources(this.icFichajesPresencia, "icFichajesPresencia");
            this.icFichajesPresencia.Key = "0";
            // 
            // icFichajesAcceso
            // 
            this.icFichajesAcceso.Image = null;
            resources.ApplyResources(this.icFichajesAcceso, "icFichajesAcceso");
            this.icFichajesAcceso.Key = "1";
            // 
            // cmbTotalize
            // 
            resources.ApplyResources(this.cmbTotalize, "cmbTotalize");
            this.cmbTotalize.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbTotalize.DroppedDown = false;
            this.cmbTotalize.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbTotalize.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbTotalize.Items.AddRange(new object[] {
            this.icDesgloseTotal,
            this.icDesgloseSinTotal,
            this.icSinDesglose});
            this.cmbTotalize.MaxDropDownItems = 8;
            this.cmbTotalize.Name = "cmbTotalize";
            this.cmbTotalize.SelectedIndex = -1;
            this.cmbTotalize.SelectedItem = null;
            this.cmbTotalize.SelectedIndexChanged += new System.EventHandler(this.cmbTotalize_SelectedIndexChanged);
            // 
            // icDesgloseTotal
            // 
            this.icDesgloseTotal.Image = null;
            resources.ApplyResources(this.icDesgloseTotal, "icDesgloseTotal");
            this.icDesgloseTotal.Key = "0";
            // 
            // icDesgloseSinTotal
            // 
            this.icDesgloseSinTotal.Image = null;
            resources.ApplyResources(this.icDesgloseSinTotal, "icDesgloseSinTotal");
            this.icDesgloseSinTotal.Key = "1";
            // 
            // icSinDesglose
            // 
            this.icSinDesglose.Image = null;
            resources.ApplyResources(this.icSinDesglose, "icSinDesglose");
            this.icSinDesglose.Key = "2";
            // 
            // cmbEmployeeTo
            // 
            resources.ApplyResources(this.cmbEmployeeTo, "cmbEmployeeTo");
            this.cmbEmployeeTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbEmployeeTo.DroppedDown = false;
            this.cmbEmployeeTo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbEmployeeTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbEmployeeTo.MaxDropDownItems = 8;
            this.cmbEmployeeTo.Name = "cmbEmployeeTo";
            this.cmbEmployeeTo.SelectedIndex = -1;
            this.cmbEmployeeTo.SelectedItem = null;
            // 
            // cmbEmployeeFrom
            // 
            resources.ApplyResources(this.cmbEmployeeFrom, "cmbEmployeeFrom");
            this.cmbEmployeeFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbEmployeeFrom.DroppedDown = false;
            this.cmbEmployeeFrom.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbEmployeeFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbEmployeeFrom.MaxDropDownItems = 8;
            this.cmbEmployeeFrom.Name = "cmbEmployeeFrom";
            this.cmbEmployeeFrom.SelectedIndex = -1;
            this.cmbEmployeeFrom.SelectedItem = null;
            this.cmbEmployeeFrom.SelectedIndexChanged += new System.EventHandler(this.cmbEmployeeFrom_SelectedIndexChanged);
            // 
            // cmbAgrupar
            // 
            resources.ApplyResources(this.cmbAgrupar, "cmbAgrupar");
            this.cmbAgrupar.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbAgrupar.DroppedDown = false;
            this.cmbAgrupar.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbAgrupar.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbAgrupar.Items.AddRange(new object[] {
            this.icAgruparEmpleado,
            this.icicAgruparTerminal});
            this.cmbAgrupar.MaxDropDownItems = 8;
            this.cmbAgrupar.Name = "cmbAgrupar";
            this.cmbAgrupar.SelectedIndex = -1;
            this.cmbAgrupar.SelectedItem = null;
            // 
            // icAgruparEmpleado
            // 
            this.icAgruparEmpleado.Image = null;
            resources.ApplyResources(this.icAgruparEmpleado, "icAgruparEmpleado");
            this.icAgruparEmpleado.Key = "0";
            // 
            // icicAgruparTerminal
            // 
            this.icicAgruparTerminal.Image = null;
            resources.ApplyResources(this.icicAgruparTerminal, "icicAgruparTerminal");
            this.icicAgruparTerminal.Key = "1";
            // 
            // lblIncidencia
            // 
            resources.ApplyResources(this.lblIncidencia, "lblIncidencia");
            this.lblIncidencia.Name = "lblIncidencia";
            // 
            // lblAgrupar
            // 
            resources.ApplyResources(this.lblAgrupar, "lblAgrupar");
            this.lblAgrupar.Name = "lblAgrupar";
            // 
            // cmbReport
            // 
            resources.ApplyResources(this.cmbReport, "cmbReport");
            this.cmbReport.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbReport.DroppedDown = false;
            this.cmbReport.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbReport.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbReport.Items.AddRange(new object[] {
            this.icEmpleados,
            this.icIncidencias,
            this.icFichajes,
            this.icDesglose,
            this.icAbsentismo,
            this.icAcceso});
            this.cmbReport.MaxDropDownItems = 8;
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.SelectedIndex = -1;
            this.cmbReport.SelectedItem = null;
            this.cmbReport.SelectedIndexChanged += new System.EventHandler(this.cmbReport_SelectedIndexChanged);
            // 
            // icEmpleados
            // 
            this.icEmpleados.Image = null;
            resources.ApplyResources(this.icEmpleados, "icEmpleados");
            this.icEmpleados.Key = "0";
            // 
            // icIncidencias
            // 
            this.icIncidencias.Image = null;
            resources.ApplyResources(this.icIncidencias, "icIncidencias");
            this.icIncidencias.Key = "1";
            // 
            // icFichajes
            // 
            this.icFichajes.Image = null;
            resources.ApplyResources(this.icFichajes, "icFichajes");
            this.icFichajes.Key = "2";
            // 
            // icDesglose
            // 
            this.icDesglose.Image = null;
            resources.ApplyResources(this.icDesglose, "icDesglose");
            this.icDesglose.Key = "3";
            // 
            // icAbsentismo
            // 
            this.icAbsentismo.Image = null;
            resources.ApplyResources(this.icAbsentismo, "icAbsentismo");
            this.icAbsentismo.Key = "4";
            // 
            // icAcceso
            // 
            this.icAcceso.Image = null;
            resources.ApplyResources(this.icAcceso, "icAcceso");
            this.icAcceso.Key = "5";
            // 
            // lblListado
            // 
            resources.ApplyResources(this.lblListado, "lblListado");
            this.lblListado.BackColor = System.Drawing.Color.Transparent;
            this.lblListado.Name = "lblListado";
            // 
            // gbListadosGuardados
            // 
            resources.ApplyResources(this.gbListadosGuardados, "gbListadosGuardados");
            this.gbListadosGuardados.Controls.Add(this.lvListado);
            this.gbListadosGuardados.Controls.Add(this.cmdCancel);
            this.gbListadosGuardados.Controls.Add(this.cmdAccept);
            this.gbListadosGuardados.Corners.BottomLeft = ((byte)(3));
            this.gbListadosGuardados.Corners.BottomRight = ((byte)(3));
            this.gbListadosGuardados.Corners.TopLeft = ((byte)(3));
            this.gbListadosGuardados.Corners.TopRight = ((byte)(3));
            this.gbListadosGuardados.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbListadosGuardados.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gbListadosGuardados.HeaderSize = 16;
            this.gbListadosGuardados.Icon = null;
            this.gbListadosGuardados.Name = "gbListadosGuardados";
            this.gbListadosGuardados.StyleDisabled.Body.Angle = 90;
            this.gbListadosGuardados.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbListadosGuardados.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbListadosGuardados.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Diagonal;
            this.gbListadosGuardados.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbListadosGuardados.StyleDisabled.Header.Angle = 90;
            this.gbListadosGuardados.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbListadosGuardados.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbListadosGuardados.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.gbListadosGuardados.StyleDisabled.BorderWidth = 1;
            this.gbListadosGuardados.StyleDisabled.ShowSeparator = true;
            this.gbListadosGuardados.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbListadosGuardados.StyleNormal.Body.Angle = 90;
            this.gbListadosGuardados.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.gbListadosGuardados.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
            this.gbListadosGuardados.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Solid;
            this.gbListadosGuardados.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.gbListadosGuardados.StyleNormal.Header.Angle = 90;
            this.gbListadosGuardados.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbListadosGuardados.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbListadosGuardados.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.gbListadosGuardados.StyleNormal.BorderWidth = 1;
            this.gbListadosGuardados.StyleNormal.ShowSeparator = true;
            this.gbListadosGuardados.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.gbListadosGuardados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvListado
            // 
            resources.ApplyResources(this.lvListado, "lvListado");
            this.lvListado.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvListado.ColumnModel = this.cmListados;
            this.lvListado.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvListado.GridLines = XPTable.Models.GridLines.Both;
            this.lvListado.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvListado.Name = "lvListado";
            this.lvListado.TableModel = this.tmListados;
            this.lvListado.Click += new System.EventHandler(this.lvListado_Click);
            this.lvListado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvListado_KeyDown);
            // 
            // cmListados
            // 
            this.cmListados.Columns.AddRange(new XPTable.Models.Column[] {
            this.chId,
            this.chTitulo});
            // 
            // chId
            // 
            this.chId.CanChangeVisibility = false;
            this.chId.DataType = XPTable.Editors.Input.Integer;
            this.chId.IsNullable = false;
            this.chId.MaximumWidth = 1024;
            this.chId.MaxLength = 255;
            this.chId.MinimumWidth = 16;
            this.chId.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chId, "chId");
            this.chId.Visible = false;
            // 
            // chTitulo
            // 
            this.chTitulo.CanChangeVisibility = false;
            this.chTitulo.DataType = XPTable.Editors.Input.Integer;
            this.chTitulo.IsNullable = false;
            this.chTitulo.MaximumWidth = 1024;
            this.chTitulo.MaxLength = 255;
            this.chTitulo.MinimumWidth = 16;
            this.chTitulo.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chTitulo, "chTitulo");
            this.chTitulo.Width = 304;
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Corners.BottomLeft = ((byte)(3));
            this.cmdCancel.Corners.BottomRight = ((byte)(3));
            this.cmdCancel.Corners.TopLeft = ((byte)(3));
            this.cmdCancel.Corners.TopRight = ((byte)(3));
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdCancel.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdCancel.DropDownVisible = false;
            this.cmdCancel.Icon = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Icon")));
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
            this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdCancel.StyleClick.BorderWidth = 1;
            this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdCancel.StyleDisabled.BorderWidth = 1;
            this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdCancel.StyleFocus.BorderWidth = 1;
            this.cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdCancel.StyleNormal.BorderWidth = 1;
            this.cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
            this.cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdCancel.StyleOver.BorderWidth = 1;
            this.cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdAccept
            // 
            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.Corners.BottomLeft = ((byte)(3));
            this.cmdAccept.Corners.BottomRight = ((byte)(3));
            this.cmdAccept.Corners.TopLeft = ((byte)(3));
            this.cmdAccept.Corners.TopRight = ((byte)(3));
            this.cmdAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdAccept.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdAccept.DropDownVisible = false;
            this.cmdAccept.Icon = ((System.Drawing.Image)(resources.GetObject("cmdAccept.Icon")));
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
            this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleClick.BorderWidth = 1;
            this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Cylindrical;
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
            // 
            // chkManualMovements
            // 
            resources.ApplyResources(this.chkManualMovements, "chkManualMovements");
            this.chkManualMovements.BackColor = System.Drawing.Color.Transparent;
            this.chkManualMovements.Name = "chkManualMovements";
            this.chkManualMovements.UseVisualStyleBackColor = false;
            // 
            // panicReport1
            // 
            resources.ApplyResources(this.panicReport1, "panicReport1");
            this.panicReport1.BackColor = System.Drawing.Color.Transparent;
            this.panicReport1.Name = "panicReport1";
            this.panicReport1.ViewCols = null;
            // 
            // frmListadosConfig
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkManualMovements);
            this.Controls.Add(this.gbListadosGuardados);
            this.Controls.Add(this.cmbReport);
            this.Controls.Add(this.lblListado);
            this.Controls.Add(this.tbPrincipal);
            this.Controls.Add(this.gbSeleccion);
            this.Controls.Add(this.panicReport1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmListadosConfig";
            this.LoadComplete += new ZBCommonControls.OnLoadComplete(this.frmListadosConfig_LoadComplete);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmListadosConfig_FormClosed);
            this.tbPrincipal.ResumeLayout(false);
            this.gbSeleccion.ResumeLayout(false);
            this.gbSeleccion.PerformLayout();
            this.gbLaborables.ResumeLayout(false);
            this.gbLaborables.PerformLayout();
            this.gbListadosGuardados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvListado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZBCommonControls.Toolbar tbPrincipal;
        private ZBCommonControls.Group gbSeleccion;
        private System.Windows.Forms.Label lblFechaFin;
        private System.Windows.Forms.Label lblFechaIni;
        private ZBCommonControls.Button cmdSearchEmployee2;
        private ZBCommonControls.Button cmdSearchEmployee1;
        private ZBCommonControls.ComboBox cmbEmployeeTo;
        private ZBCommonControls.ComboBox cmbEmployeeFrom;
        private System.Windows.Forms.Label lblEmpleFin;
        private System.Windows.Forms.Label lblEmpleIni;
        private ZBCommonControls.ComboBox cmbIncidencia;
        private System.Windows.Forms.Label lblIncidencia;
        private System.Windows.Forms.Label lblUbicacion;
        private System.Windows.Forms.Label lblCentro;
        private ZBCommonControls.ComboBox cmbReport;
        private System.Windows.Forms.Label lblListado;
        private ZBCommonControls.ZBTextBox txtTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblTotalizar;
        private ZBCommonControls.Group gbListadosGuardados;
        private XPTable.Models.Table lvListado;
        private ZBCommonControls.Button cmdCancel;
        private ZBCommonControls.Button cmdAccept;
        private XPTable.Models.ColumnModel cmListados;
        private XPTable.Models.TextColumn chTitulo;
        private XPTable.Models.TableModel tmListados;
        private XPTable.Models.TextColumn chId;
        public ZBCommonControls.ComboBox cmbChecks;
        public System.Windows.Forms.CheckBox chkPagePerEmployee;
        public System.Windows.Forms.CheckBox chkManualChecks;
        public System.Windows.Forms.CheckBox chkChecksWithIncident;
        private ZBCommonControls.ProgressBar pgbProgreso;
        public ZBCommonControls.ComboBox cmbUbicacion;
        public ZBCommonControls.ComboBox cmbCentro;
        public ZBCommonControls.ZBDateTimePicker cmbFechaFin;
        public ZBCommonControls.ZBDateTimePicker cmbFechaIni;
        private ZBCommonControls.Separator separator5;
        private ZBCommonControls.Button cmdClose;
        private ZBCommonControls.Separator separator3;
        private ZBCommonControls.Button cmdView;
        private ZBCommonControls.Separator separator2;
        private ZBCommonControls.Button cmdDelete;
        private ZBCommonControls.Button cmdNew;
        private ZBCommonControls.Button cmdSave;
        private ZBCommonControls.Separator separator1;
        private ZBCommonControls.Button cmdNext;
        private ZBCommonControls.Button cmdPrevious;
        private ZBCommonControls.Separator separator4;
        public ZBCommonControls.ComboBox cmbTotalize;
        public ZBCommonControls.ComboBox cmbMostrar;
        private System.Windows.Forms.Label lblMostrar;
        private System.Windows.Forms.Label lblIncidenciaHasta;
        private System.Windows.Forms.Label lblIncidenciaDesde;
        private ZBCommonControls.ComboBox cmbIncidentTo;
        private ZBCommonControls.ComboBox cmbIncidentFrom;
        private System.Windows.Forms.Label lblTipoIncidencia;
        public ZBCommonControls.ComboBox cmbTipoIncidencia;
        private ZBCommonControls.Group gbLaborables;
        public System.Windows.Forms.CheckBox chkSabado;
        public System.Windows.Forms.CheckBox chkViernes;
        public System.Windows.Forms.CheckBox chkJueves;
        public System.Windows.Forms.CheckBox chkMiercoles;
        public System.Windows.Forms.CheckBox chkMartes;
        public System.Windows.Forms.CheckBox chkLunes;
        public System.Windows.Forms.CheckBox chkDomingo;
        private System.Windows.Forms.Label lblTerminal;
        public ZBCommonControls.ComboBox cmbTerminal;
        private System.Windows.Forms.Label lblAgrupar;
        public ZBCommonControls.ComboBox cmbAgrupar;
        private System.Windows.Forms.Label lblFichajes;
        private ZBCommonControls.ImageComboItem icEmpleados;
        private ZBCommonControls.ImageComboItem icIncidencias;
        private ZBCommonControls.ImageComboItem icFichajes;
        private ZBCommonControls.ImageComboItem icDesglose;
        private ZBCommonControls.ImageComboItem icAbsentismo;
        private ZBCommonControls.ImageComboItem icAcceso;
        private ZBCommonControls.ImageComboItem icDesgloseTotal;
        private ZBCommonControls.ImageComboItem icDesgloseSinTotal;
        private ZBCommonControls.ImageComboItem icSinDesglose;
        private ZBCommonControls.ImageComboItem icAgruparEmpleado;
        private ZBCommonControls.ImageComboItem icicAgruparTerminal;
        private ZBCommonControls.ImageComboItem icFichajesPresencia;
        private ZBCommonControls.ImageComboItem icFichajesAcceso;
        private ZBCommonControls.ImageComboItem icShowAll;
        private ZBCommonControls.ImageComboItem icAccessGranted;
        private ZBCommonControls.ImageComboItem icAccessDenied;
        private ZBCommonControls.ImageComboItem icAllIncidents;
        private ZBCommonControls.ImageComboItem icAttendanceIncident;
        private ZBCommonControls.ImageComboItem icAccessIncident;
        internal System.Windows.Forms.RadioButton rbFormatoDecimal;
        internal System.Windows.Forms.RadioButton rbFormatoSegesimal;
        internal PanicReport panicReport1;
        public System.Windows.Forms.CheckBox chkManualMovements;
    }
}
