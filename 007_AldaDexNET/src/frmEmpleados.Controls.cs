/*
 * Fills and drives the employee form: the location and center combos, the terminal access table,
 * and the employee's no-access (holiday) periods, plus the UI event handlers. Every table name
 * gets companyId appended, and employee queries filter on the current employee code. LoadTerminals
 * must run before LoadAccessConfig, because access records are matched to rows that already exist.
 * Holiday periods live in tmHolidays as rows of start, end and an add button; edits and deletions
 * set newHolidays, and SaveHolidays checks that flag before replacing the stored rows. The flags
 * newDepartment and newCenter decide whether entering a combo reloads it.
 */
namespace AldaDex.NET
{
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using BD;
  using ZBCommonControls;
  using Controls.Common;
  using Utils;

  /// <summary>
  /// Gestión de los empleados
  /// </summary>
  public partial class frmEmpleados : Template
  {
    #region Methods

    // Private Methods

    /// <summary>
    /// Carga de ubicaciones
    /// </summary>
    private void LoadDepartments()
    {
      // The company's UBICACIONES table fills the combo; each item shows "code - description" and
      // uses the code as its value.
      IDB idb = IDB.Create("SELECT Codigo, Descripcion FROM UBICACIONES" + companyId);
      this.cmbUbicacion.Clear();
      while (idb.Read())
        this.cmbUbicacion.AddItem(idb.GetString("Codigo") + " - " + idb.GetString("Descripcion"), idb.GetString("Codigo"));

      if (idb.HasErrors)
        MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

      // The "<create ...>" entry is added after the database items so it is always last, which
      // cmbUbicacion_SelectedIndexChanged relies on to open the locations form.
      this.cmbUbicacion.AddItem(string.Format("<" + Idioma.Miscelanea.Create + ">", departmentLabel.ToLower()));
      // Cleared so that cmbUbicacion_Enter does not reload the list until the flag is set true
      // again.
      newDepartment = false;
      idb.CloseReader();
    }

    /// <summary>
    /// Carga la configuración de accesos
    /// </summary>
    private bool LoadAccessConfig()
    {
      ClearAccessTable();

      IDB idb = IDB.Create();
      // Left joins keep each access record even when a band or group code has no match, and each
      // join also matches IdTerminal, so a band code is looked up only among that terminal's
      // bands.
      string strQuery = string.Format(
        "SELECT Ta.*, Tf1.Descripcion As Franja1, Tf2.Descripcion As Franja2, Tf3.Descripcion As Franja3,Tg.Descripcion As Grupo " +
        "FROM (((EMPLEADOS_ACCESO{0} Ta " +
        "LEFT OUTER JOIN ACCESOS_FRANJAS{0} Tf1 ON Ta.IdFranja1 = Tf1.Codigo AND Tf1.IdTerminal = Ta.IdTerminal) " +
        "LEFT OUTER JOIN ACCESOS_FRANJAS{0} Tf2 ON Ta.IdFranja2 = Tf2.Codigo AND Tf2.IdTerminal = Ta.IdTerminal) " +
        "LEFT OUTER JOIN ACCESOS_FRANJAS{0} Tf3 ON Ta.IdFranja3 = Tf3.Codigo AND Tf3.IdTerminal = Ta.IdTerminal) " +
        "LEFT OUTER JOIN ACCESOS_GRUPOS{0} Tg ON Ta.IdGrupo = Tg.Codigo AND Tg.IdTerminal = Ta.IdTerminal " +
        "WHERE Ta.IdEmpleado = '{1}'",
        companyId, SqlText(code));

      idb.Query(strQuery);
      while (idb.Read())
      {
        // Access records for terminals with no row in the table (index -1) are ignored, so the
        // terminal rows must already be loaded.
        int row = this.lvTerminales.TableModel.Rows.IndexOf(idb.GetString("IdTerminal"), 0);
        if (row > -1)
        {
          // This is set once per record, so the mode shown is the one from the last record read.
          rbAccessFranjas.Checked = idb.GetBool("TipoAcceso");
          // Non-editable access cells (the Tipo 2 terminals in LoadTerminals) stay checked
          // whatever the stored value.
          this.lvTerminales.TableModel.Rows[row].Cells[0].Checked = idb.GetBool("TieneAcceso") || !this.lvTerminales.TableModel.Rows[row].Cells[0].Editable;
          // Code "0" means no band; otherwise the text is "code-description", for example
          // IdFranja1 = 3 with Franja1 = Morning gives "3-Morning".
          this.lvTerminales.TableModel.Rows[row].Cells[2].Text = (idb.GetString("IdFranja1") == "0") ? Idioma.Miscelanea.NoneF : idb.GetString("IdFranja1") + "-" + idb.GetString("Franja1");
          this.lvTerminales.TableModel.Rows[row].Cells[3].Text = (idb.GetString("IdFranja2") == "0") ? Idioma.Miscelanea.NoneF : idb.GetString("IdFranja2") + "-" + idb.GetString("Franja2");
          this.lvTerminales.TableModel.Rows[row].Cells[4].Text = (idb.GetString("IdFranja3") == "0") ? Idioma.Miscelanea.NoneF : idb.GetString("IdFranja3") + "-" + idb.GetString("Franja3");
          this.lvTerminales.TableModel.Rows[row].Cells[5].Text = (idb.GetString("IdGrupo") == "0") ? Idioma.Miscelanea.None : idb.GetString("IdGrupo") + "-" + idb.GetString("Grupo");
          // SelectedKey holds the bare code, or an empty string for none, alongside the display
          // text set above.
          this.lvTerminales.TableModel.Rows[row].Cells[2].SelectedKey = (idb.GetString("IdFranja1") == "0") ? string.Empty : idb.GetString("IdFranja1");
          this.lvTerminales.TableModel.Rows[row].Cells[3].SelectedKey = (idb.GetString("IdFranja2") == "0") ? string.Empty : idb.GetString("IdFranja2");
          this.lvTerminales.TableModel.Rows[row].Cells[4].SelectedKey = (idb.GetString("IdFranja3") == "0") ? string.Empty : idb.GetString("IdFranja3");
          this.lvTerminales.TableModel.Rows[row].Cells[5].SelectedKey = (idb.GetString("IdGrupo") == "0") ? string.Empty : idb.GetString("IdGrupo");
        }
      }
      idb.CloseReader();

      // Reports query failure to the caller without showing a message, unlike the combo loaders.
      return !idb.HasErrors;
    }

