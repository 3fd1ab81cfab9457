/*
 * Imports check records from a COP file into the application. Loading a file creates and starts a
 * reader, fills the two employee range combos and lists the file's transmission headers. Picking a
 * header, or pressing refresh, pulls records from the reader and keeps only those inside the
 * employee and date filters. The kept records fill the table, sorted by a hidden key. Accept then
 * saves each row through the reader's manager while a progress bar advances. One shared form
 * instance is kept in a static field and cleared when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AldaDex.NET.Idioma;
using Utils;
using XPTable.Editors;
using XPTable.Events;

namespace AldaDex.NET
{
    public partial class frmFichajesCop : ZBCommonControls.Template
    {
        /// <summary>
        /// Reader for the loaded file. It is set only in cmdLoadFile_Click and released by
        /// DisposeCopReader.
        /// </summary>
        private CopFileReader copFile;
        /// <summary>
        /// Records from the last header selection or refresh. LoadData filters them into the table.
        /// </summary>
        private List<Check> data;
        /// <summary>
        /// Shared form, created lazily by CreateInstance and reset to null in FormClosed, so the
        /// next Open builds a new form.
        /// </summary>
        private static frmFichajesCop Instance;

        public static void Open()
        {
            // Shows the shared form modally.
            CreateInstance();
            Instance.ShowDialog();
        }

        public static void Open(Form parent)
        {
            CreateInstance();
            // The window state is set back to Normal before the form is attached as an MDI child
            // and shown, so it does not open minimised or maximised.
            Instance.WindowState = FormWindowState.Normal;
            Instance.MdiParent = parent;
            Instance.Show();
            Instance.Activate();
        }

        private static void CreateInstance()
        {
            if (Instance == null)
                Instance = new frmFichajesCop();
        }

        public static frmFichajesCop GetInstance()
        {
            CreateInstance();
            return Instance;
        }

        public frmFichajesCop()
        {
            this.InitializeComponent();

            // Asignamos el valor por defecto a las fechas
            this.cmbFechaIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Default range runs from the first of the current month to today, both at midnight.
            // For example, on 15 March the range is 1 March to 15 March.
            this.cmbFechaFin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);

            // Asignamos el valor del directorio actual como valor por defecto para abrir el fichero
            this.ofImportar.InitialDirectory = IniFiles.AppPath;
        }

        /// <summary>
        /// Nulling the field after Dispose makes a second call harmless. It runs before each new
        /// file is loaded and when the form closes.
        /// </summary>
        private void DisposeCopReader()
        {
            if (this.copFile != null)
            {
                this.copFile.Dispose();
                this.copFile = null;
            }
        }

        /// <summary>
        /// Requires copFile to be started. Index 0 is "All" in the From combo and "None" in the To
        /// combo, and IsValid depends on that position. Each employee item is keyed by its Code.
        /// </summary>
        private void LoadEmployees()
        {
            // Obtenemos el listado de empleados del fichero COP
            List<Employee> list = this.copFile.Manager.GetEmployees();

            // Inicializamos los combos
            this.cmbEmployeeFrom.Clear();
            this.cmbEmployeeTo.Clear();
            this.cmbEmployeeFrom.AddItem(Miscelanea.All);
            this.cmbEmployeeTo.AddItem(Miscelanea.None);

            // Insertamos los empleados en los combos
            for (int i = 0; i < list.Count; i++)
            {
                string text = string.Format("{0} - {1}", list[i].Code, list[i].Name);
                
                this.cmbEmployeeFrom.AddItem(text, list[i].Code);
                this.cmbEmployeeTo.AddItem(text, list[i].Code);
            }

            // Seleccionamos los valores por defecto
            this.cmbEmployeeFrom.SelectedIndex = 0;
            this.cmbEmployeeTo.SelectedIndex = 0;
        }

        /// <summary>
        /// Formatea la cabecera de una transmisión COP
        /// </summary>
        /// <param name="value">Texto a formatear</param>
        /// <returns>Texto formateado: dddd/mm/yyyy hh:mm</returns>
        private string HeaderFormat(string value)
        {
            // Needs a value of at least 8 characters: the first 8 are the date and the rest is the
            // time. A shorter value makes Substring throw.
            string date = value.Substring(0, 8);
            string time = value.Substring(8);
      
            if (CalendarFunctions.IsValidDate(date) == false)
            {
              // Caso especial. Hemos comprobado que a partir del 01/01/2000 en algunas terminales
              // en vez de usar el formato DD/MM/YYYY usan el YYYY/MM/DD.
              // No hay manera de saber realmente que formato usa la terminal por lo que tendremos
              // que implementar un control de errores.
              date = date.Substring(4, 4) + date.Substring(2, 2) + date.Substring(0, 2);
            }

            return Conversor.ToDateFormat(date) + " " + Conversor.ToTimeFormat(time, false);
        }

        /// <summary>
        /// Chooses one of three filters from the combo positions. Both date bounds are inclusive.
        /// From at "All" means dates only. A From employee with To at "None" means an exact code
        /// match. Both set means a code range using string comparison, not numeric: with "0005" to
        /// "0010", "0007" passes and "0011" fails.
        /// </summary>
        private bool IsValid(string Code, string Date)
        {
            DateTime test = Conversor.StringToDate(Date, false);

            if (this.cmbEmployeeFrom.SelectedIndex == 0)
            {
                if (test >= this.cmbFechaIni.Value && test <= this.cmbFechaFin.Value)
                    return true;
            }
            else
            {
                if (this.cmbEmployeeTo.SelectedIndex == 0)
                {
                    if (this.cmbEmployeeFrom.SelectedKey == Code &&
                        test <= this.cmbFechaFin.Value && test >= this.cmbFechaIni.Value)
                        return true;
                }
                else
                {
                    if (string.Compare(Code, this.cmbEmployeeFrom.SelectedKey) >= 0 &&
                        string.Compare(Code, this.cmbEmployeeTo.SelectedKey) <= 0 &&
                        test <= this.cmbFechaFin.Value && test >= this.cmbFechaIni.Value)
                        return true;
                }
            }

            return false;
        }

        private bool BelongsToGroup(Check value)
        {
            // A record belongs to a group when its Group number equals the header combo's current
            // index.
            if (value.Group == this.cmbHeader.SelectedIndex)
                return true;

            return false;
        }

        private void cmdLoadFile_Click(object sender, EventArgs e)
        {
            // Order matters: the old reader is released, the new one is created and started,
            // employees are loaded, and only then is the header list rebuilt.
            if (this.ofImportar.ShowDialog() == DialogResult.OK)
            {
                string selectedFile = this.ofImportar.FileName;

                if (System.IO.File.Exists(selectedFile))
                {
                    // Liberamos la lectura anterior
                    this.DisposeCopReader();

                    // Creamos un nuevo lector del COP
                    this.copFile = CopFileReader.CreateReader(selectedFile, companyId, Software.AldaDex);

                    // Leemos el cop
                    if (this.copFile.StartManager())
                    {
                        this.LoadEmployees();
                    }
                    else
                    {
                        MessageBox.Show(BD.IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // Returning here skips rebuilding the header list.
                        return;
                    }

                    // Inicializamos los datos del combo
                    this.cmbHeader.Clear();

                    // Cargamos la opción por defecto
                    this.cmbHeader.AddItem(Miscelanea.AllTransmissions);

                    // Cargamos las cabeceras de las transmisiones realizadas
                    if (this.copFile.LoadCopFile(selectedFile))
                    {
                       // Cargamos las cabeceras
                       for (int i = 0; i < this.copFile.Headers.Length; i++)
                          this.cmbHeader.AddItem(this.copFile.Headers[i], i.ToString());
                    }
                    else 
                    {
                        MessageBox.Show(BD.IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                    MessageBox.Show(MessageBoxText.FileNotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbHeader_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear leaves the index at -1, which is ignored here. Index 0 loads every record; any
            // other index is passed to GetRange as is.
            if (this.cmbHeader.SelectedIndex > -1)
            {
                if (this.cmbHeader.SelectedIndex == 0)
                    this.data = copFile.GetAll();
                else
                    this.data = copFile.GetRange(this.cmbHeader.SelectedIndex);

                this.LoadData();
            }
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // Re-reads the records and reapplies the filters, so changes to the dates or employees
            // take effect without picking another header.
            if (this.cmbHeader.SelectedIndex > -1)
            {
                if (this.cmbHeader.SelectedIndex == 0)
                    this.data = copFile.GetAll();
                else
                    this.data = copFile.GetRange(this.cmbHeader.SelectedIndex);
                
                this.LoadData();
            }
        }

        private void LoadData()
        {
            // Clearing first means each call replaces the table contents rather than adding to
            // them.
            this.lvFichajes.TableModel.Rows.Clear();

            for (int i = 0; i < this.data.Count; i++)
            {
                // Verificamos que cumple el filtro de empleados y fechas
                if (IsValid(this.data[i].Code, this.data[i].Date))
                {
                    // Seven values fill the first seven columns; the eighth column,
                    // chTerminalType, gets no value here.
                    string[] values = 
                    {
                        this.data[i].Code, 
                        this.data[i].Name, 
                        this.data[i].Date, 
                        this.data[i].Time, 
                        this.data[i].Incident.Code,
                        this.data[i].TerminalId,
                        string.Concat(this.data[i].Code, Conversor.FromDateFormat(this.data[i].Date), Conversor.FromTimeFormat(this.data[i].Time))
                    };

                    this.tmFichajes.Rows.Add(new XPTable.Models.Row(values));
                }
            }

            this.lvFichajes.Sort(6, SortOrder.Ascending);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFichajesCop_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the reader and the record list, then disposes the shared instance and sets
            // it to null so Open builds a fresh form.
            this.DisposeCopReader();

            // Se libera la memoria
            if (this.data != null)
            {
                this.data.Clear();
                this.data = null;
            }

            Instance.Dispose();
            Instance = null;
        }

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            SaveResult result = SaveResult.Saved;
            int conta = 0;

            // Inicializamos la barra de progreso
            this.pbSaved.Visible = true;
            // The bar's maximum is the row count, and it moves one step per row.
            this.pbSaved.Maximum = this.lvFichajes.TableModel.Rows.Count;
            this.pbSaved.Value = 0;

            // The loop stops at the first Exception result. Any result other than Saved is counted
            // as ignored. Cells 0, 2, 3, 4 and 5 are the code, date, time, incident and terminal.
            for (int i = 0; i < lvFichajes.TableModel.Rows.Count && result != SaveResult.Exception; i++)
            {
                result = this.copFile.Manager.SaveCheck(lvFichajes.TableModel.Rows[i].Cells[0].Text,
                            lvFichajes.TableModel.Rows[i].Cells[2].Text,
                            lvFichajes.TableModel.Rows[i].Cells[3].Text,
                            lvFichajes.TableModel.Rows[i].Cells[4].Text.PadLeft(3, '0'),
                            lvFichajes.TableModel.Rows[i].Cells[5].Text,
                            0, 101);

                // Comprobamos el resultado de la insercción
                if (result == SaveResult.Saved)
                    conta++;

                // Actualizamos la barra
                this.pbSaved.Value += 1;
            }

            if (result != SaveResult.Exception)
            {
                string text = string.Format(MessageBoxText.ChecksSaved, conta);

                // Example: with 10 rows and 8 saved, the message reports 8 saved and adds a line
                // reporting 2 ignored.
                if (conta != this.lvFichajes.TableModel.Rows.Count)
                    text += '\r' + string.Format(MessageBoxText.ChecksIgnored, this.lvFichajes.TableModel.Rows.Count - conta);

                MessageBox.Show(text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Limpiamos los datos
                this.lvFichajes.TableModel.Rows.Clear();
            }
            else
                MessageBox.Show(BD.IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            this.pbSaved.Visible = false;
        }


        private void cmdSearchEmployee1_Click(object sender, EventArgs e)
        {
            string code = frmEmpleadosBuscar.Open();

            // An empty code means no employee was chosen, and the selection is left unchanged.
            if (code != string.Empty)
                this.cmbEmployeeFrom.SelectItem(code);

            // Activamos la ventana de nuevo
            // Tienen q activar todos los forms q llaman frmEmpleadosBuscar !!
            ((Form)frmPrincipal.GetInstance()).Activate();
        }

        private void cmdSearchEmployee2_Click(object sender, EventArgs e)
        {
            string code = frmEmpleadosBuscar.Open();

            // Same as the From search, but sets the upper bound of the employee range.
            if (code != string.Empty)
                this.cmbEmployeeTo.SelectItem(code);

            // Activamos la ventana de nuevo
            // Tienen q activar todos los forms q llaman frmEmpleadosBuscar !!
            ((Form)frmPrincipal.GetInstance()).Activate();
        }
    }
}
