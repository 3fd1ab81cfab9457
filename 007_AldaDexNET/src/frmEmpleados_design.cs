namespace AldaDex.NET
{
    public partial class frmEmpleados : ZBCommonControls.Template
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpleados));
            this.tbPrincipal = new ZBCommonControls.Toolbar();
            this.separator4 = new ZBCommonControls.Separator();
            this.cmdClose = new ZBCommonControls.Button();
            this.separator3 = new ZBCommonControls.Separator();
            this.cmdDelete = new ZBCommonControls.Button();
            this.cmdNew = new ZBCommonControls.Button();
            this.cmdSave = new ZBCommonControls.Button();
            this.separator2 = new ZBCommonControls.Separator();
            this.cmdSearch = new ZBCommonControls.Button();
            this.cmdNext = new ZBCommonControls.Button();
            this.cmdPrevious = new ZBCommonControls.Button();
            this.separator1 = new ZBCommonControls.Separator();
            this.ofdFoto = new System.Windows.Forms.OpenFileDialog();
            this.tcEmpleado = new System.Windows.Forms.TabControl();
            this.tpDatos = new System.Windows.Forms.TabPage();
            this.gbDatosEmpleado = new ZBCommonControls.Group();
            this.txtApellidos = new ZBCommonControls.ZBTextBox();
            this.gpValueDate = new ZBCommonControls.Group();
            this.udHoraCorte = new ZBCommonControls.DateUpDown();
            this.rbTiempoFichajes = new System.Windows.Forms.RadioButton();
            this.rbHoraCorte = new System.Windows.Forms.RadioButton();
            this.Foto = new System.Windows.Forms.PictureBox();
            this.txtDni = new ZBCommonControls.ZBTextBox();
            this.cmbCentros = new ZBCommonControls.ComboBox();
            this.lblCentro = new System.Windows.Forms.Label();
            this.cmdEnviarMail = new ZBCommonControls.Button();
            this.cmdBorrarFoto = new ZBCommonControls.Button();
            this.cmdCambiarFoto = new ZBCommonControls.Button();
            this.cmbUbicacion = new ZBCommonControls.ComboBox();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.txtMail = new ZBCommonControls.ZBTextBox();
            this.txtMovil = new ZBCommonControls.ZBTextBox();
            this.lblMovil = new System.Windows.Forms.Label();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new ZBCommonControls.ZBTextBox();
            this.txtCP = new ZBCommonControls.ZBTextBox();
            this.lblCP = new System.Windows.Forms.Label();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtProvincia = new ZBCommonControls.ZBTextBox();
            this.lblPoblacion = new System.Windows.Forms.Label();
            this.txtPoblacion = new ZBCommonControls.ZBTextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.txtAddress = new ZBCommonControls.ZBTextBox();
            this.lblFechaNacimiento = new System.Windows.Forms.Label();
            this.cmbFechaNacimiento = new ZBCommonControls.ZBDateTimePicker();
            this.lblDNI = new System.Windows.Forms.Label();
            this.lblApellidos = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new ZBCommonControls.ZBTextBox();
            this.txtAlias = new ZBCommonControls.ZBTextBox();
            this.lblAlias = new System.Windows.Forms.Label();
            this.txtTarjeta = new ZBCommonControls.ZBTextBox();
            this.lblTarjeta = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCode = new ZBCommonControls.ZBTextBox();
            this.tpAcceso = new System.Windows.Forms.TabPage();
            this.gbAccesos = new ZBCommonControls.Group();
            this.rbAccessGrupos = new System.Windows.Forms.RadioButton();
            this.rbAccessFranjas = new System.Windows.Forms.RadioButton();
            this.lvTerminales = new XPTable.Models.Table();
            this.cmTerminales = new XPTable.Models.ColumnModel();
            this.chTerminales = new XPTable.Models.CheckBoxColumn();
            this.chDescripcion = new XPTable.Models.TextColumn();
            this.chFranja1 = new XPTable.Models.ComboBoxColumn();
            this.chFranja2 = new XPTable.Models.ComboBoxColumn();
            this.chFranja3 = new XPTable.Models.ComboBoxColumn();
            this.chGrupo = new XPTable.Models.ComboBoxColumn();
            this.tmTerminales = new XPTable.Models.TableModel();
            this.tpHolidays = new System.Windows.Forms.TabPage();
            this.lvHolidays = new XPTable.Models.Table();
            this.cmHolidays = new XPTable.Models.ColumnModel();
            this.chHolidayFrom = new XPTable.Models.DateTimeColumn();
            this.chHolidayTo = new XPTable.Models.DateTimeColumn();
            this.chHolidayAdd = new XPTable.Models.ButtonColumn();
            this.tmHolidays = new XPTable.Models.TableModel();
            this.tpHuellas = new System.Windows.Forms.TabPage();
            this.fingerprint1 = new AldaDex.NET.Clases.Controls.Fingerprint();
            this.ilIconos = new System.Windows.Forms.ImageList(this.components);
            this.gbFechaValor = new ZBCommonControls.Group();
            this.udInicioFecha = new ZBCommonControls.DateUpDown();
            this.lvItems = new XPTable.Models.Table();
            this.cmEmpleados = new XPTable.Models.ColumnModel();
            this.chCodigo = new XPTable.Models.TextColumn();
            this.chNombre = new XPTable.Models.TextColumn();
            this.tmEmpleados = new XPTable.Models.TableModel();
            this.cmdAccept = new ZBCommonControls.Button();
            this.cmdCancel = new ZBCommonControls.Button();
            this.tbPrincipal.SuspendLayout();
            this.tcEmpleado.SuspendLayout();
            this.tpDatos.SuspendLayout();
            this.gbDatosEmpleado.SuspendLayout();
            this.gpValueDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Foto)).BeginInit();
            this.tpAcceso.SuspendLayout();
            this.gbAccesos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvTerminales)).BeginInit();
            this.tpHolidays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvHolidays)).BeginInit();
            this.tpHuellas.SuspendLayout();
            this.gbFechaValor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // tbPrincipal
            // 
            resources.ApplyResources(this.tbPrincipal, "tbPrincipal");
            this.tbPrincipal.BackgroundTexture = null;
            this.tbPrincipal.Controls.Add(this.separator4);
            this.tbPrincipal.Controls.Add(this.cmdClose);
            this.tbPrincipal.Controls.Add(this.separator3);
            this.tbPrincipal.Controls.Add(this.cmdDelete);
            this.tbPrincipal.Controls.Add(this.cmdNew);
            this.tbPrincipal.Controls.Add(this.cmdSave);
            this.tbPrincipal.Controls.Add(this.separator2);
            this.tbPrincipal.Controls.Add(this.cmdSearch);
            this.tbPrincipal.Controls.Add(this.cmdNext);
            this.tbPrincipal.Controls.Add(this.cmdPrevious);
            this.tbPrincipal.Controls.Add(this.separator1);
            this.tbPrincipal.Corners.BottomLeft = ((byte)(1));
            this.tbPrincipal.Corners.BottomRight = ((byte)(1));
            this.tbPrincipal.Corners.TopLeft = ((byte)(1));
            this.tbPrincipal.Corners.TopRight = ((byte)(1));
            this.tbPrincipal.Name = "tbPrincipal";
            this.tbPrincipal.StyleButtonClick.BorderColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleButtonClick.BorderWidth = 1;
            this.tbPrincipal.StyleButtonClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbPrincipal.StyleButtonClick.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleButtonClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbPrincipal.StyleButtonClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.tbPrincipal.StyleButtonClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.tbPrincipal.StyleButtonClick.TextColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleButtonDisabled.BorderColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleButtonDisabled.BorderWidth = 1;
            this.tbPrincipal.StyleButtonDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbPrincipal.StyleButtonDisabled.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleButtonDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.tbPrincipal.StyleButtonDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            this.tbPrincipal.StyleButtonDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.tbPrincipal.StyleButtonDisabled.TextColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleButtonFocused.BorderColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleButtonFocused.BorderWidth = 1;
            this.tbPrincipal.StyleButtonFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbPrincipal.StyleButtonFocused.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleButtonFocused.GradientInfo.Color1 = System.Drawing.Color.White;
            this.tbPrincipal.StyleButtonFocused.GradientInfo.Color2 = System.Drawing.Color.White;
            this.tbPrincipal.StyleButtonFocused.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.tbPrincipal.StyleButtonFocused.TextColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleButtonNormal.BorderColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleButtonNormal.BorderWidth = 0;
            this.tbPrincipal.StyleButtonNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbPrincipal.StyleButtonNormal.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleButtonNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.tbPrincipal.StyleButtonNormal.GradientInfo.Color2 = System.Drawing.Color.White;
            this.tbPrincipal.StyleButtonNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
            this.tbPrincipal.StyleButtonNormal.TextColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleButtonOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.tbPrincipal.StyleButtonOver.BorderWidth = 1;
            this.tbPrincipal.StyleButtonOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbPrincipal.StyleButtonOver.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleButtonOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.tbPrincipal.StyleButtonOver.GradientInfo.Color2 = System.Drawing.Color.White;
            this.tbPrincipal.StyleButtonOver.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
            this.tbPrincipal.StyleButtonOver.TextColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleToolBar.BorderColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleToolBar.BorderWidth = 0;
            this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(230)))));
            this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            // 
            // separator4
            // 
            resources.ApplyResources(this.separator4, "separator4");
            this.separator4.Name = "separator4";
            this.separator4.PointColor = System.Drawing.Color.Black;
            this.separator4.ShadowColor = System.Drawing.Color.White;
            this.separator4.TileCount = 8;
            // 
            // cmdClose
            // 
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.BackgroundTexture = null;
            this.cmdClose.Corners.BottomLeft = ((byte)(3));
            this.cmdClose.Corners.BottomRight = ((byte)(3));
            this.cmdClose.Corners.TopLeft = ((byte)(3));
            this.cmdClose.Corners.TopRight = ((byte)(3));
            this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdClose.DropDownVisible = false;
            this.cmdClose.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdClose.InvalidateStyles = false;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleClick.BorderWidth = 1;
            this.cmdClose.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleClick.GradientInfo.Angle = 90;
            this.cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdClose.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.BorderWidth = 1;
            this.cmdClose.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleFocus.BorderWidth = 1;
            this.cmdClose.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
            this.cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.BorderWidth = 0;
            this.cmdClose.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
            this.cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.None;
            this.cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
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
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.PointColor = System.Drawing.Color.Black;
            this.separator3.ShadowColor = System.Drawing.Color.White;
            this.separator3.TileCount = 8;
            // 
            // cmdDelete
            // 
            resources.ApplyResources(this.cmdDelete, "cmdDelete");
            this.cmdDelete.BackgroundTexture = null;
            this.cmdDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdDelete.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdDelete.DropDownVisible = false;
            this.cmdDelete.Icon = global::AldaDex.NET.Properties.Resources.cliente_del;
            this.cmdDelete.InvalidateStyles = false;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdNew
            // 
            resources.ApplyResources(this.cmdNew, "cmdNew");
            this.cmdNew.BackgroundTexture = null;
            this.cmdNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdNew.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdNew.DropDownVisible = false;
            this.cmdNew.Icon = global::AldaDex.NET.Properties.Resources.cliente_add;
            this.cmdNew.InvalidateStyles = false;
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            resources.ApplyResources(this.cmdSave, "cmdSave");
            this.cmdSave.BackgroundTexture = null;
            this.cmdSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSave.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSave.DropDownVisible = false;
            this.cmdSave.Icon = global::AldaDex.NET.Properties.Resources.cliente_edit;
            this.cmdSave.InvalidateStyles = false;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // separator2
            // 
            resources.ApplyResources(this.separator2, "separator2");
            this.separator2.Name = "separator2";
            this.separator2.PointColor = System.Drawing.Color.Black;
            this.separator2.ShadowColor = System.Drawing.Color.White;
            this.separator2.TileCount = 8;
            // 
            // cmdSearch
            // 
            resources.ApplyResources(this.cmdSearch, "cmdSearch");
            this.cmdSearch.BackgroundTexture = null;
            this.cmdSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSearch.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSearch.DropDownVisible = false;
            this.cmdSearch.Icon = global::AldaDex.NET.Properties.Resources.buscar;
            this.cmdSearch.InvalidateStyles = false;
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // cmdNext
            // 
            resources.ApplyResources(this.cmdNext, "cmdNext");
            this.cmdNext.BackgroundTexture = null;
            this.cmdNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdNext.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdNext.DropDownVisible = false;
            this.cmdNext.Icon = global::AldaDex.NET.Properties.Resources.adelante;
            this.cmdNext.InvalidateStyles = false;
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdPrevious
            // 
            resources.ApplyResources(this.cmdPrevious, "cmdPrevious");
            this.cmdPrevious.BackgroundTexture = null;
            this.cmdPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrevious.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdPrevious.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdPrevious.DropDownVisible = false;
            this.cmdPrevious.Icon = global::AldaDex.NET.Properties.Resources.atras;
            this.cmdPrevious.InvalidateStyles = false;
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            // 
            // separator1
            // 
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.Name = "separator1";
            this.separator1.PointColor = System.Drawing.Color.Black;
            this.separator1.ShadowColor = System.Drawing.Color.White;
            this.separator1.TileCount = 8;
            // 
            // ofdFoto
            // 
            resources.ApplyResources(this.ofdFoto, "ofdFoto");
            // 
            // tcEmpleado
            // 
            resources.ApplyResources(this.tcEmpleado, "tcEmpleado");
            this.tcEmpleado.Controls.Add(this.tpDatos);
            this.tcEmpleado.Controls.Add(this.tpAcceso);
            this.tcEmpleado.Controls.Add(this.tpHolidays);
            this.tcEmpleado.Controls.Add(this.tpHuellas);
            this.tcEmpleado.ImageList = this.ilIconos;
            this.tcEmpleado.Name = "tcEmpleado";
            this.tcEmpleado.SelectedIndex = 0;
            // 
            // tpDatos
            // 
            resources.ApplyResources(this.tpDatos, "tpDatos");
            this.tpDatos.Controls.Add(this.gbDatosEmpleado);
            this.tpDatos.Name = "tpDatos";
            this.tpDatos.UseVisualStyleBackColor = true;
            // 
            // gbDatosEmpleado
            // 
            resources.ApplyResources(this.gbDatosEmpleado, "gbDatosEmpleado");
            this.gbDatosEmpleado.BackColor = System.Drawing.Color.Transparent;
            this.gbDatosEmpleado.BackgroundTexture = null;
            this.gbDatosEmpleado.Controls.Add(this.txtApellidos);
            this.gbDatosEmpleado.Controls.Add(this.gpValueDate);
            this.gbDatosEmpleado.Controls.Add(this.Foto);
            this.gbDatosEmpleado.Controls.Add(this.txtDni);
            this.gbDatosEmpleado.Controls.Add(this.cmbCentros);
            this.gbDatosEmpleado.Controls.Add(this.lblCentro);
            this.gbDatosEmpleado.Controls.Add(this.cmdEnviarMail);
            this.gbDatosEmpleado.Controls.Add(this.cmdBorrarFoto);
            this.gbDatosEmpleado.Controls.Add(this.cmdCambiarFoto);
            this.gbDatosEmpleado.Controls.Add(this.cmbUbicacion);
            this.gbDatosEmpleado.Controls.Add(this.lblUbicacion);
            this.gbDatosEmpleado.Controls.Add(this.lblMail);
            this.gbDatosEmpleado.Controls.Add(this.txtMail);
            this.gbDatosEmpleado.Controls.Add(this.txtMovil);
            this.gbDatosEmpleado.Controls.Add(this.lblMovil);
            this.gbDatosEmpleado.Controls.Add(this.lblTelefono);
            this.gbDatosEmpleado.Controls.Add(this.txtTelefono);
            this.gbDatosEmpleado.Controls.Add(this.txtCP);
            this.gbDatosEmpleado.Controls.Add(this.lblCP);
            this.gbDatosEmpleado.Controls.Add(this.lblProvincia);
            this.gbDatosEmpleado.Controls.Add(this.txtProvincia);
            this.gbDatosEmpleado.Controls.Add(this.lblPoblacion);
            this.gbDatosEmpleado.Controls.Add(this.txtPoblacion);
            this.gbDatosEmpleado.Controls.Add(this.lblDireccion);
            this.gbDatosEmpleado.Controls.Add(this.txtAddress);
            this.gbDatosEmpleado.Controls.Add(this.lblFechaNacimiento);
            this.gbDatosEmpleado.Controls.Add(this.cmbFechaNacimiento);
            this.gbDatosEmpleado.Controls.Add(this.lblDNI);
            this.gbDatosEmpleado.Controls.Add(this.lblApellidos);
            this.gbDatosEmpleado.Controls.Add(this.lblNombre);
            this.gbDatosEmpleado.Controls.Add(this.txtNombre);
            this.gbDatosEmpleado.Controls.Add(this.txtAlias);
            this.gbDatosEmpleado.Controls.Add(this.lblAlias);
            this.gbDatosEmpleado.Controls.Add(this.txtTarjeta);
            this.gbDatosEmpleado.Controls.Add(this.lblTarjeta);
            this.gbDatosEmpleado.Controls.Add(this.lblCodigo);
            this.gbDatosEmpleado.Controls.Add(this.txtCode);
            this.gbDatosEmpleado.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gbDatosEmpleado.HeaderSize = 16;
            this.gbDatosEmpleado.Icon = null;
            this.gbDatosEmpleado.InvalidateStyles = false;
            this.gbDatosEmpleado.Name = "gbDatosEmpleado";
            this.gbDatosEmpleado.StyleDisabled.Body.Angle = 90;
            this.gbDatosEmpleado.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbDatosEmpleado.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbDatosEmpleado.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Center;
            this.gbDatosEmpleado.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbDatosEmpleado.StyleDisabled.BorderWidth = 1;
            this.gbDatosEmpleado.StyleDisabled.Header.Angle = 90;
            this.gbDatosEmpleado.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbDatosEmpleado.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbDatosEmpleado.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.None;
            this.gbDatosEmpleado.StyleDisabled.ShowSeparator = true;
            this.gbDatosEmpleado.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbDatosEmpleado.StyleNormal.Body.Angle = 90;
            this.gbDatosEmpleado.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.gbDatosEmpleado.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
            this.gbDatosEmpleado.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Center;
            this.gbDatosEmpleado.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(170)))));
            this.gbDatosEmpleado.StyleNormal.BorderWidth = 1;
            this.gbDatosEmpleado.StyleNormal.Header.Angle = 90;
            this.gbDatosEmpleado.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbDatosEmpleado.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbDatosEmpleado.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Inverted;
            this.gbDatosEmpleado.StyleNormal.ShowSeparator = true;
            this.gbDatosEmpleado.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
            this.gbDatosEmpleado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtApellidos
            // 
            this.txtApellidos.AcceptsReturn = false;
            this.txtApellidos.AcceptsTab = false;
            resources.ApplyResources(this.txtApellidos, "txtApellidos");
            this.txtApellidos.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtApellidos.HideWhenDisabled = false;
            this.txtApellidos.InvalidateStyles = false;
            this.txtApellidos.MaxLength = 50;
            this.txtApellidos.MultiLine = false;
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.PasswordChar = '\0';
            this.txtApellidos.ReadOnly = false;
            this.txtApellidos.ScapeChar = '\'';
            this.txtApellidos.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtApellidos.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtApellidos.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtApellidos.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtApellidos.StyleDisabled.BorderWidth = 1;
            this.txtApellidos.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtApellidos.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtApellidos.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtApellidos.StyleError.BackColor = System.Drawing.Color.White;
            this.txtApellidos.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtApellidos.StyleError.BorderWidth = 1;
            this.txtApellidos.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtApellidos.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtApellidos.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtApellidos.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtApellidos.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtApellidos.StyleFocused.BorderWidth = 1;
            this.txtApellidos.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtApellidos.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtApellidos.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtApellidos.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtApellidos.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtApellidos.StyleNormal.BorderWidth = 1;
            this.txtApellidos.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtApellidos.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtApellidos.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // gpValueDate
            // 
            resources.ApplyResources(this.gpValueDate, "gpValueDate");
            this.gpValueDate.BackColor = System.Drawing.Color.Transparent;
            this.gpValueDate.BackgroundTexture = null;
            this.gpValueDate.Controls.Add(this.udHoraCorte);
            this.gpValueDate.Controls.Add(this.rbTiempoFichajes);
            this.gpValueDate.Controls.Add(this.rbHoraCorte);
            this.gpValueDate.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gpValueDate.HeaderSize = 16;
            this.gpValueDate.Icon = null;
            this.gpValueDate.InvalidateStyles = false;
            this.gpValueDate.Name = "gpValueDate";
            this.gpValueDate.StyleDisabled.Body.Angle = 90;
            this.gpValueDate.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gpValueDate.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gpValueDate.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Center;
            this.gpValueDate.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gpValueDate.StyleDisabled.BorderWidth = 1;
            this.gpValueDate.StyleDisabled.Header.Angle = 90;
            this.gpValueDate.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gpValueDate.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gpValueDate.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.None;
            this.gpValueDate.StyleDisabled.ShowSeparator = true;
            this.gpValueDate.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gpValueDate.StyleNormal.Body.Angle = 90;
            this.gpValueDate.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.gpValueDate.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
            this.gpValueDate.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.None;
            this.gpValueDate.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(170)))));
            this.gpValueDate.StyleNormal.BorderWidth = 1;
            this.gpValueDate.StyleNormal.Header.Angle = 90;
            this.gpValueDate.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gpValueDate.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gpValueDate.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Inverted;
            this.gpValueDate.StyleNormal.ShowSeparator = true;
            this.gpValueDate.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
            this.gpValueDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // udHoraCorte
            // 
            resources.ApplyResources(this.udHoraCorte, "udHoraCorte");
            this.udHoraCorte.Border = System.Windows.Forms.BorderStyle.Fixed3D;
            this.udHoraCorte.DefaultDataType = ZBCommonControls.DataType.Time;
            this.udHoraCorte.HideWhenDisabled = false;
            this.udHoraCorte.InvalidateStyles = false;
            this.udHoraCorte.IsNull = false;
            this.udHoraCorte.IsNullable = false;
            this.udHoraCorte.Name = "udHoraCorte";
            this.udHoraCorte.StyleButtonsClick.BorderColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleButtonsClick.BorderWidth = 0;
            this.udHoraCorte.StyleButtonsClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udHoraCorte.StyleButtonsClick.GradientInfo.Angle = 90;
            this.udHoraCorte.StyleButtonsClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
            this.udHoraCorte.StyleButtonsClick.GradientInfo.Color2 = System.Drawing.Color.White;
            this.udHoraCorte.StyleButtonsClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomLeft;
            this.udHoraCorte.StyleButtonsClick.TextColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleButtonsDisabled.BorderColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleButtonsDisabled.BorderWidth = 1;
            this.udHoraCorte.StyleButtonsDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udHoraCorte.StyleButtonsDisabled.GradientInfo.Angle = 90;
            this.udHoraCorte.StyleButtonsDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.udHoraCorte.StyleButtonsDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            this.udHoraCorte.StyleButtonsDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.udHoraCorte.StyleButtonsDisabled.TextColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleButtonsNormal.BorderColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleButtonsNormal.BorderWidth = 0;
            this.udHoraCorte.StyleButtonsNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udHoraCorte.StyleButtonsNormal.GradientInfo.Angle = 90;
            this.udHoraCorte.StyleButtonsNormal.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.udHoraCorte.StyleButtonsNormal.GradientInfo.Color2 = System.Drawing.Color.White;
            this.udHoraCorte.StyleButtonsNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomLeft;
            this.udHoraCorte.StyleButtonsNormal.TextColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleButtonsOver.BorderColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleButtonsOver.BorderWidth = 0;
            this.udHoraCorte.StyleButtonsOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udHoraCorte.StyleButtonsOver.GradientInfo.Angle = 90;
            this.udHoraCorte.StyleButtonsOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.udHoraCorte.StyleButtonsOver.GradientInfo.Color2 = System.Drawing.Color.White;
            this.udHoraCorte.StyleButtonsOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomLeft;
            this.udHoraCorte.StyleButtonsOver.TextColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleDisabled.BorderWidth = 1;
            this.udHoraCorte.StyleDisabled.DrawInnerButtons = true;
            this.udHoraCorte.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udHoraCorte.StyleDisabled.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo")));
            this.udHoraCorte.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleError.BorderColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleError.BorderWidth = 1;
            this.udHoraCorte.StyleError.DrawInnerButtons = true;
            this.udHoraCorte.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udHoraCorte.StyleError.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo1")));
            this.udHoraCorte.StyleError.TextColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.udHoraCorte.StyleFocused.BorderWidth = 1;
            this.udHoraCorte.StyleFocused.DrawInnerButtons = true;
            this.udHoraCorte.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udHoraCorte.StyleFocused.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo2")));
            this.udHoraCorte.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.udHoraCorte.StyleNormal.BorderWidth = 1;
            this.udHoraCorte.StyleNormal.DrawInnerButtons = true;
            this.udHoraCorte.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udHoraCorte.StyleNormal.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo3")));
            this.udHoraCorte.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.udHoraCorte.Value = System.TimeSpan.Parse("00:00:00");
            // 
            // rbTiempoFichajes
            // 
            resources.ApplyResources(this.rbTiempoFichajes, "rbTiempoFichajes");
            this.rbTiempoFichajes.Name = "rbTiempoFichajes";
            this.rbTiempoFichajes.UseVisualStyleBackColor = true;
            // 
            // rbHoraCorte
            // 
            resources.ApplyResources(this.rbHoraCorte, "rbHoraCorte");
            this.rbHoraCorte.Checked = true;
            this.rbHoraCorte.Name = "rbHoraCorte";
            this.rbHoraCorte.TabStop = true;
            this.rbHoraCorte.UseVisualStyleBackColor = true;
            this.rbHoraCorte.CheckedChanged += new System.EventHandler(this.rbHoraCorte_CheckedChanged);
            // 
            // Foto
            // 
            resources.ApplyResources(this.Foto, "Foto");
            this.Foto.BackColor = System.Drawing.Color.White;
            this.Foto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Foto.Image = global::AldaDex.NET.Properties.Resources.blank;
            this.Foto.Name = "Foto";
            this.Foto.TabStop = false;
            // 
            // txtDni
            // 
            this.txtDni.AcceptsReturn = false;
            this.txtDni.AcceptsTab = false;
            resources.ApplyResources(this.txtDni, "txtDni");
            this.txtDni.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtDni.HideWhenDisabled = false;
            this.txtDni.InvalidateStyles = false;
            this.txtDni.MaxLength = 14;
            this.txtDni.MultiLine = false;
            this.txtDni.Name = "txtDni";
            this.txtDni.PasswordChar = '\0';
            this.txtDni.ReadOnly = false;
            this.txtDni.ScapeChar = '\'';
            this.txtDni.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtDni.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtDni.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtDni.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtDni.StyleDisabled.BorderWidth = 1;
            this.txtDni.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDni.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtDni.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtDni.StyleError.BackColor = System.Drawing.Color.White;
            this.txtDni.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtDni.StyleError.BorderWidth = 1;
            this.txtDni.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDni.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtDni.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtDni.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtDni.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtDni.StyleFocused.BorderWidth = 1;
            this.txtDni.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDni.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtDni.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtDni.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtDni.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtDni.StyleNormal.BorderWidth = 1;
            this.txtDni.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDni.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtDni.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // cmbCentros
            // 
            resources.ApplyResources(this.cmbCentros, "cmbCentros");
            this.cmbCentros.DroppedDown = false;
            this.cmbCentros.InvalidateStyles = false;
            this.cmbCentros.MaxDropDownItems = 8;
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.SelectedIndex = -1;
            this.cmbCentros.SelectedItem = null;
            this.cmbCentros.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.cmbCentros.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmbCentros.StyleDisabled.BorderWidth = 1;
            this.cmbCentros.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCentros.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Inverted;
            this.cmbCentros.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmbCentros.StyleError.BackColor = System.Drawing.Color.White;
            this.cmbCentros.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbCentros.StyleError.BorderWidth = 1;
            this.cmbCentros.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCentros.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Inverted;
            this.cmbCentros.StyleError.TextColor = System.Drawing.Color.Black;
            this.cmbCentros.StyleFocused.BackColor = System.Drawing.Color.White;
            this.cmbCentros.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbCentros.StyleFocused.BorderWidth = 1;
            this.cmbCentros.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCentros.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Inverted;
            this.cmbCentros.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.cmbCentros.StyleNormal.BackColor = System.Drawing.Color.White;
            this.cmbCentros.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbCentros.StyleNormal.BorderWidth = 1;
            this.cmbCentros.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCentros.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Inverted;
            this.cmbCentros.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            this.cmbCentros.Enter += new System.EventHandler(this.cmbCentros_Enter);
            // 
            // lblCentro
            // 
            resources.ApplyResources(this.lblCentro, "lblCentro");
            this.lblCentro.Name = "lblCentro";
            // 
            // cmdEnviarMail
            // 
            resources.ApplyResources(this.cmdEnviarMail, "cmdEnviarMail");
            this.cmdEnviarMail.BackgroundTexture = null;
            this.cmdEnviarMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdEnviarMail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdEnviarMail.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdEnviarMail.DropDownVisible = false;
            this.cmdEnviarMail.Icon = ((System.Drawing.Image)(resources.GetObject("cmdEnviarMail.Icon")));
            this.cmdEnviarMail.InvalidateStyles = false;
            this.cmdEnviarMail.Name = "cmdEnviarMail";
            this.cmdEnviarMail.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdEnviarMail.StyleClick.BorderWidth = 1;
            this.cmdEnviarMail.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdEnviarMail.StyleClick.GradientInfo.Angle = 90;
            this.cmdEnviarMail.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdEnviarMail.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdEnviarMail.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomRight;
            this.cmdEnviarMail.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdEnviarMail.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdEnviarMail.StyleDisabled.BorderWidth = 1;
            this.cmdEnviarMail.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdEnviarMail.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdEnviarMail.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdEnviarMail.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdEnviarMail.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdEnviarMail.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdEnviarMail.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdEnviarMail.StyleFocus.BorderWidth = 1;
            this.cmdEnviarMail.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdEnviarMail.StyleFocus.GradientInfo.Angle = 90;
            this.cmdEnviarMail.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdEnviarMail.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdEnviarMail.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdEnviarMail.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdEnviarMail.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdEnviarMail.StyleNormal.BorderWidth = 1;
            this.cmdEnviarMail.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdEnviarMail.StyleNormal.GradientInfo.Angle = 90;
            this.cmdEnviarMail.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdEnviarMail.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdEnviarMail.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdEnviarMail.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdEnviarMail.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdEnviarMail.StyleOver.BorderWidth = 1;
            this.cmdEnviarMail.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdEnviarMail.StyleOver.GradientInfo.Angle = 90;
            this.cmdEnviarMail.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdEnviarMail.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdEnviarMail.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdEnviarMail.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdEnviarMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdEnviarMail.Click += new System.EventHandler(this.cmdEnviarMail_Click);
            // 
            // cmdBorrarFoto
            // 
            resources.ApplyResources(this.cmdBorrarFoto, "cmdBorrarFoto");
            this.cmdBorrarFoto.BackgroundTexture = null;
            this.cmdBorrarFoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBorrarFoto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdBorrarFoto.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdBorrarFoto.DropDownVisible = false;
            this.cmdBorrarFoto.Icon = ((System.Drawing.Image)(resources.GetObject("cmdBorrarFoto.Icon")));
            this.cmdBorrarFoto.InvalidateStyles = false;
            this.cmdBorrarFoto.Name = "cmdBorrarFoto";
            this.cmdBorrarFoto.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdBorrarFoto.StyleClick.BorderWidth = 1;
            this.cmdBorrarFoto.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdBorrarFoto.StyleClick.GradientInfo.Angle = 90;
            this.cmdBorrarFoto.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdBorrarFoto.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdBorrarFoto.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomRight;
            this.cmdBorrarFoto.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdBorrarFoto.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdBorrarFoto.StyleDisabled.BorderWidth = 1;
            this.cmdBorrarFoto.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdBorrarFoto.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdBorrarFoto.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdBorrarFoto.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdBorrarFoto.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdBorrarFoto.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdBorrarFoto.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdBorrarFoto.StyleFocus.BorderWidth = 1;
            this.cmdBorrarFoto.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdBorrarFoto.StyleFocus.GradientInfo.Angle = 90;
            this.cmdBorrarFoto.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdBorrarFoto.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdBorrarFoto.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdBorrarFoto.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdBorrarFoto.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdBorrarFoto.StyleNormal.BorderWidth = 1;
            this.cmdBorrarFoto.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdBorrarFoto.StyleNormal.GradientInfo.Angle = 90;
            this.cmdBorrarFoto.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdBorrarFoto.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdBorrarFoto.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdBorrarFoto.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdBorrarFoto.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdBorrarFoto.StyleOver.BorderWidth = 1;
            this.cmdBorrarFoto.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdBorrarFoto.StyleOver.GradientInfo.Angle = 90;
            this.cmdBorrarFoto.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdBorrarFoto.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdBorrarFoto.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdBorrarFoto.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdBorrarFoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdBorrarFoto.Click += new System.EventHandler(this.cmdBorrarFoto_Click);
            // 
            // cmdCambiarFoto
            // 
            resources.ApplyResources(this.cmdCambiarFoto, "cmdCambiarFoto");
            this.cmdCambiarFoto.BackgroundTexture = null;
            this.cmdCambiarFoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCambiarFoto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdCambiarFoto.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdCambiarFoto.DropDownVisible = false;
            this.cmdCambiarFoto.Icon = ((System.Drawing.Image)(resources.GetObject("cmdCambiarFoto.Icon")));
            this.cmdCambiarFoto.InvalidateStyles = false;
            this.cmdCambiarFoto.Name = "cmdCambiarFoto";
            this.cmdCambiarFoto.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdCambiarFoto.StyleClick.BorderWidth = 1;
            this.cmdCambiarFoto.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCambiarFoto.StyleClick.GradientInfo.Angle = 90;
            this.cmdCambiarFoto.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCambiarFoto.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdCambiarFoto.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomRight;
            this.cmdCambiarFoto.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdCambiarFoto.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCambiarFoto.StyleDisabled.BorderWidth = 1;
            this.cmdCambiarFoto.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCambiarFoto.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCambiarFoto.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCambiarFoto.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCambiarFoto.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdCambiarFoto.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdCambiarFoto.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdCambiarFoto.StyleFocus.BorderWidth = 1;
            this.cmdCambiarFoto.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCambiarFoto.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCambiarFoto.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCambiarFoto.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCambiarFoto.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdCambiarFoto.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdCambiarFoto.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCambiarFoto.StyleNormal.BorderWidth = 1;
            this.cmdCambiarFoto.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCambiarFoto.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCambiarFoto.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCambiarFoto.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCambiarFoto.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdCambiarFoto.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdCambiarFoto.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCambiarFoto.StyleOver.BorderWidth = 1;
            this.cmdCambiarFoto.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCambiarFoto.StyleOver.GradientInfo.Angle = 90;
            this.cmdCambiarFoto.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCambiarFoto.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCambiarFoto.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdCambiarFoto.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdCambiarFoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdCambiarFoto.Click += new System.EventHandler(this.cmdCambiarFoto_Click);
            // 
            // cmbUbicacion
            // 
            resources.ApplyResources(this.cmbUbicacion, "cmbUbicacion");
            this.cmbUbicacion.DroppedDown = false;
            this.cmbUbicacion.InvalidateStyles = false;
            this.cmbUbicacion.MaxDropDownItems = 8;
            this.cmbUbicacion.Name = "cmbUbicacion";
            this.cmbUbicacion.SelectedIndex = -1;
            this.cmbUbicacion.SelectedItem = null;
            this.cmbUbicacion.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.cmbUbicacion.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmbUbicacion.StyleDisabled.BorderWidth = 1;
            this.cmbUbicacion.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbUbicacion.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Inverted;
            this.cmbUbicacion.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmbUbicacion.StyleError.BackColor = System.Drawing.Color.White;
            this.cmbUbicacion.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbUbicacion.StyleError.BorderWidth = 1;
            this.cmbUbicacion.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbUbicacion.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Inverted;
            this.cmbUbicacion.StyleError.TextColor = System.Drawing.Color.Black;
            this.cmbUbicacion.StyleFocused.BackColor = System.Drawing.Color.White;
            this.cmbUbicacion.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbUbicacion.StyleFocused.BorderWidth = 1;
            this.cmbUbicacion.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbUbicacion.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Inverted;
            this.cmbUbicacion.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.cmbUbicacion.StyleNormal.BackColor = System.Drawing.Color.White;
            this.cmbUbicacion.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbUbicacion.StyleNormal.BorderWidth = 1;
            this.cmbUbicacion.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbUbicacion.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Inverted;
            this.cmbUbicacion.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmbUbicacion.SelectedIndexChanged += new System.EventHandler(this.cmbUbicacion_SelectedIndexChanged);
            this.cmbUbicacion.Enter += new System.EventHandler(this.cmbUbicacion_Enter);
            // 
            // lblUbicacion
            // 
            resources.ApplyResources(this.lblUbicacion, "lblUbicacion");
            this.lblUbicacion.Name = "lblUbicacion";
            // 
            // lblMail
            // 
            resources.ApplyResources(this.lblMail, "lblMail");
            this.lblMail.Name = "lblMail";
            // 
            // txtMail
            // 
            this.txtMail.AcceptsReturn = false;
            this.txtMail.AcceptsTab = false;
            resources.ApplyResources(this.txtMail, "txtMail");
            this.txtMail.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtMail.HideWhenDisabled = false;
            this.txtMail.InvalidateStyles = false;
            this.txtMail.MaxLength = 80;
            this.txtMail.MultiLine = false;
            this.txtMail.Name = "txtMail";
            this.txtMail.PasswordChar = '\0';
            this.txtMail.ReadOnly = false;
            this.txtMail.ScapeChar = '\'';
            this.txtMail.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtMail.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtMail.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtMail.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtMail.StyleDisabled.BorderWidth = 1;
            this.txtMail.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMail.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtMail.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtMail.StyleError.BackColor = System.Drawing.Color.White;
            this.txtMail.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtMail.StyleError.BorderWidth = 1;
            this.txtMail.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMail.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtMail.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtMail.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtMail.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtMail.StyleFocused.BorderWidth = 1;
            this.txtMail.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMail.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtMail.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtMail.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtMail.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtMail.StyleNormal.BorderWidth = 1;
            this.txtMail.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMail.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtMail.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // txtMovil
            // 
            this.txtMovil.AcceptsReturn = false;
            this.txtMovil.AcceptsTab = false;
            resources.ApplyResources(this.txtMovil, "txtMovil");
            this.txtMovil.DataType = ZBCommonControls.TypeAllowed.Numeric;
            this.txtMovil.HideWhenDisabled = false;
            this.txtMovil.InvalidateStyles = false;
            this.txtMovil.MaxLength = 14;
            this.txtMovil.MultiLine = false;
            this.txtMovil.Name = "txtMovil";
            this.txtMovil.PasswordChar = '\0';
            this.txtMovil.ReadOnly = false;
            this.txtMovil.ScapeChar = '\'';
            this.txtMovil.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtMovil.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtMovil.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtMovil.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtMovil.StyleDisabled.BorderWidth = 1;
            this.txtMovil.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMovil.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtMovil.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtMovil.StyleError.BackColor = System.Drawing.Color.White;
            this.txtMovil.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtMovil.StyleError.BorderWidth = 1;
            this.txtMovil.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMovil.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtMovil.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtMovil.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtMovil.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtMovil.StyleFocused.BorderWidth = 1;
            this.txtMovil.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMovil.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtMovil.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtMovil.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtMovil.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtMovil.StyleNormal.BorderWidth = 1;
            this.txtMovil.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMovil.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtMovil.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblMovil
            // 
            resources.ApplyResources(this.lblMovil, "lblMovil");
            this.lblMovil.Name = "lblMovil";
            // 
            // lblTelefono
            // 
            resources.ApplyResources(this.lblTelefono, "lblTelefono");
            this.lblTelefono.Name = "lblTelefono";
            // 
            // txtTelefono
            // 
            this.txtTelefono.AcceptsReturn = false;
            this.txtTelefono.AcceptsTab = false;
            resources.ApplyResources(this.txtTelefono, "txtTelefono");
            this.txtTelefono.DataType = ZBCommonControls.TypeAllowed.Numeric;
            this.txtTelefono.HideWhenDisabled = false;
            this.txtTelefono.InvalidateStyles = false;
            this.txtTelefono.MaxLength = 14;
            this.txtTelefono.MultiLine = false;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.PasswordChar = '\0';
            this.txtTelefono.ReadOnly = false;
            this.txtTelefono.ScapeChar = '\'';
            this.txtTelefono.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtTelefono.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtTelefono.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtTelefono.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtTelefono.StyleDisabled.BorderWidth = 1;
            this.txtTelefono.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTelefono.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtTelefono.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtTelefono.StyleError.BackColor = System.Drawing.Color.White;
            this.txtTelefono.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtTelefono.StyleError.BorderWidth = 1;
            this.txtTelefono.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTelefono.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtTelefono.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtTelefono.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtTelefono.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtTelefono.StyleFocused.BorderWidth = 1;
            this.txtTelefono.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTelefono.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtTelefono.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtTelefono.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtTelefono.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtTelefono.StyleNormal.BorderWidth = 1;
            this.txtTelefono.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTelefono.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtTelefono.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // txtCP
            // 
            this.txtCP.AcceptsReturn = false;
            this.txtCP.AcceptsTab = false;
            resources.ApplyResources(this.txtCP, "txtCP");
            this.txtCP.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtCP.HideWhenDisabled = false;
            this.txtCP.InvalidateStyles = false;
            this.txtCP.MaxLength = 12;
            this.txtCP.MultiLine = false;
            this.txtCP.Name = "txtCP";
            this.txtCP.PasswordChar = '\0';
            this.txtCP.ReadOnly = false;
            this.txtCP.ScapeChar = '\'';
            this.txtCP.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtCP.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtCP.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtCP.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtCP.StyleDisabled.BorderWidth = 1;
            this.txtCP.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCP.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtCP.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtCP.StyleError.BackColor = System.Drawing.Color.White;
            this.txtCP.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtCP.StyleError.BorderWidth = 1;
            this.txtCP.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCP.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtCP.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtCP.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtCP.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtCP.StyleFocused.BorderWidth = 1;
            this.txtCP.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCP.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtCP.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtCP.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtCP.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtCP.StyleNormal.BorderWidth = 1;
            this.txtCP.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCP.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtCP.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblCP
            // 
            resources.ApplyResources(this.lblCP, "lblCP");
            this.lblCP.Name = "lblCP";
            // 
            // lblProvincia
            // 
            resources.ApplyResources(this.lblProvincia, "lblProvincia");
            this.lblProvincia.Name = "lblProvincia";
            // 
            // txtProvincia
            // 
            this.txtProvincia.AcceptsReturn = false;
            this.txtProvincia.AcceptsTab = false;
            resources.ApplyResources(this.txtProvincia, "txtProvincia");
            this.txtProvincia.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtProvincia.HideWhenDisabled = false;
            this.txtProvincia.InvalidateStyles = false;
            this.txtProvincia.MaxLength = 30;
            this.txtProvincia.MultiLine = false;
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.PasswordChar = '\0';
            this.txtProvincia.ReadOnly = false;
            this.txtProvincia.ScapeChar = '\'';
            this.txtProvincia.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtProvincia.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtProvincia.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtProvincia.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtProvincia.StyleDisabled.BorderWidth = 1;
            this.txtProvincia.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtProvincia.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtProvincia.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtProvincia.StyleError.BackColor = System.Drawing.Color.White;
            this.txtProvincia.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtProvincia.StyleError.BorderWidth = 1;
            this.txtProvincia.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtProvincia.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtProvincia.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtProvincia.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtProvincia.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtProvincia.StyleFocused.BorderWidth = 1;
            this.txtProvincia.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtProvincia.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtProvincia.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtProvincia.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtProvincia.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtProvincia.StyleNormal.BorderWidth = 1;
            this.txtProvincia.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtProvincia.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtProvincia.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblPoblacion
            // 
            resources.ApplyResources(this.lblPoblacion, "lblPoblacion");
            this.lblPoblacion.Name = "lblPoblacion";
            // 
            // txtPoblacion
            // 
            this.txtPoblacion.AcceptsReturn = false;
            this.txtPoblacion.AcceptsTab = false;
            resources.ApplyResources(this.txtPoblacion, "txtPoblacion");
            this.txtPoblacion.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtPoblacion.HideWhenDisabled = false;
            this.txtPoblacion.InvalidateStyles = false;
            this.txtPoblacion.MaxLength = 50;
            this.txtPoblacion.MultiLine = false;
            this.txtPoblacion.Name = "txtPoblacion";
            this.txtPoblacion.PasswordChar = '\0';
            this.txtPoblacion.ReadOnly = false;
            this.txtPoblacion.ScapeChar = '\'';
            this.txtPoblacion.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtPoblacion.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtPoblacion.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtPoblacion.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtPoblacion.StyleDisabled.BorderWidth = 1;
            this.txtPoblacion.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPoblacion.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtPoblacion.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtPoblacion.StyleError.BackColor = System.Drawing.Color.White;
            this.txtPoblacion.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtPoblacion.StyleError.BorderWidth = 1;
            this.txtPoblacion.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPoblacion.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtPoblacion.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtPoblacion.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtPoblacion.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtPoblacion.StyleFocused.BorderWidth = 1;
            this.txtPoblacion.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPoblacion.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtPoblacion.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtPoblacion.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtPoblacion.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtPoblacion.StyleNormal.BorderWidth = 1;
            this.txtPoblacion.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPoblacion.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtPoblacion.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblDireccion
            // 
            resources.ApplyResources(this.lblDireccion, "lblDireccion");
            this.lblDireccion.Name = "lblDireccion";
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = false;
            this.txtAddress.AcceptsTab = false;
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtAddress.HideWhenDisabled = false;
            this.txtAddress.InvalidateStyles = false;
            this.txtAddress.MaxLength = 50;
            this.txtAddress.MultiLine = false;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.ReadOnly = false;
            this.txtAddress.ScapeChar = '\'';
            this.txtAddress.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtAddress.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtAddress.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtAddress.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtAddress.StyleDisabled.BorderWidth = 1;
            this.txtAddress.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAddress.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtAddress.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtAddress.StyleError.BackColor = System.Drawing.Color.White;
            this.txtAddress.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtAddress.StyleError.BorderWidth = 1;
            this.txtAddress.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAddress.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtAddress.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtAddress.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtAddress.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtAddress.StyleFocused.BorderWidth = 1;
            this.txtAddress.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAddress.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtAddress.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtAddress.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtAddress.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtAddress.StyleNormal.BorderWidth = 1;
            this.txtAddress.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAddress.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtAddress.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblFechaNacimiento
            // 
            resources.ApplyResources(this.lblFechaNacimiento, "lblFechaNacimiento");
            this.lblFechaNacimiento.Name = "lblFechaNacimiento";
            // 
            // cmbFechaNacimiento
            // 
            resources.ApplyResources(this.cmbFechaNacimiento, "cmbFechaNacimiento");
            this.cmbFechaNacimiento.ApplyEnterpriseStyle = true;
            this.cmbFechaNacimiento.DroppedDown = false;
            this.cmbFechaNacimiento.InvalidateStyles = false;
            this.cmbFechaNacimiento.IsNull = false;
            this.cmbFechaNacimiento.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.cmbFechaNacimiento.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.cmbFechaNacimiento.Name = "cmbFechaNacimiento";
            this.cmbFechaNacimiento.StyleDisabled = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaNacimiento.StyleDisabled")));
            this.cmbFechaNacimiento.StyleFocused = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaNacimiento.StyleFocused")));
            this.cmbFechaNacimiento.StyleNormal = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaNacimiento.StyleNormal")));
            this.cmbFechaNacimiento.Value = new System.DateTime(2007, 10, 18, 0, 0, 0, 0);
            // 
            // lblDNI
            // 
            resources.ApplyResources(this.lblDNI, "lblDNI");
            this.lblDNI.Name = "lblDNI";
            // 
            // lblApellidos
            // 
            resources.ApplyResources(this.lblApellidos, "lblApellidos");
            this.lblApellidos.Name = "lblApellidos";
            // 
            // lblNombre
            // 
            resources.ApplyResources(this.lblNombre, "lblNombre");
            this.lblNombre.Name = "lblNombre";
            // 
            // txtNombre
            // 
            this.txtNombre.AcceptsReturn = false;
            this.txtNombre.AcceptsTab = false;
            resources.ApplyResources(this.txtNombre, "txtNombre");
            this.txtNombre.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtNombre.HideWhenDisabled = false;
            this.txtNombre.InvalidateStyles = false;
            this.txtNombre.MaxLength = 30;
            this.txtNombre.MultiLine = false;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.PasswordChar = '\0';
            this.txtNombre.ReadOnly = false;
            this.txtNombre.ScapeChar = '\'';
            this.txtNombre.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtNombre.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtNombre.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtNombre.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtNombre.StyleDisabled.BorderWidth = 1;
            this.txtNombre.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNombre.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtNombre.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtNombre.StyleError.BackColor = System.Drawing.Color.White;
            this.txtNombre.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtNombre.StyleError.BorderWidth = 1;
            this.txtNombre.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNombre.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtNombre.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtNombre.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtNombre.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtNombre.StyleFocused.BorderWidth = 1;
            this.txtNombre.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNombre.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtNombre.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtNombre.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtNombre.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtNombre.StyleNormal.BorderWidth = 1;
            this.txtNombre.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNombre.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtNombre.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // txtAlias
            // 
            this.txtAlias.AcceptsReturn = false;
            this.txtAlias.AcceptsTab = false;
            resources.ApplyResources(this.txtAlias, "txtAlias");
            this.txtAlias.DataType = ZBCommonControls.TypeAllowed.String;
            this.txtAlias.HideWhenDisabled = false;
            this.txtAlias.InvalidateStyles = false;
            this.txtAlias.MaxLength = 8;
            this.txtAlias.MultiLine = false;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.PasswordChar = '\0';
            this.txtAlias.ReadOnly = false;
            this.txtAlias.ScapeChar = '\'';
            this.txtAlias.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtAlias.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtAlias.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtAlias.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtAlias.StyleDisabled.BorderWidth = 1;
            this.txtAlias.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAlias.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtAlias.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtAlias.StyleError.BackColor = System.Drawing.Color.White;
            this.txtAlias.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtAlias.StyleError.BorderWidth = 1;
            this.txtAlias.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAlias.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtAlias.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtAlias.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtAlias.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtAlias.StyleFocused.BorderWidth = 1;
            this.txtAlias.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAlias.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtAlias.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtAlias.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtAlias.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtAlias.StyleNormal.BorderWidth = 1;
            this.txtAlias.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAlias.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtAlias.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblAlias
            // 
            resources.ApplyResources(this.lblAlias, "lblAlias");
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Tag = "";
            // 
            // txtTarjeta
            // 
            this.txtTarjeta.AcceptsReturn = false;
            this.txtTarjeta.AcceptsTab = false;
            resources.ApplyResources(this.txtTarjeta, "txtTarjeta");
            this.txtTarjeta.DataType = ZBCommonControls.TypeAllowed.Numeric;
            this.txtTarjeta.HideWhenDisabled = false;
            this.txtTarjeta.InvalidateStyles = false;
            this.txtTarjeta.MaxLength = 15;
            this.txtTarjeta.MultiLine = false;
            this.txtTarjeta.Name = "txtTarjeta";
            this.txtTarjeta.PasswordChar = '\0';
            this.txtTarjeta.ReadOnly = false;
            this.txtTarjeta.ScapeChar = '\'';
            this.txtTarjeta.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtTarjeta.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtTarjeta.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtTarjeta.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtTarjeta.StyleDisabled.BorderWidth = 1;
            this.txtTarjeta.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTarjeta.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtTarjeta.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtTarjeta.StyleError.BackColor = System.Drawing.Color.White;
            this.txtTarjeta.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtTarjeta.StyleError.BorderWidth = 1;
            this.txtTarjeta.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTarjeta.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtTarjeta.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtTarjeta.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtTarjeta.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtTarjeta.StyleFocused.BorderWidth = 1;
            this.txtTarjeta.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTarjeta.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtTarjeta.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtTarjeta.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtTarjeta.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtTarjeta.StyleNormal.BorderWidth = 1;
            this.txtTarjeta.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTarjeta.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtTarjeta.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.txtTarjeta.TextChanged += new System.EventHandler(this.txtTarjeta_TextChanged);
            this.txtTarjeta.Leave += new System.EventHandler(this.txtTarjeta_Leave);
            // 
            // lblTarjeta
            // 
            resources.ApplyResources(this.lblTarjeta, "lblTarjeta");
            this.lblTarjeta.Name = "lblTarjeta";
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
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.DataType = ZBCommonControls.TypeAllowed.Numeric;
            this.txtCode.HideWhenDisabled = false;
            this.txtCode.InvalidateStyles = false;
            this.txtCode.MaxLength = 9;
            this.txtCode.MultiLine = false;
            this.txtCode.Name = "txtCode";
            this.txtCode.PasswordChar = '\0';
            this.txtCode.ReadOnly = false;
            this.txtCode.ScapeChar = '\'';
            this.txtCode.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtCode.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtCode.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtCode.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtCode.StyleDisabled.BorderWidth = 1;
            this.txtCode.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtCode.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtCode.StyleError.BackColor = System.Drawing.Color.White;
            this.txtCode.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.txtCode.StyleError.BorderWidth = 1;
            this.txtCode.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtCode.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtCode.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtCode.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtCode.StyleFocused.BorderWidth = 1;
            this.txtCode.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtCode.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtCode.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtCode.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtCode.StyleNormal.BorderWidth = 1;
            this.txtCode.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtCode.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // tpAcceso
            // 
            resources.ApplyResources(this.tpAcceso, "tpAcceso");
            this.tpAcceso.Controls.Add(this.gbAccesos);
            this.tpAcceso.Name = "tpAcceso";
            this.tpAcceso.UseVisualStyleBackColor = true;
            // 
            // gbAccesos
            // 
            resources.ApplyResources(this.gbAccesos, "gbAccesos");
            this.gbAccesos.BackColor = System.Drawing.Color.Transparent;
            this.gbAccesos.BackgroundTexture = null;
            this.gbAccesos.Controls.Add(this.rbAccessGrupos);
            this.gbAccesos.Controls.Add(this.rbAccessFranjas);
            this.gbAccesos.Controls.Add(this.lvTerminales);
            this.gbAccesos.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gbAccesos.HeaderSize = 16;
            this.gbAccesos.Icon = null;
            this.gbAccesos.InvalidateStyles = false;
            this.gbAccesos.Name = "gbAccesos";
            this.gbAccesos.StyleDisabled.Body.Angle = 90;
            this.gbAccesos.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbAccesos.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbAccesos.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Center;
            this.gbAccesos.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbAccesos.StyleDisabled.BorderWidth = 1;
            this.gbAccesos.StyleDisabled.Header.Angle = 90;
            this.gbAccesos.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbAccesos.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbAccesos.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.None;
            this.gbAccesos.StyleDisabled.ShowSeparator = true;
            this.gbAccesos.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbAccesos.StyleNormal.Body.Angle = 90;
            this.gbAccesos.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.gbAccesos.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
            this.gbAccesos.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Center;
            this.gbAccesos.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(170)))));
            this.gbAccesos.StyleNormal.BorderWidth = 1;
            this.gbAccesos.StyleNormal.Header.Angle = 90;
            this.gbAccesos.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbAccesos.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbAccesos.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Inverted;
            this.gbAccesos.StyleNormal.ShowSeparator = true;
            this.gbAccesos.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
            this.gbAccesos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbAccessGrupos
            // 
            resources.ApplyResources(this.rbAccessGrupos, "rbAccessGrupos");
            this.rbAccessGrupos.Name = "rbAccessGrupos";
            this.rbAccessGrupos.UseVisualStyleBackColor = true;
            // 
            // rbAccessFranjas
            // 
            resources.ApplyResources(this.rbAccessFranjas, "rbAccessFranjas");
            this.rbAccessFranjas.Checked = true;
            this.rbAccessFranjas.Name = "rbAccessFranjas";
            this.rbAccessFranjas.TabStop = true;
            this.rbAccessFranjas.UseVisualStyleBackColor = true;
            this.rbAccessFranjas.CheckedChanged += new System.EventHandler(this.rbAccessFranjas_CheckedChanged);
            // 
            // lvTerminales
            // 
            resources.ApplyResources(this.lvTerminales, "lvTerminales");
            this.lvTerminales.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvTerminales.ColumnModel = this.cmTerminales;
            this.lvTerminales.FullRowSelect = true;
            this.lvTerminales.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvTerminales.GridLines = XPTable.Models.GridLines.Both;
            this.lvTerminales.HScroll = false;
            this.lvTerminales.Name = "lvTerminales";
            this.lvTerminales.TableModel = this.tmTerminales;
            this.lvTerminales.VScroll = true;
            this.lvTerminales.BeginEditing += new XPTable.Events.CellEditEventHandler(this.lvTerminales_BeginEditing);
            this.cmTerminales.Columns.AddRange(new XPTable.Models.Column[] {
            this.chTerminales,
            this.chDescripcion,
            this.chFranja1,
            this.chFranja2,
            this.chFranja3,
            this.chGrupo});
            // 
            // 
            // 
            this.chTerminales.CanChangeVisibility = false;
            this.chTerminales.MaximumWidth = 1024;
            this.chTerminales.MinimumWidth = 16;
            resources.ApplyResources(this.chTerminales, "chTerminales");
            // 
            // 
            // 
            this.chDescripcion.CanChangeVisibility = false;
            this.chDescripcion.DataType = XPTable.Editors.Input.String;
            this.chDescripcion.Editable = false;
            this.chDescripcion.IsNullable = false;
            this.chDescripcion.MaximumWidth = 1024;
            this.chDescripcion.MaxLength = 255;
            this.chDescripcion.MinimumWidth = 16;
            this.chDescripcion.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chDescripcion, "chDescripcion");
            // 
            // 
            // 
            this.chFranja1.ApplyEnterpriseStyle = true;
            this.chFranja1.CanChangeVisibility = false;
            this.chFranja1.MaximumWidth = 1024;
            this.chFranja1.MinimumWidth = 16;
            resources.ApplyResources(this.chFranja1, "chFranja1");
            // 
            // 
            // 
            this.chFranja2.ApplyEnterpriseStyle = true;
            this.chFranja2.CanChangeVisibility = false;
            this.chFranja2.MaximumWidth = 1024;
            this.chFranja2.MinimumWidth = 16;
            resources.ApplyResources(this.chFranja2, "chFranja2");
            // 
            // 
            // 
            this.chFranja3.ApplyEnterpriseStyle = true;
            this.chFranja3.CanChangeVisibility = false;
            this.chFranja3.MaximumWidth = 1024;
            this.chFranja3.MinimumWidth = 16;
            resources.ApplyResources(this.chFranja3, "chFranja3");
            // 
            // 
            // 
            this.chGrupo.ApplyEnterpriseStyle = true;
            this.chGrupo.CanChangeVisibility = false;
            this.chGrupo.MaximumWidth = 1024;
            this.chGrupo.MinimumWidth = 16;
            resources.ApplyResources(this.chGrupo, "chGrupo");
            this.chGrupo.Visible = false;
            // 
            // tpHolidays
            // 
            resources.ApplyResources(this.tpHolidays, "tpHolidays");
            this.tpHolidays.Controls.Add(this.lvHolidays);
            this.tpHolidays.Name = "tpHolidays";
            this.tpHolidays.UseVisualStyleBackColor = true;
            // 
            // lvHolidays
            // 
            resources.ApplyResources(this.lvHolidays, "lvHolidays");
            this.lvHolidays.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvHolidays.ColumnModel = this.cmHolidays;
            this.lvHolidays.FullRowSelect = true;
            this.lvHolidays.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvHolidays.GridLines = XPTable.Models.GridLines.Both;
            this.lvHolidays.HScroll = false;
            this.lvHolidays.Name = "lvHolidays";
            this.lvHolidays.TableModel = this.tmHolidays;
            this.lvHolidays.UnfocusedSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.lvHolidays.UnfocusedSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.lvHolidays.VScroll = true;
            this.lvHolidays.CellButtonClicked += new XPTable.Events.CellButtonEventHandler(this.lvHolidays_CellButtonClicked);
            this.lvHolidays.EditingStopped += new XPTable.Events.CellEditEventHandler(this.lvHolidays_EditingStopped);
            this.lvHolidays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvHolidays_KeyDown);
            this.cmHolidays.Columns.AddRange(new XPTable.Models.Column[] {
            this.chHolidayFrom,
            this.chHolidayTo,
            this.chHolidayAdd});
            // 
            // 
            // 
            this.chHolidayFrom.ApplyEnterpriseStyle = true;
            this.chHolidayFrom.CanChangeVisibility = false;
            this.chHolidayFrom.CustomDateTimeFormat = "dd/MM/yyyy";
            this.chHolidayFrom.DateTimeFormat = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.chHolidayFrom.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.chHolidayFrom.MaximumWidth = 1024;
            this.chHolidayFrom.MinDate = new System.DateTime(((long)(0)));
            this.chHolidayFrom.MinimumWidth = 16;
            this.chHolidayFrom.ShowYear = false;
            resources.ApplyResources(this.chHolidayFrom, "chHolidayFrom");
            // 
            // 
            // 
            this.chHolidayTo.ApplyEnterpriseStyle = true;
            this.chHolidayTo.CanChangeVisibility = false;
            this.chHolidayTo.CustomDateTimeFormat = "dd/MM/yyyy";
            this.chHolidayTo.DateTimeFormat = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.chHolidayTo.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.chHolidayTo.MaximumWidth = 1024;
            this.chHolidayTo.MinDate = new System.DateTime(((long)(0)));
            this.chHolidayTo.MinimumWidth = 16;
            this.chHolidayTo.ShowYear = false;
            resources.ApplyResources(this.chHolidayTo, "chHolidayTo");
            // 
            // 
            // 
            this.chHolidayAdd.CanChangeVisibility = false;
            this.chHolidayAdd.MaximumWidth = 1024;
            this.chHolidayAdd.MinimumWidth = 16;
            resources.ApplyResources(this.chHolidayAdd, "chHolidayAdd");
            // 
            // tpHuellas
            // 
            resources.ApplyResources(this.tpHuellas, "tpHuellas");
            this.tpHuellas.Controls.Add(this.fingerprint1);
            this.tpHuellas.Name = "tpHuellas";
            this.tpHuellas.UseVisualStyleBackColor = true;
            // 
            // fingerprint1
            // 
            resources.ApplyResources(this.fingerprint1, "fingerprint1");
            this.fingerprint1.Name = "fingerprint1";
            this.fingerprint1.Password = "";
            this.fingerprint1.Privileges = -1;
            // 
            // ilIconos
            // 
            this.ilIconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIconos.ImageStream")));
            this.ilIconos.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIconos.Images.SetKeyName(0, "ficha.gif");
            this.ilIconos.Images.SetKeyName(1, "acceso.gif");
            this.ilIconos.Images.SetKeyName(2, "huella.gif");
            this.ilIconos.Images.SetKeyName(3, "horario_prohibido.gif");
            // 
            // gbFechaValor
            // 
            resources.ApplyResources(this.gbFechaValor, "gbFechaValor");
            this.gbFechaValor.BackColor = System.Drawing.Color.Transparent;
            this.gbFechaValor.BackgroundTexture = null;
            this.gbFechaValor.Controls.Add(this.udInicioFecha);
            this.gbFechaValor.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gbFechaValor.HeaderSize = 16;
            this.gbFechaValor.Icon = null;
            this.gbFechaValor.InvalidateStyles = false;
            this.gbFechaValor.Name = "gbFechaValor";
            this.gbFechaValor.StyleDisabled.Body.Angle = 90;
            this.gbFechaValor.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbFechaValor.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbFechaValor.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Center;
            this.gbFechaValor.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbFechaValor.StyleDisabled.BorderWidth = 1;
            this.gbFechaValor.StyleDisabled.Header.Angle = 90;
            this.gbFechaValor.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbFechaValor.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbFechaValor.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.None;
            this.gbFechaValor.StyleDisabled.ShowSeparator = true;
            this.gbFechaValor.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbFechaValor.StyleNormal.Body.Angle = 90;
            this.gbFechaValor.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.gbFechaValor.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
            this.gbFechaValor.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.None;
            this.gbFechaValor.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(106)))), ((int)(((byte)(170)))));
            this.gbFechaValor.StyleNormal.BorderWidth = 1;
            this.gbFechaValor.StyleNormal.Header.Angle = 90;
            this.gbFechaValor.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbFechaValor.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbFechaValor.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Inverted;
            this.gbFechaValor.StyleNormal.ShowSeparator = true;
            this.gbFechaValor.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
            this.gbFechaValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // udInicioFecha
            // 
            resources.ApplyResources(this.udInicioFecha, "udInicioFecha");
            this.udInicioFecha.Border = System.Windows.Forms.BorderStyle.Fixed3D;
            this.udInicioFecha.DefaultDataType = ZBCommonControls.DataType.Time;
            this.udInicioFecha.HideWhenDisabled = false;
            this.udInicioFecha.InvalidateStyles = false;
            this.udInicioFecha.IsNull = false;
            this.udInicioFecha.IsNullable = false;
            this.udInicioFecha.Name = "udInicioFecha";
            this.udInicioFecha.StyleButtonsClick.BorderColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleButtonsClick.BorderWidth = 0;
            this.udInicioFecha.StyleButtonsClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udInicioFecha.StyleButtonsClick.GradientInfo.Angle = 90;
            this.udInicioFecha.StyleButtonsClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
            this.udInicioFecha.StyleButtonsClick.GradientInfo.Color2 = System.Drawing.Color.White;
            this.udInicioFecha.StyleButtonsClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomLeft;
            this.udInicioFecha.StyleButtonsClick.TextColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleButtonsDisabled.BorderColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleButtonsDisabled.BorderWidth = 1;
            this.udInicioFecha.StyleButtonsDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udInicioFecha.StyleButtonsDisabled.GradientInfo.Angle = 90;
            this.udInicioFecha.StyleButtonsDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.udInicioFecha.StyleButtonsDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            this.udInicioFecha.StyleButtonsDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.udInicioFecha.StyleButtonsDisabled.TextColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleButtonsNormal.BorderColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleButtonsNormal.BorderWidth = 0;
            this.udInicioFecha.StyleButtonsNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udInicioFecha.StyleButtonsNormal.GradientInfo.Angle = 90;
            this.udInicioFecha.StyleButtonsNormal.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.udInicioFecha.StyleButtonsNormal.GradientInfo.Color2 = System.Drawing.Color.White;
            this.udInicioFecha.StyleButtonsNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomLeft;
            this.udInicioFecha.StyleButtonsNormal.TextColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleButtonsOver.BorderColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleButtonsOver.BorderWidth = 0;
            this.udInicioFecha.StyleButtonsOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udInicioFecha.StyleButtonsOver.GradientInfo.Angle = 90;
            this.udInicioFecha.StyleButtonsOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.udInicioFecha.StyleButtonsOver.GradientInfo.Color2 = System.Drawing.Color.White;
            this.udInicioFecha.StyleButtonsOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomLeft;
            this.udInicioFecha.StyleButtonsOver.TextColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleDisabled.BorderWidth = 1;
            this.udInicioFecha.StyleDisabled.DrawInnerButtons = true;
            this.udInicioFecha.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udInicioFecha.StyleDisabled.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo4")));
            this.udInicioFecha.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleError.BorderColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleError.BorderWidth = 1;
            this.udInicioFecha.StyleError.DrawInnerButtons = true;
            this.udInicioFecha.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udInicioFecha.StyleError.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo5")));
            this.udInicioFecha.StyleError.TextColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.udInicioFecha.StyleFocused.BorderWidth = 1;
            this.udInicioFecha.StyleFocused.DrawInnerButtons = true;
            this.udInicioFecha.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udInicioFecha.StyleFocused.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo6")));
            this.udInicioFecha.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.udInicioFecha.StyleNormal.BorderWidth = 1;
            this.udInicioFecha.StyleNormal.DrawInnerButtons = true;
            this.udInicioFecha.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udInicioFecha.StyleNormal.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo7")));
            this.udInicioFecha.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.udInicioFecha.Value = System.TimeSpan.Parse("10:28:51.8512826");
            // 
            // lvItems
            // 
            resources.ApplyResources(this.lvItems, "lvItems");
            this.lvItems.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvItems.ColumnModel = this.cmEmpleados;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvItems.GridLines = XPTable.Models.GridLines.Both;
            this.lvItems.HScroll = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.TableModel = this.tmEmpleados;
            this.lvItems.UnfocusedSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.lvItems.UnfocusedSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.lvItems.VScroll = true;
            this.lvItems.Click += new System.EventHandler(this.lvItems_Click);
            this.lvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvItems_KeyDown);
            this.cmEmpleados.Columns.AddRange(new XPTable.Models.Column[] {
            this.chCodigo,
            this.chNombre});
            // 
            // 
            // 
            this.chCodigo.CanChangeVisibility = false;
            this.chCodigo.DataType = XPTable.Editors.Input.String;
            this.chCodigo.Editable = false;
            this.chCodigo.IsNullable = false;
            this.chCodigo.MaximumWidth = 70;
            this.chCodigo.MaxLength = 255;
            this.chCodigo.MinimumWidth = 40;
            this.chCodigo.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chCodigo, "chCodigo");
            // 
            // 
            // 
            this.chNombre.CanChangeVisibility = false;
            this.chNombre.DataType = XPTable.Editors.Input.String;
            this.chNombre.Editable = false;
            this.chNombre.IsNullable = false;
            this.chNombre.MaximumWidth = 173;
            this.chNombre.MaxLength = 255;
            this.chNombre.MinimumWidth = 140;
            this.chNombre.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chNombre, "chNombre");
            // 
            // cmdAccept
            // 
            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.BackgroundTexture = null;
            this.cmdAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdAccept.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdAccept.DropDownVisible = false;
            this.cmdAccept.Icon = ((System.Drawing.Image)(resources.GetObject("cmdAccept.Icon")));
            this.cmdAccept.InvalidateStyles = false;
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleClick.BorderWidth = 1;
            this.cmdAccept.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
            this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomRight;
            this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackgroundTexture = null;
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdCancel.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdCancel.DropDownVisible = false;
            this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.deshacer;
            this.cmdCancel.InvalidateStyles = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleClick.BorderWidth = 1;
            this.cmdCancel.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
            this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottomRight;
            this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleDisabled.BorderWidth = 1;
            this.cmdCancel.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderWidth = 1;
            this.cmdCancel.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleNormal.BorderWidth = 1;
            this.cmdCancel.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleOver.BorderWidth = 1;
            this.cmdCancel.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
            this.cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ToTopRight;
            this.cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmEmpleados
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tcEmpleado);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.tbPrincipal);
            this.Controls.Add(this.cmdAccept);
            this.Controls.Add(this.lvItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEmpleados";
            this.LoadComplete += new ZBCommonControls.OnLoadComplete(this.frmEmpleados_LoadComplete);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmpleados_FormClosed);
            this.Shown += new System.EventHandler(this.frmEmpleados_Shown);
            this.tbPrincipal.ResumeLayout(false);
            this.tcEmpleado.ResumeLayout(false);
            this.tpDatos.ResumeLayout(false);
            this.gbDatosEmpleado.ResumeLayout(false);
            this.gbDatosEmpleado.PerformLayout();
            this.gpValueDate.ResumeLayout(false);
            this.gpValueDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Foto)).EndInit();
            this.tpAcceso.ResumeLayout(false);
            this.gbAccesos.ResumeLayout(false);
            this.gbAccesos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvTerminales)).EndInit();
            this.tpHolidays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvHolidays)).EndInit();
            this.tpHuellas.ResumeLayout(false);
            this.gbFechaValor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
