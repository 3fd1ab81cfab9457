using ZBCommonControls.Enums;

namespace AldaDex.NET
{
   partial class frmFichajesCop
   {
      /// <summary>
      /// Variable del diseñador requerida.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Limpiar los recursos que se estén utilizando.
      /// </summary>
      /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Código generado por el Diseñador de Windows Forms

      /// <summary>
      /// Método necesario para admitir el Diseñador. No se puede modificar
      /// el contenido de este método con el editor de código.
      /// </summary>
      private void InitializeComponent()
      {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichajesCop));
            this.gbSeleccion = new ZBCommonControls.Group();
            this.cmdRefresh = new ZBCommonControls.Button();
            this.cmbFechaFin = new ZBCommonControls.ZBDateTimePicker();
            this.cmbFechaIni = new ZBCommonControls.ZBDateTimePicker();
            this.lblFechaFin = new System.Windows.Forms.Label();
            this.lblFechaIni = new System.Windows.Forms.Label();
            this.cmdSearchEmployee2 = new ZBCommonControls.Button();
            this.cmdSearchEmployee1 = new ZBCommonControls.Button();
            this.cmbEmployeeTo = new ZBCommonControls.ComboBox();
            this.cmbEmployeeFrom = new ZBCommonControls.ComboBox();
            this.lblEmpleFin = new System.Windows.Forms.Label();
            this.lblEmpleIni = new System.Windows.Forms.Label();
            this.gbCOPFile = new ZBCommonControls.Group();
            this.cmdLoadFile = new ZBCommonControls.Button();
            this.cmbHeader = new ZBCommonControls.ComboBox();
            this.lblCabecera = new System.Windows.Forms.Label();
            this.chCodigo = new XPTable.Models.TextColumn();
            this.chNombre = new XPTable.Models.TextColumn();
            this.chFecha = new XPTable.Models.TextColumn();
            this.chHora = new XPTable.Models.TextColumn();
            this.chIncident = new XPTable.Models.TextColumn();
            this.chIdTerminal = new XPTable.Models.TextColumn();
            this.chColumnaOrden = new XPTable.Models.TextColumn();
            this.chTerminalType = new XPTable.Models.TextColumn();
            this.tmFichajes = new XPTable.Models.TableModel();
            this.lvFichajes = new XPTable.Models.Table();
            this.cmFichajes = new XPTable.Models.ColumnModel();
            this.cmdAccept = new ZBCommonControls.Button();
            this.cmdCancel = new ZBCommonControls.Button();
            this.pbSaved = new System.Windows.Forms.ProgressBar();
            this.ofImportar = new System.Windows.Forms.OpenFileDialog();
            this.gbSeleccion.SuspendLayout();
            this.gbCOPFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvFichajes)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSeleccion
            // 
            resources.ApplyResources(this.gbSeleccion, "gbSeleccion");
            this.gbSeleccion.BackColor = System.Drawing.Color.Transparent;
            this.gbSeleccion.BackgroundTexture = null;
            this.gbSeleccion.Controls.Add(this.cmdRefresh);
            this.gbSeleccion.Controls.Add(this.cmbFechaFin);
            this.gbSeleccion.Controls.Add(this.cmbFechaIni);
            this.gbSeleccion.Controls.Add(this.lblFechaFin);
            this.gbSeleccion.Controls.Add(this.lblFechaIni);
            this.gbSeleccion.Controls.Add(this.cmdSearchEmployee2);
            this.gbSeleccion.Controls.Add(this.cmdSearchEmployee1);
            this.gbSeleccion.Controls.Add(this.cmbEmployeeTo);
            this.gbSeleccion.Controls.Add(this.cmbEmployeeFrom);
            this.gbSeleccion.Controls.Add(this.lblEmpleFin);
            this.gbSeleccion.Controls.Add(this.lblEmpleIni);
            this.gbSeleccion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbSeleccion.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Across;
            this.gbSeleccion.HeaderSize = 16;
            this.gbSeleccion.Icon = null;
            this.gbSeleccion.InvalidateStyles = false;
            this.gbSeleccion.Name = "gbSeleccion";
            this.gbSeleccion.StyleDisabled.Body.Angle = 90;
            this.gbSeleccion.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbSeleccion.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbSeleccion.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Cross;
            this.gbSeleccion.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbSeleccion.StyleDisabled.BorderWidth = 1;
            this.gbSeleccion.StyleDisabled.Header.Angle = 90;
            this.gbSeleccion.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbSeleccion.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbSeleccion.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Decrescent;
            this.gbSeleccion.StyleDisabled.ShowSeparator = true;
            this.gbSeleccion.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbSeleccion.StyleNormal.Body.Angle = 90;
            this.gbSeleccion.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.gbSeleccion.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
            this.gbSeleccion.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Decrescent;
            this.gbSeleccion.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.gbSeleccion.StyleNormal.BorderWidth = 1;
            this.gbSeleccion.StyleNormal.Header.Angle = 90;
            this.gbSeleccion.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbSeleccion.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbSeleccion.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.FullVertical;
            this.gbSeleccion.StyleNormal.ShowSeparator = true;
            this.gbSeleccion.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.gbSeleccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdRefresh
            // 
            resources.ApplyResources(this.cmdRefresh, "cmdRefresh");
            this.cmdRefresh.BackgroundTexture = null;
            this.cmdRefresh.Corners.BottomLeft = ((byte)(3));
            this.cmdRefresh.Corners.BottomRight = ((byte)(3));
            this.cmdRefresh.Corners.TopLeft = ((byte)(3));
            this.cmdRefresh.Corners.TopRight = ((byte)(3));
            this.cmdRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdRefresh.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdRefresh.DropDownVisible = false;
            this.cmdRefresh.Icon = global::AldaDex.NET.Properties.Resources.buscar;
            this.cmdRefresh.InvalidateStyles = false;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdRefresh.StyleClick.BorderWidth = 1;
            this.cmdRefresh.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdRefresh.StyleClick.GradientInfo.Angle = 90;
            this.cmdRefresh.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdRefresh.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdRefresh.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.FullHorizontal;
            this.cmdRefresh.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdRefresh.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdRefresh.StyleDisabled.BorderWidth = 1;
            this.cmdRefresh.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdRefresh.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdRefresh.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdRefresh.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdRefresh.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdRefresh.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdRefresh.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdRefresh.StyleFocus.BorderWidth = 1;
            this.cmdRefresh.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdRefresh.StyleFocus.GradientInfo.Angle = 90;
            this.cmdRefresh.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdRefresh.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdRefresh.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdRefresh.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdRefresh.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdRefresh.StyleNormal.BorderWidth = 1;
            this.cmdRefresh.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdRefresh.StyleNormal.GradientInfo.Angle = 90;
            this.cmdRefresh.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdRefresh.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdRefresh.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.FullVertical;
            this.cmdRefresh.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdRefresh.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdRefresh.StyleOver.BorderWidth = 1;
            this.cmdRefresh.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdRefresh.StyleOver.GradientInfo.Angle = 90;
            this.cmdRefresh.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdRefresh.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdRefresh.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdRefresh.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmbFechaFin
            // 
            resources.ApplyResources(this.cmbFechaFin, "cmbFechaFin");
            this.cmbFechaFin.ApplyEnterpriseStyle = true;
            this.cmbFechaFin.DroppedDown = false;
            this.cmbFechaFin.InvalidateStyles = false;
            this.cmbFechaFin.IsNull = false;
            this.cmbFechaFin.IsNullable = false;
            this.cmbFechaFin.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.cmbFechaFin.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.cmbFechaFin.Name = "cmbFechaFin";
            this.cmbFechaFin.StyleDisabled = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaFin.StyleDisabled")));
            this.cmbFechaFin.StyleFocused = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaFin.StyleFocused")));
            this.cmbFechaFin.StyleNormal = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaFin.StyleNormal")));
            this.cmbFechaFin.Value = new System.DateTime(2007, 10, 29, 0, 0, 0, 0);
            // 
            // cmbFechaIni
            // 
            resources.ApplyResources(this.cmbFechaIni, "cmbFechaIni");
            this.cmbFechaIni.ApplyEnterpriseStyle = true;
            this.cmbFechaIni.DroppedDown = false;
            this.cmbFechaIni.InvalidateStyles = false;
            this.cmbFechaIni.IsNull = false;
            this.cmbFechaIni.IsNullable = false;
            this.cmbFechaIni.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.cmbFechaIni.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.cmbFechaIni.Name = "cmbFechaIni";
            this.cmbFechaIni.StyleDisabled = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaIni.StyleDisabled")));
            this.cmbFechaIni.StyleFocused = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaIni.StyleFocused")));
            this.cmbFechaIni.StyleNormal = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaIni.StyleNormal")));
            this.cmbFechaIni.Value = new System.DateTime(2007, 10, 29, 0, 0, 0, 0);
            // 
            // lblFechaFin
            // 
            resources.ApplyResources(this.lblFechaFin, "lblFechaFin");
            this.lblFechaFin.Name = "lblFechaFin";
            // 
            // lblFechaIni
            // 
            resources.ApplyResources(this.lblFechaIni, "lblFechaIni");
            this.lblFechaIni.Name = "lblFechaIni";
            // 
            // cmdSearchEmployee2
            // 
            resources.ApplyResources(this.cmdSearchEmployee2, "cmdSearchEmployee2");
            this.cmdSearchEmployee2.BackgroundTexture = null;
            this.cmdSearchEmployee2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSearchEmployee2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSearchEmployee2.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSearchEmployee2.DropDownVisible = false;
            this.cmdSearchEmployee2.Icon = null;
            this.cmdSearchEmployee2.InvalidateStyles = false;
            this.cmdSearchEmployee2.Name = "cmdSearchEmployee2";
            this.cmdSearchEmployee2.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleClick.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee2.StyleClick.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdSearchEmployee2.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.FullHorizontal;
            this.cmdSearchEmployee2.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee2.StyleDisabled.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdSearchEmployee2.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleFocus.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee2.StyleFocus.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSearchEmployee2.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdSearchEmployee2.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee2.StyleNormal.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee2.StyleNormal.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdSearchEmployee2.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.FullVertical;
            this.cmdSearchEmployee2.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee2.StyleOver.BorderWidth = 1;
            this.cmdSearchEmployee2.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee2.StyleOver.GradientInfo.Angle = 90;
            this.cmdSearchEmployee2.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSearchEmployee2.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee2.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdSearchEmployee2.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdSearchEmployee2.Click += new System.EventHandler(this.cmdSearchEmployee2_Click);
            // 
            // cmdSearchEmployee1
            // 
            resources.ApplyResources(this.cmdSearchEmployee1, "cmdSearchEmployee1");
            this.cmdSearchEmployee1.BackgroundTexture = null;
            this.cmdSearchEmployee1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSearchEmployee1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdSearchEmployee1.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSearchEmployee1.DropDownVisible = false;
            this.cmdSearchEmployee1.Icon = null;
            this.cmdSearchEmployee1.InvalidateStyles = false;
            this.cmdSearchEmployee1.Name = "cmdSearchEmployee1";
            this.cmdSearchEmployee1.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleClick.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee1.StyleClick.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdSearchEmployee1.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.FullHorizontal;
            this.cmdSearchEmployee1.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee1.StyleDisabled.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdSearchEmployee1.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleFocus.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee1.StyleFocus.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSearchEmployee1.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdSearchEmployee1.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee1.StyleNormal.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee1.StyleNormal.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdSearchEmployee1.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.FullVertical;
            this.cmdSearchEmployee1.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdSearchEmployee1.StyleOver.BorderWidth = 1;
            this.cmdSearchEmployee1.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdSearchEmployee1.StyleOver.GradientInfo.Angle = 90;
            this.cmdSearchEmployee1.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdSearchEmployee1.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdSearchEmployee1.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdSearchEmployee1.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdSearchEmployee1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdSearchEmployee1.Click += new System.EventHandler(this.cmdSearchEmployee1_Click);
            // 
            // cmbEmployeeTo
            // 
            resources.ApplyResources(this.cmbEmployeeTo, "cmbEmployeeTo");
            this.cmbEmployeeTo.DroppedDown = false;
            this.cmbEmployeeTo.InvalidateStyles = false;
            this.cmbEmployeeTo.MaxDropDownItems = 8;
            this.cmbEmployeeTo.Name = "cmbEmployeeTo";
            this.cmbEmployeeTo.SelectedIndex = -1;
            this.cmbEmployeeTo.SelectedItem = null;
            this.cmbEmployeeTo.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.cmbEmployeeTo.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmbEmployeeTo.StyleDisabled.BorderWidth = 1;
            this.cmbEmployeeTo.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEmployeeTo.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbEmployeeTo.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmbEmployeeTo.StyleError.BackColor = System.Drawing.Color.White;
            this.cmbEmployeeTo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
            this.cmbEmployeeTo.StyleError.BorderWidth = 1;
            this.cmbEmployeeTo.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEmployeeTo.StyleError.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbEmployeeTo.StyleError.TextColor = System.Drawing.Color.Black;
            this.cmbEmployeeTo.StyleFocused.BackColor = System.Drawing.Color.White;
            this.cmbEmployeeTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbEmployeeTo.StyleFocused.BorderWidth = 1;
            this.cmbEmployeeTo.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEmployeeTo.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbEmployeeTo.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.cmbEmployeeTo.StyleNormal.BackColor = System.Drawing.Color.White;
            this.cmbEmployeeTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbEmployeeTo.StyleNormal.BorderWidth = 1;
            this.cmbEmployeeTo.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEmployeeTo.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbEmployeeTo.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // cmbEmployeeFrom
            // 
            resources.ApplyResources(this.cmbEmployeeFrom, "cmbEmployeeFrom");
            this.cmbEmployeeFrom.DroppedDown = false;
            this.cmbEmployeeFrom.InvalidateStyles = false;
            this.cmbEmployeeFrom.MaxDropDownItems = 8;
            this.cmbEmployeeFrom.Name = "cmbEmployeeFrom";
            this.cmbEmployeeFrom.SelectedIndex = -1;
            this.cmbEmployeeFrom.SelectedItem = null;
            this.cmbEmployeeFrom.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.cmbEmployeeFrom.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmbEmployeeFrom.StyleDisabled.BorderWidth = 1;
            this.cmbEmployeeFrom.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEmployeeFrom.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbEmployeeFrom.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmbEmployeeFrom.StyleError.BackColor = System.Drawing.Color.White;
            this.cmbEmployeeFrom.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
            this.cmbEmployeeFrom.StyleError.BorderWidth = 1;
            this.cmbEmployeeFrom.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEmployeeFrom.StyleError.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbEmployeeFrom.StyleError.TextColor = System.Drawing.Color.Black;
            this.cmbEmployeeFrom.StyleFocused.BackColor = System.Drawing.Color.White;
            this.cmbEmployeeFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbEmployeeFrom.StyleFocused.BorderWidth = 1;
            this.cmbEmployeeFrom.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEmployeeFrom.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbEmployeeFrom.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.cmbEmployeeFrom.StyleNormal.BackColor = System.Drawing.Color.White;
            this.cmbEmployeeFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbEmployeeFrom.StyleNormal.BorderWidth = 1;
            this.cmbEmployeeFrom.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEmployeeFrom.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbEmployeeFrom.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblEmpleFin
            // 
            resources.ApplyResources(this.lblEmpleFin, "lblEmpleFin");
            this.lblEmpleFin.Name = "lblEmpleFin";
            // 
            // lblEmpleIni
            // 
            resources.ApplyResources(this.lblEmpleIni, "lblEmpleIni");
            this.lblEmpleIni.Name = "lblEmpleIni";
            // 
            // gbCOPFile
            // 
            resources.ApplyResources(this.gbCOPFile, "gbCOPFile");
            this.gbCOPFile.BackColor = System.Drawing.Color.Transparent;
            this.gbCOPFile.BackgroundTexture = null;
            this.gbCOPFile.Controls.Add(this.cmdLoadFile);
            this.gbCOPFile.Controls.Add(this.cmbHeader);
            this.gbCOPFile.Controls.Add(this.lblCabecera);
            this.gbCOPFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbCOPFile.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Across;
            this.gbCOPFile.HeaderSize = 16;
            this.gbCOPFile.Icon = null;
            this.gbCOPFile.InvalidateStyles = false;
            this.gbCOPFile.Name = "gbCOPFile";
            this.gbCOPFile.StyleDisabled.Body.Angle = 90;
            this.gbCOPFile.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbCOPFile.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbCOPFile.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Cross;
            this.gbCOPFile.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbCOPFile.StyleDisabled.BorderWidth = 1;
            this.gbCOPFile.StyleDisabled.Header.Angle = 90;
            this.gbCOPFile.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbCOPFile.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbCOPFile.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Decrescent;
            this.gbCOPFile.StyleDisabled.ShowSeparator = true;
            this.gbCOPFile.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbCOPFile.StyleNormal.Body.Angle = 90;
            this.gbCOPFile.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.gbCOPFile.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
            this.gbCOPFile.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Decrescent;
            this.gbCOPFile.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.gbCOPFile.StyleNormal.BorderWidth = 1;
            this.gbCOPFile.StyleNormal.Header.Angle = 90;
            this.gbCOPFile.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbCOPFile.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbCOPFile.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.FullVertical;
            this.gbCOPFile.StyleNormal.ShowSeparator = true;
            this.gbCOPFile.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.gbCOPFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdLoadFile
            // 
            resources.ApplyResources(this.cmdLoadFile, "cmdLoadFile");
            this.cmdLoadFile.BackgroundTexture = null;
            this.cmdLoadFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLoadFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdLoadFile.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdLoadFile.DropDownVisible = false;
            this.cmdLoadFile.Icon = null;
            this.cmdLoadFile.InvalidateStyles = false;
            this.cmdLoadFile.Name = "cmdLoadFile";
            this.cmdLoadFile.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdLoadFile.StyleClick.BorderWidth = 1;
            this.cmdLoadFile.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdLoadFile.StyleClick.GradientInfo.Angle = 90;
            this.cmdLoadFile.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdLoadFile.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdLoadFile.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.FullHorizontal;
            this.cmdLoadFile.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdLoadFile.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdLoadFile.StyleDisabled.BorderWidth = 1;
            this.cmdLoadFile.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdLoadFile.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdLoadFile.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdLoadFile.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdLoadFile.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdLoadFile.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdLoadFile.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdLoadFile.StyleFocus.BorderWidth = 1;
            this.cmdLoadFile.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdLoadFile.StyleFocus.GradientInfo.Angle = 90;
            this.cmdLoadFile.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdLoadFile.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdLoadFile.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdLoadFile.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdLoadFile.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdLoadFile.StyleNormal.BorderWidth = 1;
            this.cmdLoadFile.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdLoadFile.StyleNormal.GradientInfo.Angle = 90;
            this.cmdLoadFile.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdLoadFile.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdLoadFile.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.FullVertical;
            this.cmdLoadFile.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdLoadFile.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdLoadFile.StyleOver.BorderWidth = 1;
            this.cmdLoadFile.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdLoadFile.StyleOver.GradientInfo.Angle = 90;
            this.cmdLoadFile.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdLoadFile.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdLoadFile.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdLoadFile.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdLoadFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdLoadFile.Click += new System.EventHandler(this.cmdLoadFile_Click);
            // 
            // cmbHeader
            // 
            resources.ApplyResources(this.cmbHeader, "cmbHeader");
            this.cmbHeader.DroppedDown = false;
            this.cmbHeader.InvalidateStyles = false;
            this.cmbHeader.MaxDropDownItems = 8;
            this.cmbHeader.Name = "cmbHeader";
            this.cmbHeader.SelectedIndex = -1;
            this.cmbHeader.SelectedItem = null;
            this.cmbHeader.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.cmbHeader.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmbHeader.StyleDisabled.BorderWidth = 1;
            this.cmbHeader.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbHeader.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbHeader.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmbHeader.StyleError.BackColor = System.Drawing.Color.White;
            this.cmbHeader.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
            this.cmbHeader.StyleError.BorderWidth = 1;
            this.cmbHeader.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbHeader.StyleError.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbHeader.StyleError.TextColor = System.Drawing.Color.Black;
            this.cmbHeader.StyleFocused.BackColor = System.Drawing.Color.White;
            this.cmbHeader.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbHeader.StyleFocused.BorderWidth = 1;
            this.cmbHeader.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbHeader.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbHeader.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.cmbHeader.StyleNormal.BackColor = System.Drawing.Color.White;
            this.cmbHeader.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbHeader.StyleNormal.BorderWidth = 1;
            this.cmbHeader.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbHeader.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.FullVertical;
            this.cmbHeader.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmbHeader.SelectedIndexChanged += new System.EventHandler(this.cmbHeader_SelectedIndexChanged);
            // 
            // lblCabecera
            // 
            resources.ApplyResources(this.lblCabecera, "lblCabecera");
            this.lblCabecera.Name = "lblCabecera";
            // 
            // chCodigo
            // 
            this.chCodigo.CanChangeVisibility = false;
            this.chCodigo.DataType = XPTable.Editors.Input.String;
            this.chCodigo.Editable = false;
            this.chCodigo.IsNullable = false;
            this.chCodigo.MaximumWidth = 1024;
            this.chCodigo.MaxLength = 255;
            this.chCodigo.MinimumWidth = 16;
            this.chCodigo.Separator = XPTable.Editors.Character.Comma;
            this.chCodigo.Sortable = false;
            resources.ApplyResources(this.chCodigo, "chCodigo");
            // 
            // chNombre
            // 
            this.chNombre.CanChangeVisibility = false;
            this.chNombre.DataType = XPTable.Editors.Input.String;
            this.chNombre.Editable = false;
            this.chNombre.IsNullable = false;
            this.chNombre.MaximumWidth = 1024;
            this.chNombre.MaxLength = 255;
            this.chNombre.MinimumWidth = 16;
            this.chNombre.Separator = XPTable.Editors.Character.Comma;
            this.chNombre.Sortable = false;
            resources.ApplyResources(this.chNombre, "chNombre");
            // 
            // chFecha
            // 
            this.chFecha.CanChangeVisibility = false;
            this.chFecha.DataType = XPTable.Editors.Input.String;
            this.chFecha.Editable = false;
            this.chFecha.IsNullable = false;
            this.chFecha.MaximumWidth = 1024;
            this.chFecha.MaxLength = 255;
            this.chFecha.MinimumWidth = 16;
            this.chFecha.Separator = XPTable.Editors.Character.Comma;
            this.chFecha.Sortable = false;
            resources.ApplyResources(this.chFecha, "chFecha");
            // 
            // chHora
            // 
            this.chHora.CanChangeVisibility = false;
            this.chHora.DataType = XPTable.Editors.Input.String;
            this.chHora.Editable = false;
            this.chHora.IsNullable = false;
            this.chHora.MaximumWidth = 1024;
            this.chHora.MaxLength = 255;
            this.chHora.MinimumWidth = 16;
            this.chHora.Separator = XPTable.Editors.Character.Comma;
            this.chHora.Sortable = false;
            resources.ApplyResources(this.chHora, "chHora");
            // 
            // chIncident
            // 
            this.chIncident.CanChangeVisibility = false;
            this.chIncident.DataType = XPTable.Editors.Input.String;
            this.chIncident.Editable = false;
            this.chIncident.IsNullable = false;
            this.chIncident.MaximumWidth = 1024;
            this.chIncident.MaxLength = 255;
            this.chIncident.MinimumWidth = 16;
            this.chIncident.Separator = XPTable.Editors.Character.Comma;
            this.chIncident.Sortable = false;
            resources.ApplyResources(this.chIncident, "chIncident");
            // 
            // chIdTerminal
            // 
            this.chIdTerminal.CanChangeVisibility = false;
            this.chIdTerminal.DataType = XPTable.Editors.Input.String;
            this.chIdTerminal.Editable = false;
            this.chIdTerminal.IsNullable = false;
            this.chIdTerminal.MaximumWidth = 1024;
            this.chIdTerminal.MaxLength = 255;
            this.chIdTerminal.MinimumWidth = 16;
            this.chIdTerminal.Separator = XPTable.Editors.Character.Comma;
            this.chIdTerminal.Sortable = false;
            resources.ApplyResources(this.chIdTerminal, "chIdTerminal");
            // 
            // chColumnaOrden
            // 
            this.chColumnaOrden.CanChangeVisibility = false;
            this.chColumnaOrden.DataType = XPTable.Editors.Input.String;
            this.chColumnaOrden.IsNullable = false;
            this.chColumnaOrden.MaximumWidth = 1024;
            this.chColumnaOrden.MaxLength = 255;
            this.chColumnaOrden.MinimumWidth = 16;
            this.chColumnaOrden.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chColumnaOrden, "chColumnaOrden");
            this.chColumnaOrden.Visible = false;
            // 
            // chTerminalType
            // 
            this.chTerminalType.CanChangeVisibility = false;
            this.chTerminalType.DataType = XPTable.Editors.Input.String;
            this.chTerminalType.IsNullable = false;
            this.chTerminalType.MaximumWidth = 1024;
            this.chTerminalType.MaxLength = 255;
            this.chTerminalType.MinimumWidth = 16;
            this.chTerminalType.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chTerminalType, "chTerminalType");
            this.chTerminalType.Visible = false;
            // 
            // lvFichajes
            // 
            resources.ApplyResources(this.lvFichajes, "lvFichajes");
            this.lvFichajes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvFichajes.ColumnModel = this.cmFichajes;
            this.lvFichajes.FullRowSelect = true;
            this.lvFichajes.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvFichajes.GridLines = XPTable.Models.GridLines.Both;
            this.lvFichajes.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFichajes.HScroll = false;
            this.lvFichajes.Name = "lvFichajes";
            this.lvFichajes.TableModel = this.tmFichajes;
            this.lvFichajes.VScroll = true;
            this.cmFichajes.Columns.AddRange(new XPTable.Models.Column[] {
            this.chCodigo,
            this.chNombre,
            this.chFecha,
            this.chHora,
            this.chIncident,
            this.chIdTerminal,
            this.chColumnaOrden,
            this.chTerminalType});
            // 
            // cmdAccept
            // 
            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.BackgroundTexture = null;
            this.cmdAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdAccept.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdAccept.DropDownVisible = false;
            this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
            this.cmdAccept.InvalidateStyles = false;
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleClick.BorderWidth = 1;
            this.cmdAccept.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
            this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.FullHorizontal;
            this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.FullVertical;
            this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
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
            this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
            this.cmdCancel.InvalidateStyles = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleClick.BorderWidth = 1;
            this.cmdCancel.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
            this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.FullHorizontal;
            this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleDisabled.BorderWidth = 1;
            this.cmdCancel.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderWidth = 1;
            this.cmdCancel.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleNormal.BorderWidth = 1;
            this.cmdCancel.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.FullVertical;
            this.cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleOver.BorderWidth = 1;
            this.cmdCancel.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
            this.cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.FullCenter;
            this.cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // pbSaved
            // 
            resources.ApplyResources(this.pbSaved, "pbSaved");
            this.pbSaved.Name = "pbSaved";
            // 
            // ofImportar
            // 
            this.ofImportar.DefaultExt = "cop";
            resources.ApplyResources(this.ofImportar, "ofImportar");
            // 
            // frmFichajesCop
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pbSaved);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdAccept);
            this.Controls.Add(this.lvFichajes);
            this.Controls.Add(this.gbCOPFile);
            this.Controls.Add(this.gbSeleccion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmFichajesCop";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFichajesCop_FormClosed);
            this.gbSeleccion.ResumeLayout(false);
            this.gbSeleccion.PerformLayout();
            this.gbCOPFile.ResumeLayout(false);
            this.gbCOPFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvFichajes)).EndInit();
            this.ResumeLayout(false);

      }

      #endregion

        private ZBCommonControls.Group gbSeleccion;
        private System.Windows.Forms.Label lblEmpleFin;
        private System.Windows.Forms.Label lblEmpleIni;
        private ZBCommonControls.ComboBox cmbEmployeeTo;
        private ZBCommonControls.ComboBox cmbEmployeeFrom;
        private ZBCommonControls.Button cmdSearchEmployee2;
        private ZBCommonControls.Button cmdSearchEmployee1;
        private System.Windows.Forms.Label lblFechaFin;
        private System.Windows.Forms.Label lblFechaIni;
        private ZBCommonControls.ZBDateTimePicker cmbFechaIni;
        private ZBCommonControls.ZBDateTimePicker cmbFechaFin;
        private ZBCommonControls.Group gbCOPFile;
        private XPTable.Models.TableModel tmFichajes;
        private XPTable.Models.TextColumn chCodigo;
        private XPTable.Models.TextColumn chNombre;
        private XPTable.Models.TextColumn chFecha;
        private XPTable.Models.TextColumn chHora;
        private XPTable.Models.Table lvFichajes;
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.Button cmdLoadFile;
        private ZBCommonControls.ComboBox cmbHeader;
        private System.Windows.Forms.Label lblCabecera;
        private XPTable.Models.TextColumn chIncident;
        private XPTable.Models.TextColumn chIdTerminal;
        private XPTable.Models.TextColumn chColumnaOrden;
        private ZBCommonControls.Button cmdRefresh;
        private ZBCommonControls.Button cmdCancel;
        private System.Windows.Forms.ProgressBar pbSaved;
        private XPTable.Models.TextColumn chTerminalType;
        private XPTable.Models.ColumnModel cmFichajes;
        private System.Windows.Forms.OpenFileDialog ofImportar;
   }
}