    /// <summary>
    /// Carga los centros
    /// </summary>
    private void LoadCenters()
    {
      IDB idb = IDB.Create("SELECT Codigo, Descripcion FROM CENTROS" + companyId);
      this.cmbCentros.Clear();
      while (idb.Read())
        this.cmbCentros.AddItem(idb.GetString("Codigo") + " - " + idb.GetString("Descripcion"), idb.GetString("Codigo"));

      if (idb.HasErrors)
        MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      idb.CloseReader();

      // The create entry goes last, after the reader is closed, because
      // cmbCentros_SelectedIndexChanged treats the last index as "create".
      this.cmbCentros.AddItem(string.Format("<" + Idioma.Miscelanea.Create + ">", centerLabel.ToLower()));
      newCenter = false;
    }

    /// <summary>
    /// Carga en la lista de terminales los terminales de la base de datos
    /// </summary>
    private void LoadTerminals()
    {
      // Rows come out ordered by code, with column 0 holding the code and access checkbox, column
      // 1 the description, columns 2–4 the three bands and column 5 the group.
      IDB idb = IDB.Create("SELECT Codigo, Descripcion, Tipo FROM TERMINALES" + companyId + " ORDER BY Codigo");
      this.lvTerminales.TableModel.Rows.Clear();
      while (idb.Read())
      {
        // Tipo 2 terminals start checked, and their access, band and group cells are locked.
        bool accessControl = idb.GetInt("Tipo") == 2;
        string[] Terminales = { idb.GetString("Codigo"), idb.GetString("Descripcion"), Idioma.Miscelanea.NoneF, Idioma.Miscelanea.NoneF, Idioma.Miscelanea.NoneF, Idioma.Miscelanea.None };
        var newRow = new XPTable.Models.Row(Terminales);
        newRow.Cells[0].Checked = accessControl;
        newRow.Cells[0].Editable = !accessControl;
        newRow.Cells[2].Editable = !accessControl;
        newRow.Cells[3].Editable = !accessControl;
        newRow.Cells[4].Editable = !accessControl;
        newRow.Cells[5].Editable = !accessControl;
        this.lvTerminales.TableModel.Rows.Add(newRow);
      }

      if (idb.HasErrors)
        MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      idb.CloseReader();
      // Unlike newDepartment and newCenter, this flag is left true after loading.
      newTerminal = true;
    }

