using System;
using Utility.UserSettings;
using System.Windows.Forms;
using AldaDex.NET.Properties;
using AldaDex.NET.Idioma;
using Utils;
using System.Resources;

namespace AldaDex.NET 
{
	/// <summary>
	/// Summary description for frmEmpresas.
	/// </summary>
	public partial class frmEmpresas : ZBCommonControls.Template
	{
        #region Variables
        /// <summary>
        /// Guarda la variable global del formulario
        /// </summary>
        private static frmEmpresas Instance;
        #endregion

        #region Propiedades
        /// <summary>
        /// Se devuelve la instancia del formulario actual
        /// </summary>
        public static frmEmpresas WindowInstance { get { return Instance; } }
        #endregion

		#region Constructor, destructor y funciones estáticas
        /// <summary>
        /// Lanza el formulario
        /// </summary>
        public static void Open() 
        {
            CreateInstance();
            // Without a parent the form is shown modally.
            Instance.ShowDialog();
        }
        /// <summary>
        /// Ejecuta el formulario hijo
        /// </summary>
        public static void Open(Form parent) 
        {
            CreateInstance();
            // An instance that is already open is brought back to normal size and activated inside
            // the parent.
            Instance.WindowState = FormWindowState.Normal;
            Instance.MdiParent = parent;
            Instance.Show();
            Instance.Activate();
        }
        /// <summary>
        /// Se crea si no existe la instancia en estático del formulario
        /// </summary>
        private static void CreateInstance()
        {
            if (Instance == null)
                Instance = new frmEmpresas();
        }
        /// <summary>
        /// Se devuelve la instancia del formulario actual
        /// </summary>
        /// <returns></returns>
        public static frmEmpresas GetInstance() 
        {
            CreateInstance();
            return Instance;
        }
        /// <summary>
        /// Constructor de la clase principal
        /// </summary>
        public frmEmpresas()
		{
            //
            // Required for Windows Form Designer support
            //
			InitializeComponent();
            // Only the grid is filled here; the main window's picker is not touched.
            this.LoadListview(false);
		}
        /// <summary>
        /// Evento que se lanza cuando se cierra el formulario
        /// </summary>
        private void frmEmpresas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared instance is disposed and cleared before anything else. This way the Open
            // call below, and any later Open or GetInstance, builds a fresh form instead of
            // reusing a closed one.
            frmEmpresas.Instance.Dispose();
            frmEmpresas.Instance = null;
            // A language change closes the main window and its screens: there is no picker to ask about.
            if (frmPrincipal.ChangeLanguage)
                return;
            frmPrincipal pp = frmPrincipal.GetInstance();
            // An empty company picker on the main window means no company exists. The user either
            // reopens this screen to create one or the main window is closed.
            if (pp.cmbEmpresas.ItemCount == 0)
            {
                frmPrincipal frm = frmPrincipal.GetInstance();
                if (MessageBox.Show(MessageBoxText.NoCompany, "VelsaFen Lite-EU", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes) // No hay empresas mostradas, se desea crear?
                    Open(frm);
                else
                   frm.Close();       
            }
            else
            {
                // With companies present but blank picker text, no company is selected yet, so the
                // user is only told to choose one.
                if (pp.cmbEmpresas.Text == String.Empty) // No hay ninguna seleccionada
                    MessageBox.Show(MessageBoxText.MustChooseCompany, "VelsaFen Lite-EU", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
		#endregion

        #region Funciones
        /// <summary>
        /// Cuando se pulsa el botón guardar
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
		{
            this.Save();
		}
        /// <summary>
        /// Cuando se pulsa el botón anterior
        /// </summary>
        private void cmdPrevious_Click(object sender, EventArgs e)
		{
            // Previous and Next move relative to the code in txtCode, not the selected grid row.
            BD.IDB dr = BD.IDB.Previous("EMPRESAS", this.txtCode.Text);
            this.LoadData(dr, false);
		}
        /// <summary>
        /// Cuando se pulsa el botón siguiente
        /// </summary>
        private void cmdNext_Click(object sender, EventArgs e)
		{
            BD.IDB dr = BD.IDB.Next("EMPRESAS", this.txtCode.Text);
            this.LoadData(dr, false);
		}
		/// <summary>
        /// Cuando se pulsa el botón nueva entrada
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
		{
            this.NewRecord(true);
		}
        /// <summary>
        /// Cuando se pulsa el botón borrar 
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
		{
            this.Delete();
		}
        /// <summary>
        /// Cuando se pulsa el botón cerrar 
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Se comprueba cada campo del formulario si contiene algun error
        /// </summary>
        /// <returns></returns>
        private bool IsValid()
        {
            bool IsOk = true;
            // Both fields are checked without stopping at the first blank one, so every blank
            // field gets marked.
            if (txtCode.Text == String.Empty)
            {
                IsOk = false;
                txtCode.SetError(Miscelanea.NoBlankField);
            }
            if (txtDescripcion.Text == String.Empty)
            {
                IsOk = false;
                txtDescripcion.SetError(Miscelanea.NoBlankField);
            }
            return IsOk;
        }
        /// <summary>
        /// Escapa las comillas simples de un valor que se inserta en una sentencia SQL
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside the quoted SQL literal, e.g. O'Neil
            // becomes O''Neil. A null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Guarda los cambios en el registro actual
        /// </summary>
        private void Save()
        {
            this.UseWaitCursor = true;
            if (IsValid())
            {
                bool res;
                // A new record inserts Codigo along with the other columns. The company's own
                // tables are built only after that row has been saved.
                if (newRecord)
                {
                    string[] _ExtraWhereNames = { "Codigo", "Descripcion", "EtiquetaUbicacion", "EtiquetaCentro", "BorrarFichajes" };
                    string[] _ExtraWhereValues = { txtCode.Text, txtDescripcion.Text, txtUbicacion.Text, txtCentro.Text, Conversor.BoolToString(chkBorrar.Checked) };
                    res = BD.IDB.Save("EMPRESAS", _ExtraWhereNames, _ExtraWhereValues);
                    if (res) // Si no hay error, se crean las tablas de la empresa
                    {
                        res = BD.BDTables.CreateTables(txtCode.Text);
                    }
                }
                else
                {
                    // Codigo is left out of the update. The row is found by code, the key of the
                    // loaded record, not by what is now typed in txtCode.
                    string[] _ExtraWhereNames = { "Descripcion", "EtiquetaUbicacion", "EtiquetaCentro", "BorrarFichajes" };
                    string[] _ExtraWhereValues = { txtDescripcion.Text, txtUbicacion.Text, txtCentro.Text, Conversor.BoolToString(chkBorrar.Checked) };
                    string _Where = "Codigo = '" + EscapeSql(code) + "'";
                    res = BD.IDB.Save("EMPRESAS", _ExtraWhereNames, _ExtraWhereValues, _Where);
                }
                // After a successful save, the grid and the main window's picker are rebuilt and
                // the form is reset for a new entry.
                if (res)
                {
                    this.LoadListview(true);
                    this.NewRecord(true);
                }
                else
                    MessageBox.Show(BD.IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.UseWaitCursor = false;
        }
        /// <summary>
        /// Se elimina el registro actual
        /// </summary>
        private void Delete()
        {
            this.UseWaitCursor = true;
            // Starting at true means a new record or a refused confirmation shows no error. The
            // list is simply reloaded.
            bool res = true;
            if ((!newRecord) && (MessageBox.Show(MessageBoxText.DeleteCurrentRecord, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                // The company row is removed first. Its tables are dropped only if that delete
                // succeeded.
                res = BD.IDB.Delete("EMPRESAS", "Codigo = '" + EscapeSql(code) + "'");
                if (res)
                {
                    // Una vez eliminado la empresa de la tabla, se elimina todas las tablas creadas
                    res = BD.BDTables.DropTables(code);
                }
                // Once deletion is confirmed, the form is reset whatever the outcome.
                this.NewRecord(true); 
            }
            if (res)
            {
                this.LoadListview(true); // Se vuelve a mostrar las empresas
            }
            else
                MessageBox.Show(BD.IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.UseWaitCursor = false;
        }
        /// <summary>
        /// Carga los datos por pantalla de un registro
        /// </summary>
        /// <param name="dr"></param>
        private void LoadData(BD.IDB dr, bool ClearScreen)
		{
            this.UseWaitCursor = true;
            if (!dr.HasErrors)
            {
                if (dr.HasRows)
                {
                    dr.Read();
                    this.txtCode.Text = dr.GetString("Codigo");
                    this.txtDescripcion.Text = dr.GetString("Descripcion");
                    this.txtUbicacion.Text = dr.GetString("EtiquetaUbicacion");
                    this.txtCentro.Text = dr.GetString("EtiquetaCentro");
                    this.chkBorrar.Checked = dr.GetBool("BorrarFichajes", true);
                    // code keeps the key of the loaded record. Save, Delete, Cancel and
                    // txtCode_Leave all rely on it.
                    code = txtCode.Text; 
                    // With newRecord false, the next Save updates this row instead of inserting.
                    newRecord = false; // Se cambia el estado de nuevo registro falso
                    // Si el registro cargado no es el seleccionado en la lista, se quita la selección
                    if (lvItems.SelectedItems.Length > 0 && code != lvItems.SelectedItems[0].Cells[0].Text)
                        lvItems.TableModel.Selections.Clear();
                }
                else
                {
                    // NewRecord() keeps the typed code, so leaving txtCode on an unknown code
                    // prepares a new company with that code.
                    if (ClearScreen)
                        this.NewRecord();
                }
            }
            else
                MessageBox.Show(BD.IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // The reader is closed on every path, including the error path.
            dr.CloseReader();
            this.UseWaitCursor = false;
		}
        /// <summary>
        /// Limpia los TextBox y asigna el cursor al primero 
        /// </summary>
        private void NewRecord()
        {
            NewRecord(false);
        }
        /// <summary>
        /// Limpia los TextBox y asigna el cursor al primero 
        /// </summary>
        private void NewRecord(bool CleanAll)
        {
            this.txtDescripcion.Text = String.Empty;
            this.txtUbicacion.Text = Miscelanea.Department;
            this.txtCentro.Text = Miscelanea.Center;
            this.chkBorrar.Checked = true;
            // Save decides between insert and update by this flag alone.
            newRecord = true; // Se indica que ahora cuando se guarde se mete un nuevo registro
            if (CleanAll)
            {
                // Clearing code as well as the text means Cancel finds no row and leaves the blank
                // screen as it is.
                this.txtCode.Text = String.Empty;
                this.code = String.Empty;
                txtCode.Focus();
            }
            else
                txtDescripcion.Focus(); 
        }
        /// <summary>
        /// Carga el Listview con los datos de las empresas
        /// </summary>
        private void LoadListview(bool changes)
        {
            // Ordering by Codigo keeps the grid and the picker in the same order.
            BD.IDB dr = BD.IDB.Create("SELECT Codigo, Descripcion FROM EMPRESAS ORDER BY Codigo");
            tmItems.Rows.Clear();
            frmPrincipal frm = frmPrincipal.GetInstance();
            // The picker is only rebuilt after changes. The constructor passes false, so opening
            // this screen leaves the main window untouched.
            if (changes)
                frm.cmbEmpresas.Clear(); // Se vacia el combo de empresas
            while (dr.Read())
            {
                string[] arr = new string[]{dr.GetString("Codigo"), dr.GetString("Descripcion")};
                XPTable.Models.Row r = new XPTable.Models.Row(arr);
                tmItems.Rows.Add(r);
                if (changes)
                    frm.cmbEmpresas.AddItem(dr.GetString("Codigo") + " - " + dr.GetString("Descripcion"), dr.GetString("Codigo"));
            }
            dr.CloseReader();
            // After the rebuild, the last company the user worked with is selected again when it
            // still exists.
            if (changes)
                frm.cmbEmpresas.SelectItem(UserSettings.LastCompany);
        }
        /// <summary>
        /// Evento que salta cuando el control txtCode pierde el foco de entrada
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
		{
            // Si el código ha cambiado, se carga su registro o se prepara uno nuevo.
            if (txtCode.Text != String.Empty && txtCode.Text != code)
            {
                // The record is loaded only when the code is non-blank and differs from the loaded
                // one. Tabbing through an unchanged field does not overwrite edits.
                string SQL = "SELECT * FROM EMPRESAS WHERE Codigo = '" + EscapeSql(txtCode.Text) + "'";
                BD.IDB dr = BD.IDB.Create(SQL);
                this.LoadData(dr, true); // Se redibuja con el nuevo registro
            }
		}
        /// <summary>
        /// Asigna los datos por pantalla a la tabla
        /// </summary>
        private void cmdAccept_Click(object sender, EventArgs e)
		{
            this.Save();
		}
        /// <summary>
        /// Se cancela los cambios y se vuelve al punto de inicio
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
		{
            // For a new record code is empty, so no row is found and the screen keeps what was
            // typed.
            string SQL = "SELECT * FROM EMPRESAS WHERE Codigo = '" + EscapeSql(code) + "'";
            BD.IDB dr = BD.IDB.Create(SQL);
            this.LoadData(dr, false); // Se redibuja con el registro anterior pero sin limpiar por si en el momento de pulsar cancelar se seleccionó otro registro
		}
        /// <summary>
        /// Cuando se pulsa una tecla dentro del listview
        /// </summary>
        private void lvItems_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Delete && lvItems.SelectedItems.Length > 0) // Si se ha pulsado la tecla supr y hay algo seleccionado, se borra
                this.Delete();
		}
        /// <summary>
        /// Cuando se pulsa sobre un elemento del listview
        /// </summary>
        private void lvItems_Click(object sender, EventArgs e)
		{
            if (lvItems.SelectedItems.Length > 0)
            {
                code = lvItems.SelectedItems[0].Cells[0].Text;
                string SQL = "SELECT * FROM EMPRESAS WHERE Codigo = '" + EscapeSql(code) + "'";
                BD.IDB dr = BD.IDB.Create(SQL);
                this.LoadData(dr, false);
            }
		}
        #endregion
	}
}
