/*
 * Shows one company's clock-in checks in an editable grid, read from either the attendance table
 * or the access table depending on the radio buttons, and filtered by a date range, an employee
 * range and a terminal. The constructor starts the check manager and then loads employees, checks,
 * incidents and terminals in that order, stopping at the first failure. Each grid row carries a
 * CheckState tag: Unmodified when read from the database, New when added by hand (dark blue) and
 * Modified when an edit changes its key (dark red). Save sends New and Modified rows to
 * CheckManagement and then reloads the grid. Deletions go straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using ZBCommonControls;
using BD;

using Utils;
using AldaDex.NET.Idioma;



namespace AldaDex.NET
{
  /// <summary>
  /// One form instance is shared through the static Instance field, and Open, Open(parent) and
  /// GetInstance all create it lazily through CreateInstance.
  /// </summary>
  public class frmFichajes : ZBCommonControls.Template
  {
    #region singleton implementation
    /// <summary>
    /// Stays null until the first open and is set back to null in FormClosed, so the next open
    /// builds a fresh form.
    /// </summary>
    private static frmFichajes Instance = null;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Grid cells by index: 0 employee text with the id in SelectedKey, 1 date, 2 time, 3 incident
    /// text with the code in SelectedKey, 4 the key as loaded, 5 the key as currently edited, 6
    /// terminal.
    /// </summary>
    private XPTable.Models.Table lvFichajes;
    private Group gbNuevosFichajes;
    private ZBCommonControls.Button cmdAddCheck;
    private System.Windows.Forms.Label lblIncidencia;
    private ZBCommonControls.ComboBox cmbIncidencia;
    private System.Windows.Forms.Label lblHora;
    private DateUpDown cmbTime;
    private System.Windows.Forms.Label lblFecha;
    private ZBDateTimePicker cmbFecha;
    private ZBCommonControls.ComboBox cmbEmpleado;
    private System.Windows.Forms.Label lblEmpleado;
    private ZBCommonControls.Button cmdCancel;
    private Group gbSeleccion;
    private System.Windows.Forms.RadioButton rbAccess;
    private ZBCommonControls.ComboBox cmbTerminal;
    private System.Windows.Forms.Label lblTerminal;
    private System.Windows.Forms.RadioButton rbAttendance;
    private ZBCommonControls.Button cmdBorrar;
    private ZBCommonControls.Button cmdRefresh;
    private ZBDateTimePicker cmbFechaFin;
    private ZBDateTimePicker cmbFechaIni;
    private System.Windows.Forms.Label lblFechaFin;
    private System.Windows.Forms.Label lblFechaIni;
    private ZBCommonControls.Button cmdSearchEmployee2;
    private ZBCommonControls.Button cmdSearchEmployee1;
    private ZBCommonControls.ComboBox cmbEmployeeTo;
    private ZBCommonControls.ComboBox cmbEmployeeFrom;
    private System.Windows.Forms.Label lblEmpleFin;
    private System.Windows.Forms.Label lblEmpleIni;
    private ZBCommonControls.Button cmdAccept;
    private Group gbLeyenda;
    private System.Windows.Forms.Label lblColor3;
    private Group gpColor3;
    private System.Windows.Forms.Label lblColor2;
    private Group gpColor2;
    private System.Windows.Forms.Label lblColor1;
    private Group gpColor1;
    /// <summary>
    /// This is the same model assigned to lvFichajes.TableModel in InitializeComponent, so
    /// tmFichajes.Rows[i] and lvFichajes.TableModel.Rows[i] are the same row.
    /// </summary>
    private XPTable.Models.TableModel tmFichajes;
    private XPTable.Models.TextColumn chEmpleado;
    private XPTable.Models.TimeColumn chHora;
    private XPTable.Models.ComboBoxColumn chIncidencia;
    private XPTable.Models.TextColumn chClave;
    private XPTable.Models.TextColumn chOrdena;
    private XPTable.Models.TextColumn chTerminal;
    private XPTable.Models.DateTimeColumn chFecha;
    private XPTable.Models.ColumnModel cmFichajes;
    /// <summary>
    /// Shows the shared instance as a modal dialog.
    /// </summary>
    public static void Open()
    {
      CreateInstance();
      Instance.ShowDialog();
    }
    /// <summary>
    /// Shows the shared instance as an MDI child of parent, restoring its window state and bringing
    /// it to the front if it already exists.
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
      // si el formulario no existe lo crea
      if (Instance == null)
        Instance = new frmFichajes();
    }
    //devuelve la instancia del formulario.
    public static frmFichajes GetInstance()
    {
      CreateInstance();
      return frmFichajes.Instance;
    }

    #endregion

    CheckManagement checks = new CheckManagement(companyId);
    /// <summary>
    /// Starts as the attendance table name. LoadChecks rewrites it on every reload from the radio
    /// buttons, and Save and both delete paths act on whatever it holds.
    /// </summary>
    String tabla = String.Format("FICHAJES{0}", companyId);

    public frmFichajes()
    {
      InitializeComponent();
      // Registers Save and LoadData with the base template as its save and load delegates.
      SaveMethod = new SaveDelegate(Save);
      LoadMethod = new LoadDelegate(LoadData);

      // The filter defaults to the whole current month: day 1 through DaysInMonth, so a 30-day
      // month gives day 1 to day 30.
      cmbFechaIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
      cmbFechaFin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
      cmbFecha.Value = DateTime.Now;
      cmbTime.Value = DateTime.Now.TimeOfDay;

      // Each loader runs only if every step before it succeeded. On the first failure, adding is
      // disabled and the IDB error description is shown.
      bool bOK = checks.StartManager(Software.Attendance);

      if (bOK)
        bOK = LoadEmployees();

      if (bOK)
        bOK = LoadChecks();

      if (bOK)
        bOK = LoadIncidents();

      if (bOK)
        bOK = LoadTerminals();

      if (bOK)
        cmdAddCheck.Enabled = cmbIncidencia.ItemCount > 0 && cmbEmpleado.ItemCount > 0;
      else
      {
        cmdAddCheck.Enabled = false;
        MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Ignores both arguments and just reloads the grid.
    /// </summary>
    private void LoadData(String code, bool clearScreen)
    {
      LoadChecks();
    }

    private bool LoadChecks()
    {
      String sIncidencia = String.Empty;

      if (rbAttendance.Checked)
        tabla = String.Format("FICHAJES{0}", companyId);
      else
        tabla = String.Format("FICHAJES_ACCESO{0}", companyId);

      // Adding is enabled only for terminal index 0 (All) or 1 (manual), because LoadTerminals
      // puts those two entries first.
      gbNuevosFichajes.Enabled = cmbTerminal.SelectedIndex < 2;

      // Inner-joins the check table with employees and incidents by code, so a check whose
      // employee or incident has no match is not listed. Rows come back ordered by employee, date,
      // time and incident.
      IDB data = IDB.Create(String.Format(
        "SELECT {2}.IdEmpleado, {2}.Fecha, {2}.Hora, {2}.IdIncidencia,{2}.Denegado, {2}.IdTerminal, INCIDENCIAS{0}.Descripcion, EMPLEADOS{0}.Nombre, EMPLEADOS{0}.Apellidos " +
        "FROM {2}, EMPLEADOS{0}, INCIDENCIAS{0} WHERE {2}.IdEmpleado = EMPLEADOS{0}.Codigo AND {2}.IdIncidencia = INCIDENCIAS{0}.Codigo AND {1} ORDER BY {2}.IdEmpleado, {2}.Fecha,{2}.Hora,{2}.IdIncidencia", companyId, SetConditions(), tabla));
      // The grid is cleared first, so any unsaved New or Modified rows are lost on every reload.
      lvFichajes.TableModel.Rows.Clear();
      while (data.Read())
      {
        XPTable.Models.CellStyle csInBD = new XPTable.Models.CellStyle();
        csInBD.ForeColor = Color.Black;
        String sEmpleado = data.GetString("IdEmpleado") + "-" + data.GetString("Nombre") + " " + data.GetString("Apellidos");

        // Denied checks show "XX-" plus the denied text. In access mode, incident 000 shows the
        // access-check text. Any other check shows code-description.
        if (data.GetBool("Denegado"))
          sIncidencia = "XX-" + AldaDex.NET.Idioma.Miscelanea.AccessDenied;
        else if (rbAccess.Checked && data.GetString("IdIncidencia") == "000")
          sIncidencia = data.GetString("IdIncidencia") + "-" + AldaDex.NET.Idioma.Miscelanea.AccessCheck;
        else
          sIncidencia = data.GetString("IdIncidencia") + "-" + data.GetString("Descripcion");

        // Both keys are the stored employee;date;time;incident string. Cells[4] keeps the original
        // to identify the record on update or delete, and Cells[5] is rebuilt on each edit and
        // used for sorting.
        String orden =
            string.Join(";", new string[] { data.GetString("IdEmpleado"), data.GetString("Fecha"), data.GetString("Hora"), data.GetString("IdIncidencia") });
        String clave =
            string.Join(";", new string[] { data.GetString("IdEmpleado"), data.GetString("Fecha"), data.GetString("Hora"), data.GetString("IdIncidencia") });

        XPTable.Models.Row row = new XPTable.Models.Row(new XPTable.Models.Cell[] {   new XPTable.Models.Cell(sEmpleado, csInBD),
                                                                              new XPTable.Models.Cell(Conversor.StringToDate(data.GetString("Fecha")), csInBD), 
                                                                              new XPTable.Models.Cell(Conversor.StringToTime(data.GetString("Hora"), true), csInBD),                                                                           
                                                                              new XPTable.Models.Cell(sIncidencia, csInBD),
                                                                              new XPTable.Models.Cell(orden),
                                                                              new XPTable.Models.Cell(clave),
                                                                              new XPTable.Models.Cell(data.GetString("IdTerminal"))});

        // The SelectedKey values carry the raw ids that Save sends, since the cell text holds
        // display labels.
        row.Cells[0].SelectedKey = data.GetString("IdEmpleado");
        row.Cells[3].SelectedKey = data.GetString("IdIncidencia");
        row.Tag = CheckState.Unmodified;
        lvFichajes.TableModel.Rows.Add(row);
      }
      data.CloseReader();
      // The result reports only whether IDB recorded errors, so an empty result set still counts
      // as success.
      return !data.HasErrors;
    }

    private bool LoadEmployees()
    {
      // The "from" combo gets All at index 0 and the "to" combo gets None at index 0. After that,
      // every employee, in code order, is added as code-name surname to all three combos.
      IDB data = IDB.Create(String.Format("SELECT Codigo, Nombre, Apellidos FROM EMPLEADOS{0} ORDER BY Codigo", companyId));
      cmbEmployeeFrom.Clear();
      cmbEmployeeTo.Clear();
      cmbEmployeeFrom.AddItem(Miscelanea.All);
      cmbEmployeeTo.AddItem(Miscelanea.None);
      while (data.Read())
      {
        String item = string.Format("{0}-{1} {2}", data.GetString("Codigo"), data.GetString("Nombre"), data.GetString("Apellidos"));

        cmbEmployeeFrom.AddItem(item, data.GetString("Codigo"));
        cmbEmployeeTo.AddItem(item, data.GetString("Codigo"));
        cmbEmpleado.AddItem(item, data.GetString("Codigo"));
      }
      data.CloseReader();

      // Index 0 means no employee filter. The new-check combo selects the first employee only if
      // there is one.
      cmbEmployeeFrom.SelectedIndex = 0;
      cmbEmployeeTo.SelectedIndex = 0;
      if (cmbEmpleado.ItemCount > 0)
        cmbEmpleado.SelectedIndex = 0;
      return !data.HasErrors;
    }

    private bool LoadIncidents()
    {
      // Fills the incident combo with "code - description" entries keyed by code, in code order.
      IDB data = IDB.Create(String.Format("SELECT Codigo, Descripcion FROM INCIDENCIAS{0} ORDER BY Codigo", companyId));
      while (data.Read())
      {
        cmbIncidencia.AddItem(data.GetString("Codigo") + " - " + data.GetString("Descripcion"), data.GetString("Codigo"));
      }
      data.CloseReader();
      if (cmbIncidencia.ItemCount > 0)
        cmbIncidencia.SelectedIndex = 0;

      return !data.HasErrors;
    }

    private bool LoadTerminals()
    {
      // The fixed entries take index 0 (All, no key) and index 1 (manual checks, key "###"), with
      // the real terminals following. SetConditions and LoadChecks rely on this layout.
      cmbTerminal.AddItem(AldaDex.NET.Idioma.Miscelanea.All);
      cmbTerminal.AddItem(Constants.ManualCheck + "-" + AldaDex.NET.Idioma.Miscelanea.Manual, "###");
      IDB data = IDB.Create(String.Format("SELECT Codigo, Descripcion FROM TERMINALES{0} ORDER BY Codigo", companyId));
      while (data.Read())
      {
        cmbTerminal.AddItem(data.GetString("Codigo") + " - " + data.GetString("Descripcion"), data.GetString("Codigo"));
      }
      data.CloseReader();
      if (cmbTerminal.ItemCount > 0)
        cmbTerminal.SelectedIndex = 0;

      return !data.HasErrors;
    }

    /// <summary>
    /// Builds the WHERE fragment shared by the grid query and the bulk delete. It always adds an
    /// inclusive date range. A specific "from" employee with "to" at None adds an equality test,
    /// and both set add an inclusive range. A selected terminal adds an equality test. For example,
    /// from employee 005, to None and terminal All gives the date range plus IdEmpleado = '005'.
    /// </summary>
    public String SetConditions()
    {
      String items = String.Format("Fecha >= '{0}' AND Fecha <= '{1}'", Conversor.DateToString(cmbFechaIni.Value), Conversor.DateToString(cmbFechaFin.Value));
      if (cmbEmployeeFrom.SelectedIndex > 0)
      {
        if (cmbEmployeeTo.SelectedIndex == 0)
          items = String.Format("{0} AND IdEmpleado = '{1}'", items, EscapeSql(cmbEmployeeFrom.SelectedKey));
        else
          items = String.Format("{0} AND IdEmpleado >= '{1}' AND IdEmpleado <= '{2}'", items, EscapeSql(cmbEmployeeFrom.SelectedKey), EscapeSql(cmbEmployeeTo.SelectedKey));
      }
      if (cmbTerminal.SelectedIndex > 0)
        items = String.Format("{0} AND IdTerminal = '{1}'", items, EscapeSql(cmbTerminal.SelectedKey));

      return items;
    }

    /// <summary>
    /// Doubles single quotes so values stay inside their SQL literal: O'Neil becomes O''Neil. Null
    /// is returned as null.
    /// </summary>
    private static String EscapeSql(String value)
    {
      return value == null ? value : value.Replace("'", "''");
    }

    private void Save()
    {
      // The device type is derived from the current table name: the access table maps to Access,
      // anything else to Attendance.
      checks.DefaultDevice = (tabla == "FICHAJES_ACCESO" + companyId) ? DeviceType.Access : DeviceType.Attendance;
      SaveResult result = SaveResult.OK;
      // The loop stops after the first Error result, so the rows after it are not sent. The grid
      // is reloaded either way.
      for (int row = 0; row < lvFichajes.TableModel.Rows.Count && result != SaveResult.Error; row++)
      {
        // Sets the inherited code member to this row's employee id before it is passed to
        // SaveCheck.
        code = lvFichajes.TableModel.Rows[row].Cells[0].SelectedKey;
        String incidencia = lvFichajes.TableModel.Rows[row].Cells[3].SelectedKey;
        // New rows are sent as employee, date in dd/MM/yyyy, time with ':' separators, incident,
        // Constants.ManualCheck, 0 and 101.
        if ((CheckState)tmFichajes.Rows[row].Tag == CheckState.New)
          result = checks.SaveCheck(code,
            Conversor.DateToString((DateTime)lvFichajes.TableModel.Rows[row].Cells[1].Data, "dd/MM/yyyy"),
            Conversor.TimeToString((TimeSpan)lvFichajes.TableModel.Rows[row].Cells[2].Data, true, ":"),
            incidencia,
            Constants.ManualCheck,
            0,
            101);
        else if ((CheckState)tmFichajes.Rows[row].Tag == CheckState.Modified)
        {
          // Modified rows pass the new date, time and incident first. They then pass the employee,
          // date and time taken from the original key in Cells[4], which identifies the stored
          // record.
          String[] terminal = lvFichajes.TableModel.Rows[row].Cells[4].Text.Split(';');
          result = checks.SaveCheck(Conversor.DateToString((DateTime)lvFichajes.TableModel.Rows[row].Cells[1].Data, "dd/MM/yyyy"),
          Conversor.TimeToString((TimeSpan)lvFichajes.TableModel.Rows[row].Cells[2].Data, true, ":"),
          incidencia, terminal[0], terminal[1], terminal[2]);
        }
      }
      if (result == SaveResult.Error)
      {
        MessageBox.Show(IDB.Err.Description, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // Reloading shows what the database now holds and resets every tag to Unmodified.
      LoadChecks();
    }

    private void frmFichajes_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Disposes the form and clears the static reference so the next Open constructs a new
      // instance.
      frmFichajes.Instance.Dispose();
      frmFichajes.Instance = null;
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
      // Also wired to the refresh button: reloads the grid from the database with the current
      // filters and drops unsaved edits.
      LoadChecks();
    }

    private void cmdAddCheck_Click(object sender, EventArgs e)
    {
      // The dark blue style marks a row not yet in the database. EditingStopped checks this colour
      // so the row stays New after edits.
      XPTable.Models.CellStyle csNoInBD = new XPTable.Models.CellStyle();
      csNoInBD.ForeColor = Color.DarkBlue;
      // The key cells are built in the same employee;date;time;incident format as loaded rows. The
      // terminal cell shows Constants.ManualCheck.
      XPTable.Models.Row row = new XPTable.Models.Row(new XPTable.Models.Cell[] {   new XPTable.Models.Cell(this.cmbEmpleado.Text, csNoInBD),
                                                  new XPTable.Models.Cell(cmbFecha.Value, csNoInBD), 
                                                  new XPTable.Models.Cell(cmbTime.Value, csNoInBD),                                                                           
                                                  new XPTable.Models.Cell(this.cmbIncidencia.Text, csNoInBD), 
                                                  new XPTable.Models.Cell(string.Join(";", new string[] { cmbEmpleado.SelectedKey, Conversor.DateToString(cmbFecha.Value), Conversor.TimeToString(cmbTime.Value, true), cmbIncidencia.SelectedKey })), 
                                                  new XPTable.Models.Cell(string.Join(";", new string[] { cmbEmpleado.SelectedKey, Conversor.DateToString(cmbFecha.Value), Conversor.TimeToString(cmbTime.Value, true), cmbIncidencia.SelectedKey })),
                                                  new XPTable.Models.Cell(Constants.ManualCheck, csNoInBD)});
      row.Cells[0].SelectedKey = cmbEmpleado.SelectedKey;
      row.Cells[3].SelectedKey = cmbIncidencia.SelectedKey;
      row.Tag = CheckState.New;
      this.lvFichajes.TableModel.Rows.Add(row);
      // Sorting on column 5 places the new row among the loaded ones by key.
      this.lvFichajes.Sort(5, System.Windows.Forms.SortOrder.Ascending);
    }

    private void cmbEmployeeFrom_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The "to" employee is usable only once a specific "from" employee is picked.
      cmbEmployeeTo.Enabled = !(cmbEmployeeFrom.SelectedIndex == 0);
    }

    private void cmdBorrar_Click(object sender, EventArgs e)
    {
      // After confirmation, deletes every record matching the current filters from the current
      // table and then reloads the grid.
      DialogResult result = MessageBox.Show(AldaDex.NET.Idioma.MessageBoxText.DeleteAllChecks, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
      if (result == DialogResult.Yes)
      {
        IDB.Delete(tabla, SetConditions());
        LoadChecks();
      }
    }

    private void cmdAccept_Click(object sender, EventArgs e)
    {
      Save();
    }

    private void rbAttendance_CheckedChanged(object sender, EventArgs e)
    {
      // CheckedChanged fires on the button being both checked and unchecked, so switching between
      // attendance and access reloads once, via this button.
      LoadChecks();
    }

    private void cmdSearchEmployee1_Click(object sender, EventArgs e)
    {
      // The search dialog returns an empty string when nothing is chosen, and the combo is left
      // unchanged in that case. The shared form is then reactivated.
      String employee = frmEmpleadosBuscar.Open();
      if (employee != String.Empty)
        cmbEmployeeFrom.SelectItem(employee);
      GetInstance().Activate();
    }

    private void cmdSearchEmployee2_Click(object sender, EventArgs e)
    {
      String employee = frmEmpleadosBuscar.Open();
      if (employee != String.Empty)
        cmbEmployeeTo.SelectItem(employee);
      GetInstance().Activate();
    }

    private void lvFichajes_KeyDown(object sender, KeyEventArgs e)
    {
      if ((e.KeyCode == Keys.Delete) &&
        (MessageBox.Show(AldaDex.NET.Idioma.MessageBoxText.DeleteCheck, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
      {
        // Walks the selection from the end. Each row is deleted by employee, date and time from
        // its original key in Cells[4], so every record with that triple is removed regardless of
        // incident. The row is then removed from the grid.
        for (int i = this.lvFichajes.SelectedItems.Length - 1; i >= 0; i--)
        {
          String[] clave = this.lvFichajes.SelectedItems[i].Cells[4].Text.Split(';');
          IDB.Delete(tabla, String.Format("IdEmpleado='{0}' AND Fecha='{1}' AND Hora='{2}'", EscapeSql(clave[0]), EscapeSql(clave[1]), EscapeSql(clave[2])));
          this.lvFichajes.TableModel.Rows.Remove(this.lvFichajes.SelectedItems[i]);
        }
      }
    }

    private void lvFichajes_EditingStopped(object sender, XPTable.Events.CellEditEventArgs e)
    {
      // Rebuilds the current key in Cells[5]. The edited column's value is read from the editor,
      // and the other parts come from the row's cells.
      switch (e.Column)
      {
        case 1:
          this.lvFichajes.TableModel.Rows[e.Row].Cells[5].Text =
            this.lvFichajes.TableModel.Rows[e.Row].Cells[0].SelectedKey + ";" +
              Conversor.DateToString(((XPTable.Editors.DateTimeCellEditor)e.Editor).calendar.Value) + ";" +
              Conversor.TimeToString(((TimeSpan)this.lvFichajes.TableModel.Rows[e.Row].Cells[2].Data), true) + ";" +
              this.lvFichajes.TableModel.Rows[e.Row].Cells[3].SelectedKey;
          break;
        case 2:
          this.lvFichajes.TableModel.Rows[e.Row].Cells[5].Text =
            this.lvFichajes.TableModel.Rows[e.Row].Cells[0].SelectedKey + ";" +
              Conversor.DateToString((DateTime)this.lvFichajes.TableModel.Rows[e.Row].Cells[1].Data) + ";" +
              Conversor.TimeToString(((XPTable.Editors.TimeCellEditor)e.Editor).Value, true) + ";" +
              this.lvFichajes.TableModel.Rows[e.Row].Cells[3].SelectedKey;
          break;
        case 3:
          this.lvFichajes.TableModel.Rows[e.Row].Cells[5].Text =
            this.lvFichajes.TableModel.Rows[e.Row].Cells[0].SelectedKey + ";" +
              Conversor.DateToString((DateTime)this.lvFichajes.TableModel.Rows[e.Row].Cells[1].Data) + ";" +
              Conversor.TimeToString(((TimeSpan)this.lvFichajes.TableModel.Rows[e.Row].Cells[2].Data), true) + ";" +
              ((XPTable.Editors.ComboBoxCellEditor)e.Editor).SelectedKey;
          break;
        default:
          this.lvFichajes.TableModel.Rows[e.Row].Cells[5].Text =
            this.lvFichajes.TableModel.Rows[e.Row].Cells[0].SelectedKey + ";" +
              Conversor.DateToString((DateTime)this.lvFichajes.TableModel.Rows[e.Row].Cells[1].Data) + ";" +
              Conversor.TimeToString(((TimeSpan)this.lvFichajes.TableModel.Rows[e.Row].Cells[2].Data), true) + ";" +
              this.lvFichajes.TableModel.Rows[e.Row].Cells[3].SelectedKey + ";";
          break;
      }
      // If the rebuilt key equals the original and the row is not New, the row returns to
      // Unmodified in black. For example, changing a time and then changing it back clears the
      // mark. Otherwise, unless the cell is dark blue (a new row), it turns dark red and becomes
      // Modified.
      if (this.lvFichajes.TableModel.Rows[e.Row].Cells[4].Text == this.lvFichajes.TableModel.Rows[e.Row].Cells[5].Text &&
        (CheckState)this.tmFichajes.Rows[e.Row].Tag != CheckState.New)
      {
        this.tmFichajes.Rows[e.Row].Tag = CheckState.Unmodified;
        e.Cell.ForeColor = Color.Black;
      }
      else if (!e.Cell.ForeColor.Equals(System.Drawing.Color.DarkBlue))
      {
        e.Cell.ForeColor = System.Drawing.Color.DarkRed;
        this.tmFichajes.Rows[e.Row].Tag = CheckState.Modified;
      }
      // Re-sorts by the current key so an edited row moves to its new place.
      this.lvFichajes.Sort(5, System.Windows.Forms.SortOrder.Ascending);
    }

    private void lvFichajes_BeginEditing(object sender, XPTable.Events.CellEditEventArgs e)
    {
      // Each time an incident cell is edited, its combo is refilled from the database keyed by
      // code. In access mode, code 000 is relabelled with the access-check text to match
      // LoadChecks.
      if ((e.Editor is XPTable.Editors.ComboBoxCellEditor) && e.Column == 3)
      {
        XPTable.Editors.ComboBoxCellEditor editor = (XPTable.Editors.ComboBoxCellEditor)e.Editor;
        IDB data = IDB.Create("SELECT Codigo, Descripcion FROM INCIDENCIAS" + companyId + " ORDER BY Codigo");
        editor.ClearItems();
        while (data.Read())
        {
          if (rbAccess.Checked && data.GetString("Codigo") == "000")
            editor.AddItem(data.GetString("Codigo"), data.GetString("Codigo") + "-" + Miscelanea.AccessCheck);
          else
            editor.AddItem(data.GetString("Codigo"), data.GetString("Codigo") + "-" + data.GetString("Descripcion"));
        }
        data.CloseReader();
      }
    }


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichajes));
      this.lvFichajes = new XPTable.Models.Table();
      this.cmFichajes = new XPTable.Models.ColumnModel();
      this.chEmpleado = new XPTable.Models.TextColumn();
      this.chFecha = new XPTable.Models.DateTimeColumn();
      this.chHora = new XPTable.Models.TimeColumn();
      this.chIncidencia = new XPTable.Models.ComboBoxColumn();
      this.chClave = new XPTable.Models.TextColumn();
      this.chOrdena = new XPTable.Models.TextColumn();
      this.chTerminal = new XPTable.Models.TextColumn();
      this.tmFichajes = new XPTable.Models.TableModel();
      this.gbNuevosFichajes = new ZBCommonControls.Group();
      this.cmdAddCheck = new ZBCommonControls.Button();
      this.lblIncidencia = new System.Windows.Forms.Label();
      this.cmbIncidencia = new ZBCommonControls.ComboBox();
      this.lblHora = new System.Windows.Forms.Label();
      this.cmbTime = new ZBCommonControls.DateUpDown();
      this.lblFecha = new System.Windows.Forms.Label();
      this.cmbFecha = new ZBCommonControls.ZBDateTimePicker();
      this.cmbEmpleado = new ZBCommonControls.ComboBox();
      this.lblEmpleado = new System.Windows.Forms.Label();
      this.cmdCancel = new ZBCommonControls.Button();
      this.gbSeleccion = new ZBCommonControls.Group();
      this.rbAccess = new System.Windows.Forms.RadioButton();
      this.cmbTerminal = new ZBCommonControls.ComboBox();
      this.lblTerminal = new System.Windows.Forms.Label();
      this.rbAttendance = new System.Windows.Forms.RadioButton();
      this.cmdBorrar = new ZBCommonControls.Button();
      this.cmdRefresh = new ZBCommonControls.Button();
      this.cmbFechaFin = new ZBCommonControls.ZBDateTimePicker();
      this.cmbFechaIni = new ZBCommonControls.ZBDateTimePicker();
      this.lblFechaFin = new System.Windows.Forms.Label();
      this.lblFechaIni = new System.Windows.Forms.Label();
      this.cmdSearchEmployee2 = new ZBCommonControls.Button();
      this.cmdSearchEmployee1 = new ZBCommonControls.Button();
      this.cmbEmployeeTo = new ZBCommonControls.ComboBox();
      this.cmbEmployeeFrom = new ZBCommonControls.ComboBox();
      this.lblEmpleFin = new System.Windows.Forms.Label();
      this.lblEmpleIni = new System.Windows.Forms.Label();
      this.cmdAccept = new ZBCommonControls.Button();
      this.gbLeyenda = new ZBCommonControls.Group();
      this.lblColor3 = new System.Windows.Forms.Label();
      this.gpColor3 = new ZBCommonControls.Group();
      this.lblColor2 = new System.Windows.Forms.Label();
      this.gpColor2 = new ZBCommonControls.Group();
      this.lblColor1 = new System.Windows.Forms.Label();
      this.gpColor1 = new ZBCommonControls.Group();
      ((System.ComponentModel.ISupportInitialize)(this.lvFichajes)).BeginInit();
      this.gbNuevosFichajes.SuspendLayout();
      this.gbSeleccion.SuspendLayout();
      this.gbLeyenda.SuspendLayout();
      this.SuspendLayout();
      // 
      // lvFichajes
      // 
      this.lvFichajes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.lvFichajes.ColumnModel = this.cmFichajes;
      this.lvFichajes.FullRowSelect = true;
      this.lvFichajes.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.lvFichajes.GridLines = XPTable.Models.GridLines.Both;
      this.lvFichajes.HScroll = false;
      resources.ApplyResources(this.lvFichajes, "lvFichajes");
      this.lvFichajes.MultiSelect = true;
      this.lvFichajes.Name = "lvFichajes";
      this.lvFichajes.SelectionStyle = XPTable.Models.SelectionStyle.Grid;
      this.lvFichajes.SortedColumnBackColor = System.Drawing.Color.White;
      this.lvFichajes.TableModel = this.tmFichajes;
      this.lvFichajes.VScroll = true;
      this.lvFichajes.BeginEditing += new XPTable.Events.CellEditEventHandler(this.lvFichajes_BeginEditing);
      this.lvFichajes.EditingStopped += new XPTable.Events.CellEditEventHandler(this.lvFichajes_EditingStopped);
      this.lvFichajes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvFichajes_KeyDown);
      // 
      // cmFichajes
      // 
      this.cmFichajes.Columns.AddRange(new XPTable.Models.Column[] {
            this.chEmpleado,
            this.chFecha,
            this.chHora,
            this.chIncidencia,
            this.chClave,
            this.chOrdena,
            this.chTerminal});
      // 
      // chEmpleado
      // 
      this.chEmpleado.CanChangeVisibility = false;
      this.chEmpleado.DataType = XPTable.Editors.Input.AlphaNumeric;
      this.chEmpleado.Editable = false;
      this.chEmpleado.IsNullable = false;
      this.chEmpleado.MaximumWidth = 1024;
      this.chEmpleado.MaxLength = 255;
      this.chEmpleado.MinimumWidth = 16;
      this.chEmpleado.Separator = XPTable.Editors.Character.Comma;
      resources.ApplyResources(this.chEmpleado, "chEmpleado");
      // 
      // chFecha
      // 
      this.chFecha.ApplyEnterpriseStyle = true;
      this.chFecha.CanChangeVisibility = false;
      this.chFecha.CustomDateTimeFormat = "dd/MM/yyyy";
      this.chFecha.DateTimeFormat = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.chFecha.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
      this.chFecha.MaximumWidth = 1024;
      this.chFecha.MinDate = new System.DateTime(((long)(0)));
      this.chFecha.MinimumWidth = 16;
      this.chFecha.ShowYear = false;
      this.chFecha.Sortable = false;
      resources.ApplyResources(this.chFecha, "chFecha");
      // 
      // chHora
      // 
      this.chHora.CanChangeVisibility = false;
      this.chHora.Format = "hh:mm:ss";
      this.chHora.IsNullable = false;
      this.chHora.MaximumWidth = 1024;
      this.chHora.MinimumWidth = 16;
      this.chHora.Sortable = false;
      resources.ApplyResources(this.chHora, "chHora");
      // 
      // chIncidencia
      // 
      this.chIncidencia.ApplyEnterpriseStyle = true;
      this.chIncidencia.CanChangeVisibility = false;
      this.chIncidencia.MaximumWidth = 1024;
      this.chIncidencia.MinimumWidth = 16;
      this.chIncidencia.Sortable = false;
      resources.ApplyResources(this.chIncidencia, "chIncidencia");
      // 
      // chClave
      // 
      this.chClave.CanChangeVisibility = false;
      this.chClave.DataType = XPTable.Editors.Input.AlphaNumeric;
      this.chClave.IsNullable = false;
      this.chClave.MaximumWidth = 1024;
      this.chClave.MaxLength = 255;
      this.chClave.MinimumWidth = 16;
      this.chClave.Separator = XPTable.Editors.Character.Comma;
      resources.ApplyResources(this.chClave, "chClave");
      this.chClave.Visible = false;
      // 
      // chOrdena
      // 
      this.chOrdena.CanChangeVisibility = false;
      this.chOrdena.DataType = XPTable.Editors.Input.AlphaNumeric;
      this.chOrdena.IsNullable = false;
      this.chOrdena.MaximumWidth = 1024;
      this.chOrdena.MaxLength = 255;
      this.chOrdena.MinimumWidth = 16;
      this.chOrdena.Separator = XPTable.Editors.Character.Comma;
      resources.ApplyResources(this.chOrdena, "chOrdena");
      this.chOrdena.Visible = false;
      // 
      // chTerminal
      // 
      this.chTerminal.CanChangeVisibility = false;
      this.chTerminal.DataType = XPTable.Editors.Input.AlphaNumeric;
      this.chTerminal.Editable = false;
      this.chTerminal.IsNullable = false;
      this.chTerminal.MaximumWidth = 1024;
      this.chTerminal.MaxLength = 255;
      this.chTerminal.MinimumWidth = 16;
      this.chTerminal.Separator = XPTable.Editors.Character.Comma;
      this.chTerminal.Sortable = false;
      resources.ApplyResources(this.chTerminal, "chTerminal");
      // 
      // gbNuevosFichajes
      // 
      this.gbNuevosFichajes.BackColor = System.Drawing.Color.Transparent;
      this.gbNuevosFichajes.BackgroundTexture = null;
      this.gbNuevosFichajes.Controls.Add(this.cmdAddCheck);
      this.gbNuevosFichajes.Controls.Add(this.lblIncidencia);
      this.gbNuevosFichajes.Controls.Add(this.cmbIncidencia);
      this.gbNuevosFichajes.Controls.Add(this.lblHora);
      this.gbNuevosFichajes.Controls.Add(this.cmbTime);
      this.gbNuevosFichajes.Controls.Add(this.lblFecha);
      this.gbNuevosFichajes.Controls.Add(this.cmbFecha);
      this.gbNuevosFichajes.Controls.Add(this.cmbEmpleado);
      this.gbNuevosFichajes.Controls.Add(this.lblEmpleado);
      resources.ApplyResources(this.gbNuevosFichajes, "gbNuevosFichajes");
      this.gbNuevosFichajes.ForeColor = System.Drawing.SystemColors.ControlText;
      this.gbNuevosFichajes.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Left;
      this.gbNuevosFichajes.HeaderSize = 16;
      this.gbNuevosFichajes.Icon = null;
      this.gbNuevosFichajes.InvalidateStyles = false;
      this.gbNuevosFichajes.Name = "gbNuevosFichajes";
      this.gbNuevosFichajes.StyleDisabled.Body.Angle = 90;
      this.gbNuevosFichajes.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
      this.gbNuevosFichajes.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
      this.gbNuevosFichajes.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
      this.gbNuevosFichajes.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
      this.gbNuevosFichajes.StyleDisabled.BorderWidth = 1;
      this.gbNuevosFichajes.StyleDisabled.Header.Angle = 90;
      this.gbNuevosFichajes.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
      this.gbNuevosFichajes.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
      this.gbNuevosFichajes.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gbNuevosFichajes.StyleDisabled.ShowSeparator = true;
      this.gbNuevosFichajes.StyleDisabled.TextColor = System.Drawing.Color.Gray;
      this.gbNuevosFichajes.StyleNormal.Body.Angle = 90;
      this.gbNuevosFichajes.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(170)))), ((int)(((byte)(204)))));
      this.gbNuevosFichajes.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
      this.gbNuevosFichajes.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Plain;
      this.gbNuevosFichajes.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.gbNuevosFichajes.StyleNormal.BorderWidth = 1;
      this.gbNuevosFichajes.StyleNormal.Header.Angle = 90;
      this.gbNuevosFichajes.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
      this.gbNuevosFichajes.StyleNormal.Header.Color2 = System.Drawing.Color.White;
      this.gbNuevosFichajes.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
      this.gbNuevosFichajes.StyleNormal.ShowSeparator = true;
      this.gbNuevosFichajes.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.gbNuevosFichajes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cmdAddCheck
      // 
      this.cmdAddCheck.BackgroundTexture = null;
      this.cmdAddCheck.Corners.BottomLeft = 3;
      this.cmdAddCheck.Corners.BottomRight = 3;
      this.cmdAddCheck.Corners.TopLeft = 3;
      this.cmdAddCheck.Corners.TopRight = 3;
      this.cmdAddCheck.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdAddCheck.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cmdAddCheck.DropDownLocation = new System.Drawing.Point(0, 0);
      this.cmdAddCheck.DropDownVisible = false;
      this.cmdAddCheck.Icon = global::AldaDex.NET.Properties.Resources.ficha_add;
      resources.ApplyResources(this.cmdAddCheck, "cmdAddCheck");
      this.cmdAddCheck.InvalidateStyles = false;
      this.cmdAddCheck.Name = "cmdAddCheck";
      this.cmdAddCheck.StyleClick.BorderColor = System.Drawing.Color.Black;
      this.cmdAddCheck.StyleClick.BorderWidth = 1;
      this.cmdAddCheck.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAddCheck.StyleClick.GradientInfo.Angle = 90;
      this.cmdAddCheck.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAddCheck.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cmdAddCheck.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalInnerCenter;
      this.cmdAddCheck.StyleClick.TextColor = System.Drawing.Color.Black;
      this.cmdAddCheck.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdAddCheck.StyleDisabled.BorderWidth = 1;
      this.cmdAddCheck.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAddCheck.StyleDisabled.GradientInfo.Angle = 90;
      this.cmdAddCheck.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdAddCheck.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAddCheck.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdAddCheck.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmdAddCheck.StyleFocus.BorderColor = System.Drawing.Color.Black;
      this.cmdAddCheck.StyleFocus.BorderWidth = 1;
      this.cmdAddCheck.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAddCheck.StyleFocus.GradientInfo.Angle = 90;
      this.cmdAddCheck.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdAddCheck.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAddCheck.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdAddCheck.StyleFocus.TextColor = System.Drawing.Color.Black;
      this.cmdAddCheck.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdAddCheck.StyleNormal.BorderWidth = 1;
      this.cmdAddCheck.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAddCheck.StyleNormal.GradientInfo.Angle = 90;
      this.cmdAddCheck.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdAddCheck.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAddCheck.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
      this.cmdAddCheck.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmdAddCheck.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdAddCheck.StyleOver.BorderWidth = 1;
      this.cmdAddCheck.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAddCheck.StyleOver.GradientInfo.Angle = 90;
      this.cmdAddCheck.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdAddCheck.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAddCheck.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdAddCheck.StyleOver.TextColor = System.Drawing.Color.Black;
      this.cmdAddCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cmdAddCheck.Click += new System.EventHandler(this.cmdAddCheck_Click);
      // 
      // lblIncidencia
      // 
      resources.ApplyResources(this.lblIncidencia, "lblIncidencia");
      this.lblIncidencia.Name = "lblIncidencia";
      // 
      // cmbIncidencia
      // 
      this.cmbIncidencia.DroppedDown = false;
      this.cmbIncidencia.InvalidateStyles = false;
      resources.ApplyResources(this.cmbIncidencia, "cmbIncidencia");
      this.cmbIncidencia.MaxDropDownItems = 8;
      this.cmbIncidencia.Name = "cmbIncidencia";
      this.cmbIncidencia.SelectedIndex = -1;
      this.cmbIncidencia.SelectedItem = null;
      this.cmbIncidencia.StyleDisabled.BackColor = System.Drawing.Color.White;
      this.cmbIncidencia.StyleDisabled.BorderColor = System.Drawing.Color.Black;
      this.cmbIncidencia.StyleDisabled.BorderWidth = 1;
      this.cmbIncidencia.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbIncidencia.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbIncidencia.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmbIncidencia.StyleError.BackColor = System.Drawing.Color.White;
      this.cmbIncidencia.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
      this.cmbIncidencia.StyleError.BorderWidth = 1;
      this.cmbIncidencia.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbIncidencia.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbIncidencia.StyleError.TextColor = System.Drawing.Color.Black;
      this.cmbIncidencia.StyleFocused.BackColor = System.Drawing.Color.White;
      this.cmbIncidencia.StyleFocused.BorderColor = System.Drawing.Color.Orange;
      this.cmbIncidencia.StyleFocused.BorderWidth = 1;
      this.cmbIncidencia.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbIncidencia.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbIncidencia.StyleFocused.TextColor = System.Drawing.Color.Black;
      this.cmbIncidencia.StyleNormal.BackColor = System.Drawing.Color.White;
      this.cmbIncidencia.StyleNormal.BorderColor = System.Drawing.Color.Black;
      this.cmbIncidencia.StyleNormal.BorderWidth = 1;
      this.cmbIncidencia.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbIncidencia.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbIncidencia.StyleNormal.TextColor = System.Drawing.Color.Black;
      // 
      // lblHora
      // 
      resources.ApplyResources(this.lblHora, "lblHora");
      this.lblHora.Name = "lblHora";
      // 
      // cmbTime
      // 
      this.cmbTime.Border = System.Windows.Forms.BorderStyle.Fixed3D;
      this.cmbTime.DefaultDataType = ZBCommonControls.DataType.Time;
      this.cmbTime.HideWhenDisabled = false;
      this.cmbTime.InvalidateStyles = false;
      this.cmbTime.IsNull = false;
      this.cmbTime.IsNullable = false;
      resources.ApplyResources(this.cmbTime, "cmbTime");
      this.cmbTime.Name = "cmbTime";
      this.cmbTime.StyleButtonsClick.BorderColor = System.Drawing.Color.Black;
      this.cmbTime.StyleButtonsClick.BorderWidth = 0;
      this.cmbTime.StyleButtonsClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTime.StyleButtonsClick.GradientInfo.Angle = 90;
      this.cmbTime.StyleButtonsClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
      this.cmbTime.StyleButtonsClick.GradientInfo.Color2 = System.Drawing.Color.White;
      this.cmbTime.StyleButtonsClick.GradientInfo.Style = ZBCommonControls.GradientStyle.OuterCenter;
      this.cmbTime.StyleButtonsClick.TextColor = System.Drawing.Color.Black;
      this.cmbTime.StyleButtonsDisabled.BorderColor = System.Drawing.Color.Black;
      this.cmbTime.StyleButtonsDisabled.BorderWidth = 1;
      this.cmbTime.StyleButtonsDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTime.StyleButtonsDisabled.GradientInfo.Angle = 90;
      this.cmbTime.StyleButtonsDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmbTime.StyleButtonsDisabled.GradientInfo.Color2 = System.Drawing.Color.White;
      this.cmbTime.StyleButtonsDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
      this.cmbTime.StyleButtonsDisabled.TextColor = System.Drawing.Color.Black;
      this.cmbTime.StyleButtonsNormal.BorderColor = System.Drawing.Color.Black;
      this.cmbTime.StyleButtonsNormal.BorderWidth = 0;
      this.cmbTime.StyleButtonsNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTime.StyleButtonsNormal.GradientInfo.Angle = 90;
      this.cmbTime.StyleButtonsNormal.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
      this.cmbTime.StyleButtonsNormal.GradientInfo.Color2 = System.Drawing.Color.White;
      this.cmbTime.StyleButtonsNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.OuterCenter;
      this.cmbTime.StyleButtonsNormal.TextColor = System.Drawing.Color.Black;
      this.cmbTime.StyleButtonsOver.BorderColor = System.Drawing.Color.Black;
      this.cmbTime.StyleButtonsOver.BorderWidth = 0;
      this.cmbTime.StyleButtonsOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTime.StyleButtonsOver.GradientInfo.Angle = 90;
      this.cmbTime.StyleButtonsOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
      this.cmbTime.StyleButtonsOver.GradientInfo.Color2 = System.Drawing.Color.White;
      this.cmbTime.StyleButtonsOver.GradientInfo.Style = ZBCommonControls.GradientStyle.OuterCenter;
      this.cmbTime.StyleButtonsOver.TextColor = System.Drawing.Color.Black;
      this.cmbTime.StyleDisabled.BorderColor = System.Drawing.Color.Black;
      this.cmbTime.StyleDisabled.BorderWidth = 1;
      this.cmbTime.StyleDisabled.DrawInnerButtons = true;
      this.cmbTime.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTime.StyleDisabled.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo")));
      this.cmbTime.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmbTime.StyleError.BorderColor = System.Drawing.Color.Black;
      this.cmbTime.StyleError.BorderWidth = 1;
      this.cmbTime.StyleError.DrawInnerButtons = true;
      this.cmbTime.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTime.StyleError.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo1")));
      this.cmbTime.StyleError.TextColor = System.Drawing.Color.Black;
      this.cmbTime.StyleFocused.BorderColor = System.Drawing.Color.Orange;
      this.cmbTime.StyleFocused.BorderWidth = 1;
      this.cmbTime.StyleFocused.DrawInnerButtons = true;
      this.cmbTime.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTime.StyleFocused.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo2")));
      this.cmbTime.StyleFocused.TextColor = System.Drawing.Color.Black;
      this.cmbTime.StyleNormal.BorderColor = System.Drawing.Color.Black;
      this.cmbTime.StyleNormal.BorderWidth = 1;
      this.cmbTime.StyleNormal.DrawInnerButtons = true;
      this.cmbTime.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTime.StyleNormal.GradientInfo = ((ZBCommonControls.GradientInfo)(resources.GetObject("resource.GradientInfo3")));
      this.cmbTime.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmbTime.Value = System.TimeSpan.Parse("14:25:40.3176425");
      // 
      // lblFecha
      // 
      resources.ApplyResources(this.lblFecha, "lblFecha");
      this.lblFecha.Name = "lblFecha";
      // 
      // cmbFecha
      // 
      this.cmbFecha.ApplyEnterpriseStyle = true;
      this.cmbFecha.DroppedDown = false;
      this.cmbFecha.InvalidateStyles = false;
      this.cmbFecha.IsNull = false;
      this.cmbFecha.IsNullable = false;
      resources.ApplyResources(this.cmbFecha, "cmbFecha");
      this.cmbFecha.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
      this.cmbFecha.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.cmbFecha.Name = "cmbFecha";
      this.cmbFecha.StyleDisabled = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFecha.StyleDisabled")));
      this.cmbFecha.StyleFocused = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFecha.StyleFocused")));
      this.cmbFecha.StyleNormal = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFecha.StyleNormal")));
      this.cmbFecha.Value = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
      // 
      // cmbEmpleado
      // 
      this.cmbEmpleado.DroppedDown = false;
      this.cmbEmpleado.InvalidateStyles = false;
      resources.ApplyResources(this.cmbEmpleado, "cmbEmpleado");
      this.cmbEmpleado.MaxDropDownItems = 8;
      this.cmbEmpleado.Name = "cmbEmpleado";
      this.cmbEmpleado.SelectedIndex = -1;
      this.cmbEmpleado.SelectedItem = null;
      this.cmbEmpleado.StyleDisabled.BackColor = System.Drawing.Color.White;
      this.cmbEmpleado.StyleDisabled.BorderColor = System.Drawing.Color.Black;
      this.cmbEmpleado.StyleDisabled.BorderWidth = 1;
      this.cmbEmpleado.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmpleado.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmpleado.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmbEmpleado.StyleError.BackColor = System.Drawing.Color.White;
      this.cmbEmpleado.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
      this.cmbEmpleado.StyleError.BorderWidth = 1;
      this.cmbEmpleado.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmpleado.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmpleado.StyleError.TextColor = System.Drawing.Color.Black;
      this.cmbEmpleado.StyleFocused.BackColor = System.Drawing.Color.White;
      this.cmbEmpleado.StyleFocused.BorderColor = System.Drawing.Color.Orange;
      this.cmbEmpleado.StyleFocused.BorderWidth = 1;
      this.cmbEmpleado.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmpleado.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmpleado.StyleFocused.TextColor = System.Drawing.Color.Black;
      this.cmbEmpleado.StyleNormal.BackColor = System.Drawing.Color.White;
      this.cmbEmpleado.StyleNormal.BorderColor = System.Drawing.Color.Black;
      this.cmbEmpleado.StyleNormal.BorderWidth = 1;
      this.cmbEmpleado.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmpleado.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmpleado.StyleNormal.TextColor = System.Drawing.Color.Black;
      // 
      // lblEmpleado
      // 
      resources.ApplyResources(this.lblEmpleado, "lblEmpleado");
      this.lblEmpleado.Name = "lblEmpleado";
      // 
      // cmdCancel
      // 
      this.cmdCancel.BackgroundTexture = null;
      this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cmdCancel.DropDownLocation = new System.Drawing.Point(0, 0);
      this.cmdCancel.DropDownVisible = false;
      this.cmdCancel.Icon = global::AldaDex.NET.Properties.Resources.deshacer;
      resources.ApplyResources(this.cmdCancel, "cmdCancel");
      this.cmdCancel.InvalidateStyles = false;
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.StyleClick.BorderColor = System.Drawing.Color.Black;
      this.cmdCancel.StyleClick.BorderWidth = 1;
      this.cmdCancel.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCancel.StyleClick.GradientInfo.Angle = 90;
      this.cmdCancel.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdCancel.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cmdCancel.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalInnerCenter;
      this.cmdCancel.StyleClick.TextColor = System.Drawing.Color.Black;
      this.cmdCancel.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdCancel.StyleDisabled.BorderWidth = 1;
      this.cmdCancel.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCancel.StyleDisabled.GradientInfo.Angle = 90;
      this.cmdCancel.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdCancel.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdCancel.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdCancel.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmdCancel.StyleFocus.BorderColor = System.Drawing.Color.Black;
      this.cmdCancel.StyleFocus.BorderWidth = 1;
      this.cmdCancel.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCancel.StyleFocus.GradientInfo.Angle = 90;
      this.cmdCancel.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdCancel.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdCancel.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdCancel.StyleFocus.TextColor = System.Drawing.Color.Black;
      this.cmdCancel.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdCancel.StyleNormal.BorderWidth = 1;
      this.cmdCancel.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCancel.StyleNormal.GradientInfo.Angle = 90;
      this.cmdCancel.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdCancel.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdCancel.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
      this.cmdCancel.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmdCancel.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdCancel.StyleOver.BorderWidth = 1;
      this.cmdCancel.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCancel.StyleOver.GradientInfo.Angle = 90;
      this.cmdCancel.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdCancel.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdCancel.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdCancel.StyleOver.TextColor = System.Drawing.Color.Black;
      this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // gbSeleccion
      // 
      this.gbSeleccion.BackColor = System.Drawing.Color.Transparent;
      this.gbSeleccion.BackgroundTexture = null;
      this.gbSeleccion.Controls.Add(this.rbAccess);
      this.gbSeleccion.Controls.Add(this.cmbTerminal);
      this.gbSeleccion.Controls.Add(this.lblTerminal);
      this.gbSeleccion.Controls.Add(this.rbAttendance);
      this.gbSeleccion.Controls.Add(this.cmdBorrar);
      this.gbSeleccion.Controls.Add(this.cmdRefresh);
      this.gbSeleccion.Controls.Add(this.cmbFechaFin);
      this.gbSeleccion.Controls.Add(this.cmbFechaIni);
      this.gbSeleccion.Controls.Add(this.lblFechaFin);
      this.gbSeleccion.Controls.Add(this.lblFechaIni);
      this.gbSeleccion.Controls.Add(this.cmdSearchEmployee2);
      this.gbSeleccion.Controls.Add(this.cmdSearchEmployee1);
      this.gbSeleccion.Controls.Add(this.cmbEmployeeTo);
      this.gbSeleccion.Controls.Add(this.cmbEmployeeFrom);
      this.gbSeleccion.Controls.Add(this.lblEmpleFin);
      this.gbSeleccion.Controls.Add(this.lblEmpleIni);
      resources.ApplyResources(this.gbSeleccion, "gbSeleccion");
      this.gbSeleccion.ForeColor = System.Drawing.SystemColors.ControlText;
      this.gbSeleccion.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Left;
      this.gbSeleccion.HeaderSize = 16;
      this.gbSeleccion.Icon = null;
      this.gbSeleccion.InvalidateStyles = false;
      this.gbSeleccion.Name = "gbSeleccion";
      this.gbSeleccion.StyleDisabled.Body.Angle = 90;
      this.gbSeleccion.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
      this.gbSeleccion.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
      this.gbSeleccion.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
      this.gbSeleccion.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
      this.gbSeleccion.StyleDisabled.BorderWidth = 1;
      this.gbSeleccion.StyleDisabled.Header.Angle = 90;
      this.gbSeleccion.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
      this.gbSeleccion.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
      this.gbSeleccion.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gbSeleccion.StyleDisabled.ShowSeparator = true;
      this.gbSeleccion.StyleDisabled.TextColor = System.Drawing.Color.Gray;
      this.gbSeleccion.StyleNormal.Body.Angle = 90;
      this.gbSeleccion.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.gbSeleccion.StyleNormal.Body.Color2 = System.Drawing.Color.Transparent;
      this.gbSeleccion.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Plain;
      this.gbSeleccion.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.gbSeleccion.StyleNormal.BorderWidth = 1;
      this.gbSeleccion.StyleNormal.Header.Angle = 90;
      this.gbSeleccion.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(168)))), ((int)(((byte)(205)))));
      this.gbSeleccion.StyleNormal.Header.Color2 = System.Drawing.Color.White;
      this.gbSeleccion.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Vertical;
      this.gbSeleccion.StyleNormal.ShowSeparator = true;
      this.gbSeleccion.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.gbSeleccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // rbAccess
      // 
      resources.ApplyResources(this.rbAccess, "rbAccess");
      this.rbAccess.Name = "rbAccess";
      this.rbAccess.UseVisualStyleBackColor = true;
      // 
      // cmbTerminal
      // 
      this.cmbTerminal.DroppedDown = false;
      this.cmbTerminal.InvalidateStyles = false;
      resources.ApplyResources(this.cmbTerminal, "cmbTerminal");
      this.cmbTerminal.MaxDropDownItems = 8;
      this.cmbTerminal.Name = "cmbTerminal";
      this.cmbTerminal.SelectedIndex = -1;
      this.cmbTerminal.SelectedItem = null;
      this.cmbTerminal.StyleDisabled.BackColor = System.Drawing.Color.White;
      this.cmbTerminal.StyleDisabled.BorderColor = System.Drawing.Color.Black;
      this.cmbTerminal.StyleDisabled.BorderWidth = 1;
      this.cmbTerminal.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTerminal.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbTerminal.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmbTerminal.StyleError.BackColor = System.Drawing.Color.White;
      this.cmbTerminal.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
      this.cmbTerminal.StyleError.BorderWidth = 1;
      this.cmbTerminal.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTerminal.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbTerminal.StyleError.TextColor = System.Drawing.Color.Black;
      this.cmbTerminal.StyleFocused.BackColor = System.Drawing.Color.White;
      this.cmbTerminal.StyleFocused.BorderColor = System.Drawing.Color.Orange;
      this.cmbTerminal.StyleFocused.BorderWidth = 1;
      this.cmbTerminal.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTerminal.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbTerminal.StyleFocused.TextColor = System.Drawing.Color.Black;
      this.cmbTerminal.StyleNormal.BackColor = System.Drawing.Color.White;
      this.cmbTerminal.StyleNormal.BorderColor = System.Drawing.Color.Black;
      this.cmbTerminal.StyleNormal.BorderWidth = 1;
      this.cmbTerminal.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbTerminal.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbTerminal.StyleNormal.TextColor = System.Drawing.Color.Black;
      // 
      // lblTerminal
      // 
      resources.ApplyResources(this.lblTerminal, "lblTerminal");
      this.lblTerminal.Name = "lblTerminal";
      // 
      // rbAttendance
      // 
      resources.ApplyResources(this.rbAttendance, "rbAttendance");
      this.rbAttendance.Checked = true;
      this.rbAttendance.Name = "rbAttendance";
      this.rbAttendance.TabStop = true;
      this.rbAttendance.UseVisualStyleBackColor = true;
      this.rbAttendance.CheckedChanged += new System.EventHandler(this.rbAttendance_CheckedChanged);
      // 
      // cmdBorrar
      // 
      this.cmdBorrar.BackgroundTexture = null;
      this.cmdBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdBorrar.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cmdBorrar.DropDownLocation = new System.Drawing.Point(0, 0);
      this.cmdBorrar.DropDownVisible = false;
      this.cmdBorrar.Icon = global::AldaDex.NET.Properties.Resources.ficha_del;
      resources.ApplyResources(this.cmdBorrar, "cmdBorrar");
      this.cmdBorrar.InvalidateStyles = false;
      this.cmdBorrar.Name = "cmdBorrar";
      this.cmdBorrar.StyleClick.BorderColor = System.Drawing.Color.Black;
      this.cmdBorrar.StyleClick.BorderWidth = 1;
      this.cmdBorrar.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdBorrar.StyleClick.GradientInfo.Angle = 90;
      this.cmdBorrar.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdBorrar.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cmdBorrar.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalInnerCenter;
      this.cmdBorrar.StyleClick.TextColor = System.Drawing.Color.Black;
      this.cmdBorrar.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdBorrar.StyleDisabled.BorderWidth = 1;
      this.cmdBorrar.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdBorrar.StyleDisabled.GradientInfo.Angle = 90;
      this.cmdBorrar.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdBorrar.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdBorrar.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdBorrar.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmdBorrar.StyleFocus.BorderColor = System.Drawing.Color.Black;
      this.cmdBorrar.StyleFocus.BorderWidth = 1;
      this.cmdBorrar.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdBorrar.StyleFocus.GradientInfo.Angle = 90;
      this.cmdBorrar.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdBorrar.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdBorrar.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdBorrar.StyleFocus.TextColor = System.Drawing.Color.Black;
      this.cmdBorrar.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdBorrar.StyleNormal.BorderWidth = 1;
      this.cmdBorrar.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdBorrar.StyleNormal.GradientInfo.Angle = 90;
      this.cmdBorrar.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdBorrar.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdBorrar.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
      this.cmdBorrar.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmdBorrar.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdBorrar.StyleOver.BorderWidth = 1;
      this.cmdBorrar.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdBorrar.StyleOver.GradientInfo.Angle = 90;
      this.cmdBorrar.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdBorrar.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdBorrar.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdBorrar.StyleOver.TextColor = System.Drawing.Color.Black;
      this.cmdBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
      // 
      // cmdRefresh
      // 
      this.cmdRefresh.BackgroundTexture = null;
      this.cmdRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cmdRefresh.DropDownLocation = new System.Drawing.Point(0, 0);
      this.cmdRefresh.DropDownVisible = false;
      this.cmdRefresh.Icon = global::AldaDex.NET.Properties.Resources.buscar;
      resources.ApplyResources(this.cmdRefresh, "cmdRefresh");
      this.cmdRefresh.InvalidateStyles = false;
      this.cmdRefresh.Name = "cmdRefresh";
      this.cmdRefresh.StyleClick.BorderColor = System.Drawing.Color.Black;
      this.cmdRefresh.StyleClick.BorderWidth = 1;
      this.cmdRefresh.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdRefresh.StyleClick.GradientInfo.Angle = 90;
      this.cmdRefresh.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdRefresh.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cmdRefresh.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalInnerCenter;
      this.cmdRefresh.StyleClick.TextColor = System.Drawing.Color.Black;
      this.cmdRefresh.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdRefresh.StyleDisabled.BorderWidth = 1;
      this.cmdRefresh.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdRefresh.StyleDisabled.GradientInfo.Angle = 90;
      this.cmdRefresh.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdRefresh.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdRefresh.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdRefresh.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmdRefresh.StyleFocus.BorderColor = System.Drawing.Color.Black;
      this.cmdRefresh.StyleFocus.BorderWidth = 1;
      this.cmdRefresh.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdRefresh.StyleFocus.GradientInfo.Angle = 90;
      this.cmdRefresh.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdRefresh.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdRefresh.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdRefresh.StyleFocus.TextColor = System.Drawing.Color.Black;
      this.cmdRefresh.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdRefresh.StyleNormal.BorderWidth = 1;
      this.cmdRefresh.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdRefresh.StyleNormal.GradientInfo.Angle = 90;
      this.cmdRefresh.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdRefresh.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdRefresh.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
      this.cmdRefresh.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmdRefresh.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdRefresh.StyleOver.BorderWidth = 1;
      this.cmdRefresh.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdRefresh.StyleOver.GradientInfo.Angle = 90;
      this.cmdRefresh.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdRefresh.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdRefresh.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdRefresh.StyleOver.TextColor = System.Drawing.Color.Black;
      this.cmdRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cmdRefresh.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // cmbFechaFin
      // 
      this.cmbFechaFin.ApplyEnterpriseStyle = true;
      this.cmbFechaFin.DroppedDown = false;
      this.cmbFechaFin.InvalidateStyles = false;
      this.cmbFechaFin.IsNull = false;
      this.cmbFechaFin.IsNullable = false;
      resources.ApplyResources(this.cmbFechaFin, "cmbFechaFin");
      this.cmbFechaFin.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
      this.cmbFechaFin.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.cmbFechaFin.Name = "cmbFechaFin";
      this.cmbFechaFin.StyleDisabled = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaFin.StyleDisabled")));
      this.cmbFechaFin.StyleFocused = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaFin.StyleFocused")));
      this.cmbFechaFin.StyleNormal = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaFin.StyleNormal")));
      this.cmbFechaFin.Value = new System.DateTime(2007, 10, 29, 0, 0, 0, 0);
      // 
      // cmbFechaIni
      // 
      this.cmbFechaIni.ApplyEnterpriseStyle = true;
      this.cmbFechaIni.DroppedDown = false;
      this.cmbFechaIni.InvalidateStyles = false;
      this.cmbFechaIni.IsNull = false;
      this.cmbFechaIni.IsNullable = false;
      resources.ApplyResources(this.cmbFechaIni, "cmbFechaIni");
      this.cmbFechaIni.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
      this.cmbFechaIni.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.cmbFechaIni.Name = "cmbFechaIni";
      this.cmbFechaIni.StyleDisabled = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaIni.StyleDisabled")));
      this.cmbFechaIni.StyleFocused = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaIni.StyleFocused")));
      this.cmbFechaIni.StyleNormal = ((ZBCommonControls.StyleDateTimePicker)(resources.GetObject("cmbFechaIni.StyleNormal")));
      this.cmbFechaIni.Value = new System.DateTime(2007, 10, 29, 0, 0, 0, 0);
      // 
      // lblFechaFin
      // 
      resources.ApplyResources(this.lblFechaFin, "lblFechaFin");
      this.lblFechaFin.Name = "lblFechaFin";
      // 
      // lblFechaIni
      // 
      resources.ApplyResources(this.lblFechaIni, "lblFechaIni");
      this.lblFechaIni.Name = "lblFechaIni";
      // 
      // cmdSearchEmployee2
      // 
      this.cmdSearchEmployee2.BackgroundTexture = null;
      this.cmdSearchEmployee2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdSearchEmployee2.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cmdSearchEmployee2.DropDownLocation = new System.Drawing.Point(0, 0);
      this.cmdSearchEmployee2.DropDownVisible = false;
      this.cmdSearchEmployee2.Icon = null;
      resources.ApplyResources(this.cmdSearchEmployee2, "cmdSearchEmployee2");
      this.cmdSearchEmployee2.InvalidateStyles = false;
      this.cmdSearchEmployee2.Name = "cmdSearchEmployee2";
      this.cmdSearchEmployee2.StyleClick.BorderColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee2.StyleClick.BorderWidth = 1;
      this.cmdSearchEmployee2.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee2.StyleClick.GradientInfo.Angle = 90;
      this.cmdSearchEmployee2.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee2.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cmdSearchEmployee2.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalInnerCenter;
      this.cmdSearchEmployee2.StyleClick.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee2.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdSearchEmployee2.StyleDisabled.BorderWidth = 1;
      this.cmdSearchEmployee2.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Angle = 90;
      this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee2.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdSearchEmployee2.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee2.StyleFocus.BorderColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee2.StyleFocus.BorderWidth = 1;
      this.cmdSearchEmployee2.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee2.StyleFocus.GradientInfo.Angle = 90;
      this.cmdSearchEmployee2.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdSearchEmployee2.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee2.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdSearchEmployee2.StyleFocus.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee2.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdSearchEmployee2.StyleNormal.BorderWidth = 1;
      this.cmdSearchEmployee2.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee2.StyleNormal.GradientInfo.Angle = 90;
      this.cmdSearchEmployee2.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdSearchEmployee2.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee2.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
      this.cmdSearchEmployee2.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee2.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdSearchEmployee2.StyleOver.BorderWidth = 1;
      this.cmdSearchEmployee2.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee2.StyleOver.GradientInfo.Angle = 90;
      this.cmdSearchEmployee2.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdSearchEmployee2.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee2.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdSearchEmployee2.StyleOver.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cmdSearchEmployee2.Click += new System.EventHandler(this.cmdSearchEmployee2_Click);
      // 
      // cmdSearchEmployee1
      // 
      this.cmdSearchEmployee1.BackgroundTexture = null;
      this.cmdSearchEmployee1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdSearchEmployee1.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cmdSearchEmployee1.DropDownLocation = new System.Drawing.Point(0, 0);
      this.cmdSearchEmployee1.DropDownVisible = false;
      this.cmdSearchEmployee1.Icon = null;
      resources.ApplyResources(this.cmdSearchEmployee1, "cmdSearchEmployee1");
      this.cmdSearchEmployee1.InvalidateStyles = false;
      this.cmdSearchEmployee1.Name = "cmdSearchEmployee1";
      this.cmdSearchEmployee1.StyleClick.BorderColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee1.StyleClick.BorderWidth = 1;
      this.cmdSearchEmployee1.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee1.StyleClick.GradientInfo.Angle = 90;
      this.cmdSearchEmployee1.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee1.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cmdSearchEmployee1.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalInnerCenter;
      this.cmdSearchEmployee1.StyleClick.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee1.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdSearchEmployee1.StyleDisabled.BorderWidth = 1;
      this.cmdSearchEmployee1.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Angle = 90;
      this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee1.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdSearchEmployee1.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee1.StyleFocus.BorderColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee1.StyleFocus.BorderWidth = 1;
      this.cmdSearchEmployee1.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee1.StyleFocus.GradientInfo.Angle = 90;
      this.cmdSearchEmployee1.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdSearchEmployee1.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee1.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdSearchEmployee1.StyleFocus.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdSearchEmployee1.StyleNormal.BorderWidth = 1;
      this.cmdSearchEmployee1.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee1.StyleNormal.GradientInfo.Angle = 90;
      this.cmdSearchEmployee1.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdSearchEmployee1.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee1.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
      this.cmdSearchEmployee1.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee1.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdSearchEmployee1.StyleOver.BorderWidth = 1;
      this.cmdSearchEmployee1.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdSearchEmployee1.StyleOver.GradientInfo.Angle = 90;
      this.cmdSearchEmployee1.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdSearchEmployee1.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdSearchEmployee1.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdSearchEmployee1.StyleOver.TextColor = System.Drawing.Color.Black;
      this.cmdSearchEmployee1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cmdSearchEmployee1.Click += new System.EventHandler(this.cmdSearchEmployee1_Click);
      // 
      // cmbEmployeeTo
      // 
      this.cmbEmployeeTo.DroppedDown = false;
      this.cmbEmployeeTo.InvalidateStyles = false;
      resources.ApplyResources(this.cmbEmployeeTo, "cmbEmployeeTo");
      this.cmbEmployeeTo.MaxDropDownItems = 8;
      this.cmbEmployeeTo.Name = "cmbEmployeeTo";
      this.cmbEmployeeTo.SelectedIndex = -1;
      this.cmbEmployeeTo.SelectedItem = null;
      this.cmbEmployeeTo.StyleDisabled.BackColor = System.Drawing.Color.White;
      this.cmbEmployeeTo.StyleDisabled.BorderColor = System.Drawing.Color.Black;
      this.cmbEmployeeTo.StyleDisabled.BorderWidth = 1;
      this.cmbEmployeeTo.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmployeeTo.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmployeeTo.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmbEmployeeTo.StyleError.BackColor = System.Drawing.Color.White;
      this.cmbEmployeeTo.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
      this.cmbEmployeeTo.StyleError.BorderWidth = 1;
      this.cmbEmployeeTo.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmployeeTo.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmployeeTo.StyleError.TextColor = System.Drawing.Color.Black;
      this.cmbEmployeeTo.StyleFocused.BackColor = System.Drawing.Color.White;
      this.cmbEmployeeTo.StyleFocused.BorderColor = System.Drawing.Color.Orange;
      this.cmbEmployeeTo.StyleFocused.BorderWidth = 1;
      this.cmbEmployeeTo.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmployeeTo.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmployeeTo.StyleFocused.TextColor = System.Drawing.Color.Black;
      this.cmbEmployeeTo.StyleNormal.BackColor = System.Drawing.Color.White;
      this.cmbEmployeeTo.StyleNormal.BorderColor = System.Drawing.Color.Black;
      this.cmbEmployeeTo.StyleNormal.BorderWidth = 1;
      this.cmbEmployeeTo.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmployeeTo.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmployeeTo.StyleNormal.TextColor = System.Drawing.Color.Black;
      // 
      // cmbEmployeeFrom
      // 
      this.cmbEmployeeFrom.DroppedDown = false;
      this.cmbEmployeeFrom.InvalidateStyles = false;
      resources.ApplyResources(this.cmbEmployeeFrom, "cmbEmployeeFrom");
      this.cmbEmployeeFrom.MaxDropDownItems = 8;
      this.cmbEmployeeFrom.Name = "cmbEmployeeFrom";
      this.cmbEmployeeFrom.SelectedIndex = -1;
      this.cmbEmployeeFrom.SelectedItem = null;
      this.cmbEmployeeFrom.StyleDisabled.BackColor = System.Drawing.Color.White;
      this.cmbEmployeeFrom.StyleDisabled.BorderColor = System.Drawing.Color.Black;
      this.cmbEmployeeFrom.StyleDisabled.BorderWidth = 1;
      this.cmbEmployeeFrom.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmployeeFrom.StyleDisabled.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmployeeFrom.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmbEmployeeFrom.StyleError.BackColor = System.Drawing.Color.White;
      this.cmbEmployeeFrom.StyleError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(228)))));
      this.cmbEmployeeFrom.StyleError.BorderWidth = 1;
      this.cmbEmployeeFrom.StyleError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmployeeFrom.StyleError.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmployeeFrom.StyleError.TextColor = System.Drawing.Color.Black;
      this.cmbEmployeeFrom.StyleFocused.BackColor = System.Drawing.Color.White;
      this.cmbEmployeeFrom.StyleFocused.BorderColor = System.Drawing.Color.Orange;
      this.cmbEmployeeFrom.StyleFocused.BorderWidth = 1;
      this.cmbEmployeeFrom.StyleFocused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmployeeFrom.StyleFocused.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmployeeFrom.StyleFocused.TextColor = System.Drawing.Color.Black;
      this.cmbEmployeeFrom.StyleNormal.BackColor = System.Drawing.Color.White;
      this.cmbEmployeeFrom.StyleNormal.BorderColor = System.Drawing.Color.Black;
      this.cmbEmployeeFrom.StyleNormal.BorderWidth = 1;
      this.cmbEmployeeFrom.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbEmployeeFrom.StyleNormal.GradientStyle = ZBCommonControls.GradientStyle.Vertical;
      this.cmbEmployeeFrom.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmbEmployeeFrom.SelectedIndexChanged += new System.EventHandler(this.cmbEmployeeFrom_SelectedIndexChanged);
      // 
      // lblEmpleFin
      // 
      resources.ApplyResources(this.lblEmpleFin, "lblEmpleFin");
      this.lblEmpleFin.Name = "lblEmpleFin";
      // 
      // lblEmpleIni
      // 
      resources.ApplyResources(this.lblEmpleIni, "lblEmpleIni");
      this.lblEmpleIni.Name = "lblEmpleIni";
      // 
      // cmdAccept
      // 
      this.cmdAccept.BackgroundTexture = null;
      this.cmdAccept.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdAccept.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cmdAccept.DropDownLocation = new System.Drawing.Point(0, 0);
      this.cmdAccept.DropDownVisible = false;
      this.cmdAccept.Icon = global::AldaDex.NET.Properties.Resources.aceptar;
      resources.ApplyResources(this.cmdAccept, "cmdAccept");
      this.cmdAccept.InvalidateStyles = false;
      this.cmdAccept.Name = "cmdAccept";
      this.cmdAccept.StyleClick.BorderColor = System.Drawing.Color.Black;
      this.cmdAccept.StyleClick.BorderWidth = 1;
      this.cmdAccept.StyleClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAccept.StyleClick.GradientInfo.Angle = 90;
      this.cmdAccept.StyleClick.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAccept.StyleClick.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cmdAccept.StyleClick.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalInnerCenter;
      this.cmdAccept.StyleClick.TextColor = System.Drawing.Color.Black;
      this.cmdAccept.StyleDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdAccept.StyleDisabled.BorderWidth = 1;
      this.cmdAccept.StyleDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAccept.StyleDisabled.GradientInfo.Angle = 90;
      this.cmdAccept.StyleDisabled.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdAccept.StyleDisabled.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAccept.StyleDisabled.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdAccept.StyleDisabled.TextColor = System.Drawing.Color.Black;
      this.cmdAccept.StyleFocus.BorderColor = System.Drawing.Color.Black;
      this.cmdAccept.StyleFocus.BorderWidth = 1;
      this.cmdAccept.StyleFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAccept.StyleFocus.GradientInfo.Angle = 90;
      this.cmdAccept.StyleFocus.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdAccept.StyleFocus.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAccept.StyleFocus.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdAccept.StyleFocus.TextColor = System.Drawing.Color.Black;
      this.cmdAccept.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdAccept.StyleNormal.BorderWidth = 1;
      this.cmdAccept.StyleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAccept.StyleNormal.GradientInfo.Angle = 90;
      this.cmdAccept.StyleNormal.GradientInfo.Color1 = System.Drawing.Color.White;
      this.cmdAccept.StyleNormal.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAccept.StyleNormal.GradientInfo.Style = ZBCommonControls.GradientStyle.Vertical;
      this.cmdAccept.StyleNormal.TextColor = System.Drawing.Color.Black;
      this.cmdAccept.StyleOver.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.cmdAccept.StyleOver.BorderWidth = 1;
      this.cmdAccept.StyleOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdAccept.StyleOver.GradientInfo.Angle = 90;
      this.cmdAccept.StyleOver.GradientInfo.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.cmdAccept.StyleOver.GradientInfo.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(185)))));
      this.cmdAccept.StyleOver.GradientInfo.Style = ZBCommonControls.GradientStyle.DiagonalOuterCenter;
      this.cmdAccept.StyleOver.TextColor = System.Drawing.Color.Black;
      this.cmdAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
      // 
      // gbLeyenda
      // 
      this.gbLeyenda.BackColor = System.Drawing.Color.Transparent;
      this.gbLeyenda.BackgroundTexture = null;
      this.gbLeyenda.Controls.Add(this.lblColor3);
      this.gbLeyenda.Controls.Add(this.gpColor3);
      this.gbLeyenda.Controls.Add(this.lblColor2);
      this.gbLeyenda.Controls.Add(this.gpColor2);
      this.gbLeyenda.Controls.Add(this.lblColor1);
      this.gbLeyenda.Controls.Add(this.gpColor1);
      this.gbLeyenda.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
      this.gbLeyenda.HeaderSize = 16;
      this.gbLeyenda.Icon = null;
      this.gbLeyenda.InvalidateStyles = false;
      resources.ApplyResources(this.gbLeyenda, "gbLeyenda");
      this.gbLeyenda.Name = "gbLeyenda";
      this.gbLeyenda.StyleDisabled.Body.Angle = 90;
      this.gbLeyenda.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
      this.gbLeyenda.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
      this.gbLeyenda.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
      this.gbLeyenda.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
      this.gbLeyenda.StyleDisabled.BorderWidth = 1;
      this.gbLeyenda.StyleDisabled.Header.Angle = 90;
      this.gbLeyenda.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
      this.gbLeyenda.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
      this.gbLeyenda.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gbLeyenda.StyleDisabled.ShowSeparator = true;
      this.gbLeyenda.StyleDisabled.TextColor = System.Drawing.Color.Gray;
      this.gbLeyenda.StyleNormal.Body.Angle = 90;
      this.gbLeyenda.StyleNormal.Body.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(170)))), ((int)(((byte)(204)))));
      this.gbLeyenda.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
      this.gbLeyenda.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Plain;
      this.gbLeyenda.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.gbLeyenda.StyleNormal.BorderWidth = 1;
      this.gbLeyenda.StyleNormal.Header.Angle = 90;
      this.gbLeyenda.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(183)))), ((int)(((byte)(209)))));
      this.gbLeyenda.StyleNormal.Header.Color2 = System.Drawing.Color.Black;
      this.gbLeyenda.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gbLeyenda.StyleNormal.ShowSeparator = true;
      this.gbLeyenda.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
      this.gbLeyenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblColor3
      // 
      resources.ApplyResources(this.lblColor3, "lblColor3");
      this.lblColor3.ForeColor = System.Drawing.Color.DarkRed;
      this.lblColor3.Name = "lblColor3";
      // 
      // gpColor3
      // 
      this.gpColor3.BackColor = System.Drawing.Color.Transparent;
      this.gpColor3.BackgroundTexture = null;
      this.gpColor3.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
      this.gpColor3.HeaderSize = 16;
      this.gpColor3.Icon = null;
      this.gpColor3.InvalidateStyles = false;
      resources.ApplyResources(this.gpColor3, "gpColor3");
      this.gpColor3.Name = "gpColor3";
      this.gpColor3.StyleDisabled.Body.Angle = 90;
      this.gpColor3.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
      this.gpColor3.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
      this.gpColor3.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
      this.gpColor3.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
      this.gpColor3.StyleDisabled.BorderWidth = 1;
      this.gpColor3.StyleDisabled.Header.Angle = 90;
      this.gpColor3.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
      this.gpColor3.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
      this.gpColor3.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor3.StyleDisabled.ShowSeparator = true;
      this.gpColor3.StyleDisabled.TextColor = System.Drawing.Color.Gray;
      this.gpColor3.StyleNormal.Body.Angle = 90;
      this.gpColor3.StyleNormal.Body.Color1 = System.Drawing.Color.DarkRed;
      this.gpColor3.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
      this.gpColor3.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor3.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.gpColor3.StyleNormal.BorderWidth = 1;
      this.gpColor3.StyleNormal.Header.Angle = 90;
      this.gpColor3.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(183)))), ((int)(((byte)(209)))));
      this.gpColor3.StyleNormal.Header.Color2 = System.Drawing.Color.Black;
      this.gpColor3.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor3.StyleNormal.ShowSeparator = true;
      this.gpColor3.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
      this.gpColor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblColor2
      // 
      resources.ApplyResources(this.lblColor2, "lblColor2");
      this.lblColor2.ForeColor = System.Drawing.Color.DarkBlue;
      this.lblColor2.Name = "lblColor2";
      // 
      // gpColor2
      // 
      this.gpColor2.BackColor = System.Drawing.Color.Transparent;
      this.gpColor2.BackgroundTexture = null;
      this.gpColor2.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
      this.gpColor2.HeaderSize = 16;
      this.gpColor2.Icon = null;
      this.gpColor2.InvalidateStyles = false;
      resources.ApplyResources(this.gpColor2, "gpColor2");
      this.gpColor2.Name = "gpColor2";
      this.gpColor2.StyleDisabled.Body.Angle = 90;
      this.gpColor2.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
      this.gpColor2.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
      this.gpColor2.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
      this.gpColor2.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
      this.gpColor2.StyleDisabled.BorderWidth = 1;
      this.gpColor2.StyleDisabled.Header.Angle = 90;
      this.gpColor2.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
      this.gpColor2.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
      this.gpColor2.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor2.StyleDisabled.ShowSeparator = true;
      this.gpColor2.StyleDisabled.TextColor = System.Drawing.Color.Gray;
      this.gpColor2.StyleNormal.Body.Angle = 90;
      this.gpColor2.StyleNormal.Body.Color1 = System.Drawing.Color.DarkBlue;
      this.gpColor2.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
      this.gpColor2.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor2.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.gpColor2.StyleNormal.BorderWidth = 1;
      this.gpColor2.StyleNormal.Header.Angle = 90;
      this.gpColor2.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(183)))), ((int)(((byte)(209)))));
      this.gpColor2.StyleNormal.Header.Color2 = System.Drawing.Color.Black;
      this.gpColor2.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor2.StyleNormal.ShowSeparator = true;
      this.gpColor2.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
      this.gpColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblColor1
      // 
      resources.ApplyResources(this.lblColor1, "lblColor1");
      this.lblColor1.Name = "lblColor1";
      // 
      // gpColor1
      // 
      this.gpColor1.BackColor = System.Drawing.Color.Transparent;
      this.gpColor1.BackgroundTexture = null;
      this.gpColor1.HeaderPosition = ZBCommonControls.Enums.HeaderPosition.Top;
      this.gpColor1.HeaderSize = 16;
      this.gpColor1.Icon = null;
      this.gpColor1.InvalidateStyles = false;
      resources.ApplyResources(this.gpColor1, "gpColor1");
      this.gpColor1.Name = "gpColor1";
      this.gpColor1.StyleDisabled.Body.Angle = 90;
      this.gpColor1.StyleDisabled.Body.Color1 = System.Drawing.Color.WhiteSmoke;
      this.gpColor1.StyleDisabled.Body.Color2 = System.Drawing.Color.Silver;
      this.gpColor1.StyleDisabled.Body.Style = ZBCommonControls.GradientStyle.Horizontal;
      this.gpColor1.StyleDisabled.BorderColor = System.Drawing.Color.Gray;
      this.gpColor1.StyleDisabled.BorderWidth = 1;
      this.gpColor1.StyleDisabled.Header.Angle = 90;
      this.gpColor1.StyleDisabled.Header.Color1 = System.Drawing.Color.Silver;
      this.gpColor1.StyleDisabled.Header.Color2 = System.Drawing.Color.Black;
      this.gpColor1.StyleDisabled.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor1.StyleDisabled.ShowSeparator = true;
      this.gpColor1.StyleDisabled.TextColor = System.Drawing.Color.Gray;
      this.gpColor1.StyleNormal.Body.Angle = 90;
      this.gpColor1.StyleNormal.Body.Color1 = System.Drawing.Color.Black;
      this.gpColor1.StyleNormal.Body.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(205)))), ((int)(((byte)(230)))));
      this.gpColor1.StyleNormal.Body.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor1.StyleNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(126)))), ((int)(((byte)(190)))));
      this.gpColor1.StyleNormal.BorderWidth = 1;
      this.gpColor1.StyleNormal.Header.Angle = 90;
      this.gpColor1.StyleNormal.Header.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(183)))), ((int)(((byte)(209)))));
      this.gpColor1.StyleNormal.Header.Color2 = System.Drawing.Color.Black;
      this.gpColor1.StyleNormal.Header.Style = ZBCommonControls.GradientStyle.Plain;
      this.gpColor1.StyleNormal.ShowSeparator = true;
      this.gpColor1.StyleNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(70)))), ((int)(((byte)(125)))));
      this.gpColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // frmFichajes
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.lvFichajes);
      this.Controls.Add(this.gbNuevosFichajes);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.gbSeleccion);
      this.Controls.Add(this.cmdAccept);
      this.Controls.Add(this.gbLeyenda);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "frmFichajes";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFichajes_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.lvFichajes)).EndInit();
      this.gbNuevosFichajes.ResumeLayout(false);
      this.gbNuevosFichajes.PerformLayout();
      this.gbSeleccion.ResumeLayout(false);
      this.gbSeleccion.PerformLayout();
      this.gbLeyenda.ResumeLayout(false);
      this.gbLeyenda.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
