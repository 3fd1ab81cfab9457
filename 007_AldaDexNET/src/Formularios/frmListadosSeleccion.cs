/*
 * Builds a Windows Forms MDI child window that lays out a saved-reports table inside a group box,
 * a report combo box with its label, a toolbar of buttons and an employee report control.
 * InitializeComponent creates and styles every control, and the form's resource file supplies the
 * text, sizes and positions. GetInstance keeps one shared window, and Open attaches that window to
 * a parent, shows it and restores its normal size.
 */
using System.Windows.Forms;

using ZBCommonControls;

using System.Collections.Generic;
using Utils;

namespace AldaDex.NET.Formularios
{
    public class frmListadosSeleccion : Template
    {
        #region Instance members and methods - [The blind men and the elephant] inside a .NET windform
        /// <summary>
        /// Shared by every caller of GetInstance. It stays null until the first call.
        /// </summary>
        private static frmListadosSeleccion m_instance = null;
        /// <summary>
        /// Creates the window on the first call and returns that same object on later calls until it is disposed.
        /// The public constructor does not go through this.
        /// </summary>
        public static frmListadosSeleccion GetInstance()
        {
            // Closing a non-modal form disposes it, so a closed window is rebuilt here rather than
            // returned as a dead object.
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new frmListadosSeleccion();
            }
            return m_instance;
        }
        private void Open(Form parent)
        {
            //This part cannot be modified uless we apply a singleton creation strategy
            GetInstance().MdiParent = parent;
            // Reads the field directly, relying on the GetInstance call above having filled it.
            m_instance.Show();
            //avoid maximized
            m_instance.Activate();
            // Runs after Activate so the window ends up at normal size even if it opened
            // maximized.
            m_instance.WindowState = FormWindowState.Normal;
        }
        #endregion end of Instance members and methods.

