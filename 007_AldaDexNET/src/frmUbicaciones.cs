using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace AldaDex.NET
{
    public partial class frmUbicaciones : ZBCommonControls.Template
    {
        #region Variables y propiedades

        //Variable para modo singleton (sólo permitimos 1 instacia abierta)
        private static frmUbicaciones Instance;

        #endregion

        #region Metodos "estaticos"

        /// <summary>
        /// Abre el formulario en el modo dialog
        /// </summary>
        public static void Open()
        {
            CreateInstance();
            Instance.ShowDialog();
        }

        /// <summary>
        /// Abre el formulario en mdichild
        /// </summary>
        /// <param name="parent"></param>
        public static void Open(Form parent)
        {
            CreateInstance();
            // Restores the window if it was minimized before it is shown inside the parent.
            Instance.WindowState = FormWindowState.Normal;
            Instance.MdiParent = parent;
            Instance.Show();
            Instance.Activate();
        }

        /// <summary>
        /// Crea una instacia nueva del formulario si no existe una ya creada
        /// </summary>
        private static void CreateInstance()
        {
            // Only one form exists at a time; FormClosed disposes it and sets Instance back to
            // null, so the next Open builds a fresh one.
            if (Instance == null)
            {
                Instance = new frmUbicaciones();
            }
        }

        /// <summary>
        /// Devuelve la única instancia del formulario
        /// </summary>
        /// <returns></returns>
        public static frmUbicaciones GetInstance()
        {
            CreateInstance();
            return Instance;
        }

        #endregion

        #region Eventos del formulario

        /// <summary>
        /// Constructor del formulario
        /// </summary>
        public frmUbicaciones()
        {
            InitializeComponent();

            //Asignamos las funciones para guardar y cargar datos
            this.SaveMethod = Save;
            this.LoadMethod = LoadData;

            //Cambiamos las etiquetas del control según la ocasión
            this.grPrincipal.Text = string.Format(grPrincipal.Text, ZBCommonControls.Template.departmentLabel);
            // The designer text is used as a format string filled with the department label; a
            // stray brace in that text makes string.Format throw.
            this.Text = string.Format(this.Text, ZBCommonControls.Template.departmentLabel);
        }

        //Eventos del menú contextual
        #region Click elementos del menú contextual

        private void cmdSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            // Steps from the code box text, so a typed code that was never loaded still serves as
            // the starting point.
            BD.IDB dr = BD.IDB.Previous("UBICACIONES" + ZBCommonControls.Template.companyId, txtCode.Text);
            LoadData(dr, false);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            // Same as Previous, keyed on the code box text; with no further record the screen is
            // left as it is.
            BD.IDB dr = BD.IDB.Next("UBICACIONES" + ZBCommonControls.Template.companyId, txtCode.Text);
            LoadData(dr, false);
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            NewRecord(true);
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Valida los campos antes de guardar
        /// </summary>
        /// <returns></returns>
        private bool IsValid()
        {
            //Preparamos variable de respuesta
            bool respuesta = true;

            //Código debe estar relleno
            if (txtCode.Text == string.Empty)
            {
                respuesta = false;
                txtCode.SetError(AldaDex.NET.Idioma.Miscelanea.NoBlankField);
            }

            //Descripción no debe estar vacía
            if (txtDescripcion.Text == string.Empty)
            {
                respuesta = false;
                txtDescripcion.SetError(AldaDex.NET.Idioma.Miscelanea.NoBlankField);
            }

            //Verificamos si el formulario es válido
            return respuesta;
        }

        /// <summary>
        /// Se ejecuta al presionar el botón guardar
        /// </summary>
        private void Save()
        {
            // When a field is blank nothing is written and the errors stay marked on the fields.
            if (IsValid())
            {
                //Mostramos cursor de espera
                UseWaitCursor = true;

                bool DbError;
                //Guardamos el registro
                if (this.newRecord)
                {
                    string[] columnas = {"Codigo",
                                         "Descripcion"};
                    string[] valores = {txtCode.Text,
                                        txtDescripcion.Text};
                    // The table name carries the company id, so every query on this screen must
                    // append it the same way.
                    DbError = BD.IDB.Save("UBICACIONES" + ZBCommonControls.Template.companyId,
                                          columnas, valores);
                }
                else
                {
                    //Código no se actualiza porque esta en el WHERE
                    string[] columnas = { "Descripcion" };
                    string[] valores = { txtDescripcion.Text };
                    // The WHERE uses code, the key kept when the record was loaded, not the code
                    // box text, so the update always hits the loaded record.
                    DbError = BD.IDB.Save("UBICACIONES" + ZBCommonControls.Template.companyId,
                                          columnas, valores,
                                          string.Format("Codigo = '{0}'", EscapeSql(code)));
                }

                // A true result from BD.IDB.Save is the success path: the list is reloaded and the
                // screen cleared. False shows the database error instead.
                if (DbError)
                {
                    //Recargamos la lista
                    LoadListview();

                    //Ponemos en blanco los campos después de guardar
                    NewRecord(true);
                    //Activamos el indicador de cambios
                    ZBCommonControls.Template.newDepartment = true;
                }
                else
                {
                    //Mostramos el error
                    MessageBox.Show(BD.IDB.Err.Description, this.Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }


                //Ocultamos cursor de espera
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Se ejecuta al presionar el botón borrar
        /// </summary>
        private void Delete()
        {
            //Mostramos cursor de espera
            UseWaitCursor = true;
            // Starts true so that when nothing is deleted (new record, or the user answers No) the
            // list is simply reloaded and no error box appears.
            bool DbError = true;

            //Solo de si no es un regitro nuevo, preguntamos si se quita el registro
            if (newRecord == false &&
                MessageBox.Show(AldaDex.NET.Idioma.MessageBoxText.DeleteCurrentRecord, this.Text,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Borramos el registro
                DbError = BD.IDB.Delete("UBICACIONES" + ZBCommonControls.Template.companyId,
                                        "Codigo = '" + EscapeSql(code) + "'");

                //Nuevo resgitro y limpiamos pantalla
                NewRecord(true);
                //Activamos el indicador de cambios
                ZBCommonControls.Template.newDepartment = true;
            }

            if (DbError)
            {
                //Recargamos la lista
                LoadListview();
            }
            else
            {
                //Mostramos el error
                MessageBox.Show(BD.IDB.Err.Description, this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }

            //Ocultamos cursor de espera
            UseWaitCursor = false;
        }

        #endregion

        /// <summary>
        /// Carga el registro con el código indicado
        /// </summary>
        private void LoadData(string Code, bool clearScreen)
        {
            LoadData(BD.IDB.Create("SELECT * FROM UBICACIONES" + ZBCommonControls.Template.companyId +
                                   " WHERE Codigo = '" + EscapeSql(Code) + "'"), clearScreen);
        }

        /// <summary>
        /// Muestra en pantalla los datos del registro leído
        /// </summary>
        private void LoadData(BD.IDB dr, bool ClearScreen)
        {
            //Mostramos cursor de espera
            UseWaitCursor = true;

            if (!dr.HasErrors)
            {
                // No row means the code does not exist; with ClearScreen false the fields keep
                // whatever they held.
                if (dr.Read())
                {
                    txtCode.Text = dr.GetString("Codigo");
                    txtDescripcion.Text = dr.GetString("Descripcion");

                    //Almacenamos código actual
                    code = txtCode.Text;
                    //Fijamos indicador de registro nuevo
                    newRecord = false;

                    // If the loaded record is not the highlighted row, the selection is cleared so
                    // the list never marks a different record than the one on screen.
                    if (lvItems.SelectedItems.Length > 0 &&
                        code != lvItems.SelectedItems[0].Cells[0].Text)
                    {
                        lvItems.TableModel.Selections.Clear();
                    }
                }
                else
                {
                    //Ponemos en blanco los campos 
                    if (ClearScreen == true)
                    {
                        // NewRecord() keeps the code box, so a code that was not found becomes the
                        // key of the new record.
                        NewRecord();
                    }
                }
            }
            else
            {
                //Mostramos un mensaje de error
                MessageBox.Show(BD.IDB.Err.Description, this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            //Cerramos conexion
            dr.CloseReader();

            //Ocultamos cursor de espera
            UseWaitCursor = false;
        }

        /// <summary>
        /// Pone en blanco los campos del formulario sin limpiar la clave
        /// </summary>
        private void NewRecord()
        {
            // Clears only the description and keeps the typed code as the current key.
            NewRecord(false);
        }

        private void NewRecord(bool CleanAll)
        {
            //Ponemos en blanco los campos 
            txtDescripcion.Text = string.Empty;

            //Fijamos indicador de registro nuevo
            newRecord = true;

            //Limpiamos todo incluido el Código
            if (CleanAll == true)
            {
                // The code box and code are emptied together so a later save inserts rather than
                // updates.
                txtCode.Text = string.Empty;

                //Almacenamos nulo código actual
                code = string.Empty;

                //Colocamos el cursor en el campo
                txtCode.Focus();

            }
            else
            {
                //Almacenamos el código actual
                code = txtCode.Text;

                //Colocamos el cursor en el campo
                txtDescripcion.Focus();
            }
        }

        /// <summary>
        /// Carga los datos de la consulta en el listview
        /// </summary>
        private void LoadListview()
        {
            //Cargamos la lista según los datos de la consulta
            BD.IDB dr = BD.IDB.Create("SELECT Codigo, Descripcion " +
                                      "FROM UBICACIONES" + ZBCommonControls.Template.companyId);

            //Limpiamos los elementos del listview
            lvItems.TableModel.Rows.Clear();

            // Rows were cleared just before, so repeated reloads never duplicate entries; rows
            // appear in the order the query returns them.
            while (dr.Read())
            {
                //Definimos el contenido del elemento
                string[] Cell = {dr.GetString("Codigo"),
                                 dr.GetString("Descripcion")};

                //Creamos la línea
                XPTable.Models.Row Row = new XPTable.Models.Row(Cell);

                //Añadimos la línea al ListView
                lvItems.TableModel.Rows.Add(Row);
            }

            //Cerramos la conexión
            dr.CloseReader();
        }

        /// <summary>
        /// Duplica las comillas simples para usar el valor dentro de una consulta
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value stays one SQL literal, e.g. a'b becomes a''b. Null
            // is passed through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region Eventos de controles

        /// <summary>
        /// Formulario cerrado, eliminamos la instancia actual
        /// </summary>
        private void frmEmpresas_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Destruimos la clase
            Instance.Dispose();

            //Fijamos a nulo la instancia
            Instance = null;
        }

        /// <summary>
        /// Comprueba el código al salir del campo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // Skipped when the box is empty or still holds the loaded code, so leaving the field
            // does not reload the same record.
            if (txtCode.Text != string.Empty &&
                txtCode.Text != code)
            {
                //Añadimos 0 a la izquierda para completar 2 caracteres
                txtCode.Text = txtCode.Text.PadLeft(2, '0');

                //Cargamos los datos
                BD.IDB dr = BD.IDB.Create("SELECT * FROM UBICACIONES" + ZBCommonControls.Template.companyId +
                                          " WHERE Codigo = '" + EscapeSql(txtCode.Text) + "'");

                // An unknown code becomes a new record with that code, as in frmCentros.
                LoadData(dr, true);
            }
        }

        /// <summary>
        /// Botón de aceptar del formulario
        /// </summary>
        private void cmdAccept_Click(object sender, EventArgs e)
        {
            //Simulamos clic sobre el botón normal
            Save();
        }

        /// <summary>
        /// Botón cancelar el formulario
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            BD.IDB dr = BD.IDB.Create("SELECT * FROM UBICACIONES" + ZBCommonControls.Template.companyId +
                                      " WHERE Codigo = '" + EscapeSql(code) + "'");

            // Discards unsaved edits by reloading the record held in code.
            LoadData(dr, false);
        }

        /// <summary>
        /// Soporte de teclas sobre el listview
        /// </summary>
        private void lvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && lvItems.SelectedItems.Length > 0)
            {
                // Delete acts on code, the record last loaded, not on the highlighted row itself.
                Delete();
            }
        }

        /// <summary>
        /// Permite cargar el registro según la clave seleccionada en el listview
        /// </summary>
        private void lvItems_Click(object sender, EventArgs e)
        {
            if (lvItems.SelectedItems.Length > 0)
            {
                // Code is set before building the query so the clicked row's key is what gets
                // loaded and what later saves and deletes use.
                code = lvItems.SelectedItems[0].Cells[0].Text;
                BD.IDB dr = BD.IDB.Create("SELECT * FROM UBICACIONES" + ZBCommonControls.Template.companyId +
                                          " WHERE Codigo = '" + EscapeSql(code) + "'");

                LoadData(dr, false);

                // LoadData sets newRecord to false only when a row is read, so true here means the
                // clicked code was not loaded; the code box is emptied so it shows no key without
                // a record.
                if (newRecord == true)
                {
                    txtCode.Text = string.Empty;
                }
            }
        }

        #endregion

        private void frmUbicaciones_Load(object sender, EventArgs e)
        {
            //Cargamos el ListView
            LoadListview();
        }
    }
}
