namespace AldaDex.NET.Clases.Controls
{
    partial class Fingerprint
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fingerprint));
            this.gpHuellas = new ZBCommonControls.Group();
            this.gpDataInDevice = new ZBCommonControls.Group();
            this.lblPrivilegios = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPassword = new ZBCommonControls.ZBTextBox();
            this.cmbPrivilegios = new ZBCommonControls.ComboBox();
            this.txtHuella = new ZBCommonControls.ZBTextBox();
            this.gpHuellaFoto = new ZBCommonControls.Group();
            this.m_biokey = new AxZKFPEngXControl.AxZKFPEngX();
            this.picHuella = new System.Windows.Forms.PictureBox();
            this.gpHuellasMantenimiento = new ZBCommonControls.Group();
            this.cmdHuellaBaja = new ZBCommonControls.Button();
            this.m_cmbBiokey = new ZBCommonControls.ComboBox();
            this.m_imcBiokey9 = new ZBCommonControls.ImageComboItem();
            this.m_imcBiokey10 = new ZBCommonControls.ImageComboItem();
            this.m_cmbFingerprints = new ZBCommonControls.ComboBox();
            this.cmdHuellaAlta = new ZBCommonControls.Button();
            this.gpHuellasRegistradas = new ZBCommonControls.Group();
            this.m_picFingerprints = new System.Windows.Forms.PictureBox();
            this.gpHuellas.SuspendLayout();
            this.gpDataInDevice.SuspendLayout();
            this.gpHuellaFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_biokey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHuella)).BeginInit();
            this.gpHuellasMantenimiento.SuspendLayout();
            this.gpHuellasRegistradas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picFingerprints)).BeginInit();
            this.SuspendLayout();
            // 
            // gpHuellas
            // 
            this.gpHuellas.AccessibleDescription = null;
            this.gpHuellas.AccessibleName = null;
            resources.ApplyResources(this.gpHuellas, "gpHuellas");
            this.gpHuellas.Controls.Add(this.gpDataInDevice);
            this.gpHuellas.Controls.Add(this.txtHuella);
            this.gpHuellas.Controls.Add(this.gpHuellaFoto);
            this.gpHuellas.Controls.Add(this.gpHuellasMantenimiento);
            this.gpHuellas.Controls.Add(this.gpHuellasRegistradas);
            this.gpHuellas.Corners.BottomLeft = 3;
            this.gpHuellas.Corners.BottomRight = 3;
            this.gpHuellas.Corners.TopLeft = 3;
            this.gpHuellas.Corners.TopRight = 3;
            this.gpHuellas.Font = null;
            this.gpHuellas.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gpHuellas.HeaderSize = 16;
            this.gpHuellas.Icon = null;
            this.gpHuellas.MinimumSize = new System.Drawing.Size(18, 18);
            this.gpHuellas.Name = "gpHuellas";
            this.gpHuellas.StyleDisabled.Body.Angle = 90;
            this.gpHuellas.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gpHuellas.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gpHuellas.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpHuellas.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gpHuellas.StyleDisabled.Header.Angle = 90;
            this.gpHuellas.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gpHuellas.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gpHuellas.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.gpHuellas.StyleDisabled.BorderWidth = 1;
            this.gpHuellas.StyleDisabled.ShowSeparator = true;
            this.gpHuellas.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gpHuellas.StyleNormal.Body.Angle = 90;
            this.gpHuellas.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(216, 228, 242);
            this.gpHuellas.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(186, 205, 230);
            this.gpHuellas.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpHuellas.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
            this.gpHuellas.StyleNormal.Header.Angle = 90;
            this.gpHuellas.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(137, 168, 205);
            this.gpHuellas.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gpHuellas.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Linear;
            this.gpHuellas.StyleNormal.BorderWidth = 1;
            this.gpHuellas.StyleNormal.ShowSeparator = true;
            this.gpHuellas.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
            this.gpHuellas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpDataInDevice
            // 
            this.gpDataInDevice.AccessibleDescription = null;
            this.gpDataInDevice.AccessibleName = null;
            resources.ApplyResources(this.gpDataInDevice, "gpDataInDevice");
            this.gpDataInDevice.Controls.Add(this.cmbPrivilegios);
            this.gpDataInDevice.Controls.Add(this.txtPassword);
            this.gpDataInDevice.Controls.Add(this.lblPrivilegios);
            this.gpDataInDevice.Controls.Add(this.label1);
            this.gpDataInDevice.Corners.BottomLeft = 3;
            this.gpDataInDevice.Corners.BottomRight = 3;
            this.gpDataInDevice.Corners.TopLeft = 3;
            this.gpDataInDevice.Corners.TopRight = 3;
            this.gpDataInDevice.Font = null;
            this.gpDataInDevice.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gpDataInDevice.HeaderSize = 16;
            this.gpDataInDevice.Icon = null;
            this.gpDataInDevice.MinimumSize = new System.Drawing.Size(18, 18);
            this.gpDataInDevice.Name = "gpDataInDevice";
            this.gpDataInDevice.StyleDisabled.Body.Angle = 90;
            this.gpDataInDevice.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gpDataInDevice.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gpDataInDevice.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpDataInDevice.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gpDataInDevice.StyleDisabled.Header.Angle = 90;
            this.gpDataInDevice.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gpDataInDevice.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gpDataInDevice.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.gpDataInDevice.StyleDisabled.BorderWidth = 1;
            this.gpDataInDevice.StyleDisabled.ShowSeparator = true;
            this.gpDataInDevice.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gpDataInDevice.StyleNormal.Body.Angle = 90;
            this.gpDataInDevice.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(216, 228, 242);
            this.gpDataInDevice.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(186, 205, 230);
            this.gpDataInDevice.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpDataInDevice.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
            this.gpDataInDevice.StyleNormal.Header.Angle = 90;
            this.gpDataInDevice.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(137, 168, 205);
            this.gpDataInDevice.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gpDataInDevice.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Linear;
            this.gpDataInDevice.StyleNormal.BorderWidth = 1;
            this.gpDataInDevice.StyleNormal.ShowSeparator = true;
            this.gpDataInDevice.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
            this.gpDataInDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrivilegios
            // 
            this.lblPrivilegios.AccessibleDescription = null;
            this.lblPrivilegios.AccessibleName = null;
            resources.ApplyResources(this.lblPrivilegios, "lblPrivilegios");
            this.lblPrivilegios.Font = null;
            this.lblPrivilegios.Name = "lblPrivilegios";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // txtPassword
            // 
            this.txtPassword.AcceptsReturn = false;
            this.txtPassword.AcceptsTab = false;
            this.txtPassword.AccessibleDescription = null;
            this.txtPassword.AccessibleName = null;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.BackgroundImage = null;
            this.txtPassword.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtPassword.DataType = ZBCommonControls.TypeAllowed.Numeric;
            this.txtPassword.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtPassword.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.txtPassword.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtPassword.Font = null;
            this.txtPassword.HideWhenDisabled = false;
            this.txtPassword.MaxLength = 5;
            this.txtPassword.MultiLine = false;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.ScapeChar = '\'';
            this.txtPassword.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtPassword.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtPassword.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.txtPassword.ToolTipText = null;
            // 
            // cmbPrivilegios
            // 
            this.cmbPrivilegios.AccessibleDescription = null;
            this.cmbPrivilegios.AccessibleName = null;
            resources.ApplyResources(this.cmbPrivilegios, "cmbPrivilegios");
            this.cmbPrivilegios.BackgroundImage = null;
            this.cmbPrivilegios.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbPrivilegios.DroppedDown = false;
            this.cmbPrivilegios.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.cmbPrivilegios.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbPrivilegios.Font = null;
            this.cmbPrivilegios.MaxDropDownItems = 8;
            this.cmbPrivilegios.Name = "cmbPrivilegios";
            this.cmbPrivilegios.SelectedIndex = -1;
            this.cmbPrivilegios.SelectedItem = null;
            this.cmbPrivilegios.ToolTipText = null;
            // 
            // txtHuella
            // 
            this.txtHuella.AcceptsReturn = false;
            this.txtHuella.AcceptsTab = false;
            this.txtHuella.AccessibleDescription = null;
            this.txtHuella.AccessibleName = null;
            resources.ApplyResources(this.txtHuella, "txtHuella");
            this.txtHuella.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.txtHuella.BackgroundImage = null;
            this.txtHuella.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.txtHuella.DataType = ZBCommonControls.TypeAllowed.All;
            this.txtHuella.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.txtHuella.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.txtHuella.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtHuella.Font = null;
            this.txtHuella.HideWhenDisabled = false;
            this.txtHuella.MaxLength = 32767;
            this.txtHuella.MultiLine = false;
            this.txtHuella.Name = "txtHuella";
            this.txtHuella.PasswordChar = '\0';
            this.txtHuella.ReadOnly = true;
            this.txtHuella.ScapeChar = '\'';
            this.txtHuella.ScrollBar = System.Windows.Forms.ScrollBars.None;
            this.txtHuella.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtHuella.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.txtHuella.ToolTipText = null;
            // 
            // gpHuellaFoto
            // 
            this.gpHuellaFoto.AccessibleDescription = null;
            this.gpHuellaFoto.AccessibleName = null;
            resources.ApplyResources(this.gpHuellaFoto, "gpHuellaFoto");
            this.gpHuellaFoto.Controls.Add(this.m_biokey);
            this.gpHuellaFoto.Controls.Add(this.picHuella);
            this.gpHuellaFoto.Corners.BottomLeft = 3;
            this.gpHuellaFoto.Corners.BottomRight = 3;
            this.gpHuellaFoto.Corners.TopLeft = 3;
            this.gpHuellaFoto.Corners.TopRight = 3;
            this.gpHuellaFoto.Font = null;
            this.gpHuellaFoto.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gpHuellaFoto.HeaderSize = 16;
            this.gpHuellaFoto.Icon = null;
            this.gpHuellaFoto.MinimumSize = new System.Drawing.Size(18, 18);
            this.gpHuellaFoto.Name = "gpHuellaFoto";
            this.gpHuellaFoto.StyleDisabled.Body.Angle = 90;
            this.gpHuellaFoto.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gpHuellaFoto.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gpHuellaFoto.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpHuellaFoto.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gpHuellaFoto.StyleDisabled.Header.Angle = 90;
            this.gpHuellaFoto.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gpHuellaFoto.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gpHuellaFoto.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.gpHuellaFoto.StyleDisabled.BorderWidth = 1;
            this.gpHuellaFoto.StyleDisabled.ShowSeparator = true;
            this.gpHuellaFoto.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gpHuellaFoto.StyleNormal.Body.Angle = 90;
            this.gpHuellaFoto.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(216, 228, 242);
            this.gpHuellaFoto.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(186, 205, 230);
            this.gpHuellaFoto.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpHuellaFoto.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
            this.gpHuellaFoto.StyleNormal.Header.Angle = 90;
            this.gpHuellaFoto.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(137, 168, 205);
            this.gpHuellaFoto.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gpHuellaFoto.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Linear;
            this.gpHuellaFoto.StyleNormal.BorderWidth = 1;
            this.gpHuellaFoto.StyleNormal.ShowSeparator = true;
            this.gpHuellaFoto.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
            this.gpHuellaFoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_biokey
            // 
            this.m_biokey.AccessibleDescription = null;
            this.m_biokey.AccessibleName = null;
            resources.ApplyResources(this.m_biokey, "m_biokey");
            this.m_biokey.Font = null;
            this.m_biokey.Name = "m_biokey";
            this.m_biokey.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_biokey.OcxState")));
            this.m_biokey.OnFeatureInfo += new AxZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEventHandler(this.m_biokey_OnFeatureInfo);
            this.m_biokey.OnEnroll += new AxZKFPEngXControl.IZKFPEngXEvents_OnEnrollEventHandler(this.m_biokey_OnEnroll);
            // 
            // picHuella
            // 
            this.picHuella.AccessibleDescription = null;
            this.picHuella.AccessibleName = null;
            resources.ApplyResources(this.picHuella, "picHuella");
            this.picHuella.BackColor = System.Drawing.Color.White;
            this.picHuella.BackgroundImage = null;
            this.picHuella.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHuella.Font = null;
            this.picHuella.ImageLocation = null;
            this.picHuella.Name = "picHuella";
            this.picHuella.TabStop = false;
            // 
            // gpHuellasMantenimiento
            // 
            this.gpHuellasMantenimiento.AccessibleDescription = null;
            this.gpHuellasMantenimiento.AccessibleName = null;
            resources.ApplyResources(this.gpHuellasMantenimiento, "gpHuellasMantenimiento");
            this.gpHuellasMantenimiento.Controls.Add(this.cmdHuellaBaja);
            this.gpHuellasMantenimiento.Controls.Add(this.m_cmbBiokey);
            this.gpHuellasMantenimiento.Controls.Add(this.m_cmbFingerprints);
            this.gpHuellasMantenimiento.Controls.Add(this.cmdHuellaAlta);
            this.gpHuellasMantenimiento.Corners.BottomLeft = 3;
            this.gpHuellasMantenimiento.Corners.BottomRight = 3;
            this.gpHuellasMantenimiento.Corners.TopLeft = 3;
            this.gpHuellasMantenimiento.Corners.TopRight = 3;
            this.gpHuellasMantenimiento.Font = null;
            this.gpHuellasMantenimiento.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gpHuellasMantenimiento.HeaderSize = 16;
            this.gpHuellasMantenimiento.Icon = null;
            this.gpHuellasMantenimiento.MinimumSize = new System.Drawing.Size(18, 18);
            this.gpHuellasMantenimiento.Name = "gpHuellasMantenimiento";
            this.gpHuellasMantenimiento.StyleDisabled.Body.Angle = 90;
            this.gpHuellasMantenimiento.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gpHuellasMantenimiento.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gpHuellasMantenimiento.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpHuellasMantenimiento.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gpHuellasMantenimiento.StyleDisabled.Header.Angle = 90;
            this.gpHuellasMantenimiento.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gpHuellasMantenimiento.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gpHuellasMantenimiento.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.gpHuellasMantenimiento.StyleDisabled.BorderWidth = 1;
            this.gpHuellasMantenimiento.StyleDisabled.ShowSeparator = true;
            this.gpHuellasMantenimiento.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gpHuellasMantenimiento.StyleNormal.Body.Angle = 90;
            this.gpHuellasMantenimiento.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(216, 228, 242);
            this.gpHuellasMantenimiento.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(186, 205, 230);
            this.gpHuellasMantenimiento.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpHuellasMantenimiento.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
            this.gpHuellasMantenimiento.StyleNormal.Header.Angle = 90;
            this.gpHuellasMantenimiento.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(137, 168, 205);
            this.gpHuellasMantenimiento.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gpHuellasMantenimiento.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Linear;
            this.gpHuellasMantenimiento.StyleNormal.BorderWidth = 1;
            this.gpHuellasMantenimiento.StyleNormal.ShowSeparator = true;
            this.gpHuellasMantenimiento.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
            this.gpHuellasMantenimiento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdHuellaBaja
            // 
            this.cmdHuellaBaja.AccessibleDescription = null;
            this.cmdHuellaBaja.AccessibleName = null;
            resources.ApplyResources(this.cmdHuellaBaja, "cmdHuellaBaja");
            this.cmdHuellaBaja.Corners.BottomLeft = 3;
            this.cmdHuellaBaja.Corners.BottomRight = 3;
            this.cmdHuellaBaja.Corners.TopLeft = 3;
            this.cmdHuellaBaja.Corners.TopRight = 3;
            this.cmdHuellaBaja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHuellaBaja.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdHuellaBaja.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdHuellaBaja.DropDownVisible = false;
            this.cmdHuellaBaja.Font = null;
            this.cmdHuellaBaja.Icon = null;
            this.cmdHuellaBaja.Name = "cmdHuellaBaja";
            this.cmdHuellaBaja.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdHuellaBaja.StyleClick.GradientInfo.Angle = 90;
            this.cmdHuellaBaja.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaBaja.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
            this.cmdHuellaBaja.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.GlassReversed;
            this.cmdHuellaBaja.StyleClick.BorderWidth = 1;
            this.cmdHuellaBaja.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaBaja.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdHuellaBaja.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdHuellaBaja.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdHuellaBaja.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaBaja.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdHuellaBaja.StyleDisabled.BorderWidth = 1;
            this.cmdHuellaBaja.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaBaja.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdHuellaBaja.StyleFocus.GradientInfo.Angle = 90;
            this.cmdHuellaBaja.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmdHuellaBaja.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaBaja.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdHuellaBaja.StyleFocus.BorderWidth = 1;
            this.cmdHuellaBaja.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaBaja.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdHuellaBaja.StyleNormal.GradientInfo.Angle = 90;
            this.cmdHuellaBaja.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdHuellaBaja.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaBaja.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Linear;
            this.cmdHuellaBaja.StyleNormal.BorderWidth = 1;
            this.cmdHuellaBaja.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaBaja.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdHuellaBaja.StyleOver.GradientInfo.Angle = 90;
            this.cmdHuellaBaja.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmdHuellaBaja.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaBaja.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdHuellaBaja.StyleOver.BorderWidth = 1;
            this.cmdHuellaBaja.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaBaja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdHuellaBaja.ToolTipText = null;
            this.cmdHuellaBaja.Click += new System.EventHandler(this.cmdHuellaBaja_Click);
            // 
            // m_cmbBiokey
            // 
            this.m_cmbBiokey.AccessibleDescription = null;
            this.m_cmbBiokey.AccessibleName = null;
            resources.ApplyResources(this.m_cmbBiokey, "m_cmbBiokey");
            this.m_cmbBiokey.BackgroundImage = null;
            this.m_cmbBiokey.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.m_cmbBiokey.DroppedDown = false;
            this.m_cmbBiokey.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.m_cmbBiokey.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.m_cmbBiokey.Font = null;
            this.m_cmbBiokey.Items.AddRange(new object[] {
            this.m_imcBiokey9,
            this.m_imcBiokey10});
            this.m_cmbBiokey.MaxDropDownItems = 8;
            this.m_cmbBiokey.Name = "m_cmbBiokey";
            this.m_cmbBiokey.SelectedIndex = -1;
            this.m_cmbBiokey.SelectedItem = null;
            this.m_cmbBiokey.ToolTipText = null;
            this.m_cmbBiokey.SelectedIndexChanged += new System.EventHandler(this.m_cmbBiokey_SelectedIndexChanged);
            // 
            // m_imcBiokey9
            // 
            this.m_imcBiokey9.Image = null;
            resources.ApplyResources(this.m_imcBiokey9, "m_imcBiokey9");
            this.m_imcBiokey9.Key = "9";
            // 
            // m_imcBiokey10
            // 
            this.m_imcBiokey10.Image = null;
            resources.ApplyResources(this.m_imcBiokey10, "m_imcBiokey10");
            this.m_imcBiokey10.Key = "10";
            // 
            // m_cmbFingerprints
            // 
            this.m_cmbFingerprints.AccessibleDescription = null;
            this.m_cmbFingerprints.AccessibleName = null;
            resources.ApplyResources(this.m_cmbFingerprints, "m_cmbFingerprints");
            this.m_cmbFingerprints.BackgroundImage = null;
            this.m_cmbFingerprints.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.m_cmbFingerprints.DroppedDown = false;
            this.m_cmbFingerprints.StyleError.BorderColor = System.Drawing.Color.FromArgb(244, 233, 218);
            this.m_cmbFingerprints.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.m_cmbFingerprints.Font = null;
            this.m_cmbFingerprints.MaxDropDownItems = 8;
            this.m_cmbFingerprints.Name = "m_cmbFingerprints";
            this.m_cmbFingerprints.SelectedIndex = -1;
            this.m_cmbFingerprints.SelectedItem = null;
            this.m_cmbFingerprints.ToolTipText = null;
            this.m_cmbFingerprints.SelectedIndexChanged += new System.EventHandler(this.cmbHuellas_SelectedIndexChanged);
            // 
            // cmdHuellaAlta
            // 
            this.cmdHuellaAlta.AccessibleDescription = null;
            this.cmdHuellaAlta.AccessibleName = null;
            resources.ApplyResources(this.cmdHuellaAlta, "cmdHuellaAlta");
            this.cmdHuellaAlta.Corners.BottomLeft = 3;
            this.cmdHuellaAlta.Corners.BottomRight = 3;
            this.cmdHuellaAlta.Corners.TopLeft = 3;
            this.cmdHuellaAlta.Corners.TopRight = 3;
            this.cmdHuellaAlta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHuellaAlta.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdHuellaAlta.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdHuellaAlta.DropDownVisible = false;
            this.cmdHuellaAlta.Font = null;
            this.cmdHuellaAlta.Icon = null;
            this.cmdHuellaAlta.Name = "cmdHuellaAlta";
            this.cmdHuellaAlta.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdHuellaAlta.StyleClick.GradientInfo.Angle = 90;
            this.cmdHuellaAlta.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaAlta.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(230, 230, 230);
            this.cmdHuellaAlta.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.GlassReversed;
            this.cmdHuellaAlta.StyleClick.BorderWidth = 1;
            this.cmdHuellaAlta.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaAlta.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdHuellaAlta.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdHuellaAlta.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdHuellaAlta.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaAlta.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdHuellaAlta.StyleDisabled.BorderWidth = 1;
            this.cmdHuellaAlta.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaAlta.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdHuellaAlta.StyleFocus.GradientInfo.Angle = 90;
            this.cmdHuellaAlta.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmdHuellaAlta.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaAlta.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdHuellaAlta.StyleFocus.BorderWidth = 1;
            this.cmdHuellaAlta.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaAlta.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdHuellaAlta.StyleNormal.GradientInfo.Angle = 90;
            this.cmdHuellaAlta.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdHuellaAlta.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaAlta.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Linear;
            this.cmdHuellaAlta.StyleNormal.BorderWidth = 1;
            this.cmdHuellaAlta.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaAlta.StyleOver.BorderColor = System.Drawing.Color.FromArgb(100, 126, 190);
            this.cmdHuellaAlta.StyleOver.GradientInfo.Angle = 90;
            this.cmdHuellaAlta.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmdHuellaAlta.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(170, 170, 185);
            this.cmdHuellaAlta.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdHuellaAlta.StyleOver.BorderWidth = 1;
            this.cmdHuellaAlta.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdHuellaAlta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdHuellaAlta.ToolTipText = null;
            this.cmdHuellaAlta.Click += new System.EventHandler(this.cmdHuellaAlta_Click);
            // 
            // gpHuellasRegistradas
            // 
            this.gpHuellasRegistradas.AccessibleDescription = null;
            this.gpHuellasRegistradas.AccessibleName = null;
            resources.ApplyResources(this.gpHuellasRegistradas, "gpHuellasRegistradas");
            this.gpHuellasRegistradas.Controls.Add(this.m_picFingerprints);
            this.gpHuellasRegistradas.Corners.BottomLeft = 3;
            this.gpHuellasRegistradas.Corners.BottomRight = 3;
            this.gpHuellasRegistradas.Corners.TopLeft = 3;
            this.gpHuellasRegistradas.Corners.TopRight = 3;
            this.gpHuellasRegistradas.Font = null;
            this.gpHuellasRegistradas.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gpHuellasRegistradas.HeaderSize = 16;
            this.gpHuellasRegistradas.Icon = null;
            this.gpHuellasRegistradas.MinimumSize = new System.Drawing.Size(18, 18);
            this.gpHuellasRegistradas.Name = "gpHuellasRegistradas";
            this.gpHuellasRegistradas.StyleDisabled.Body.Angle = 90;
            this.gpHuellasRegistradas.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gpHuellasRegistradas.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gpHuellasRegistradas.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpHuellasRegistradas.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gpHuellasRegistradas.StyleDisabled.Header.Angle = 90;
            this.gpHuellasRegistradas.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gpHuellasRegistradas.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gpHuellasRegistradas.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Solid;
            this.gpHuellasRegistradas.StyleDisabled.BorderWidth = 1;
            this.gpHuellasRegistradas.StyleDisabled.ShowSeparator = true;
            this.gpHuellasRegistradas.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gpHuellasRegistradas.StyleNormal.Body.Angle = 90;
            this.gpHuellasRegistradas.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(216, 228, 242);
            this.gpHuellasRegistradas.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(186, 205, 230);
            this.gpHuellasRegistradas.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Reflected;
            this.gpHuellasRegistradas.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(62, 106, 170);
            this.gpHuellasRegistradas.StyleNormal.Header.Angle = 90;
            this.gpHuellasRegistradas.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(137, 168, 205);
            this.gpHuellasRegistradas.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gpHuellasRegistradas.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Linear;
            this.gpHuellasRegistradas.StyleNormal.BorderWidth = 1;
            this.gpHuellasRegistradas.StyleNormal.ShowSeparator = true;
            this.gpHuellasRegistradas.StyleNormal.TextColor = System.Drawing.Color.FromArgb(35, 70, 125);
            this.gpHuellasRegistradas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_picFingerprints
            // 
            this.m_picFingerprints.AccessibleDescription = null;
            this.m_picFingerprints.AccessibleName = null;
            resources.ApplyResources(this.m_picFingerprints, "m_picFingerprints");
            this.m_picFingerprints.BackgroundImage = null;
            this.m_picFingerprints.Font = null;
            this.m_picFingerprints.Image = global::AldaDex.NET.Properties.Resources.Hands;
            this.m_picFingerprints.ImageLocation = null;
            this.m_picFingerprints.Name = "m_picFingerprints";
            this.m_picFingerprints.TabStop = false;
            // 
            // Fingerprint
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.gpHuellas);
            this.Font = null;
            this.Name = "Fingerprint";
            this.gpHuellas.ResumeLayout(false);
            this.gpDataInDevice.ResumeLayout(false);
            this.gpHuellaFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_biokey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHuella)).EndInit();
            this.gpHuellasMantenimiento.ResumeLayout(false);
            this.gpHuellasRegistradas.ResumeLayout(false);
            this.gpHuellasRegistradas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picFingerprints)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ZBCommonControls.Group gpHuellas;
        private ZBCommonControls.Group gpDataInDevice;
        private System.Windows.Forms.Label lblPrivilegios;
        private System.Windows.Forms.Label label1;
        private ZBCommonControls.ZBTextBox txtPassword;
        private ZBCommonControls.ComboBox cmbPrivilegios;
        private ZBCommonControls.ZBTextBox txtHuella;
        private ZBCommonControls.Group gpHuellaFoto;
        private System.Windows.Forms.PictureBox picHuella;
        private ZBCommonControls.Group gpHuellasMantenimiento;
        private ZBCommonControls.Button cmdHuellaBaja;
        private ZBCommonControls.ComboBox m_cmbFingerprints;
        private ZBCommonControls.Button cmdHuellaAlta;
        private ZBCommonControls.Group gpHuellasRegistradas;
        private System.Windows.Forms.PictureBox m_picFingerprints;
        private ZBCommonControls.ComboBox m_cmbBiokey;
        private ZBCommonControls.ImageComboItem m_imcBiokey9;
        private ZBCommonControls.ImageComboItem m_imcBiokey10;
        private AxZKFPEngXControl.AxZKFPEngX m_biokey;
    }
}
