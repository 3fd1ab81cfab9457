namespace AldaDex.NET.Formularios.Ixvovo
{
    partial class frmAbsences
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbsences));
            this.grPrincipal = new ZBCommonControls.Group();
            this.m_cmdPrint = new ZBCommonControls.Button();
            this.m_cmbDate = new ZBCommonControls.ZBDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.m_cmbEmployeeTo = new ZBCommonControls.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_cmbEmployeeFrom = new ZBCommonControls.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_cmbCenter = new ZBCommonControls.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_cmbDepartment = new ZBCommonControls.ComboBox();
            this.cmdCancel = new ZBCommonControls.Button();
            this.cmdAccept = new ZBCommonControls.Button();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.m_lvEmployees = new XPTable.Models.Table();
            this.m_cmAbsences = new XPTable.Models.ColumnModel();
            this.m_cAbsenceDate = new XPTable.Models.TextColumn();
            this.m_cEmployee = new XPTable.Models.TextColumn();
            this.m_tmAbsences = new XPTable.Models.TableModel();
            this.grPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lvEmployees)).BeginInit();
            this.SuspendLayout();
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
            this.grPrincipal.Controls.Add(this.cmdCancel);
            this.grPrincipal.Controls.Add(this.cmdAccept);
            this.grPrincipal.Controls.Add(this.lblCodigo);
            this.grPrincipal.Corners.BottomLeft = 3;
            this.grPrincipal.Corners.BottomRight = 3;
            this.grPrincipal.Corners.TopLeft = 3;
            this.grPrincipal.Corners.TopRight = 3;
            this.grPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grPrincipal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grPrincipal.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.HeaderTop;
            this.grPrincipal.HeaderSize = 16;
            this.grPrincipal.Icon = null;
            this.grPrincipal.Location = new System.Drawing.Point(4, 4);
            this.grPrincipal.MinimumSize = new System.Drawing.Size(18, 18);
            this.grPrincipal.Name = "grPrincipal";
            this.grPrincipal.Size = new System.Drawing.Size(639, 99);
            this.grPrincipal.StyleDisabled.Body.Angle = 90;
            this.grPrincipal.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.grPrincipal.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.grPrincipal.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.LeftToRight;
            this.grPrincipal.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.grPrincipal.StyleDisabled.Header.Angle = 90;
            this.grPrincipal.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.grPrincipal.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.grPrincipal.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.GlossyVertical;
            this.grPrincipal.StyleDisabled.BorderWidth = 1;
            this.grPrincipal.StyleDisabled.ShowSeparator = true;
            this.grPrincipal.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.grPrincipal.StyleNormal.Body.Angle = 90;
            this.grPrincipal.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.grPrincipal.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
            this.grPrincipal.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.GlossyVertical;
            this.grPrincipal.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.grPrincipal.StyleNormal.Header.Angle = 90;
            this.grPrincipal.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.grPrincipal.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.grPrincipal.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
            this.grPrincipal.StyleNormal.BorderWidth = 1;
            this.grPrincipal.StyleNormal.ShowSeparator = true;
            this.grPrincipal.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.grPrincipal.TabIndex = 7;
            this.grPrincipal.Text = "Selección de fichajes";
            this.grPrincipal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.m_cmdPrint.Icon = global::AldaDex.NET.Properties.Resources.listados;
            this.m_cmdPrint.IconLocation = new System.Drawing.Point(7, 3);
            this.m_cmdPrint.Location = new System.Drawing.Point(426, 70);
            this.m_cmdPrint.Name = "m_cmdPrint";
            this.m_cmdPrint.Size = new System.Drawing.Size(103, 24);
            this.m_cmdPrint.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.m_cmdPrint.StyleClick.GradientInfo.Angle = 90;
            this.m_cmdPrint.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdPrint.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.m_cmdPrint.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalDistant;
            this.m_cmdPrint.StyleClick.BorderWidth = 1;
            this.m_cmdPrint.StyleClick.TextColor = System.Drawing.Color.Black;
            this.m_cmdPrint.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_cmdPrint.StyleDisabled.GradientInfo.Angle = 90;
            this.m_cmdPrint.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.m_cmdPrint.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdPrint.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.m_cmdPrint.StyleDisabled.BorderWidth = 1;
            this.m_cmdPrint.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.m_cmdPrint.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.m_cmdPrint.StyleFocus.GradientInfo.Angle = 90;
            this.m_cmdPrint.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.m_cmdPrint.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdPrint.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.m_cmdPrint.StyleFocus.BorderWidth = 1;
            this.m_cmdPrint.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.m_cmdPrint.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_cmdPrint.StyleNormal.GradientInfo.Angle = 90;
            this.m_cmdPrint.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.m_cmdPrint.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdPrint.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.m_cmdPrint.StyleNormal.BorderWidth = 1;
            this.m_cmdPrint.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.m_cmdPrint.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_cmdPrint.StyleOver.GradientInfo.Angle = 90;
            this.m_cmdPrint.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.m_cmdPrint.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.m_cmdPrint.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.m_cmdPrint.StyleOver.BorderWidth = 1;
            this.m_cmdPrint.StyleOver.TextColor = System.Drawing.Color.Black;
            this.m_cmdPrint.TabIndex = 21;
            this.m_cmdPrint.Text = "Imprimir";
            this.m_cmdPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_cmdPrint.TextPadding = new System.Windows.Forms.Padding(1);
            this.m_cmdPrint.ToolTipText = null;
            this.m_cmdPrint.Click += new System.EventHandler(this.m_cmdPrint_Click);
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
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Fecha desde:";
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
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Hasta empleado:";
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
            this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdCancel.IconLocation = new System.Drawing.Point(5, 4);
            this.cmdCancel.Location = new System.Drawing.Point(531, 70);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(103, 24);
            this.cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
            this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalDistant;
            this.cmdCancel.StyleClick.BorderWidth = 1;
            this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdCancel.StyleDisabled.BorderWidth = 1;
            this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdCancel.StyleFocus.BorderWidth = 1;
            this.cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdCancel.StyleNormal.BorderWidth = 1;
            this.cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
            this.cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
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
            this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.buscar;
            this.cmdAccept.IconLocation = new System.Drawing.Point(7, 3);
            this.cmdAccept.Location = new System.Drawing.Point(321, 70);
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.Size = new System.Drawing.Size(103, 24);
            this.cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
            this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.VerticalDistant;
            this.cmdAccept.StyleClick.BorderWidth = 1;
            this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.TabIndex = 7;
            this.cmdAccept.Text = "Ver";
            this.cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdAccept.TextPadding = new System.Windows.Forms.Padding(1);
            this.cmdAccept.ToolTipText = null;
            this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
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
            // m_lvEmployees
            // 
            this.m_lvEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvEmployees.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_lvEmployees.ColumnModel = this.m_cmAbsences;
            this.m_lvEmployees.FullRowSelect = true;
            this.m_lvEmployees.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.m_lvEmployees.GridLines = XPTable.Models.GridLines.Both;
            this.m_lvEmployees.Location = new System.Drawing.Point(4, 107);
            this.m_lvEmployees.Name = "m_lvEmployees";
            this.m_lvEmployees.NoItemsText = "";
            this.m_lvEmployees.Size = new System.Drawing.Size(639, 374);
            this.m_lvEmployees.TabIndex = 10;
            this.m_lvEmployees.TableModel = this.m_tmAbsences;
            this.m_lvEmployees.UnfocusedSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.m_lvEmployees.UnfocusedSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // 
            // m_cmAbsences
            // 
            this.m_cmAbsences.Columns.AddRange(new XPTable.Models.Column[] {
            this.m_cAbsenceDate,
            this.m_cEmployee});
            // 
            // m_cAbsenceDate
            // 
            this.m_cAbsenceDate.CanChangeVisibility = false;
            this.m_cAbsenceDate.DataType = XPTable.Editors.Input.Decimal;
            this.m_cAbsenceDate.IsNullable = false;
            this.m_cAbsenceDate.MaximumWidth = 1024;
            this.m_cAbsenceDate.MaxLength = 255;
            this.m_cAbsenceDate.MinimumWidth = 16;
            this.m_cAbsenceDate.Separator = XPTable.Editors.Character.Comma;
            this.m_cAbsenceDate.Text = "Fecha ausencia";
            this.m_cAbsenceDate.Width = 90;
            // 
            // m_cEmployee
            // 
            this.m_cEmployee.CanChangeVisibility = false;
            this.m_cEmployee.DataType = XPTable.Editors.Input.Decimal;
            this.m_cEmployee.IsNullable = false;
            this.m_cEmployee.MaximumWidth = 1024;
            this.m_cEmployee.MaxLength = 255;
            this.m_cEmployee.MinimumWidth = 16;
            this.m_cEmployee.Separator = XPTable.Editors.Character.Comma;
            this.m_cEmployee.Text = "Empleado";
            this.m_cEmployee.Width = 525;
            // 
            // frmAbsences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 485);
            this.Controls.Add(this.m_lvEmployees);
            this.Controls.Add(this.grPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAbsences";
            this.Text = "Listado de ausencias";
            this.LoadComplete += new ZBCommonControls.OnLoadComplete(this.frmAbsences_LoadComplete);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAbsences_FormClosed);
            this.grPrincipal.ResumeLayout(false);
            this.grPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lvEmployees)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZBCommonControls.Group grPrincipal;
        private ZBCommonControls.ZBDateTimePicker m_cmbDate;
        private System.Windows.Forms.Label label5;
        private ZBCommonControls.ComboBox m_cmbEmployeeTo;
        private System.Windows.Forms.Label label4;
        private ZBCommonControls.ComboBox m_cmbEmployeeFrom;
        private System.Windows.Forms.Label label3;
        private ZBCommonControls.ComboBox m_cmbCenter;
        private System.Windows.Forms.Label label2;
        private ZBCommonControls.ComboBox m_cmbDepartment;
        private ZBCommonControls.Button cmdCancel;
        private ZBCommonControls.Button cmdAccept;
        private System.Windows.Forms.Label lblCodigo;
        private XPTable.Models.Table m_lvEmployees;
        private XPTable.Models.ColumnModel m_cmAbsences;
        private XPTable.Models.TableModel m_tmAbsences;
        private XPTable.Models.TextColumn m_cAbsenceDate;
        private XPTable.Models.TextColumn m_cEmployee;
        private ZBCommonControls.Button m_cmdPrint;
    }
}
