namespace AldaDex.NET
{
    partial class frmEmpresas
    {
        private System.ComponentModel.IContainer components;
        private ZBCommonControls.Group grPrincipal;
        private System.Windows.Forms.Label lblDescripcion;
        private ZBCommonControls.ZBTextBox txtDescripcion;
        private System.Windows.Forms.Label lblCodigo;
        private ZBCommonControls.ZBTextBox txtCode;
        private System.Windows.Forms.Label lblCentro;
        internal ZBCommonControls.ZBTextBox txtCentro;
        private System.Windows.Forms.Label lblUbicacion;
        internal ZBCommonControls.ZBTextBox txtUbicacion;
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.Button cmdCancel;
        private XPTable.Models.ColumnModel cmItems;
        private XPTable.Models.TextColumn chCodigo;
        private XPTable.Models.TextColumn chDescripcion;
        private XPTable.Models.TableModel tmItems;
        private ZBCommonControls.Toolbar tbPrincipal;
        private ZBCommonControls.Separator separator1;
        private ZBCommonControls.Separator separator4;
        private ZBCommonControls.Button cmdClose;
        private ZBCommonControls.Separator separator3;
        private ZBCommonControls.Button cmdDelete;
        private ZBCommonControls.Button cmdNew;
        private ZBCommonControls.Button cmdSave;
        private ZBCommonControls.Separator separator2;
        private ZBCommonControls.Button cmdNext;
        private ZBCommonControls.Button cmdPrevious;
        private XPTable.Models.Table lvItems;
        internal System.Windows.Forms.CheckBox chkBorrar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpresas));
            this.grPrincipal = new ZBCommonControls.Group();
            this.chkBorrar = new System.Windows.Forms.CheckBox();
            this.txtUbicacion = new ZBCommonControls.ZBTextBox();
            this.lblCentro = new System.Windows.Forms.Label();
            this.txtCentro = new ZBCommonControls.ZBTextBox();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new ZBCommonControls.ZBTextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCode = new ZBCommonControls.ZBTextBox();
            this.cmdAccept = new ZBCommonControls.Button();
            this.cmdCancel = new ZBCommonControls.Button();
            this.cmItems = new XPTable.Models.ColumnModel();
            this.chCodigo = new XPTable.Models.TextColumn();
            this.chDescripcion = new XPTable.Models.TextColumn();
            this.tmItems = new XPTable.Models.TableModel();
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
            this.lvItems = new XPTable.Models.Table();
            this.grPrincipal.SuspendLayout();
            this.tbPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // grPrincipal
            // 
            this.grPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.grPrincipal.BackgroundTexture = null;
            this.grPrincipal.Controls.Add(this.chkBorrar);
            this.grPrincipal.Controls.Add(this.txtUbicacion);
            this.grPrincipal.Controls.Add(this.lblCentro);
            this.grPrincipal.Controls.Add(this.txtCentro);
            this.grPrincipal.Controls.Add(this.lblUbicacion);
            this.grPrincipal.Controls.Add(this.lblDescripcion);
            this.grPrincipal.Controls.Add(this.txtDescripcion);
            this.grPrincipal.Controls.Add(this.lblCodigo);
            this.grPrincipal.Controls.Add(this.txtCode);
            resources.ApplyResources(this.grPrincipal, "grPrincipal");
            this.grPrincipal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grPrincipal.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.grPrincipal.HeaderSize = 16;
            this.grPrincipal.Icon = null;
            this.grPrincipal.InvalidateStyles = false;
            this.grPrincipal.Name = "grPrincipal";
            this.grPrincipal.StyleDisabled.Body.Angle = 90;
            this.grPrincipal.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.grPrincipal.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.grPrincipal.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Radial;
            this.grPrincipal.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.grPrincipal.StyleDisabled.BorderWidth = 1;
            this.grPrincipal.StyleDisabled.Header.Angle = 90;
            this.grPrincipal.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.grPrincipal.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.grPrincipal.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.grPrincipal.StyleDisabled.ShowSeparator = true;
            this.grPrincipal.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.grPrincipal.StyleNormal.Body.Angle = 90;
            this.grPrincipal.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.grPrincipal.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
            this.grPrincipal.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Solid;
            this.grPrincipal.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.grPrincipal.StyleNormal.BorderWidth = 1;
            this.grPrincipal.StyleNormal.Header.Angle = 90;
            this.grPrincipal.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(137, 168, 205);
            this.grPrincipal.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.grPrincipal.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Linear;
            this.grPrincipal.StyleNormal.ShowSeparator = true;
            this.grPrincipal.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.grPrincipal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBorrar
            // 
            resources.ApplyResources(this.chkBorrar, "chkBorrar");
            this.chkBorrar.Name = "chkBorrar";
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.AcceptsReturn = false;
            this.txtUbicacion.AcceptsTab = false;
            this.txtUbicacion.Corners.BottomLeft = 3;
            this.txtUbicacion.Corners.BottomRight = 3;
            this.txtUbicacion.Corners.TopLeft = 3;
            this.txtUbicacion.Corners.TopRight = 3;
            this.txtUbicacion.DataType = ZBCommonControls.TypeAllowed.Alphanumeric;
            this.txtUbicacion.HideWhenDisabled = false;
            this.txtUbicacion.InvalidateStyles = false;
            resources.ApplyResources(this.txtUbicacion, "txtUbicacion");
            this.txtUbicacion.MaxLength = 25;
            this.txtUbicacion.MultiLine = false;
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.PasswordChar = '\0';
            this.txtUbicacion.ReadOnly = false;
            this.txtUbicacion.ScapeChar = '\'';
            this.txtUbicacion.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtUbicacion.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtUbicacion.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtUbicacion.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtUbicacion.StyleDisabled.BorderWidth = 1;
            this.txtUbicacion.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUbicacion.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtUbicacion.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtUbicacion.StyleError.BackColor = System.Drawing.Color.White;
            this.txtUbicacion.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.txtUbicacion.StyleError.BorderWidth = 1;
            this.txtUbicacion.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUbicacion.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtUbicacion.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtUbicacion.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtUbicacion.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtUbicacion.StyleFocused.BorderWidth = 1;
            this.txtUbicacion.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUbicacion.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtUbicacion.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtUbicacion.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtUbicacion.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtUbicacion.StyleNormal.BorderWidth = 1;
            this.txtUbicacion.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUbicacion.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtUbicacion.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblCentro
            // 
            resources.ApplyResources(this.lblCentro, "lblCentro");
            this.lblCentro.Name = "lblCentro";
            // 
            // txtCentro
            // 
            this.txtCentro.AcceptsReturn = false;
            this.txtCentro.AcceptsTab = false;
            this.txtCentro.DataType = ZBCommonControls.TypeAllowed.Alphanumeric;
            this.txtCentro.HideWhenDisabled = false;
            this.txtCentro.InvalidateStyles = false;
            resources.ApplyResources(this.txtCentro, "txtCentro");
            this.txtCentro.MaxLength = 25;
            this.txtCentro.MultiLine = false;
            this.txtCentro.Name = "txtCentro";
            this.txtCentro.PasswordChar = '\0';
            this.txtCentro.ReadOnly = false;
            this.txtCentro.ScapeChar = '\'';
            this.txtCentro.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtCentro.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtCentro.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtCentro.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtCentro.StyleDisabled.BorderWidth = 1;
            this.txtCentro.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCentro.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtCentro.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtCentro.StyleError.BackColor = System.Drawing.Color.White;
            this.txtCentro.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.txtCentro.StyleError.BorderWidth = 1;
            this.txtCentro.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCentro.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtCentro.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtCentro.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtCentro.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtCentro.StyleFocused.BorderWidth = 1;
            this.txtCentro.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCentro.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtCentro.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtCentro.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtCentro.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtCentro.StyleNormal.BorderWidth = 1;
            this.txtCentro.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCentro.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtCentro.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblUbicacion
            // 
            resources.ApplyResources(this.lblUbicacion, "lblUbicacion");
            this.lblUbicacion.Name = "lblUbicacion";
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
            this.txtDescripcion.DataType = ZBCommonControls.TypeAllowed.Alphanumeric;
            this.txtDescripcion.HideWhenDisabled = false;
            this.txtDescripcion.InvalidateStyles = false;
            resources.ApplyResources(this.txtDescripcion, "txtDescripcion");
            this.txtDescripcion.MaxLength = 50;
            this.txtDescripcion.MultiLine = false;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.PasswordChar = '\0';
            this.txtDescripcion.ReadOnly = false;
            this.txtDescripcion.ScapeChar = '\'';
            this.txtDescripcion.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtDescripcion.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtDescripcion.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.txtDescripcion.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.txtDescripcion.StyleDisabled.BorderWidth = 1;
            this.txtDescripcion.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDescripcion.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtDescripcion.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtDescripcion.StyleError.BackColor = System.Drawing.Color.White;
            this.txtDescripcion.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.txtDescripcion.StyleError.BorderWidth = 1;
            this.txtDescripcion.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDescripcion.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtDescripcion.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtDescripcion.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtDescripcion.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtDescripcion.StyleFocused.BorderWidth = 1;
            this.txtDescripcion.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDescripcion.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtDescripcion.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtDescripcion.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtDescripcion.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtDescripcion.StyleNormal.BorderWidth = 1;
            this.txtDescripcion.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDescripcion.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtDescripcion.StyleNormal.TextColor = System.Drawing.Color.Black;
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
            this.txtCode.DataType = ZBCommonControls.TypeAllowed.Alphanumeric;
            this.txtCode.HideWhenDisabled = false;
            this.txtCode.InvalidateStyles = false;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.MaxLength = 3;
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
            this.txtCode.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtCode.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtCode.StyleError.BackColor = System.Drawing.Color.White;
            this.txtCode.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.txtCode.StyleError.BorderWidth = 1;
            this.txtCode.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtCode.StyleError.TextColor = System.Drawing.Color.Black;
            this.txtCode.StyleFocused.BackColor = System.Drawing.Color.White;
            this.txtCode.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtCode.StyleFocused.BorderWidth = 1;
            this.txtCode.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtCode.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.txtCode.StyleNormal.BackColor = System.Drawing.Color.White;
            this.txtCode.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtCode.StyleNormal.BorderWidth = 1;
            this.txtCode.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCode.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Solid;
            this.txtCode.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // cmdAccept
            // 
            this.cmdAccept.BackgroundTexture = null;
            this.cmdAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdAccept.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdAccept.DropDownVisible = false;
            this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.InvalidateStyles = false;
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleClick.BorderWidth = 1;
            this.cmdAccept.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
            this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
            this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.GlassInverted;
            this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Linear;
            this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackgroundTexture = null;
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdCancel.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdCancel.DropDownVisible = false;
            this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.deshacer;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.InvalidateStyles = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleClick.BorderWidth = 1;
            this.cmdCancel.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
            this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
            this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.GlassInverted;
            this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdCancel.StyleDisabled.BorderWidth = 1;
            this.cmdCancel.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderWidth = 1;
            this.cmdCancel.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdCancel.StyleNormal.BorderWidth = 1;
            this.cmdCancel.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Linear;
            this.cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdCancel.StyleOver.BorderWidth = 1;
            this.cmdCancel.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
            this.cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmItems
            // 
            this.cmItems.Columns.AddRange(new XPTable.Models.Column[] {
            this.chCodigo,
            this.chDescripcion});
            // 
            // chCodigo
            // 
            this.chCodigo.CanChangeVisibility = false;
            this.chCodigo.DataType = XPTable.Editors.Input.Alphanumeric;
            this.chCodigo.Editable = false;
            this.chCodigo.IsNullable = false;
            this.chCodigo.MaximumWidth = 1024;
            this.chCodigo.MaxLength = 255;
            this.chCodigo.MinimumWidth = 16;
            this.chCodigo.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chCodigo, "chCodigo");
            // 
            // chDescripcion
            // 
            this.chDescripcion.CanChangeVisibility = false;
            this.chDescripcion.DataType = XPTable.Editors.Input.Alphanumeric;
            this.chDescripcion.Editable = false;
            this.chDescripcion.IsNullable = false;
            this.chDescripcion.MaximumWidth = 1024;
            this.chDescripcion.MaxLength = 255;
            this.chDescripcion.MinimumWidth = 16;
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
            this.tbPrincipal.StyleToolBar.BorderColor = System.Drawing.Color.Black;
            this.tbPrincipal.StyleToolBar.BorderWidth = 0;
            this.tbPrincipal.StyleToolBar.GradientInfo.Angle = 90;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(200, 200, 230);
            this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            // 
            // separator4
            // 
            resources.ApplyResources(this.separator4, "separator4");
            this.separator4.Name = "separator4";
            this.separator4.PointColor = System.Drawing.Color.Black;
            this.separator4.ShadowColor = System.Drawing.Color.White;
            this.separator4.TileCount = 7;
            // 
            // cmdClose
            // 
            this.cmdClose.BackgroundTexture = null;
            this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdClose.DropDownVisible = false;
            this.cmdClose.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdClose.InvalidateStyles = false;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleClick.BorderWidth = 1;
            this.cmdClose.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleClick.GradientInfo.Angle = 90;
            this.cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(245, 255, 255, 255);
            this.cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(190, 190, 210);
            this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdClose.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.BorderWidth = 1;
            this.cmdClose.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Linear;
            this.cmdClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleFocus.BorderWidth = 1;
            this.cmdClose.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
            this.cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Linear;
            this.cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.BorderWidth = 0;
            this.cmdClose.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
            this.cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Solid;
            this.cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdClose.StyleOver.BorderWidth = 1;
            this.cmdClose.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleOver.GradientInfo.Angle = 90;
            this.cmdClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.cmdClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Solid;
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
            this.separator3.TileCount = 7;
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackgroundTexture = null;
            this.cmdDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdDelete, "cmdDelete");
            this.cmdDelete.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdDelete.DropDownVisible = false;
            this.cmdDelete.Icon = global::AldaDex.NET.Properties.Resources.ficha_del;
            this.cmdDelete.InvalidateStyles = false;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackgroundTexture = null;
            this.cmdNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNew.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdNew, "cmdNew");
            this.cmdNew.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdNew.DropDownVisible = false;
            this.cmdNew.Icon = global::AldaDex.NET.Properties.Resources.ficha_add;
            this.cmdNew.InvalidateStyles = false;
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackgroundTexture = null;
            this.cmdSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdSave, "cmdSave");
            this.cmdSave.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSave.DropDownVisible = false;
            this.cmdSave.Icon = global::AldaDex.NET.Properties.Resources.ficha_edit;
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
            this.separator2.TileCount = 7;
            // 
            // cmdNext
            // 
            this.cmdNext.BackgroundTexture = null;
            this.cmdNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNext.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdNext, "cmdNext");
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
            this.cmdPrevious.BackgroundTexture = null;
            this.cmdPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrevious.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdPrevious, "cmdPrevious");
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
            this.separator1.TileCount = 7;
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
            // frmEmpresas
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lvItems);
            this.Controls.Add(this.tbPrincipal);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdAccept);
            this.Controls.Add(this.grPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEmpresas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmpresas_FormClosed);
            this.grPrincipal.ResumeLayout(false);
            this.grPrincipal.PerformLayout();
            this.tbPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvItems)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