    /// <summary>
    /// FESTIVOS
    /// </summary>
    private void DeleteHolidays()
    {
      // Marks the holidays as changed so SaveHolidays rewrites them.
      newHolidays = true;
      for (int cnt = this.lvHolidays.SelectedItems.Length - 1; cnt >= 0; cnt--)
      {
        // The last remaining row is never removed; it is reset to an empty placeholder with its
        // add button disabled, so the table always keeps an editable row.
        if (tmHolidays.Rows.Count != 1)
          tmHolidays.Rows.RemoveAt(this.lvHolidays.SelectedItems[cnt].Index);
        else
        {
          tmHolidays[0, 0].Text = AldaDex.NET.Idioma.Miscelanea.NoneF;
          tmHolidays[0, 0].Data = null;
          tmHolidays[0, 1].Text = AldaDex.NET.Idioma.Miscelanea.NoneF;
          tmHolidays[0, 1].Data = null;
          tmHolidays[0, 2].Enabled = false;
        }
      }

      // After deleting, the last row's add button is enabled only if both its dates are set.
      if (tmHolidays.Rows.Count > 0)
      {
        int i = tmHolidays.Rows.Count - 1;
        tmHolidays[i, 2].Enabled = ((tmHolidays[i, 0].Data != null) && (tmHolidays[i, 1].Data != null)) ? true : false;
      }
    }

    private bool LoadHolidays()
    {
      tmHolidays.Rows.Clear();

      // The employee's periods are read in order of start date.
      IDB idb = IDB.Create(string.Format(
        "SELECT Desde, Hasta FROM EMPLEADOS_SIN_ACCESO{0} WHERE (IdEmpleado = '{1}') ORDER BY Desde",
        companyId, SqlText(code)));

      while (idb.Read())
      {
        DateTime endHoliday = idb.GetString("Hasta").StringToDate();
        XPTable.Models.Cell[] cells;
        // An end date in year 3000 marks an open-ended period, which SaveHolidays writes when the
        // end is empty; such rows show "None" as their end.
        if (endHoliday.Year != 3000)
        {
          cells = new XPTable.Models.Cell[]{
            new XPTable.Models.Cell(idb.GetString("Desde").StringToDate()),
            new XPTable.Models.Cell(endHoliday),
            new XPTable.Models.Cell(string.Empty, Properties.Resources.add_button)};
        }
        else
        {
          cells = new XPTable.Models.Cell[]{
            new XPTable.Models.Cell(idb.GetString("Desde").StringToDate()),
            new XPTable.Models.Cell("None"),
            new XPTable.Models.Cell(string.Empty, Properties.Resources.add_button)};
        }
        XPTable.Models.Row row = new XPTable.Models.Row(cells);
        // Every loaded row starts with its add button disabled; only the last row is re-enabled
        // below.
        row.Cells[2].Enabled = false;
        tmHolidays.Rows.Add(row);
      }
      // Cleared so that saving without edits skips the database.
      newHolidays = false;
      // With no stored periods, a new employee (empty code) gets an empty table, while an existing
      // one gets a single blank row.
      if (idb.HasRows)
        tmHolidays[tmHolidays.Rows.Count - 1, 2].Enabled = true;
      else
        NewHoliday(code == string.Empty);
      idb.CloseReader();
      return !idb.HasErrors;
    }

    private void NewHoliday(bool cleanAll)
    {
      // When cleanAll is true the table is left empty; otherwise it holds one blank row with a
      // disabled add button.
      tmHolidays.Rows.Clear();
      if (!cleanAll)
      {
        XPTable.Models.Cell[] cells = new XPTable.Models.Cell[]{
                new XPTable.Models.Cell(AldaDex.NET.Idioma.Miscelanea.NoneF),
                new XPTable.Models.Cell(AldaDex.NET.Idioma.Miscelanea.NoneF),
                new XPTable.Models.Cell(string.Empty, Properties.Resources.add_button)};
        XPTable.Models.Row row = new XPTable.Models.Row(cells);
        row.Cells[2].Enabled = false;
        tmHolidays.Rows.Add(row);
      }
    }

