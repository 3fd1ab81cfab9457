using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZBCommonControls;
using BD;
using AldaDex.NET.Formularios.Ixvovo;
using AldaDex.NET.Idioma;
using XPTable.Models;
using Utils;
using System.Text;
using System.Drawing.Printing;
using System.Drawing;
using System.Data;
using XPTable.Enums;
using XPTable.Editors;
using XPTable.Renderers;

namespace AldaDex.NET.Formularios.Ixvovo
{
    /// <summary>
    /// Formulario que muestra los empleados ausentes.
    /// </summary>
    public partial class frmAbsences : Template
    {
        #region Miembros de instancia
        /// <summary>
        /// Instancia del formulario
        /// </summary>
        private static frmAbsences m_instance;
        private int printedLines;
        #endregion

        #region Constructor

        /// <summary>
        /// Crea una nueva instancia de la clase <see cref="frmAbsences"/>.
        /// </summary>
        public frmAbsences()
            : base()
        {
            this.InitializeComponent();
        }

        #endregion
        #region Metodos
        /// <summary>
        /// Abre un nuevo formulario.
        /// </summary>
        /// <param name="parent">Formulario contenedor del formulario nuevo.</param>
        public static void Open(Form parent)
        {
            CreateInstance();

            // Restores the window if it was minimized before it is shown again.
            m_instance.WindowState = FormWindowState.Normal;
            m_instance.MdiParent = parent;
            m_instance.Show();
            m_instance.Activate();
        }
        /// <summary>
        /// Obtiene la instancia de la clase.
        /// </summary>
        /// <returns>Referencia a la instancia.</returns>
        public static frmAbsences GetInstance()
        {
            CreateInstance();
            return m_instance;
        }
        /// <summary>
        /// Crea la instancia de la clase.
        /// </summary>
        public static void CreateInstance()
        {
            // Only one instance is kept. Open and GetInstance reuse it until the form is closed.
            if (m_instance == null)
            {
                m_instance = new frmAbsences();
            }
        }
        /// <summary>
        /// Carga los empleados
        /// </summary>
        private bool LoadEmployeeCombos()
        {
            IDB db;

            string item = "{0} - {1} {2}";

            // These sentinel entries must stay at index 0, because ObtainConditions reads index 0
            // as "no filter".
            this.m_cmbEmployeeFrom.AddItem("All", Miscelanea.All);
            this.m_cmbEmployeeTo.AddItem("None", Miscelanea.None);
            db = BD.IDB.Create();

            // The company id is appended to the table name, so each company reads its own table.
            db.Query("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS" + ZBCommonControls.Template.companyId);
            while (db.Read())
            {
                string text = string.Format(item, db.GetString("Codigo"), db.GetString("Nombre"), db.GetString("Apellidos"));
                this.m_cmbEmployeeFrom.AddItem(text, db.GetString("Codigo"));
                this.m_cmbEmployeeTo.AddItem(text, db.GetString("Codigo"));
            }
            db.CloseReader();
            this.m_cmbEmployeeFrom.SelectedIndex = 0;
            this.m_cmbEmployeeTo.SelectedIndex = 0;

            // HasErrors is read after the reader is closed, so it reflects the whole read.
            return !db.HasErrors;
        }
        /// <summary>
        /// Carga las ubicaciones de la empresa
        /// </summary>
        private bool LoadDepartments()
        {
            IDB db;

            string item = "{0} {1}";

            this.m_cmbDepartment.AddItem("All", Miscelanea.All);

            db = BD.IDB.Create();

            db.Query("SELECT Codigo, Descripcion FROM UBICACIONES" + ZBCommonControls.Template.companyId);
            while (db.Read())
            {
                string text = string.Format(item, db.GetString("Codigo"), db.GetString("Descripcion"));
                this.m_cmbDepartment.AddItem(text, db.GetString("Codigo"));
            }
            db.CloseReader();
            this.m_cmbDepartment.SelectedIndex = 0;

            return !db.HasErrors;
        }
        /// <summary>
        /// Carga los centros de la empresa
        /// </summary>
        private bool LoadCentres()
        {
            IDB db;

            string item = "{0} {1}";

            this.m_cmbCenter.AddItem("All", Miscelanea.All);

            db = BD.IDB.Create();

            db.Query("SELECT Codigo, Descripcion FROM CENTROS" + ZBCommonControls.Template.companyId);
            while (db.Read())
            {
                string text = string.Format(item, db.GetString("Codigo"), db.GetString("Descripcion"));
                this.m_cmbCenter.AddItem(text, db.GetString("Codigo"));
            }
            db.CloseReader();
            this.m_cmbCenter.SelectedIndex = 0;

            return !db.HasErrors;
        }
        /// <summary>
        /// Escapa las comillas simples de un valor para usarlo dentro de un literal SQL.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubling single quotes keeps the value inside its quoted literal, so O'Neil becomes
            // O''Neil. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// Obtiene las condicone para filtrar la lista de empleados ausentes.
        /// </summary>
        private string ObtainConditions()
        {
            List<string> conditions = new List<string>();

            // Index 0 in both employee combos is the sentinel entry added first. If "To" is left
            // on that sentinel, only the "From" employee is listed.
            if (this.m_cmbEmployeeFrom.SelectedIndex != 0)
            {
                if (this.m_cmbEmployeeTo.SelectedIndex > 0)
                {
                    conditions.Add(string.Format("Codigo >= '{0}' AND Codigo <= '{1}'", EscapeSql(this.m_cmbEmployeeFrom.SelectedKey), EscapeSql(this.m_cmbEmployeeTo.SelectedKey)));
                }
                else
                {
                    conditions.Add(string.Format("Codigo = '{0}'", EscapeSql(this.m_cmbEmployeeFrom.SelectedKey)));
                }
            }

            if (this.m_cmbDepartment.SelectedIndex > 0)
            {
                conditions.Add(string.Format("IdUbicacion = '{0}'", EscapeSql(this.m_cmbDepartment.SelectedKey)));
            }

            if (this.m_cmbCenter.SelectedIndex > 0)
            {
                conditions.Add(string.Format("IdCentro = '{0}'", EscapeSql(this.m_cmbCenter.SelectedKey)));
            }

            return String.Join(" AND ", conditions);
        }
        /// <summary>
        /// Carga en la lista los empleados que no han fichado en un determinado dia
        /// </summary>
        private void LoadEmployees()
        {
            string query;

            string date;

            string condition;

            IDB db;

            DateTime dateFrom = this.m_cmbDate.Value.Date;

            condition = this.ObtainConditions();
            // The filter follows the NOT IN subquery in the WHERE clause, so it has to be joined
            // with AND.
            if (condition.Length > 0)
            {
                condition = "AND " + condition;
            }

            // Clearing first means repeated searches replace the list instead of appending to it.
            this.m_tmAbsences.Rows.Clear();

            // Runs one query per day, from the chosen date through today inclusive. For example, a
            // date three days before today gives four queries. A date after today gives no rows.
            for (; dateFrom <= DateTime.Today; dateFrom = dateFrom.AddDays(1))
            {
                date = Conversor.DateToString(dateFrom);

                // The same company suffix {0} is used for both the employee table and the clock-in
                // table.
                query = string.Format("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS{0} WHERE Codigo NOT IN (SELECT IdEmpleado FROM FICHAJES{0} WHERE Fecha='{1}') {2}", Template.companyId, date, condition);

                db = IDB.Create(query);

                while (db.Read())
                {
                    this.m_tmAbsences.Rows.Add(new Row(new Cell[] {
                        new Cell(dateFrom.ToString("dd/MM/yyyy")),
                        new Cell(string.Format("{0} - {1} {2}", db.GetString("Codigo"), db.GetString("Nombre"), db.GetString("Apellidos")))
                        }));
                }
                db.CloseReader();

                // The reader is closed before the throw. Rows already added for earlier days stay
                // in the table.
                if (db.HasErrors)
                {
                    throw new Exception(IDB.Err.Description);
                }
            }
        }
        /// <summary>
        /// Imprime un listado con los empleados que no han fichado
        /// </summary>
        private void PrintTable()
        {
            PrintDialog pd = new PrintDialog();
            pd.Document = new PrintDocument();

            if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Restart from row 0 on every print job. Otherwise a second print would begin
                // where the previous one stopped and print nothing.
                this.printedLines = 0;
                pd.Document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
                pd.Document.Print();
            }
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono's printer graphics place text in points but lines, boxes and the clip in
            // hundredths of an inch: drawn in points scaled to hundredths, all of them meet. Every
            // page gets the same graphics there, so the scale is set afresh.
            if (Type.GetType("Mono.Runtime") != null)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }

