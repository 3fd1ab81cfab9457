/*
 * A contact dialog that fills its address, phone, fax and up to three e-mail labels from the
 * "Contact" section of Data.ini in the application folder. Clicking an e-mail link opens that
 * address through Functions.OpenEmail. One shared form is kept in a static field. Open,
 * Open(parent) and GetInstance each create it on demand. Closing the form disposes it and clears
 * the field, so the next call builds a fresh one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Utils;

namespace AldaDex.NET
{
	/// <summary>
	/// Summary description for frmContacto.
	/// </summary>
	public class frmContacto : ZBCommonControls.Template
	{
		#region Instance

		/// <summary>
		/// Shared by both Open overloads and GetInstance; reset to null when the form closes.
		/// </summary>
		static private frmContacto Instance = null;

		public static void Open()
		{
			CreateInstance();
			// When the form is already showing, for example as an MDI child, it is restored and
			// focused instead. ShowDialog on a visible form would throw.
			if (Instance.Visible)
			{
				Instance.WindowState = FormWindowState.Normal;
				Instance.Activate();
				return;
			}
			Instance.ShowDialog();
		}

		/// <summary>
		/// Shows the form modeless as an MDI child of parent and returns at once.
		/// </summary>
		public static void Open(Form parent)
		{
			CreateInstance();
			Instance.WindowState = FormWindowState.Normal;
			Instance.MdiParent = parent;
			Instance.Show();
			Instance.Activate();
		}

		private static void CreateInstance()
		{
			if(Instance == null)
			{
				Instance = new frmContacto();
			}
		}

		public static frmContacto GetInstance()
		{
			CreateInstance();
			return Instance;
		}
		#endregion

		#region Interfaces

		private System.ComponentModel.IContainer components;
		private ZBCommonControls.Button cmdCancel;
		private PictureBox pictureBox1;
		private ZBCommonControls.Group grDireccion;
		private ZBCommonControls.Group grTelefono;
		private ZBCommonControls.Group grMail;
		private Label lblDireccion2;
		private Label lblDireccion1;
		private Label lblFax;
		private Label lblTelefono;
		private LinkLabel lblMail1;
		private Label lblTituloMail2;
		private Label lblTituloMail3;
		private Label lblTituloMail1;
		private LinkLabel lblMail3;
		private LinkLabel lblMail2;

		public frmContacto()
		{
			InitializeComponent();
		}

		#endregion

		#region EventHandlers

		private void frmContacto_Load(object sender, System.EventArgs e)
		{
			string INIfile = IniFiles.AppPath+ "Data.ini";
			this.lblDireccion1.Text = IniFiles.ReadKey(INIfile, "Contact", "Address1", "C\\ Ejemplo, nº 1");
			this.lblDireccion2.Text = IniFiles.ReadKey(INIfile, "Contact", "Address2", "Ciudad(00000) - País(Country)");
			// Uses += so the designer's caption stays in front of the number.
			this.lblTelefono.Text += " " + IniFiles.ReadKey(INIfile, "Contact", "Telephone", "(00) 000 000 000");
			string strFax = IniFiles.ReadKey(INIfile, "Contact", "Fax", "(00) 000 000 001");
			// The fax label is made visible only when ReadKey returns a non-empty string.
			if (strFax != string.Empty) 
			{
				this.lblFax.Visible = true;
				this.lblFax.Text += " " + strFax;
			}
			// Each of the three e-mail slots follows the same pattern. The title and link labels
			// are shown only when their key yields a non-empty string.
			string strMail = IniFiles.ReadKey(INIfile, "Contact", "EMail1", "soporte@empresa.example");
			if (strMail != string.Empty) 
			{
				this.lblTituloMail1.Visible = true;
				this.lblMail1.Visible = true;
				this.lblMail1.Text = strMail;
			}
			strMail = IniFiles.ReadKey(INIfile, "Contact", "EMail2", "comercial@empresa.example");
			if (strMail != string.Empty) 
			{
				this.lblTituloMail2.Visible = true;
				this.lblMail2.Visible = true;
				this.lblMail2.Text = strMail;
			}
			strMail = IniFiles.ReadKey(INIfile, "Contact", "EMail3", "administracion@empresa.example");
			if (strMail != string.Empty) 
			{
				this.lblTituloMail3.Visible = true;
				this.lblMail3.Visible = true;
				this.lblMail3.Text = strMail;
			}
		}



		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContacto));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cmdCancel = new ZBCommonControls.Button();
			this.grDireccion = new ZBCommonControls.Group();
			this.lblDireccion2 = new System.Windows.Forms.Label();
			this.lblDireccion1 = new System.Windows.Forms.Label();
			this.grTelefono = new ZBCommonControls.Group();
			this.lblFax = new System.Windows.Forms.Label();
			this.lblTelefono = new System.Windows.Forms.Label();
			this.grMail = new ZBCommonControls.Group();
			this.lblMail3 = new System.Windows.Forms.LinkLabel();
			this.lblTituloMail2 = new System.Windows.Forms.Label();
			this.lblMail1 = new System.Windows.Forms.LinkLabel();
			this.lblTituloMail3 = new System.Windows.Forms.Label();
			this.lblTituloMail1 = new System.Windows.Forms.Label();
			this.lblMail2 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.grDireccion.SuspendLayout();
			this.grTelefono.SuspendLayout();
			this.grMail.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = null;
			this.pictureBox1.AccessibleName = null;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.BackgroundImage = null;
			this.pictureBox1.Font = null;
			this.pictureBox1.Image = global::AldaDex.NET.Properties.Resources.contacto_back1;
			this.pictureBox1.ImageLocation = null;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// cmdCancel
			// 
			this.cmdCancel.AccessibleDescription = null;
			this.cmdCancel.AccessibleName = null;
			resources.ApplyResources(this.cmdCancel, "cmdCancel");
			this.cmdCancel.Corners.BottomLeft = 3;
			this.cmdCancel.Corners.BottomRight = 3;
			this.cmdCancel.Corners.TopLeft = 3;
			this.cmdCancel.Corners.TopRight = 3;
			this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdCancel.DropDownLocation = new System.Drawing.Point(0, 0);
			this.cmdCancel.DropDownVisible = false;
			this.cmdCancel.Font = null;
			this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.cancelar;
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
			this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.Inverted;
			this.cmdCancel.StyleClick.BorderWidth = 1;
			this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
			this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
			this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottom;
			this.cmdCancel.StyleDisabled.BorderWidth = 1;
			this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
			this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
			this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
			this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottom;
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
			this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.ToBottom;
			this.cmdCancel.StyleOver.BorderWidth = 1;
			this.cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
			this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// grDireccion
			// 
			this.grDireccion.AccessibleDescription = null;
			this.grDireccion.AccessibleName = null;
			resources.ApplyResources(this.grDireccion, "grDireccion");
			this.grDireccion.Controls.Add(this.lblDireccion2);
			this.grDireccion.Controls.Add(this.lblDireccion1);
			this.grDireccion.Corners.BottomLeft = 3;
			this.grDireccion.Corners.BottomRight = 3;
			this.grDireccion.Corners.TopLeft = 3;
			this.grDireccion.Corners.TopRight = 3;
			this.grDireccion.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grDireccion.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Middle;
			this.grDireccion.HeaderSize = 16;
			this.grDireccion.Icon = null;
			this.grDireccion.MinimumSize = new System.Drawing.Size(18, 18);
			this.grDireccion.Name = "grDireccion";
			this.grDireccion.StyleDisabled.Body.Angle = 90;
			this.grDireccion.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.grDireccion.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.grDireccion.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.grDireccion.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.grDireccion.StyleDisabled.Header.Angle = 90;
			this.grDireccion.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.grDireccion.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.grDireccion.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.ToTop;
			this.grDireccion.StyleDisabled.BorderWidth = 1;
			this.grDireccion.StyleDisabled.ShowSeparator = true;
			this.grDireccion.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.grDireccion.StyleNormal.Body.Angle = 90;
			this.grDireccion.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
			this.grDireccion.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
			this.grDireccion.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.ToTop;
			this.grDireccion.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.grDireccion.StyleNormal.Header.Angle = 90;
			this.grDireccion.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
			this.grDireccion.StyleNormal.Header.Color2 = System.Drawing.Color.White;
			this.grDireccion.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
			this.grDireccion.StyleNormal.BorderWidth = 1;
			this.grDireccion.StyleNormal.ShowSeparator = true;
			this.grDireccion.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.grDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDireccion2
			// 
			this.lblDireccion2.AccessibleDescription = null;
			this.lblDireccion2.AccessibleName = null;
			resources.ApplyResources(this.lblDireccion2, "lblDireccion2");
			this.lblDireccion2.BackColor = System.Drawing.Color.Transparent;
			this.lblDireccion2.Font = null;
			this.lblDireccion2.Name = "lblDireccion2";
			// 
			// lblDireccion1
			// 
			this.lblDireccion1.AccessibleDescription = null;
			this.lblDireccion1.AccessibleName = null;
			resources.ApplyResources(this.lblDireccion1, "lblDireccion1");
			this.lblDireccion1.BackColor = System.Drawing.Color.Transparent;
			this.lblDireccion1.Font = null;
			this.lblDireccion1.Name = "lblDireccion1";
			// 
			// grTelefono
			// 
			this.grTelefono.AccessibleDescription = null;
			this.grTelefono.AccessibleName = null;
			resources.ApplyResources(this.grTelefono, "grTelefono");
			this.grTelefono.Controls.Add(this.lblFax);
			this.grTelefono.Controls.Add(this.lblTelefono);
			this.grTelefono.Corners.BottomLeft = 3;
			this.grTelefono.Corners.BottomRight = 3;
			this.grTelefono.Corners.TopLeft = 3;
			this.grTelefono.Corners.TopRight = 3;
			this.grTelefono.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grTelefono.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Middle;
			this.grTelefono.HeaderSize = 16;
			this.grTelefono.Icon = null;
			this.grTelefono.MinimumSize = new System.Drawing.Size(18, 18);
			this.grTelefono.Name = "grTelefono";
			this.grTelefono.StyleDisabled.Body.Angle = 90;
			this.grTelefono.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.grTelefono.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.grTelefono.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.grTelefono.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.grTelefono.StyleDisabled.Header.Angle = 90;
			this.grTelefono.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.grTelefono.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.grTelefono.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.ToTop;
			this.grTelefono.StyleDisabled.BorderWidth = 1;
			this.grTelefono.StyleDisabled.ShowSeparator = true;
			this.grTelefono.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.grTelefono.StyleNormal.Body.Angle = 90;
			this.grTelefono.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
			this.grTelefono.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
			this.grTelefono.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.ToTop;
			this.grTelefono.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.grTelefono.StyleNormal.Header.Angle = 90;
			this.grTelefono.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
			this.grTelefono.StyleNormal.Header.Color2 = System.Drawing.Color.White;
			this.grTelefono.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
			this.grTelefono.StyleNormal.BorderWidth = 1;
			this.grTelefono.StyleNormal.ShowSeparator = true;
			this.grTelefono.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.grTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFax
			// 
			this.lblFax.AccessibleDescription = null;
			this.lblFax.AccessibleName = null;
			resources.ApplyResources(this.lblFax, "lblFax");
			this.lblFax.BackColor = System.Drawing.Color.Transparent;
			this.lblFax.Font = null;
			this.lblFax.Name = "lblFax";
			// 
			// lblTelefono
			// 
			this.lblTelefono.AccessibleDescription = null;
			this.lblTelefono.AccessibleName = null;
			resources.ApplyResources(this.lblTelefono, "lblTelefono");
			this.lblTelefono.BackColor = System.Drawing.Color.Transparent;
			this.lblTelefono.Font = null;
			this.lblTelefono.Name = "lblTelefono";
			// 
			// grMail
			// 
			this.grMail.AccessibleDescription = null;
			this.grMail.AccessibleName = null;
			resources.ApplyResources(this.grMail, "grMail");
			this.grMail.Controls.Add(this.lblMail3);
			this.grMail.Controls.Add(this.lblTituloMail2);
			this.grMail.Controls.Add(this.lblMail1);
			this.grMail.Controls.Add(this.lblTituloMail3);
			this.grMail.Controls.Add(this.lblTituloMail1);
			this.grMail.Controls.Add(this.lblMail2);
			this.grMail.Corners.BottomLeft = 3;
			this.grMail.Corners.BottomRight = 3;
			this.grMail.Corners.TopLeft = 3;
			this.grMail.Corners.TopRight = 3;
			this.grMail.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grMail.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Middle;
			this.grMail.HeaderSize = 16;
			this.grMail.Icon = null;
			this.grMail.MinimumSize = new System.Drawing.Size(18, 18);
			this.grMail.Name = "grMail";
			this.grMail.StyleDisabled.Body.Angle = 90;
			this.grMail.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
			this.grMail.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
			this.grMail.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
			this.grMail.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
			this.grMail.StyleDisabled.Header.Angle = 90;
			this.grMail.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
			this.grMail.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
			this.grMail.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.ToTop;
			this.grMail.StyleDisabled.BorderWidth = 1;
			this.grMail.StyleDisabled.ShowSeparator = true;
			this.grMail.StyleDisabled.TextColor = System.Drawing.Color.Gray;
			this.grMail.StyleNormal.Body.Angle = 90;
			this.grMail.StyleNormal.Body.Color1 = System.Drawing.Color.Transparent;
			this.grMail.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
			this.grMail.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.ToTop;
			this.grMail.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
			this.grMail.StyleNormal.Header.Angle = 90;
			this.grMail.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
			this.grMail.StyleNormal.Header.Color2 = System.Drawing.Color.White;
			this.grMail.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
			this.grMail.StyleNormal.BorderWidth = 1;
			this.grMail.StyleNormal.ShowSeparator = true;
			this.grMail.StyleNormal.TextColor = System.Drawing.Color.Black;
			this.grMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMail3
			// 
			this.lblMail3.AccessibleDescription = null;
			this.lblMail3.AccessibleName = null;
			resources.ApplyResources(this.lblMail3, "lblMail3");
			this.lblMail3.Font = null;
			this.lblMail3.Name = "lblMail3";
			this.lblMail3.TabStop = true;
			this.lblMail3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMail3_LinkClicked);
			// 
			// lblTituloMail2
			// 
			this.lblTituloMail2.AccessibleDescription = null;
			this.lblTituloMail2.AccessibleName = null;
			resources.ApplyResources(this.lblTituloMail2, "lblTituloMail2");
			this.lblTituloMail2.BackColor = System.Drawing.Color.Transparent;
			this.lblTituloMail2.Font = null;
			this.lblTituloMail2.Name = "lblTituloMail2";
			// 
			// lblMail1
			// 
			this.lblMail1.AccessibleDescription = null;
			this.lblMail1.AccessibleName = null;
			resources.ApplyResources(this.lblMail1, "lblMail1");
			this.lblMail1.Font = null;
			this.lblMail1.Name = "lblMail1";
			this.lblMail1.TabStop = true;
			this.lblMail1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMail1_LinkClicked);
			// 
			// lblTituloMail3
			// 
			this.lblTituloMail3.AccessibleDescription = null;
			this.lblTituloMail3.AccessibleName = null;
			resources.ApplyResources(this.lblTituloMail3, "lblTituloMail3");
			this.lblTituloMail3.BackColor = System.Drawing.Color.Transparent;
			this.lblTituloMail3.Font = null;
			this.lblTituloMail3.Name = "lblTituloMail3";
			// 
			// lblTituloMail1
			// 
			this.lblTituloMail1.AccessibleDescription = null;
			this.lblTituloMail1.AccessibleName = null;
			resources.ApplyResources(this.lblTituloMail1, "lblTituloMail1");
			this.lblTituloMail1.BackColor = System.Drawing.Color.Transparent;
			this.lblTituloMail1.Font = null;
			this.lblTituloMail1.Name = "lblTituloMail1";
			// 
			// lblMail2
			// 
			this.lblMail2.AccessibleDescription = null;
			this.lblMail2.AccessibleName = null;
			resources.ApplyResources(this.lblMail2, "lblMail2");
			this.lblMail2.Font = null;
			this.lblMail2.Name = "lblMail2";
			this.lblMail2.TabStop = true;
			this.lblMail2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMail2_LinkClicked);
			// 
			// frmContacto
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.grMail);
			this.Controls.Add(this.grTelefono);
			this.Controls.Add(this.grDireccion);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.cmdCancel);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmContacto";
			this.Load += new System.EventHandler(this.frmContacto_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmContacto_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.grDireccion.ResumeLayout(false);
			this.grTelefono.ResumeLayout(false);
			this.grMail.ResumeLayout(false);
			this.grMail.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmContacto_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Uses the static field rather than this, then clears it so CreateInstance makes a new
			// form on the next open.
			Instance.Dispose();
			Instance = null;
		}

		private void lblMail1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Sends the address that was loaded into the label in frmContacto_Load.
			Functions.OpenEmail(this.lblMail1.Text);
		}

		private void lblMail2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Functions.OpenEmail(this.lblMail2.Text);
		}

		private void lblMail3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Functions.OpenEmail(this.lblMail3.Text);
		}
	}
}