    private bool SaveHolidays()
    {
      // Nothing was edited, so the stored periods are kept and the save counts as successful.
      if (newHolidays == false)
        return true;

      string[] wFields = new string[] { "IdEmpleado", "Desde", "Hasta" };
      string[] wData;
      string DateTo;
      // All stored periods for the employee are deleted and then every row is inserted again; if
      // the delete fails, nothing is inserted and false is returned.
      bool bRet = IDB.Delete("EMPLEADOS_SIN_ACCESO" + companyId, "IdEmpleado = '" + SqlText(code) + "'");
      // The loop stops at the first failed insert, and rows with no start date are skipped.
      for (int i = 0; bRet && i < tmHolidays.Rows.Count; i++)
        if (tmHolidays[i, 0].Data != null)
        {
          // An empty end is stored as 1 January 3000, which LoadHolidays reads back as open-ended.
          if (tmHolidays[i, 1].Data == null)
            DateTo = new DateTime(3000, 1, 1).DateToString();
          else
            DateTo = ((DateTime)tmHolidays[i, 1].Data).DateToString();

          wData = new string[] { code, ((DateTime)tmHolidays[i, 0].Data).DateToString(), DateTo };
          bRet = IDB.Save("EMPLEADOS_SIN_ACCESO" + companyId, wFields, wData);
        }

      return bRet;
    }

