/*
 * Provides a user control for enrolling, showing, deleting and storing an employee's fingerprint
 * templates, along with a numeric password and a privilege level. The templates are held in
 * m_templates, a 2 by 10 grid of strings. Its row is the algorithm: 0 for Biokey 9 and 1 for
 * Biokey 10, in the same order as the items of m_cmbBiokey. Its column is the finger, 0 to 9, and
 * an empty string means no template. LoadFingerprints fills the grid from the database, reader
 * events add to it, the delete button blanks cells and queues fingers, and SaveFingerprints writes
 * the grid and queue back. PaintFingerprints redraws the hand image from the grid for the selected
 * algorithm, and LoadFingerprints selects finger 0, so LoadFingerprintCombo must fill that combo
 * first.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using AldaDex.NET.Properties;
using AldaDex.NET.Idioma;

namespace AldaDex.NET.Clases.Controls
{
    /// <summary>
    /// Controles de captura de huellas
    /// </summary>
    public partial class Fingerprint : UserControl
    {
        #region Campos privados

        /// <summary>
        /// Índice del algoritmo Biokey 9.0
        /// </summary>
        private const int Biokey9 = 0;

        /// <summary>
        /// Índice del algoritmo Biokey 10.0
        /// </summary>
        private const int Biokey10 = 1;

        /// <summary>
        /// Contador de las imágenes de huella capturadas
        /// </summary>
        private int countHuellas;

        /// <summary>
        /// Huellas eliminadas
        /// </summary>
        private List<string> m_deletedFingerprint;

        /// <summary>
        /// Templates de las huellas por algoritmo y dedo
        /// </summary>
        private string[,] m_templates = new string[2, 10];

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Fingerprint()
        {
            // Builds the child controls and wires their events before any field below is used.
            this.InitializeComponent();

            this.m_deletedFingerprint = new List<string>();

            if (!this.DesignMode)
            {
                // Selects the item keyed "10", which is the second item of m_cmbBiokey, so a new
                // control starts on row 1 (Biokey 10) of the template grid.
                this.m_cmbBiokey.SelectItem("10");
            }
        }

        #endregion

        #region Metodos públicos

        /// <summary>
        /// Carga el combo de las huellas
        /// </summary>
        public void LoadFingerprintCombo()
        {
            // The key of each item equals its position, so the selected index of this combo can be
            // used directly as the finger column of m_templates.
            this.m_cmbFingerprints.Items.Clear();

            // 0 - Dedo Derecho Pulgar
            this.m_cmbFingerprints.AddItem(Miscelanea.RightThumb, "0");

            // 1 - Dedo Derecho Indice
            this.m_cmbFingerprints.AddItem(Miscelanea.RightIndex, "1");

            // 2 - Dedo Derecho Corazon
            this.m_cmbFingerprints.AddItem(Miscelanea.RightMiddleFinger, "2");

            // 3 - Dedo Derecho Anular
            this.m_cmbFingerprints.AddItem(Miscelanea.RightRingFinger, "3");

            // 4 - Dedo Derecho Meñique
            this.m_cmbFingerprints.AddItem(Miscelanea.RightLittleFinger, "4");

            // 5 - Dedo Izquierdo Pulgar
            this.m_cmbFingerprints.AddItem(Miscelanea.LeftThumb, "5");

            // 6- Dedo Izquierdo Indice
            this.m_cmbFingerprints.AddItem(Miscelanea.LeftIndex, "6");

            // 7 - Dedo Izquierdo Corazon
            this.m_cmbFingerprints.AddItem(Miscelanea.LeftMiddleFinger, "7");

            // 8 - Dedo Izquierdo Anular
            this.m_cmbFingerprints.AddItem(Miscelanea.LeftRingFinger, "8");

            // 9 - Dedo Izquierdo Meñique
            this.m_cmbFingerprints.AddItem(Miscelanea.LeftLittleFinger, "9");
        }

        /// <summary>
        /// Limpia las huellas que ya existían en el combo y elimina los templates
        /// </summary>
        public void ClearFingerprints()
        {
            // Sets every cell of both algorithm rows to the empty string that the rest of the
            // class treats as "no template".
            for (int i = 0; i < 10; i++)
            {
                this.m_templates[0, i] = String.Empty;
                this.m_templates[1, i] = String.Empty;
            }

            // Elimina las huellas de borrar
            this.m_deletedFingerprint.Clear();

            // Deshabilita el botón de eliminar huella
            this.cmdHuellaBaja.Enabled = false;
        }

        /// <summary>
        /// Carga las huellas del empleado indicado
        /// </summary>
        /// <param name="companyId">Id del cliente</param>
        /// <param name="code">Código del usuario</param>
        /// <returns>Devuelve si no ha habido ningún error</returns>
        public bool LoadFingerprints(string companyId, string code)
        {
            // Carga las huellas del empleado
            this.picHuella.Image = null;
            // Resets the grid, the delete queue and the delete button before loading, so templates
            // of a previous employee never carry over.
            this.ClearFingerprints();

            // The table name is suffixed with the company id, and the employee code has its quotes
            // doubled by EscapeSql before it is placed in the query.
            BD.IDB dbRecord = BD.IDB.Create("SELECT Dedo, Cadena, Algoritmo FROM EMPLEADOS_HUELLAS" + companyId + " WHERE IdEmpleado = '" + EscapeSql(code) + "'");
            while (dbRecord.Read())
            {
                // Maps the stored algorithm to a grid row. For example, Algoritmo 10 gives row 10
                // - 9 = 1 and Algoritmo 9 gives row 0; a missing value falls back to 9, so row 0.
                this.m_templates[dbRecord.GetInt("Algoritmo", 9) - 9, dbRecord.GetInt("Dedo")] = dbRecord.GetString("Cadena");
            }
            // The button is set for finger 0, the one selected below; when the selection is
            // already 0, no selection event comes to set it.
            if (this.m_templates[this.m_cmbBiokey.SelectedIndex, 0] != String.Empty)
            {
                this.cmdHuellaBaja.Enabled = true;
            }
            dbRecord.CloseReader();

            // Marks the fingers that were just loaded for the algorithm that is currently
            // selected.
            this.PaintFingerprints();

            // Selecting finger 0 fires cmbHuellas_SelectedIndexChanged only when the index
            // actually changes, which is why the button state is set above.
            this.m_cmbFingerprints.SelectedIndex = 0;

            // Reports success according to the reader's error flag only; the painting and
            // selection above run either way.
            return (!dbRecord.HasErrors);
        }

        /// <summary>
        /// Guarda las huellas del empleado indicado
        /// </summary>
        /// <param name="companyId">Id del cliente</param>
        /// <param name="code">Código del usuario</param>
        /// <returns>Devuelve si no ha habido ningún error</returns>
        public bool SaveFingerprints(string companyId, string code)
        {
            // Guarda las huellas del empleado
            string[] Fields =
            {
                "IdEmpleado", "Dedo", "Cadena", "Algoritmo"
            };

            string[] Values;

            // Carries the result of each step and also guards both loops, so the first failure
            // stops all later writes.
            bool _rest = true;

            // Removes every stored row for the employee first, so the rows written below fully
            // replace what was there rather than adding to it.
            _rest = BD.IDB.Delete("EMPLEADOS_HUELLAS" + companyId, "IdEmpleado = '" + EscapeSql(code) + "'");

            for (int i = 0; _rest && i <= 9; i++)
            {
                // Row 0 is saved with algorithm "9". For example, a template for finger 3 becomes
                // the row (code, "3", template, "9").
                if (this.m_templates[0, i] != String.Empty)
                {
                    // The values are given in the same order as Fields: employee, finger, template
                    // string, algorithm.
                    Values = new string[]
                    {
                        code, i.ToString(), this.m_templates[0, i], "9"
                    };

                    _rest = BD.IDB.Save("EMPLEADOS_HUELLAS" + companyId, Fields, Values);
                }

                // Row 1 is saved with algorithm "10", and only if the row 0 save for this finger
                // succeeded.
                if (_rest && this.m_templates[1, i] != String.Empty)
                {
                    Values = new string[]
                    {
                        code, i.ToString(), this.m_templates[1, i], "10"
                    };

                    _rest = BD.IDB.Save("EMPLEADOS_HUELLAS" + companyId, Fields, Values);
                }
            }

            // Runs only when every template was saved, handling each finger removed since the last
            // load.
            for (int i = 0; _rest && i < this.m_deletedFingerprint.Count; i++)
            {
                // Fields is reused here as the column list of the status table.
                Fields = new string[] { "IdEmpleado", "IdTerminal", "Estado", "IdHuella" };
                // Writes one row per code in the company's terminals table, each with state '0'
                // and the deleted finger index. For example, three terminals and one queued finger
                // give three rows.
                _rest = BD.IDB.NonQuery(string.Format("INSERT INTO HUELLAS_ESTADO{0} ({1}) SELECT '{2}', Codigo, '0', '{3}' FROM TERMINALES{0}", companyId, String.Join(",", Fields), EscapeSql(code), this.m_deletedFingerprint[i]));
            }

            // True only if the delete, every template save and every status insert succeeded.
            return _rest;
        }

        /// <summary>
        /// Elimina los ficheros de preview de huella
        /// </summary>
        public void DeleteFingerprintPreview()
        {
            // The capture previews are written to the application path by m_biokey_OnFeatureInfo
            // with the .thd extension, so that folder is the one searched.
            DirectoryInfo MyInfoDirectory = new DirectoryInfo(Utils.IniFiles.AppPath);

            // The single try surrounds the whole loop, so the first file that cannot be deleted
            // ends the cleanup and leaves any later files in place, with no error reported.
            try
            {
                foreach (FileInfo fileInfo in MyInfoDirectory.GetFiles("*.thd"))
                {
                    fileInfo.Delete();
                }
            }
            catch { }
        }

        /// <summary>
        /// Pinta el control de huellas, marcando las huellas que hay grabadas
        /// </summary>
        public void PaintFingerprints()
        {
            // Starts again from the plain hand image each time, so marks from an earlier call or
            // from the other algorithm do not remain.
            this.m_picFingerprints.Image = Resources.Hands;

            // Draws onto a copy, because the resource image is not drawn on directly.
            Bitmap originalMap = new Bitmap(this.m_picFingerprints.Image);
            Graphics handG = Graphics.FromImage(originalMap);
            // A red brush with alpha 125 out of 255, so the hand remains visible through each
            // mark.
            SolidBrush hand = new SolidBrush(Color.FromArgb(125, 255, 0, 0));

            handG.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Every lookup uses the selected algorithm as the row; if m_cmbBiokey had no
            // selection, the index -1 would throw. Each finger that has a template gets a 20 by 20
            // circle, for fingers 9 to 5 and then 0 to 4.
            if (!string.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 9]))
            {
                handG.FillEllipse(hand, new Rectangle(22, 57, 20, 20));
            }
            if (!string.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 8]))
            {
                handG.FillEllipse(hand, new Rectangle(25, 34, 20, 20));
            }
            if (!string.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 7]))
            {
                handG.FillEllipse(hand, new Rectangle(42, 20, 20, 20));
            }
            if (!string.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 6]))
            {
                handG.FillEllipse(hand, new Rectangle(63, 16, 20, 20));
            }
            if (!string.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 5]))
            {
                handG.FillEllipse(hand, new Rectangle(103, 41, 20, 20));
            }
            if (!string.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 0]))
            {
                handG.FillEllipse(hand, new Rectangle(141, 41, 20, 20));
            }
            if (!String.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 1]))
            {
                handG.FillEllipse(hand, new Rectangle(181, 16, 20, 20));
            }
            if (!String.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 2]))
            {
                handG.FillEllipse(hand, new Rectangle(202, 20, 20, 20));
            }
            if (!String.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 3]))
            {
                handG.FillEllipse(hand, new Rectangle(219, 34, 20, 20));
            }
            if (!String.IsNullOrEmpty(this.m_templates[this.m_cmbBiokey.SelectedIndex, 4]))
            {
                handG.FillEllipse(hand, new Rectangle(223, 57, 20, 20));
            }

            // The picture box is given the marked copy, which replaces the plain resource set
            // above.
            this.m_picFingerprints.Image = originalMap;

            hand.Dispose();
            handG.Dispose();
        }

        /// <summary>
        /// Carga los privilegios
        /// </summary>
        public void LoadPrivileges()
        {
            // Keys 0 to 3 follow the item order, so the Privileges property can get and set the
            // level as the selected index.
            this.cmbPrivilegios.Clear();
            this.cmbPrivilegios.AddItem(Miscelanea.NormalUser, "0");
            this.cmbPrivilegios.AddItem(Miscelanea.Recorder, "1");
            this.cmbPrivilegios.AddItem(Miscelanea.Administrator, "2");
            this.cmbPrivilegios.AddItem(Miscelanea.Supervisor, "3");
        }

        #endregion

        #region Propiedades públicas

        /// <summary>
        /// Obtiene o asigna la contraseña
        /// </summary>
        public string Password
        {
            // The designer limits this box to numeric input of at most 5 characters.
            get { return this.txtPassword.Text; }
            set { this.txtPassword.Text = value; }
        }

        /// <summary>
        /// Obtiene o asigna los privilegios
        /// </summary>
        public int Privileges
        {
            // Returns -1 when no privilege is selected.
            get { return this.cmbPrivilegios.SelectedIndex; }
            set { this.cmbPrivilegios.SelectedIndex = value; }
        }

        #endregion

        #region Metodos privados

        /// <summary>
        /// Duplica las comillas simples de un valor que se incluye en una sentencia SQL
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so that a value stays one SQL string literal. For example, a'b
            // becomes a''b; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region Eventos de control

        private void m_biokey_OnEnroll(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnEnrollEvent e)
        {
            // Runs when the reader finishes an enrollment, for the finger and algorithm selected
            // at that moment.
            if (e.actionResult)
            {
                // Re-enrolling a finger that was queued for deletion takes it out of the queue, so
                // saving does not send drop entries for a finger that has a template again.
                if (this.m_deletedFingerprint.Exists(x => x == this.m_cmbFingerprints.SelectedIndex.ToString()))
                {
                    this.m_deletedFingerprint.Remove(this.m_cmbFingerprints.SelectedIndex.ToString());
                }

                this.m_biokey.GetTemplateAsString();

                string sTemplate = string.Empty;
                this.m_biokey.EncodeTemplate(e.aTemplate, ref sTemplate);

                sTemplate = this.m_biokey.EncodeTemplate1(e.aTemplate);

                if (sTemplate != null)
                {
                    // Keeps at most 2000 characters. For example, a 2500-character template is
                    // stored as its first 2000 characters; shorter ones are stored whole.
                    this.m_templates[this.m_cmbBiokey.SelectedIndex, this.m_cmbFingerprints.SelectedIndex] = sTemplate.Length > 2000 ? sTemplate.Substring(0, 2000) : sTemplate;
                }

                this.PaintFingerprints();

                MessageBox.Show(Miscelanea.EnrollSuccesful, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Miscelanea.EnrollFail, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Clears the capture status text whether the enrollment succeeded or failed.
            this.txtHuella.Text = string.Empty;
        }

        private void m_biokey_OnFeatureInfo(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEvent e)
        {
            // Fires for each sample captured during enrollment and shows its progress and quality.
            int irc = this.m_biokey.EnrollIndex;
            string strShowInfo = string.Empty;

            if (this.m_biokey.IsRegister)
            {
                // Shows 4 minus the reader's enroll index. For example, an index of 3 is displayed
                // as 1.
                strShowInfo = string.Format(Miscelanea.EnrollIndex, 4 - irc) + " ";
            }
            // A quality value of 0 is shown as good, and any other value as bad.
            strShowInfo += string.Format(Miscelanea.EnrollQuality, e.aQuality == 0 ? Miscelanea.EnrollQualityGood : Miscelanea.EnrollQualityBad);

            this.txtHuella.Text = strShowInfo;

            // countHuellas grows by one for each sample, so each preview gets its own file name,
            // for example TempFinger-0.thd and then TempFinger-1.thd.
            string filename = Utils.IniFiles.AppPath + "TempFinger-" + countHuellas.ToString() + ".thd";
            this.m_biokey.SaveJPG(filename);
            Image image = Image.FromFile(filename);

            this.picHuella.Image = image;

            countHuellas++;
        }

        private void cmdHuellaAlta_Click(object sender, EventArgs e)
        {
            try
            {
                // The engine version comes from the key of the selected algorithm item, "9" or
                // "10".
                this.m_biokey.FPEngineVersion = this.m_cmbBiokey.SelectedKey;
                this.m_biokey.SensorIndex = 0;
                int ret = this.m_biokey.InitEngine();

                // A nonzero return from InitEngine is treated as failure, and the engine is ended
                // without starting enrollment.
                if (ret != 0)
                {
                    this.txtHuella.Text = Miscelanea.BiokeyFail;
                    this.m_biokey.EndEngine();
                }
                else if (this.m_biokey.EngineValid)
                {
                    // Starts the enrollment, whose results arrive later through
                    // m_biokey_OnFeatureInfo and m_biokey_OnEnroll.
                    this.m_biokey.BeginEnroll();
                    this.txtHuella.Text = Miscelanea.BiokeySuccesful;
                }

                // Clears old preview files after every initialization attempt that does not throw,
                // whether it succeeded or failed.
                this.DeleteFingerprintPreview();
            }
            catch (Exception ex)
            {
                // Any exception raised while setting up the reader is shown in the status box
                // instead of being passed on.
                this.txtHuella.Text = Miscelanea.BiokeyFail + " - " + ex.Message;
            }
        }

        private void cmdHuellaBaja_Click(object sender, EventArgs e)
        {
            if (this.m_cmbFingerprints.SelectedIndex < this.m_templates.Length && this.m_cmbFingerprints.SelectedIndex != -1)
            {
                // Blanks only the cell for the selected algorithm; the same finger's template
                // under the other algorithm is kept.
                this.m_templates[this.m_cmbBiokey.SelectedIndex, this.m_cmbFingerprints.SelectedIndex] = string.Empty;

                // The queue holds only the finger index, not the algorithm, and at save every
                // terminal gets a drop entry for that finger. So a finger is queued once, and
                // only when no template of it is left under either algorithm.
                string finger = this.m_cmbFingerprints.SelectedIndex.ToString();
                if (this.m_templates[Biokey9, this.m_cmbFingerprints.SelectedIndex] == String.Empty && this.m_templates[Biokey10, this.m_cmbFingerprints.SelectedIndex] == String.Empty && !this.m_deletedFingerprint.Contains(finger))
                {
                    this.m_deletedFingerprint.Add(finger);
                }
            }

            // Repaints so the mark for the removed finger disappears.
            this.PaintFingerprints();
        }

        private void cmbHuellas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete button is enabled only when the selected finger has a template under the
            // selected algorithm; if either combo has no selection, the button is left as it is.
            if (this.m_cmbFingerprints.SelectedIndex != -1 && this.m_cmbBiokey.SelectedIndex != -1)
            {
                this.cmdHuellaBaja.Enabled = this.m_templates[this.m_cmbBiokey.SelectedIndex, this.m_cmbFingerprints.SelectedIndex] != String.Empty;
            }
        }

        private void m_cmbBiokey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_cmbFingerprints.SelectedIndex != -1 && this.m_cmbBiokey.SelectedIndex != -1)
            {
                this.cmdHuellaBaja.Enabled = this.m_templates[this.m_cmbBiokey.SelectedIndex, this.m_cmbFingerprints.SelectedIndex] != String.Empty;
            }

            // Repaints because the marks shown depend on which algorithm row is selected.
            this.PaintFingerprints();
        }

        #endregion
    }
}