        public frmListadosSeleccion()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never assigns components, so the null check skips it here. The base
        /// call disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private ZBCommonControls.Group gbListadosGuardados;
        /// <summary>
        /// Takes its columns from cmListados and its rows from tmListados.
        /// </summary>
        private XPTable.Models.Table lvListado;
        private XPTable.Models.ColumnModel cmListados;
        /// <summary>
        /// Set to Visible = false below, so each row can hold an id next to the shown title.
        /// </summary>
        private XPTable.Models.TextColumn chId;
        private XPTable.Models.TextColumn chTitulo;
        private ZBCommonControls.Button cmdCancel;
        private ZBCommonControls.Button cmdAccept;
        private ZBCommonControls.ComboBox cmbReport;
        private System.Windows.Forms.Label lblListado;
        private ZBCommonControls.Toolbar tbPrincipal;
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
        private XPTable.Models.TableModel tmListados;
        private EmployeeReport employeeReport1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadosSeleccion));
            this.gbListadosGuardados = new ZBCommonControls.Group();
            this.lvListado = new XPTable.Models.Table();
            this.cmListados = new XPTable.Models.ColumnModel();
            this.chId = new XPTable.Models.TextColumn();
            this.chTitulo = new XPTable.Models.TextColumn();
            this.tmListados = new XPTable.Models.TableModel();
            this.cmdCancel = new ZBCommonControls.Button();
            this.cmdAccept = new ZBCommonControls.Button();
            this.cmbReport = new ZBCommonControls.ComboBox();
            this.lblListado = new System.Windows.Forms.Label();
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
            this.employeeReport1 = new EmployeeReport();
            this.gbListadosGuardados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvListado)).BeginInit();
            this.tbPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbListadosGuardados
            // 
            this.gbListadosGuardados.BackColor = System.Drawing.Color.Transparent;
            this.gbListadosGuardados.BackgroundTexture = null;
            this.gbListadosGuardados.Controls.Add(this.lvListado);
            this.gbListadosGuardados.Controls.Add(this.cmdCancel);
            this.gbListadosGuardados.Controls.Add(this.cmdAccept);
            resources.ApplyResources(this.gbListadosGuardados, "gbListadosGuardados");
            this.gbListadosGuardados.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbListadosGuardados.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
            this.gbListadosGuardados.HeaderSize = 16;
            this.gbListadosGuardados.Icon = null;
            this.gbListadosGuardados.InvalidateStyles = false;
            this.gbListadosGuardados.Name = "gbListadosGuardados";
            this.gbListadosGuardados.StyleDisabled.Body.Angle = 90;
            this.gbListadosGuardados.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
            this.gbListadosGuardados.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
            this.gbListadosGuardados.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
            this.gbListadosGuardados.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
            this.gbListadosGuardados.StyleDisabled.BorderWidth = 1;
            this.gbListadosGuardados.StyleDisabled.Header.Angle = 90;
            this.gbListadosGuardados.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
            this.gbListadosGuardados.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
            this.gbListadosGuardados.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Vertical2;
            this.gbListadosGuardados.StyleDisabled.ShowSeparator = true;
            this.gbListadosGuardados.StyleDisabled.TextColor = System.Drawing.Color.Gray;
            this.gbListadosGuardados.StyleNormal.Body.Angle = 90;
            this.gbListadosGuardados.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
            this.gbListadosGuardados.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
            this.gbListadosGuardados.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Vertical2;
            this.gbListadosGuardados.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.gbListadosGuardados.StyleNormal.BorderWidth = 1;
            this.gbListadosGuardados.StyleNormal.Header.Angle = 90;
            this.gbListadosGuardados.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
            this.gbListadosGuardados.StyleNormal.Header.Color2 = System.Drawing.Color.White;
            this.gbListadosGuardados.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
            this.gbListadosGuardados.StyleNormal.ShowSeparator = true;
            this.gbListadosGuardados.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.gbListadosGuardados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvListado
            // 
            this.lvListado.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvListado.ColumnModel = this.cmListados;
            this.lvListado.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.lvListado.GridLines = XPTable.Models.GridLines.Both;
            this.lvListado.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvListado.HScroll = false;
            resources.ApplyResources(this.lvListado, "lvListado");
            this.lvListado.Name = "lvListado";
            this.lvListado.TableModel = this.tmListados;
            this.lvListado.VScroll = true;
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
            this.chId.DataType = XPTable.Editors.Input.Text;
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
            this.chTitulo.DataType = XPTable.Editors.Input.Text;
            this.chTitulo.IsNullable = false;
            this.chTitulo.MaximumWidth = 1024;
            this.chTitulo.MaxLength = 255;
            this.chTitulo.MinimumWidth = 16;
            this.chTitulo.Separator = XPTable.Editors.Character.Comma;
            resources.ApplyResources(this.chTitulo, "chTitulo");
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackgroundTexture = null;
            this.cmdCancel.Corners.BottomLeft = 3;
            this.cmdCancel.Corners.BottomRight = 3;
            this.cmdCancel.Corners.TopLeft = 3;
            this.cmdCancel.Corners.TopRight = 3;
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
            this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Sphere;
            this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleDisabled.BorderWidth = 1;
            this.cmdCancel.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal1;
            this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleFocus.BorderWidth = 1;
            this.cmdCancel.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
            this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal1;
            this.cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleNormal.BorderWidth = 1;
            this.cmdCancel.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
            this.cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdCancel.StyleOver.BorderWidth = 1;
            this.cmdCancel.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
            this.cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal1;
            this.cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Sphere;
            this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.Black;
            this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal1;
            this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
            this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal1;
            this.cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbReport
            // 
            this.cmbReport.DroppedDown = false;
            this.cmbReport.InvalidateStyles = false;
            resources.ApplyResources(this.cmbReport, "cmbReport");
            this.cmbReport.MaxDropDownItems = 8;
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.SelectedIndex = -1;
            this.cmbReport.SelectedItem = null;
            this.cmbReport.StyleDisabled.BackColor = System.Drawing.Color.White;
            this.cmbReport.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmbReport.StyleDisabled.BorderWidth = 1;
            this.cmbReport.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbReport.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
            this.cmbReport.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmbReport.StyleError.BackColor = System.Drawing.Color.White;
            this.cmbReport.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(233)))), ((int)(((byte)(218)))));
            this.cmbReport.StyleError.BorderWidth = 1;
            this.cmbReport.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbReport.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
            this.cmbReport.StyleError.TextColor = System.Drawing.Color.Black;
            this.cmbReport.StyleFocused.BackColor = System.Drawing.Color.White;
            this.cmbReport.StyleFocused.BorderColor = System.Drawing.Color.Orange;
            this.cmbReport.StyleFocused.BorderWidth = 1;
            this.cmbReport.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbReport.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
            this.cmbReport.StyleFocused.TextColor = System.Drawing.Color.Black;
            this.cmbReport.StyleNormal.BackColor = System.Drawing.Color.White;
            this.cmbReport.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmbReport.StyleNormal.BorderWidth = 1;
            this.cmbReport.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbReport.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
            this.cmbReport.StyleNormal.TextColor = System.Drawing.Color.Black;
            // 
            // lblListado
            // 
            resources.ApplyResources(this.lblListado, "lblListado");
            this.lblListado.BackColor = System.Drawing.Color.Transparent;
            this.lblListado.Name = "lblListado";
            // 
            // tbPrincipal
            // 
            this.tbPrincipal.BackgroundTexture = null;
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
            this.tbPrincipal.StyleToolBar.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(230)))));
            this.tbPrincipal.StyleToolBar.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal1;
            // 
            // separator5
            // 
            resources.ApplyResources(this.separator5, "separator5");
            this.separator5.Name = "separator5";
            this.separator5.PointColor = System.Drawing.Color.Black;
            this.separator5.ShadowColor = System.Drawing.Color.White;
            this.separator5.TileCount = 8;
            // 
            // cmdClose
            // 
            this.cmdClose.BackgroundTexture = null;
            this.cmdClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdClose.DropDownVisible = false;
            this.cmdClose.Icon = ((System.Drawing.Image)(resources.GetObject("cmdClose.Icon")));
            this.cmdClose.InvalidateStyles = false;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.StyleClick.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleClick.BorderWidth = 1;
            this.cmdClose.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleClick.GradientInfo.Angle = 90;
            this.cmdClose.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmdClose.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(210)))));
            this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Diagonal1;
            this.cmdClose.StyleClick.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleDisabled.BorderWidth = 1;
            this.cmdClose.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdClose.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdClose.StyleDisabled.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleFocus.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleFocus.BorderWidth = 1;
            this.cmdClose.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
            this.cmdClose.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdClose.StyleFocus.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.BorderColor = System.Drawing.Color.Black;
            this.cmdClose.StyleNormal.BorderWidth = 0;
            this.cmdClose.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
            this.cmdClose.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.cmdClose.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical2;
            this.cmdClose.StyleNormal.TextColor = System.Drawing.Color.Black;
            this.cmdClose.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
            this.cmdClose.StyleOver.BorderWidth = 1;
            this.cmdClose.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleOver.GradientInfo.Angle = 90;
            this.cmdClose.StyleOver.GradientInfo.Color1 = System.Drawing.Color.Transparent;
            this.cmdClose.StyleOver.GradientInfo.Color2 = System.Drawing.Color.White;
            this.cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical2;
            this.cmdClose.StyleOver.TextColor = System.Drawing.Color.Black;
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.PointColor = System.Drawing.Color.Black;
            this.separator3.ShadowColor = System.Drawing.Color.White;
            this.separator3.TileCount = 8;
            // 
            // cmdView
            // 
            this.cmdView.BackgroundTexture = null;
            this.cmdView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdView.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdView, "cmdView");
            this.cmdView.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdView.DropDownVisible = false;
            this.cmdView.Icon = ((System.Drawing.Image)(resources.GetObject("cmdView.Icon")));
            this.cmdView.InvalidateStyles = false;
            this.cmdView.Name = "cmdView";
            this.cmdView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // separator2
            // 
            resources.ApplyResources(this.separator2, "separator2");
            this.separator2.Name = "separator2";
            this.separator2.PointColor = System.Drawing.Color.Black;
            this.separator2.ShadowColor = System.Drawing.Color.White;
            this.separator2.TileCount = 8;
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackgroundTexture = null;
            this.cmdDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdDelete, "cmdDelete");
            this.cmdDelete.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdDelete.DropDownVisible = false;
            this.cmdDelete.Icon = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Icon")));
            this.cmdDelete.InvalidateStyles = false;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdNew
            // 
            this.cmdNew.BackgroundTexture = null;
            this.cmdNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNew.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdNew, "cmdNew");
            this.cmdNew.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdNew.DropDownVisible = false;
            this.cmdNew.Icon = ((System.Drawing.Image)(resources.GetObject("cmdNew.Icon")));
            this.cmdNew.InvalidateStyles = false;
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdSave
            // 
            this.cmdSave.BackgroundTexture = null;
            this.cmdSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdSave, "cmdSave");
            this.cmdSave.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdSave.DropDownVisible = false;
            this.cmdSave.Icon = ((System.Drawing.Image)(resources.GetObject("cmdSave.Icon")));
            this.cmdSave.InvalidateStyles = false;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // separator1
            // 
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.Name = "separator1";
            this.separator1.PointColor = System.Drawing.Color.Black;
            this.separator1.ShadowColor = System.Drawing.Color.White;
            this.separator1.TileCount = 8;
            // 
            // cmdNext
            // 
            this.cmdNext.BackgroundTexture = null;
            this.cmdNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNext.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdNext, "cmdNext");
            this.cmdNext.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdNext.DropDownVisible = false;
            this.cmdNext.Icon = ((System.Drawing.Image)(resources.GetObject("cmdNext.Icon")));
            this.cmdNext.InvalidateStyles = false;
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.BackgroundTexture = null;
            this.cmdPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrevious.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.cmdPrevious, "cmdPrevious");
            this.cmdPrevious.DropDownLocation = new System.Drawing.Point(0, 0);
            this.cmdPrevious.DropDownVisible = false;
            this.cmdPrevious.Icon = ((System.Drawing.Image)(resources.GetObject("cmdPrevious.Icon")));
            this.cmdPrevious.InvalidateStyles = false;
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // separator4
            // 
            resources.ApplyResources(this.separator4, "separator4");
            this.separator4.Name = "separator4";
            this.separator4.PointColor = System.Drawing.Color.Black;
            this.separator4.ShadowColor = System.Drawing.Color.White;
            this.separator4.TileCount = 8;
            // 
            // employeeReport1
            // 
            this.employeeReport1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.employeeReport1, "employeeReport1");
            this.employeeReport1.Name = "employeeReport1";
            this.employeeReport1.ViewCols = null;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbListadosGuardados);
            this.Controls.Add(this.cmbReport);
            this.Controls.Add(this.lblListado);
            this.Controls.Add(this.tbPrincipal);
            this.Controls.Add(this.employeeReport1);
            this.Name = "frmListadosSeleccion";
            this.gbListadosGuardados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvListado)).EndInit();
            this.tbPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    } // end of class declaration
}