    private bool ValidHolidays()
    {
      // A single row with a start date but a disabled add button is rejected; that button is
      // enabled only when both dates are set.
      if (tmHolidays[0, 0].Data != null && tmHolidays.Rows.Count == 1 && tmHolidays[0, 2].Enabled == false)
      {
        MessageBox.Show(Idioma.MessageBoxText.InvalidHoliday, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
      // Every row after the first must have a start date, while the first may remain a blank
      // placeholder.
      for (int i = 1; i < tmHolidays.Rows.Count; i++)
      {
        if (tmHolidays[i, 0].Data == null)
        {
          MessageBox.Show(Idioma.MessageBoxText.InvalidHoliday, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }
      }
      return true;
    }

    private bool HolidaysOverlapping(DateTime newDate, int row)
    {
      // Compares against every other row that has both dates set, with inclusive bounds; with an
      // existing period of 1–10 March, a date of 10 March counts as overlapping.
      for (int i = 0; i < tmHolidays.Rows.Count; i++)
        if ((i != row) && (tmHolidays[i, 0].Data != null) && (tmHolidays[i, 1].Data != null))
        {
          DateTime start = (DateTime)tmHolidays[i, 0].Data;
          DateTime ending = (DateTime)tmHolidays[i, 1].Data;
          if ((newDate >= start) && (newDate <= ending))
            return true;
        }

      return false;
    }

    private bool HolidaysOverlapping(DateTime newStart, DateTime newEnding, int row)
    {
      // The test holds when the new range reaches the other period's start and begins no later
      // than its end. Against 1–10 March, 5–15 March overlaps, while 12–15 March and 20–25
      // February do not.
      for (int i = 0; i < tmHolidays.Rows.Count; i++)
        if ((i != row) && (tmHolidays[i, 0].Data != null) && (tmHolidays[i, 1].Data != null))
        {
          DateTime start = (DateTime)tmHolidays[i, 0].Data;
          DateTime ending = (DateTime)tmHolidays[i, 1].Data;
          if ((newStart >= start) || (newEnding >= start))
            if ((newStart <= ending) || (newEnding <= ending))
              return true;
        }
      return false;
    }

    private void frmEmpleados_LoadComplete(object sender, EventArgs e)
    {
      // The form opens on a new, empty record.
      NewRecord(true);
    }

    private void txtCode_Leave(object sender, EventArgs e)
    {
      // The employee is loaded only when the code actually changed; it is zero-padded first, so
      // "42" with a length of 6 becomes "000042".
      if (txtCode.Text != string.Empty && txtCode.Text != code)
      {
        txtCode.Text = txtCode.Text.PadLeft(LiteCodeLength.EmployeeId, '0');
        LoadData(txtCode.Text, true);
      }
    }

    private void cmdAccept_Click(object sender, EventArgs e)
    {
      Save();
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
      // Cancel discards the edits by reloading the current employee.
      LoadData(code, false);
    }

    private void lvItems_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        if (this.lvItems.SelectedItems.Length > 0)
          Delete();
    }

    private void cmdEnviarMail_Click(object sender, EventArgs e)
    {
      if (this.txtMail.Text != string.Empty)
      {
        // If the mail client cannot be opened, the message shown comes from IDB.Err.
        if (!Functions.OpenEmail(this.txtMail.Text, "", ""))
          MessageBox.Show(IDB.Err.Description, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
        MessageBox.Show(Idioma.MessageBoxText.NoEmail, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    private void txtTarjeta_Leave(object sender, EventArgs e)
    {
      // Card numbers are left-padded to 10 characters, so "123" becomes "0000000123".
      if (txtTarjeta.Text != string.Empty)
        txtTarjeta.Text = txtTarjeta.Text.PadLeft(10, '0');
    }

    private void cmbUbicacion_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Choosing the last item, the "<create ...>" entry, opens the locations form instead of
      // selecting a location.
      if (this.cmbUbicacion.SelectedIndex == (this.cmbUbicacion.ItemCount - 1) && this.cmbUbicacion.ItemCount > 0)
        frmUbicaciones.Open(MdiParent);
    }

    private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.cmbCentros.SelectedIndex == (this.cmbCentros.ItemCount - 1) && this.cmbCentros.ItemCount > 0)
        frmCentros.Open(MdiParent);
    }

    private void cmbUbicacion_Enter(object sender, EventArgs e)
    {
      // The combo is reloaded on entry only when newDepartment is set, so a location created
      // elsewhere can appear.
      if (newDepartment)
        LoadDepartments();
    }

    private void cmbCentros_Enter(object sender, EventArgs e)
    {
      if (newCenter)
        LoadCenters();
    }

    private void lvItems_Click(object sender, EventArgs e)
    {
      if (this.lvItems.SelectedItems.Length > 0)
      {
        // Clicking the current employee does nothing; otherwise the form switches to the first tab
        // and loads the chosen employee.
        if (this.lvItems.SelectedItems[0].Cells[0].Text != code)
        {
          this.tcEmpleado.SelectedIndex = 0;
          LoadData(this.lvItems.SelectedItems[0].Cells[0].Text, false);
        }
      }
    }

    private void rbAccessFranjas_CheckedChanged(object sender, EventArgs e)
    {
      // The two radio buttons act as a pair: band mode shows the three band columns, and group
      // mode shows the group column instead.
      this.chGrupo.Visible = !rbAccessFranjas.Checked;
      this.rbAccessGrupos.Checked = !rbAccessFranjas.Checked;
      this.chFranja1.Visible = rbAccessFranjas.Checked;
      this.chFranja2.Visible = rbAccessFranjas.Checked;
      this.chFranja3.Visible = rbAccessFranjas.Checked;
    }

    private void frmEmpleados_Shown(object sender, EventArgs e)
    {
      txtCode.Focus();
    }

    private void frmEmpleados_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Instance is disposed and set to null as the form closes.
      Instance.Dispose();
      Instance = null;
      this.fingerprint1.DeleteFingerprintPreview();
    }

    private void rbHoraCorte_CheckedChanged(object sender, EventArgs e)
    {
      // The checked option sets the cut-off time to 0:00, and the other option sets it to 12:00.
      if (rbHoraCorte.Checked)
        this.udHoraCorte.Value = new TimeSpan(0, 0, 0);
      else
        this.udHoraCorte.Value = new TimeSpan(12, 0, 0);
    }

    private void cmdCambiarFoto_Click(object sender, EventArgs e)
    {
      // Show open file dialog box
      DialogResult result = ofdFoto.ShowDialog(AldaDex.NET.frmPrincipal.GetInstance());

      // Process input if the user clicked OK.
      if (result == DialogResult.OK)
      {
        // The chosen image is drawn scaled to the Foto control's width and height, and that new
        // bitmap becomes the photo.
        Bitmap bmP = new Bitmap(Foto.Width, Foto.Height);
        Bitmap bmO = new Bitmap(Image.FromFile(ofdFoto.FileName));
        Graphics g = Graphics.FromImage((Image)bmP);
        g.DrawImage(bmO, 0, 0, Foto.Width, Foto.Height); // dibuja la imagen redimensionada

        Foto.Image = bmP;
      }
    }

    private void cmdBorrarFoto_Click(object sender, EventArgs e)
    {
      // Clearing the photo replaces it with BlankImage.
      Foto.Image = BlankImage;
    }

    private void lvTerminales_BeginEditing(object sender, XPTable.Events.CellEditEventArgs e)
    {
      // For combo editors, the items are rebuilt on every edit for the edited row's terminal,
      // taken from Cells[0].Text: columns 2–4 list that terminal's bands and column 5 its groups,
      // each headed by a "none" entry.
      if (e.Editor is XPTable.Editors.ComboBoxCellEditor)
      {
        XPTable.Editors.ComboBoxCellEditor cc = (XPTable.Editors.ComboBoxCellEditor)e.Editor;

        IDB idb = IDB.Create();
        cc.ClearItems();
        switch (e.Column)
        {
          case 2:
          case 3:
          case 4:
            {
              idb.Query(string.Format("SELECT Codigo, Descripcion FROM ACCESOS_FRANJAS{0} WHERE IdTerminal = '{1}' ORDER BY Codigo", companyId, this.lvTerminales.TableModel.Rows[e.Row].Cells[0].Text));
              cc.AddItem(Idioma.Miscelanea.NoneF);
            }
            break;
          case 5:
            {
              idb.Query(string.Format("SELECT Codigo, Descripcion FROM ACCESOS_GRUPOS{0} WHERE IdTerminal = '{1}' ORDER BY Codigo", companyId, this.lvTerminales.TableModel.Rows[e.Row].Cells[0].Text));
              cc.AddItem(Idioma.Miscelanea.None);
            }
            break;
        }
        while (idb.Read())
          cc.AddItem(idb.GetString("Codigo"), idb.GetString("Codigo") + "-" + idb.GetString("Descripcion"));
        idb.CloseReader();
      }
    }

    private void lvHolidays_CellButtonClicked(object sender, XPTable.Events.CellButtonEventArgs e)
    {
      // The add button appends a blank row and disables the clicked button; the new row's button
      // stays disabled until both its dates are set.
      XPTable.Models.Cell[] cells = new XPTable.Models.Cell[]{
                new XPTable.Models.Cell(Idioma.Miscelanea.NoneF),
                new XPTable.Models.Cell(Idioma.Miscelanea.NoneF),
                new XPTable.Models.Cell(string.Empty, Properties.Resources.add_button)};
      XPTable.Models.Row row = new XPTable.Models.Row(cells);
      row.Cells[2].Enabled = false;
      tmHolidays[e.Cell.Row.Index, 2].Enabled = false;
      tmHolidays.Rows.Add(row);
    }

    private void lvHolidays_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Delete)
      {
        DeleteHolidays();
      }
    }

