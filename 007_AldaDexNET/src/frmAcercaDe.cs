/*
 * Keeps one shared About window in the static Instance. Open builds it through CreateInstance when
 * needed and shows it either modally or as an MDI child. FormClosed disposes the window and clears
 * the field. Because each opening after a close builds a new form, the Load handler fills the
 * labels afresh every time. Clicking the web label opens the address it shows.
 */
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
			// A reused instance may be minimized or maximized; Normal restores it before it is
			// shown in the MDI parent.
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
			this.lblVersion.Text = string.Format(AldaDex.NET.Idioma.Miscelanea.Version, program.Version);
			this.lblVersionBD.Text = string.Format(AldaDex.NET.Idioma.Miscelanea.DatabaseVersion, BD.BDTables.Manager.LastVersionString);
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
			// Clearing the field makes the next CreateInstance build a new form instead of
			// returning this disposed one.
			Instance.Dispose();
			Instance = null;
		}
		#endregion

		#region Layout

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcercaDe));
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
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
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
			resources.ApplyResources(this.grPrograma, "grPrograma");
			this.grPrograma.Name = "grPrograma";
			this.grPrograma.StyleNormal.BorderColor = Color.FromArgb(100, 126, 190);
			this.grPrograma.StyleNormal.Header.Color1 = Color.FromArgb(137, 168, 205);
			this.grPrograma.StyleNormal.Header.Color2 = Color.White;
			this.grPrograma.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
			this.grPrograma.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblProducto
			// 
			this.lblProducto.BackColor = Color.Transparent;
			this.lblProducto.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			resources.ApplyResources(this.lblProducto, "lblProducto");
			this.lblProducto.Name = "lblProducto";
			// 
			// lblVersion
			// 
			this.lblVersion.BackColor = Color.Transparent;
			resources.ApplyResources(this.lblVersion, "lblVersion");
			this.lblVersion.Name = "lblVersion";
			// 
			// lblVersionBD
			// 
			this.lblVersionBD.BackColor = Color.Transparent;
			resources.ApplyResources(this.lblVersionBD, "lblVersionBD");
			this.lblVersionBD.Name = "lblVersionBD";
			// 
			// lblWeb
			// 
			this.lblWeb.BackColor = Color.Transparent;
			resources.ApplyResources(this.lblWeb, "lblWeb");
			this.lblWeb.Name = "lblWeb";
			this.lblWeb.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblWeb_LinkClicked);
			// 
			// cmdAccept
			// 
			this.cmdAccept.Cursor = Cursors.Hand;
			this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
			resources.ApplyResources(this.cmdAccept, "cmdAccept");
			this.cmdAccept.Name = "cmdAccept";
			this.cmdAccept.Click += new EventHandler(this.cmdAccept_Click);
			// 
			// frmAcercaDe
			// 
			this.BackColor = Color.White;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.grPrograma);
			this.Controls.Add(this.cmdAccept);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAcercaDe";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.frmAcercaDe_Load);
			this.FormClosed += new FormClosedEventHandler(this.frmAcercaDe_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.grPrograma.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
