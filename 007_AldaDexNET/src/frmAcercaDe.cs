using System;
using System.Drawing;
using System.Windows.Forms;

using Utils;

namespace AldaDex.NET.Help
{
	/// <summary>
	/// The About box of the help menu: the program's name and version, the version of the database
	/// tables it works with and the supplier's web address from Data.ini.
	/// </summary>
	public class frmAcercaDe : ZBCommonControls.Template
	{
		#region Instance

		static private frmAcercaDe Instance = null;

		public static void Open()
		{
			CreateInstance();
			Instance.ShowDialog();
		}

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
			if (Instance == null)
			{
				Instance = new frmAcercaDe();
			}
		}

		public static frmAcercaDe GetInstance()
		{
			CreateInstance();
			return Instance;
		}
		#endregion

		#region Interfaces

		private PictureBox pictureBox1;
		private ZBCommonControls.Group grPrograma;
		private Label lblProducto;
		private Label lblVersion;
		private Label lblVersionBD;
		private LinkLabel lblWeb;
		private ZBCommonControls.Button cmdAccept;

		public frmAcercaDe()
		{
			InitializeComponent();
		}

		#endregion

		#region EventHandlers

		private void frmAcercaDe_Load(object sender, EventArgs e)
		{
			// The program's own assembly, also when another process hosts the window.
			System.Reflection.AssemblyName program = typeof(frmAcercaDe).Assembly.GetName();
			this.lblProducto.Text = program.Name;
			this.lblVersion.Text = "Version " + program.Version;
			this.lblVersionBD.Text = "Database version " + BD.BDTables.Manager.LastVersionString;
			this.lblWeb.Text = IniFiles.ReadKey(IniFiles.AppPath + "Data.ini", "Background", "Web", string.Empty);
		}

		private void lblWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string web = this.lblWeb.Text;
			if (!web.StartsWith("http"))
				web = "http://" + web;
			try
			{
				System.Diagnostics.Process.Start(web);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void cmdAccept_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmAcercaDe_FormClosed(object sender, FormClosedEventArgs e)
		{
			Instance.Dispose();
			Instance = null;
		}
		#endregion

		#region Layout

		private void InitializeComponent()
		{
			this.pictureBox1 = new PictureBox();
			this.grPrograma = new ZBCommonControls.Group();
			this.lblProducto = new Label();
			this.lblVersion = new Label();
			this.lblVersionBD = new Label();
			this.lblWeb = new LinkLabel();
			this.cmdAccept = new ZBCommonControls.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.grPrograma.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::AldaDex.NET.Properties.Resources.about;
			this.pictureBox1.Location = new Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(96, 128);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabStop = false;
			// 
			// grPrograma
			// 
			this.grPrograma.Controls.Add(this.lblProducto);
			this.grPrograma.Controls.Add(this.lblVersion);
			this.grPrograma.Controls.Add(this.lblVersionBD);
			this.grPrograma.Controls.Add(this.lblWeb);
			this.grPrograma.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Middle;
			this.grPrograma.Location = new Point(112, 8);
			this.grPrograma.Name = "grPrograma";
			this.grPrograma.Size = new Size(280, 128);
			this.grPrograma.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
			this.grPrograma.StyleNormal.Header.Color1 = Color.FromArgb(137, 168, 205);
			this.grPrograma.StyleNormal.Header.Color2 = Color.White;
			this.grPrograma.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
			this.grPrograma.TabIndex = 0;
			this.grPrograma.Text = "About";
			this.grPrograma.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblProducto
			// 
			this.lblProducto.BackColor = Color.Transparent;
			this.lblProducto.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			this.lblProducto.Location = new Point(8, 26);
			this.lblProducto.Name = "lblProducto";
			this.lblProducto.Size = new Size(264, 20);
			// 
			// lblVersion
			// 
			this.lblVersion.BackColor = Color.Transparent;
			this.lblVersion.Location = new Point(8, 52);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new Size(264, 16);
			// 
			// lblVersionBD
			// 
			this.lblVersionBD.BackColor = Color.Transparent;
			this.lblVersionBD.Location = new Point(8, 74);
			this.lblVersionBD.Name = "lblVersionBD";
			this.lblVersionBD.Size = new Size(264, 16);
			// 
			// lblWeb
			// 
			this.lblWeb.BackColor = Color.Transparent;
			this.lblWeb.Location = new Point(8, 100);
			this.lblWeb.Name = "lblWeb";
			this.lblWeb.Size = new Size(264, 16);
			this.lblWeb.TabIndex = 1;
			this.lblWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblWeb_LinkClicked);
			// 
			// cmdAccept
			// 
			this.cmdAccept.Cursor = Cursors.Hand;
			this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
			this.cmdAccept.Location = new Point(302, 146);
			this.cmdAccept.Name = "cmdAccept";
			this.cmdAccept.Size = new Size(90, 26);
			this.cmdAccept.TabIndex = 2;
			this.cmdAccept.Text = "OK";
			this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);
			// 
			// frmAcercaDe
			// 
			this.BackColor = Color.White;
			this.ClientSize = new Size(400, 180);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.grPrograma);
			this.Controls.Add(this.cmdAccept);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAcercaDe";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "About AldaDex.NET";
			this.Load += new EventHandler(this.frmAcercaDe_Load);
			this.FormClosed += new FormClosedEventHandler(this.frmAcercaDe_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.grPrograma.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