    private void lvHolidays_EditingStopped(object sender, XPTable.Events.CellEditEventArgs e)
    {
      object start;
      object ending;
      XPTable.Editors.DateTimeCellEditor editor = (XPTable.Editors.DateTimeCellEditor)e.Editor;

      // An edit is cancelled if the end would come before the start or the period would overlap
      // another row; when the other date is still empty, only the single date is checked.
      if (e.Column == 0)
      {
        if (tmHolidays[e.Row, 1].Data == null)
        {
          start = editor.calendar.Value;
          ending = tmHolidays[e.Row, 1].Data;
          e.Cancel = HolidaysOverlapping(editor.calendar.Value, e.Row);
        }
        else
        {
          start = editor.calendar.Value;
          ending = tmHolidays[e.Row, 1].Data;
          e.Cancel = (((DateTime)start > (DateTime)ending) || HolidaysOverlapping((DateTime)start, (DateTime)ending, e.Row));
        }
      }
      else
      {
        if (tmHolidays[e.Row, 0].Data == null)
        {
          start = tmHolidays[e.Row, 0].Data;
          ending = editor.calendar.Value;
          e.Cancel = HolidaysOverlapping(editor.calendar.Value, e.Row);
        }
        else
        {
          start = tmHolidays[e.Row, 0].Data;
          ending = editor.calendar.Value;
          e.Cancel = (((DateTime)start > (DateTime)ending) || HolidaysOverlapping((DateTime)start, (DateTime)ending, e.Row));
        }
      }

      // When the edit is accepted, the last row's add button is enabled only if the edited row now
      // has both dates.
      if ((tmHolidays.Rows.Count > 0) && (!e.Cancel))
      {
        int i = tmHolidays.Rows.Count - 1;
        tmHolidays[i, 2].Enabled = (start != null && ending != null);
      }
      // Each accepted date edit marks the holidays for saving.
      if (!e.Cancel)
        newHolidays = true;
    }

    private void txtTarjeta_TextChanged(object sender, EventArgs e)
    {
      int value;
      if (int.TryParse(this.Text, out value))
        this.Text = value.ToString();
    }

    #endregion Methods 

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The designer's components are disposed only on explicit disposal, before the base form
      // cleans up.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
