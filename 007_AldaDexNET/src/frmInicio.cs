/*
 * Login dialog kept as one shared instance that Open, Open(parent) and GetInstance create on
 * demand. Accept builds the database connection string from the entered user and password and then
 * tests the connection. On success it remembers the user, sets OK and closes; on failure it shows
 * a warning. Closing disposes the form and clears the shared reference, so the next call builds a
 * fresh one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AldaDex.NET
{
    public class frmInicio :ZBCommonControls.Template
    {
        #region "Singleton"

        static private frmInicio Instance;

        /// <summary>
        /// Modal; the result is OK only after a successful test connection.
        /// </summary>
        static public DialogResult Open()
        {
            CreateInstance();
            return Instance.ShowDialog();
        }

        /// <summary>
        /// Modeless and owned by parent; a minimized window is restored before it is shown and
        /// activated.
        /// </summary>
        static public void Open(Form parent)
        {
            CreateInstance();
            Instance.WindowState = FormWindowState.Normal;
            Instance.Owner = parent;
            Instance.Show();
            Instance.Activate();
        }

        static private void CreateInstance()
        {
            if (Instance == null)
            {
                Instance = new frmInicio();
            }
        }

        static public frmInicio GetInstance()
        {
            CreateInstance();
            return Instance;
        }
        #endregion

        private IContainer components;
        private ZBCommonControls.Button cmdAccept;
        private Label lblDescripcion;
        private ZBCommonControls.ZBTextBox txtPassword;
        private Label lblCodigo;
        private ZBCommonControls.ZBTextBox txtUsuario;
        private ZBCommonControls.Button cmdClose;

        protected override void WndProc(ref Message m)
        {
            // A message with the GO_ALDADEX id restores and activates the form, and it is still
            // passed to the base handler afterwards.
            if (m.Msg == NativeMethods.GO_ALDADEX)
            {
                ShowMe();
            }
            base.WndProc(ref m);
        }
        private void ShowMe()
        {
            WindowState = FormWindowState.Normal;
            Show();
            Activate();
        }

        public frmInicio()
        {
            InitializeComponent();
            // Assigning Text runs the TextChanged handler wired in InitializeComponent, so
            // Accept's enabled state follows the remembered user name.
            txtUsuario.Text = Utility.UserSettings.UserSettings.LastUser;
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        private void cmdAccept_Click(System.Object sender, System.EventArgs e)
        {
            if (IsValid(txtUsuario.Text, txtPassword.Text))
            {
                BD.IDB.ObtainConnectionString(txtUsuario.Text, txtPassword.Text);

                if (BD.IDB.TestConnection())
                {
                    user = txtUsuario.Text;
                    password = txtPassword.Text;
                    Utility.UserSettings.UserSettings.LastUser = user;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // Error code "1" gets the localized invalid id or password text; any other
                    // failure shows the database layer's own description.
                    if (BD.IDB.Err.Code == "1")
                    {
                        MessageBox.Show(Idioma.MessageBoxText.InvalidIdPwd, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(BD.IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void txtUsuario_TextChanged(System.Object sender, System.EventArgs e)
        {
            // A whitespace-only name disables Accept: "  " trims to "", so the comparison is
            // false.
            cmdAccept.Enabled = txtUsuario.Text.Trim() != "";
        }

        private bool IsValid(string User, string Password)
        {
            // A semicolon separates entries in a connection string, so it is refused in either
            // field before ObtainConnectionString sees it.
            if (User.IndexOf(";") >= 0 || Password.IndexOf(";") >= 0)
            {
                MessageBox.Show(Idioma.MessageBoxText.InvalidCharacter, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                return true;
            }
        }

        private void cmdClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void frmInicio_Shown(System.Object sender, System.EventArgs e)
        {
            // With a prefilled user name, the caret goes straight to the password box.
            if (txtUsuario.Text != string.Empty)
            {
                txtPassword.Focus();
            }
        }

        private void frmInicio_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Clearing Instance lets CreateInstance build a new form on the next Open or
            // GetInstance.
            Instance.Dispose();
            Instance = null;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmInicio));
            this.cmdAccept = new ZBCommonControls.Button();
            this.lblDescripcion = new Label();
            this.txtPassword = new ZBCommonControls.ZBTextBox();
            this.lblCodigo = new Label();
            this.txtUsuario = new ZBCommonControls.ZBTextBox();
            this.cmdClose = new ZBCommonControls.Button();
            this.SuspendLayout();
            // 
            // cmdAccept
            // 
            resources.ApplyResources(this.cmdAccept, "cmdAccept");
            this.cmdAccept.BackgroundTexture = null;
            this.cmdAccept.Corners.BottomLeft = 3;
            this.cmdAccept.Corners.BottomRight = 3;
            this.cmdAccept.Corners.TopLeft = 3;
            this.cmdAccept.Corners.TopRight = 3;
            this.cmdAccept.Cursor = Cursors.Hand;
            this.cmdAccept.DialogResult = DialogResult.None;
            this.cmdAccept.DropDownLocation = new Point(0, 0);
            this.cmdAccept.DropDownVisible = false;
            this.cmdAccept.Icon = Properties.Resources.aceptar;
            this.cmdAccept.InvalidateStyles = false;
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.StyleClick.BorderColor = Color.Black;
            this.cmdAccept.StyleClick.BorderWidth = 1;
            this.cmdAccept.StyleClick.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
            this.cmdAccept.StyleClick.GradientInfo.Color1 = Color.FromArgb(230, 230, 230);
            this.cmdAccept.StyleClick.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleClick.TextColor = Color.Black;
            this.cmdAccept.StyleDisabled.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdAccept.StyleDisabled.BorderWidth = 1;
            this.cmdAccept.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdAccept.StyleDisabled.GradientInfo.Color1 = Color.White;
            this.cmdAccept.StyleDisabled.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleDisabled.TextColor = SystemColors.GrayText;
            this.cmdAccept.StyleFocus.BorderColor = Color.Black;
            this.cmdAccept.StyleFocus.BorderWidth = 1;
            this.cmdAccept.StyleFocus.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
            this.cmdAccept.StyleFocus.GradientInfo.Color1 = Color.White;
            this.cmdAccept.StyleFocus.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleFocus.TextColor = Color.Black;
            this.cmdAccept.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdAccept.StyleNormal.BorderWidth = 1;
            this.cmdAccept.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
            this.cmdAccept.StyleNormal.GradientInfo.Color1 = Color.White;
            this.cmdAccept.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdAccept.StyleNormal.TextColor = Color.Black;
            this.cmdAccept.StyleOver.BorderColor = Color.FromArgb(35, 70, 125);
            this.cmdAccept.StyleOver.BorderWidth = 1;
            this.cmdAccept.StyleOver.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
            this.cmdAccept.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdAccept.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdAccept.StyleOver.TextColor = Color.Black;
            this.cmdAccept.TextAlign = ContentAlignment.MiddleCenter;
            this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);
            // 
            // lblDescripcion
            // 
            resources.ApplyResources(this.lblDescripcion, "lblDescripcion");
            this.lblDescripcion.BackColor = Color.Transparent;
            this.lblDescripcion.Name = "lblDescripcion";
            // 
            // txtPassword
            // 
            this.txtPassword.AcceptsReturn = false;
            this.txtPassword.AcceptsTab = false;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.DataType = ZBCommonControls.TypeAllowed.All;
            this.txtPassword.HideWhenDisabled = false;
            this.txtPassword.InvalidateStyles = false;
            this.txtPassword.MaxLength = 32767;
            this.txtPassword.MultiLine = false;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.ScapeChar = '\'';
            this.txtPassword.ScrollBar = ScrollBars.None;
            this.txtPassword.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtPassword.StyleDisabled.BackColor = Color.White;
            this.txtPassword.StyleDisabled.BorderColor = Color.Black;
            this.txtPassword.StyleDisabled.BorderWidth = 1;
            this.txtPassword.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtPassword.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtPassword.StyleDisabled.TextColor = Color.Black;
            this.txtPassword.StyleError.BackColor = Color.White;
            this.txtPassword.StyleError.BorderColor = Color.FromArgb(254, 243, 228);
            this.txtPassword.StyleError.BorderWidth = 1;
            this.txtPassword.StyleError.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtPassword.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtPassword.StyleError.TextColor = Color.Black;
            this.txtPassword.StyleFocused.BackColor = Color.White;
            this.txtPassword.StyleFocused.BorderColor = Color.Orange;
            this.txtPassword.StyleFocused.BorderWidth = 1;
            this.txtPassword.StyleFocused.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtPassword.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtPassword.StyleFocused.TextColor = Color.Black;
            this.txtPassword.StyleNormal.BackColor = Color.White;
            this.txtPassword.StyleNormal.BorderColor = Color.SteelBlue;
            this.txtPassword.StyleNormal.BorderWidth = 1;
            this.txtPassword.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtPassword.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtPassword.StyleNormal.TextColor = Color.Black;
            // 
            // lblCodigo
            // 
            resources.ApplyResources(this.lblCodigo, "lblCodigo");
            this.lblCodigo.BackColor = Color.Transparent;
            this.lblCodigo.Name = "lblCodigo";
            // 
            // txtUsuario
            // 
            this.txtUsuario.AcceptsReturn = false;
            this.txtUsuario.AcceptsTab = false;
            resources.ApplyResources(this.txtUsuario, "txtUsuario");
            this.txtUsuario.DataType = ZBCommonControls.TypeAllowed.All;
            this.txtUsuario.HideWhenDisabled = false;
            this.txtUsuario.InvalidateStyles = false;
            this.txtUsuario.MaxLength = 32767;
            this.txtUsuario.MultiLine = false;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.PasswordChar = '\0';
            this.txtUsuario.ReadOnly = false;
            this.txtUsuario.ScapeChar = '\'';
            this.txtUsuario.ScrollBar = ScrollBars.None;
            this.txtUsuario.Separator = ZBCommonControls.DecimalCharacter.Comma;
            this.txtUsuario.StyleDisabled.BackColor = Color.White;
            this.txtUsuario.StyleDisabled.BorderColor = Color.Black;
            this.txtUsuario.StyleDisabled.BorderWidth = 1;
            this.txtUsuario.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtUsuario.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtUsuario.StyleDisabled.TextColor = Color.Black;
            this.txtUsuario.StyleError.BackColor = Color.White;
            this.txtUsuario.StyleError.BorderColor = Color.FromArgb(254, 243, 228);
            this.txtUsuario.StyleError.BorderWidth = 1;
            this.txtUsuario.StyleError.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtUsuario.StyleError.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtUsuario.StyleError.TextColor = Color.Black;
            this.txtUsuario.StyleFocused.BackColor = Color.White;
            this.txtUsuario.StyleFocused.BorderColor = Color.Orange;
            this.txtUsuario.StyleFocused.BorderWidth = 1;
            this.txtUsuario.StyleFocused.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtUsuario.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtUsuario.StyleFocused.TextColor = Color.Black;
            this.txtUsuario.StyleNormal.BackColor = Color.White;
            this.txtUsuario.StyleNormal.BorderColor = Color.SteelBlue;
            this.txtUsuario.StyleNormal.BorderWidth = 1;
            this.txtUsuario.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtUsuario.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.None;
            this.txtUsuario.StyleNormal.TextColor = Color.Black;
            this.txtUsuario.TextChanged += new EventHandler(this.txtUsuario_TextChanged);
            // 
            // cmdClose
            // 
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.BackgroundTexture = null;
            this.cmdClose.Cursor = Cursors.Hand;
            this.cmdClose.DialogResult = DialogResult.None;
            this.cmdClose.DropDownLocation = new Point(0, 0);
            this.cmdClose.DropDownVisible = false;
            this.cmdClose.Icon = Properties.Resources.cancelar;
            this.cmdClose.InvalidateStyles = false;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.StyleClick.BorderColor = Color.Black;
            this.cmdClose.StyleClick.BorderWidth = 1;
            this.cmdClose.StyleClick.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleClick.GradientInfo.Angle = 90;
            this.cmdClose.StyleClick.GradientInfo.Color1 = Color.FromArgb(170, 170, 185);
            this.cmdClose.StyleClick.GradientInfo.Color2 = Color.FromArgb(230, 230, 230);
            this.cmdClose.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
            this.cmdClose.StyleClick.TextColor = Color.Black;
            this.cmdClose.StyleDisabled.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdClose.StyleDisabled.BorderWidth = 1;
            this.cmdClose.StyleDisabled.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleDisabled.GradientInfo.Angle = 90;
            this.cmdClose.StyleDisabled.GradientInfo.Color1 = Color.White;
            this.cmdClose.StyleDisabled.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdClose.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdClose.StyleDisabled.TextColor = SystemColors.GrayText;
            this.cmdClose.StyleFocus.BorderColor = Color.Black;
            this.cmdClose.StyleFocus.BorderWidth = 1;
            this.cmdClose.StyleFocus.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleFocus.GradientInfo.Angle = 90;
            this.cmdClose.StyleFocus.GradientInfo.Color1 = Color.White;
            this.cmdClose.StyleFocus.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdClose.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdClose.StyleFocus.TextColor = Color.Black;
            this.cmdClose.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
            this.cmdClose.StyleNormal.BorderWidth = 1;
            this.cmdClose.StyleNormal.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleNormal.GradientInfo.Angle = 90;
            this.cmdClose.StyleNormal.GradientInfo.Color1 = Color.White;
            this.cmdClose.StyleNormal.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdClose.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
            this.cmdClose.StyleNormal.TextColor = Color.Black;
            this.cmdClose.StyleOver.BorderColor = Color.FromArgb(35, 70, 125);
            this.cmdClose.StyleOver.BorderWidth = 1;
            this.cmdClose.StyleOver.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.StyleOver.GradientInfo.Angle = 90;
            this.cmdClose.StyleOver.GradientInfo.Color1 = Color.FromArgb(240, 240, 240);
            this.cmdClose.StyleOver.GradientInfo.Color2 = Color.FromArgb(170, 170, 185);
            this.cmdClose.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.Glass;
            this.cmdClose.StyleOver.TextColor = Color.Black;
            this.cmdClose.TextAlign = ContentAlignment.MiddleCenter;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // frmInicio
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.cmdAccept);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmInicio";
            this.FormClosed += new FormClosedEventHandler(this.frmInicio_FormClosed);
            this.Shown += new EventHandler(this.frmInicio_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