            // Margen superior
            float yPosition = 30;

            // Margen izquierdo
            float leftMargin = e.MarginBounds.Left - 70;

            // Margen superior final
            yPosition = e.MarginBounds.Top - 90;

            this.PrintingHeader(leftMargin, ref yPosition, e);

            // Rows are drawn until the page runs out or the table does. printedLines is kept
            // between PrintPage calls, so each page resumes at the first row not yet printed.
            while (yPosition < e.MarginBounds.Height && this.printedLines < this.m_tmAbsences.Rows.Count)
            {
                Application.DoEvents();

                // The position moves down before each row is drawn, so the first row lands one row
                // height below the header band. The step matches the cell height used in
                // PrintingLine.
                yPosition += this.m_lvEmployees.Font.GetHeight(e.Graphics) + 6;


                // The separator goes above every row except the very first row of the listing.
                if (this.printedLines > 0)
                {
                    e.Graphics.DrawLine(new Pen(Color.Gray), leftMargin, yPosition - 2, e.MarginBounds.Right, yPosition - 2);
                }

                this.PrintingLine(printedLines, leftMargin, yPosition, e);

                printedLines++;

            }

            // While rows remain, the print system calls this handler again for a new page.
            e.HasMorePages = this.printedLines < this.m_tmAbsences.Rows.Count;
        }

        private void PrintingLine(int i, float leftMargin, float yAxis, PrintPageEventArgs e)
        {
            int j;

            StringFormat cellFormat = new StringFormat();
            cellFormat.FormatFlags = StringFormatFlags.LineLimit;
            cellFormat.Trimming = StringTrimming.Character;

            for (j = 0; j < this.m_cmAbsences.Columns.Count; j++)
            {
                SolidBrush brush = new SolidBrush(this.m_tmAbsences[i, j].ForeColor);
                // The cell height is the font height plus 6, the same step used between rows. This
                // stops wrapped text from spilling into the next row.
                RectangleF rectangle = new RectangleF(leftMargin, yAxis, this.m_lvEmployees.ColumnModel.Columns[j].Width, this.m_tmAbsences[i, j].Font.GetHeight(e.Graphics) + 6);

                e.Graphics.DrawString(this.m_tmAbsences[i, j].Text, this.m_tmAbsences[i, j].Font, brush, rectangle, cellFormat);

                leftMargin += this.m_cmAbsences.Columns[j].Width;
            }
        }

        private void PrintingHeader(float leftMargin, ref float yAxis, PrintPageEventArgs e)
        {
            int i;
            Font fontTitle = new Font(this.m_lvEmployees.Font.FontFamily, 16, FontStyle.Bold, GraphicsUnit.Point);
            // The printed title is the form caption.
            e.Graphics.DrawString(this.Text, fontTitle, Brushes.Black, leftMargin, yAxis, new StringFormat());

            // The title and the gap before the header band add 70 in total.
            yAxis += 40;

            yAxis += 30;
            RectangleF helper = new RectangleF(leftMargin, yAxis, e.MarginBounds.Right - 10, this.m_lvEmployees.HeaderRectangle.Height);

            // This cast requires the table's header renderer to be a GradientHeaderRenderer. Any
            // other renderer throws InvalidCastException here.
            GradientHeaderRenderer renderer = (GradientHeaderRenderer)this.m_lvEmployees.HeaderRenderer;
            System.Drawing.Drawing2D.LinearGradientBrush helpLGB = new System.Drawing.Drawing2D.LinearGradientBrush(helper, renderer.StartColor, renderer.EndColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(helpLGB, helper);

            for (i = 0; i < this.m_cmAbsences.Columns.Count; i++)
            {
                e.Graphics.DrawString(this.m_cmAbsences.Columns[i].Text, this.m_lvEmployees.Font, Brushes.Black, leftMargin, yAxis, new StringFormat());
                leftMargin += this.m_cmAbsences.Columns[i].Width;
            }
        }
        #endregion
        #region Eventos
       
        /// <summary>
        /// Evento que se dispara cada vez que se termina por completo de dibujar 
        /// y cargar todos los componentes del formulario.
        /// </summary>
        /// <param name="sender">Objeto que genera el evento.</param>
        /// <param name="e">Objeto <see cref="System.EventArgs"/> que guarda los datos.</param>
        private void frmAbsences_LoadComplete(object sender, EventArgs e)
        {
            bool result = this.LoadEmployeeCombos();

            result &= this.LoadDepartments();

            result &= this.LoadCentres();

            // &= does not short-circuit, so all three combos are loaded even if an earlier load
            // fails. Only one error message is shown.
            if(!result)
            {
                MessageBox.Show(BD.IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento que se dispara cada vez que se pincha en el Boton de Aceptar.
        /// </summary>
        /// <param name="sender">Objeto que genera el evento.</param>
        /// <param name="e">Objeto <see cref="System.EventArgs"/> que guarda los datos.</param>
        private void cmdAccept_Click(object sender, EventArgs e)
        {
            this.LoadEmployees();
        }
        /// <summary>
        /// Evento que se dispara cada vez que se pincha en el Boton de Cerrar.
        /// </summary>
        /// <param name="sender">Objeto que genera el evento.</param>
        /// <param name="e">Objeto <see cref="System.EventArgs"/> que guarda los datos.</param>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Evento que se dispara al cerrar el formulario 
        /// </summary>
        /// <param name="sender">Objeto que genera el evento.</param>
        /// <param name="e">Objeto <see cref="System.Windows.Forms.FormClosedEventArgs"/> que guarda los datos.</param>
        private void frmAbsences_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed form is disposed, so the reference is dropped and the next Open builds a
            // new form.
            m_instance = null;
        }
        /// <summary>
        /// Evento que se dispara cada vez que se pincha en el Boton de Imprimir.
        /// </summary>
        /// <param name="sender">Objeto que genera el evento.</param>
        /// <param name="e">Objeto <see cref="System.EventArgs"/> que guarda los datos.</param>
        private void m_cmdPrint_Click(object sender, EventArgs e)
        {
            this.PrintTable();
        }
        #endregion
    }
}
