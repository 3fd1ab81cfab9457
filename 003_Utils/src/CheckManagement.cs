/*
 * Keeps in-memory caches of a company's employees, incidents and terminals and uses them to check
 * and store time-clock records in per-company tables whose names end with the company id.
 * StartManager must run first. It reads settings that depend on the software, creates the calendar
 * and fills the three lists, and SaveCheck and the Get lookups rely on all of them. Each keyed
 * lookup writes the wanted key into the shared code field and then runs a List predicate that
 * compares against it. SaveCheck chooses between the valued table FICHAJES and the access table
 * FICHAJES_ACCESO, detects duplicates and reports the outcome as a SaveResult.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Utils
{
    public class CheckManagement
    {
        /// <summary>
        /// Appended to every per-company table name, as in EMPLEADOS followed by the id, and used
        /// as the key into EMPRESAS.
        /// </summary>
        string companyId;
        /// <summary>
        /// Key that EmployeeExists, EmployeeExistsByCard, IncidentExists and TerminalExists compare
        /// against; each lookup sets it just before calling Exists, Find or FindAll, so its value
        /// only means something during that call.
        /// </summary>
        string code;
        List<Employee> employees;
        List<Incident> incidents;
        List<Terminal> _terminals;
        Software _software;
        /// <summary>
        /// Returned by GetTerminalType when no cached terminal matches; starts as AttendanceAccess
        /// and can be changed through DefaultDevice.
        /// </summary>
        DeviceType _defaultDevice = DeviceType.AttendanceAccess;
        /// <summary>
        /// Fallback code for GetIncident and GetIncidentType when the requested code is not cached:
        /// "0000" for Ih31 and "000" otherwise, set by StartManager.
        /// </summary>
        string defaultIncident;
        int maxTime;
        /// <summary>
        /// Used directly as seconds by ValidRange for checks carrying the default incident "0000".
        /// </summary>
        int minTime;
        /// <summary>
        /// Multiplied by 60 in ValidRange to give the window in seconds for any other incident.
        /// </summary>
        int incidentMinTime;
        /// <summary>
        /// Read from BorrarFichajes; keeps its previous value (false on a new object) when the
        /// query returns no row.
        /// </summary>
        bool _mustDeleteChecks;
        bool _roundIncidents;
        bool _countValuedEventsOnVariant;
        /// <summary>
        /// Created in StartManager and used by SaveCheck to get the day type that selects
        /// forced-access profiles.
        /// </summary>
        CalendarManager calendar;
        /// <summary>
        /// Only LoadChecksConfig sets this, so it is filled only for Ih31.
        /// </summary>
        WorkdayLimits _workdayLimits;

        /// <summary>
        /// Constructor sin acceso a la tabla de los fichajes
        /// </summary>
        public CheckManagement()
        {
            // companyId stays null here, and both string concatenation and string.Format turn null
            // into an empty table-name suffix until StartManager(Software, string) sets an id.
            employees = new List<Employee>();
            incidents = new List<Incident>();
            _terminals = new List<Terminal>();
        }

        /// <summary>
        /// Constructor con acceso a la tabla de los fichajes
        /// </summary>
        /// <param name="company">código de la empresa</param>
        public CheckManagement(string company)
        {
            companyId = company;
            employees = new List<Employee>();
            incidents = new List<Incident>();
            _terminals = new List<Terminal>();
        }

        #region Public Methods

        /// <summary>
        /// Dereferences calendar, so it expects StartManager to have run; afterwards every list is
        /// null and the object cannot be used again.
        /// </summary>
        public void Dispose()
        {
            calendar.Dispose();
            employees.Clear();
            incidents.Clear();
            _terminals.Clear();
            calendar = null;
            employees = null;
            incidents = null;
            _terminals = null;
        }

        /// <summary>
        /// Sets the company before starting. Each Load method clears its list before reading, so
        /// calling this again replaces all cached data with the new company's.
        /// </summary>
        public bool StartManager(Software software, string Code)
        {
            this.companyId = Code;
            return StartManager(software);
        }

        /// <summary>
        /// Returns false as soon as any configuration or cache load reports a database error; on
        /// success every lookup and SaveCheck can run.
        /// </summary>
        public bool StartManager(Software software)
        {
            bool valid = false;
            _software = software;
            // Ih31 reads the full check configuration (time windows, rounding, workday limits);
            // other software reads only whether checks must be deleted.
            if (this.Software == Software.Ih31)
            {
                defaultIncident = "0000";
                if (!LoadChecksConfig())
                    return false;
            }
            else
            {
                defaultIncident = "000";
                if (!LoadMustDelete())
                    return false;
            }

            // Created before the lists are loaded because the full SaveCheck asks it for day
            // types.
            calendar = new CalendarManager(this.companyId);

            // && short-circuits, so a failed employee load skips incidents and terminals and valid
            // stays false.
            if (LoadEmployees() && LoadIncidents())
                valid = LoadTerminals();

            return valid;
        }

        /// <summary>
        /// Guarda el fichaje en la BD
        /// </summary>
        /// <param name="employeeId">el empleado del fichaje</param>
        /// <param name="date">la fecha </param>
        /// <param name="time">la hora</param>
        /// <param name="incidentId">la causa</param>
        /// <returns>Si fue guardada o no en la BD</returns>
        public SaveResult SaveCheck(string employeeId, string date, string time, string incidentId, string deviceId, int inOutMode, int verifyMode)
        {
            // An unknown incident falls back to the default incident, and an unknown device to
            // _defaultDevice.
            Incident incidentObj = GetIncident(incidentId);
            DeviceType terminalType = GetTerminalType(deviceId);

            // Goes to the access table when the terminal is AttendanceAccess or the incident is
            // not an attendance incident; only an attendance incident on a non-access terminal
            // reaches FICHAJES.
            string table = string.Format((terminalType == DeviceType.AttendanceAccess || incidentObj.CheckType != CheckType.AttendanceIncident)
                ? "FICHAJES_ACCESO{0}" : "FICHAJES{0}", companyId);

            // Stored as Denegado: 1 only when inOutMode is 7 and either the terminal is
            // AttendanceAccess or the incident is an AccessIncident; with any other mode it is 0.
            int isAccess = ((terminalType == DeviceType.AttendanceAccess ||
                incidentObj.CheckType == CheckType.AccessIncident) && inOutMode == 7) ? 1 : 0;

            // se comprueba si el fichaje hecho ya existe
            string query = "SELECT COUNT(*) FROM {3} WHERE Fecha = '{0}' AND Hora = '{1}' AND IdEmpleado = '{2}'";
            // Scalar returns the row count, or -1 on a database error, which is handled further
            // down.
            long check = BD.IDB.Scalar(string.Format(query, EscapeSql(Conversor.FromDateFormat(date)),
                EscapeSql(Conversor.FromTimeFormat(time)), EscapeSql(employeeId), table));
            if (check == 0)
            {
                code = employeeId;
                // Employee is a struct (LoadEmployees fills an unassigned local field by field),
                // so Find returns its default, with Exists false, when no cached code matches.
                Employee employeeObj = employees.Find(this.EmployeeExists);
                if (employeeObj.Exists)
                {
                    // Se ponen los fichajes
                    string[] fields = new string[] { "IdEmpleado", "Fecha", "Hora",
                        "IdIncidencia", "IdTerminal", "Tarjeta", "IdUbicacion","IdCentro", "Denegado", "Movimiento" };
                    string[] values = new string[] { employeeId, Conversor.FromDateFormat(date),
                        Conversor.FromTimeFormat(time), incidentObj.Code,
                        deviceId, employeeObj.Card, employeeObj.DepartmentId, employeeObj.CenterId, isAccess.ToString(), inOutMode.ToString() };

                    // The employee's card, location and centre are copied from the cache into the
                    // row at save time.
                    if (!BD.IDB.Save(table, fields, values))
                    {
                        return SaveResult.DBError; // Error en la BD
                    }

                    return SaveResult.Saved; // El fichaje es guardado correctamente
                }
                else
                {
                    return SaveResult.EmployeeNotExists; // No existe ese Empleado
                }
            }
            else if (check == -1) // Error en la BD
            {
                return SaveResult.DBError;
            }

            return SaveResult.AlreadyInDB; // El fichaje ya esta guardado
        }

        /// <summary>
        /// Guarda el fichaje en la BD
        /// </summary>
        /// <param name="newDate">la nueva fecha</param>
        /// <param name="newTime">la nueva hora</param>
        /// <param name="incidentId">la causa</param>
        /// <param name="employeeId">el empleado del fichaje</param>
        /// <param name="oldDate">la fecha anterior del fichaje</param>
        /// <param name="oldTime">la hora anterior del fichaje</param>
        /// <returns>Si fue guardada o no en la BD</returns>
        public SaveResult SaveCheck(string newDate, string newTime, string incidentId, string employeeId, string oldDate, string oldTime)
        {
            Incident incidentObj = GetIncident(incidentId);
            // Edited checks are tagged with terminal "###", so the table depends on whether a
            // terminal with that code is cached, else on _defaultDevice.
            DeviceType terminalType = GetTerminalType("###");
            string table = string.Format((terminalType == DeviceType.AttendanceAccess || incidentObj.CheckType != CheckType.AttendanceIncident)
                ? "FICHAJES_ACCESO{0}" : "FICHAJES{0}", companyId);

            long check = 0;

            // Duplicates are only searched for when the check is moved; oldDate and oldTime are
            // compared exactly as given, so they must already be in the stored format.
            if (Conversor.FromDateFormat(newDate) != oldDate || Conversor.FromTimeFormat(newTime) != oldTime)
            {
                // se comprueba si el fichaje hecho ya existe
                string query = "SELECT COUNT(*) FROM {3} WHERE Fecha = '{0}' AND Hora = '{1}' AND IdEmpleado = '{2}'";
                check = BD.IDB.Scalar(string.Format(query, EscapeSql(Conversor.FromDateFormat(newDate)),
                    EscapeSql(Conversor.FromTimeFormat(newTime)), EscapeSql(employeeId), table));
            }

            // When date and time are unchanged check stays 0, so the row is rewritten in place,
            // which lets only the incident change.
            if (check == 0)
            {
                code = employeeId;
                Employee employeeObj = employees.Find(this.EmployeeExists);
                if (employeeObj.Exists)
                {
                    // Se ponen los fichajes
                    string[] fields = new string[] { "Fecha", "Hora", "IdIncidencia", "IdTerminal"};
                    string[] values = new string[] { Conversor.FromDateFormat(newDate), Conversor.FromTimeFormat(newTime),
                        incidentObj.Code, "###" };

                    // Locates the original row by its old date, time and employee.
                    if (!BD.IDB.Save(table, fields, values, string.Format("Fecha = '{0}' AND Hora = '{1}' AND IdEmpleado = '{2}'",
                        EscapeSql(oldDate), EscapeSql(oldTime), EscapeSql(employeeId))))
                    {
                        return (SaveResult.DBError); // Error en la BD
                    }

                    return (SaveResult.Saved); // El fichaje es guardado correctamente
                }

                return SaveResult.EmployeeNotExists; // No existe ese Empleado
            }

            return SaveResult.AlreadyInDB; // El fichaje ya esta guardado
        }

        /// <summary>
        /// Guarda el fichaje en la BD
        /// </summary>
        /// <param name="employeeId">el empleado del fichaje</param>
        /// <param name="date">la fecha </param>
        /// <param name="time">la hora</param>
        /// <param name="incidentId">la causa</param>
        /// <param name="deviceId">el código de la terminal</param>
        /// <param name="matched">Si se hizo el fichaje de verificación o identificación</param>
        /// <param name="roundedTime">la hora redondeada</param>
        /// <param name="roundedDate">la fecha redondeada</param>
        /// <returns>Si fue guardada o no en la BD</returns>
        public SaveResult SaveCheck(string employeeId, string date, string time, string incidentId, string deviceId,
            bool matched, string roundedTime, string roundedDate)
        {
            // inOutMode 0 never marks an access check as denied.
            return SaveCheck(employeeId, date, time, incidentId, deviceId, matched, roundedTime, roundedDate, 0);
        }

        public SaveResult SaveCheck(string employeeId, string date, string time, string incidentId, string deviceId,
            bool matched, int inOutMode)
        {
            // No rounded time or date is stored for this overload.
            return SaveCheck(employeeId, date, time, incidentId, deviceId, matched, string.Empty, string.Empty, inOutMode);
        }

        /// <summary>
        /// Guarda el fichaje en la BD
        /// </summary>
        /// <param name="employeeId">el empleado del fichaje</param>
        /// <param name="date">la fecha </param>
        /// <param name="time">la hora</param>
        /// <param name="incidentId">la causa</param>
        /// <param name="deviceId">el código de la terminal</param>
        /// <param name="matched">Si se hizo el fichaje de verificación o identificación</param>
        /// <param name="roundedTime">la hora redondeada</param>
        /// <param name="roundedDate">la fecha redondeada</param>
        /// <returns>Si fue guardada o no en la BD</returns>
        public SaveResult SaveCheck(string employeeId, string date, string time, string incidentId, string deviceId,
            bool matched, string roundedTime, string roundedDate, int inOutMode)
        {
            // si las fechas son válidas
            if (CalendarFunctions.IsValidDate(date) & CalendarFunctions.IsValidTime(time))
            {

                // Codes are normalised before lookup, e.g. incident "5" becomes "0005" and device
                // "3" becomes "03".
                Incident incidentObj = GetIncident(incidentId.PadLeft(4, '0'));
                Terminal terminalObj = GetTerminal(deviceId.PadLeft(2, '0'));

                Employee employeeObj;

                // The terminal decides whether the incoming id is an employee code or a card
                // number; cards are padded to 10 digits, e.g. "1234" to "0000001234".
                if (terminalObj.IdInDevice == IdInDevice.EmployeeCode)
                    employeeObj = GetEmployee(employeeId);
                else
                    employeeObj = GetEmployeeByCard(employeeId.PadLeft(10, '0'));

                if (!employeeObj.Exists)
                {
                    return SaveResult.EmployeeNotExists; // No existe ese Empleado
                }

                bool isValued;

                string employeeCode = employeeObj.Code;
                string terminalCode = deviceId;
                // The day type for this employee and date selects which forced-access profiles
                // apply.
                int dayType = calendar.GetDayType(employeeObj.Code, Conversor.StringToDate(date));

                // IsAccess returns the number of matching forced-access profiles: 0 keeps the
                // normal rule, -1 is a database error, any positive count forces the check into
                // the access table.
                switch (IsAccess(employeeCode, terminalCode, dayType.ToString(), time))
                {
                    case 0: // si no es acceso forzado
                        // Valued only for an attendance incident on a terminal that is not
                        // AttendanceAccess.
                        isValued = terminalObj.Type != DeviceType.AttendanceAccess && incidentObj.CheckType == CheckType.AttendanceIncident;
                        break;
                    case -1: // si hubo algún error
                        return SaveResult.DBError;
                    default: // si es acceso
                        isValued = false;
                        break;
                }

                // según el tipo de fichaje, se añaden a una tabla u otra
                string table = string.Format((isValued) ? "FICHAJES{0}" : "FICHAJES_ACCESO{0}", companyId);
                // Padded only after IsAccess, which therefore received the id exactly as passed.
                deviceId = deviceId.PadLeft(2, '0');

                long result;
                if (isValued)
                {
                    // Counts valued checks near this time and may reassign the incident of the
                    // latest one (see ValidRange).
                    result = ValidRange(employeeObj.Code, time, date, incidentObj.Code, deviceId);
                }
                else
                {
                    // se comprueba si el fichaje hecho ya existe (Misma fecha y hora)
                    string query = "SELECT COUNT(*) FROM {3} WHERE Fecha = '{0}' AND Hora = '{1}' AND IdEmpleado = '{2}'";
                    // Access checks are duplicates only at the exact same date and time; the date
                    // is used as received.
                    result = BD.IDB.Scalar(string.Format(query, date, Conversor.FromTimeFormat(time), employeeObj.Code,
                        table));
                }

                // matched forces the insert whatever count or error value came back.
                if (matched || result == 0)
                {
                    string incidentCode = incidentObj.Code;
                    // Replaces a code that is not an allowed incident with "0000", and fails only
                    // when the lookup query fails.
                    if (!CheckIncident(ref incidentCode))
                    {
                        return SaveResult.DBError;
                    }

                    string[] fields, values;

                    if (isValued)
                    {
                        // se prepara la consulta para guardar en la BD
                        fields = new string[] { "IdEmpleado", "Fecha", "Hora", "TarjetaEmpleado", "UbicacionEmpleado", "CentroEmpleado",
                    "IdIncidencia", "IdTerminal", "HoraRedondeada", "FechaRedondeada", "Manual", "Emparejado" };
                        // Date and time are stored as received, and Manual is always "0" for
                        // checks saved here.
                        values = new string[] { employeeObj.Code, date, time, employeeObj.Card, employeeObj.DepartmentId, employeeObj.CenterId,
                    incidentCode, deviceId, roundedTime, roundedDate, "0", Conversor.BoolToString(matched) };
                    }
                    else
                    {
                        fields = new string[] { "IdEmpleado", "Fecha", "Hora", "Tarjeta", "IdUbicacion", "IdCentro",
                    "IdIncidencia", "IdTerminal", "Denegado" };
                        // Denegado is true only for inOutMode 7.
                        values = new string[] { employeeObj.Code, date, time, employeeObj.Card, employeeObj.DepartmentId, employeeObj.CenterId,
                    incidentCode, deviceId, Conversor.BoolToString(inOutMode == 7) };
                    }

                    if (!BD.IDB.Save(table, fields, values))
                    {
                        return SaveResult.DBError; // Error en la BD
                    }

                    return SaveResult.Saved; // El fichaje es guardado correctamente
                }

                if (result == -1) // Error en la BD
                {
                    return SaveResult.DBError;
                }

                // Reached when a valued check fell inside another check's window, or an access
                // check has an exact duplicate.
                return SaveResult.AlreadyInDB; // El fichaje ya esta guardado
            }

            return SaveResult.InvalidDateTime; // fecha y hora incorrecta
        }

        #endregion

        #region Loads
        /// <summary>
        /// Reads every employee of the company ordered by code; each loaded entry has Exists set so
        /// lookups can tell hits from the default struct.
        /// </summary>
        bool LoadEmployees()
        {
            employees.Clear();

            BD.IDB db = BD.IDB.Create("SELECT Codigo, Tarjeta, Nombre, Apellidos, IdCentro, IdUbicacion FROM EMPLEADOS" + this.companyId
                + " ORDER BY Codigo");

            while (db.Read())
            {
                Employee empAux;
                empAux.Code = db.GetString("Codigo");
                empAux.Card = db.GetString("Tarjeta");
                // The cached name is first name and surname joined by one space.
                empAux.Name = db.GetString("Nombre") + " " + db.GetString("Apellidos");
                empAux.DepartmentId = db.GetString("IdUbicacion");
                empAux.CenterId = db.GetString("IdCentro");
                empAux.Exists = true;
                employees.Add(empAux);
            }

            db.CloseReader();
            // Returns false when the reader recorded any error, even if some rows were already
            // added.
            return !db.HasErrors;
        }

        /// <summary>
        /// Ih31 uses the richer incident table layout read by LoadIncidentsE.
        /// </summary>
        bool LoadIncidents()
        {
            incidents.Clear();

            if (this.Software == Software.Ih31)
                return LoadIncidentsE();

            return LoadIncidentsS();
        }

        bool LoadIncidentsS()
        {
            BD.IDB db = BD.IDB.Create("SELECT Codigo, Descripcion, TipoIncidencia FROM INCIDENCIAS" + this.companyId + " ORDER BY Codigo");
            while (db.Read())
            {
                Incident incAux = new Incident();
                incAux.Code = db.GetString("Codigo");
                incAux.Description = db.GetString("Descripcion");
                incAux.AllowCheck = true;
                // A true TipoIncidencia marks an attendance incident; every incident loaded here
                // allows checks.
                incAux.CheckType = db.GetBool("TipoIncidencia") ? CheckType.AttendanceIncident : CheckType.AccessIncident;
                incAux.IncidentType = IncidentType.None;
                incidents.Add(incAux);
            }

            db.CloseReader();
            return !db.HasErrors;
        }

        bool LoadIncidentsE()
        {
            BD.IDB db = BD.IDB.Create("SELECT Codigo, Descripcion, Tipo, PermiteFichaje FROM INCIDENCIAS" + this.companyId + " ORDER BY Codigo");
            while (db.Read())
            {
                Incident incAux = new Incident();
                incAux.Code = db.GetString("Codigo");
                incAux.Description = db.GetString("Descripcion");
                incAux.AllowCheck = db.GetBool("PermiteFichaje");
                // Tipo 3 marks an access incident and every other value an attendance incident;
                // the raw value is also kept as IncidentType.
                incAux.CheckType = db.GetInt("Tipo") == 3 ? CheckType.AccessIncident : CheckType.AttendanceIncident;
                incAux.IncidentType = (IncidentType)db.GetInt("Tipo");
                incidents.Add(incAux);
            }

            db.CloseReader();
            return !db.HasErrors;
        }

        /// <summary>
        /// Reads every terminal column; the list is cleared only after the query has been created.
        /// </summary>
        bool LoadTerminals()
        {
            BD.IDB db = BD.IDB.Create("SELECT * FROM TERMINALES" + companyId
                + " ORDER BY Codigo");

            _terminals.Clear();
            Terminal termAux = new Terminal();

            while (db.Read())
            {
                termAux.Code = db.GetString("Codigo");
                termAux.Description = db.GetString("Descripcion");
                termAux.Type = (DeviceType)db.GetInt("Tipo");
                termAux.Ethernet = db.GetBool("Ethernet") ? 1 : 0;
                termAux.Model = (DeviceModel)db.GetInt("Modelo");

                // Only Ih31 reads how each terminal identifies employees; for other software every
                // terminal sends employee codes.
                if (this._software == Software.Ih31)
                    termAux.IdInDevice = (IdInDevice)db.GetInt("TipoAutentificacion");
                else
                    termAux.IdInDevice = IdInDevice.EmployeeCode;

                // ZkTimeLite stores the port as an integer and always uses workcodes.
                if (_software == Software.ZkTimeLite)
                {
                    termAux.Port = db.GetInt("Puerto");
                    termAux.Workcode = true;
                }
                else
                {
                    // Serial ports are stored as text such as "COM3", which becomes 3; Ethernet
                    // ports are parsed as they are.
                    termAux.Port = Conversor.StringToInt(termAux.Ethernet == 1 ? db.GetString("Puerto") :
                            db.GetString("Puerto").Replace("COM", string.Empty).Trim());
                    termAux.Workcode = db.GetBool("Workcode");
                }
                termAux.Ip = db.GetString("IP");
                _terminals.Add(termAux);
            }

            db.CloseReader();

            return !db.HasErrors;
        }

        /// <summary>
        /// Used instead of LoadChecksConfig when the software is not Ih31; reads the flag from the
        /// company's own row.
        /// </summary>
        private bool LoadMustDelete()
        {
            BD.IDB db = BD.IDB.Create("SELECT BorrarFichajes FROM EMPRESAS WHERE Codigo = '" + EscapeSql(companyId) + "'");

            if (db.Read())
                _mustDeleteChecks = db.GetBool("BorrarFichajes", true);

            db.CloseReader();

            return !db.HasErrors;
        }

        bool LoadChecksConfig()
        {
            BD.IDB db = BD.IDB.Create("SELECT TiempoMaximo, TiempoMinimo, TiempoMinimoIncidencia, " +
                "BorrarFichajes, LimitesHorarios, RedondearIncidencia, ContarIncidenciasValoradas FROM CONFIGURACION_FICHAJES" + companyId);

            // Only the first row is read; without a row every setting keeps its current value.
            if (db.Read())
            {
                maxTime = db.GetInt("TiempoMaximo");
                minTime = db.GetInt("TiempoMinimo");
                incidentMinTime = db.GetInt("TiempoMinimoIncidencia");
                _mustDeleteChecks = db.GetBool("BorrarFichajes", true);
                _workdayLimits = (WorkdayLimits)db.GetInt("LimitesHorarios");
                _roundIncidents = db.GetBool("RedondearIncidencia");
                _countValuedEventsOnVariant = db.GetBool("ContarIncidenciasValoradas", true);
            }

            db.CloseReader();

            return !db.HasErrors;
        }

        #endregion

        #region Checks to check

        /// <summary>
        /// Checks that the code exists and allows checks (PermiteFichaje = 1); if not, it is
        /// replaced by "0000" through the ref parameter. Returns false only on a database error.
        /// </summary>
        bool CheckIncident(ref string incident)
        {
            long rows = BD.IDB.Scalar("SELECT COUNT(Codigo) FROM INCIDENCIAS" + companyId +
                " WHERE PermiteFichaje = 1 AND " +
                "Codigo = '" + EscapeSql(incident) + "'");

            if (rows == 0) //si la incidencia no existe
                incident = "0000";

            if (rows == -1) //error en la BD
                return false;

            return true;
        }

        /// <summary>
        /// Counts the employee's valued checks inside a time window around the new check and
        /// returns that count, or -1 on any error. When a non-default incident meets an existing
        /// check, it moves the incident onto the latest of them instead of letting a new row be
        /// inserted.
        /// </summary>
        long ValidRange(string employeeId, string time, string date, string incidentId, string deviceId)
        {
            DateTime fechaHora = Conversor.StringToDateTime(date, time);
            int valid;

            // E.g. incidentMinTime 5 gives a 300 second window on each side, while "0000" uses
            // minTime seconds directly.
            if (incidentId == "0000")
                valid = minTime;
            else
                valid = incidentMinTime * 60;

            string query;

            // The "##" terminal skips the window and counts only checks at exactly the same date
            // and time.
            if (deviceId != "##")
            {
                // comprueba si el empleado hizo algún fichaje dentro del rango indicado por la compañía
                DateTime min = fechaHora.AddSeconds(-valid);
                string fechaMin = min.ToString("yyyyMMdd"), horaMin = min.ToString("HHmmss");

                DateTime max = fechaHora.AddSeconds(valid);
                string fechaMax = max.ToString("yyyyMMdd"), horaMax = max.ToString("HHmmss");

                // E.g. 10:00:00 with 300 s gives Fecha equal to that day and Hora between 09:55:00
                // and 10:05:00, both ends included.
                if (fechaMin == fechaMax)
                {
                    query = string.Format("IdEmpleado = '{0}' AND ((Fecha ='{1}' AND Hora >= '{2}' AND Hora <= '{3}'))",
                        employeeId, fechaMin, horaMin, horaMax);
                }
                else
                {
                    // A window crossing midnight, e.g. 23:58:00 with 300 s, becomes after 23:53:00
                    // on the first day or before 00:03:00 on the next; these bounds are strict.
                    query = string.Format("IdEmpleado = '{0}' AND ((Fecha ='{1}' AND Hora > '{2}') OR (Fecha ='{3}' AND Hora < '{4}'))",
                        employeeId, fechaMin, horaMin, fechaMax, horaMax);

                }
            }
            else // Si el terminal es "##", comprueba si existe un fichaje con la misma fecha y hora
                query = string.Format("IdEmpleado = '{0}' AND Fecha ='{1}' AND Hora = '{2}'", employeeId,
                    Conversor.DateToString(fechaHora), Conversor.TimeToString(fechaHora.TimeOfDay, true));

            // Always counts in the valued table FICHAJES.
            long result = BD.IDB.Scalar(string.Format("SELECT COUNT(IdEmpleado) FROM FICHAJES{0} WHERE {1}", companyId, query));

            // si está dentro del rango y la incidencia no es la predeterminada, guarda la incidencia indicada
            if (incidentId != "0000" && result > 0)
            {
                // With a nearby check and a non-default incident, the latest check in the window
                // receives this incident; the count stays positive, so SaveCheck returns
                // AlreadyInDB and inserts nothing.
                string[] fields = new string[] { "IdIncidencia" };
                string[] values = new string[] { incidentId };

                // Limiting the update to one row needs different SQL per server.
                switch (BD.IDB.CurrentServer)
                {
                    case BD.ServerType.Oracle:
                        // Oracle: ROWNUM = 1 on the ordered subquery picks the latest Hora,
                        // repeated with the window condition.
                        query = string.Format("(Hora IN (SELECT Hora FROM (SELECT Hora FROM FICHAJES{0} WHERE {1} ORDER BY Fecha DESC, Hora DESC) WHERE ROWNUM = 1)) AND {1}",
                            companyId, query);
                        break;

                    case BD.ServerType.MySql:
                        // MySql: the ORDER BY and LIMIT are appended to the WHERE condition used
                        // by Save.
                        query = string.Format("{0} ORDER BY Fecha DESC, Hora DESC LIMIT 1", query);
                        break;

                    // Other servers use TOP 1 in a subquery.
                    default:
                        // busca el último fichaje del empleado
                        query = string.Format("(Hora IN (SELECT TOP 1 Hora FROM FICHAJES{0} WHERE {1} ORDER BY Fecha DESC, Hora DESC)) AND {1}", companyId, query);
                        break;
                }

                bool saved = BD.IDB.Save("FICHAJES" + companyId, fields, values,
                    query);

                // A failed update is reported as a database error.
                if (!saved)
                    result = -1;
            }

            return result;
        }

        /// <summary>
        /// Counts forced-access profiles of the employee for this day type whose Desde to Hasta
        /// span contains the time, compared as strings.
        /// </summary>
        long IsAccess(string employeeId, string deviceId, string dayType, string time)
        {
            // Checks from the "##" terminal are always valued.
            if (deviceId == "##") // son valorados, no accesos
                return 0;

            // comprueba si el fichaje a guardar es válido o si es acceso (el fichaje viene de una terminal concreta)
            string query = "SELECT COUNT(*) FROM PERFILES_FORZAR_ACCESO{0} WHERE IdPerfil = '{1}' " +
                "AND Publico = 0 AND IdTipoDia = '{2}' AND " +
                "((Desde < Hasta AND Desde <='{3}' AND Hasta >= '{3}') OR (Desde > Hasta AND ((Desde <='{3}' AND Hasta <= '{3}') OR (Desde >='{3}' AND Hasta >= '{3}'))))";

            // Desde 22:00 and Hasta 06:00 form a span past midnight: 23:00 matches (Desde and
            // Hasta both <= 23:00), 03:00 matches (both >= 03:00), 12:00 matches neither; equal
            // Desde and Hasta never match.
            long result = BD.IDB.Scalar(string.Format(query, companyId, employeeId, dayType, time));

            return result;
        }

        // si existe el código del empleado
        bool EmployeeExists(Employee emp)
        {
            // Predicate for List.Find; compares against the key the caller stored in code.
            if (emp.Code == this.code)
                return true;
            return false;
        }

        bool EmployeeExistsByCard(Employee emp)
        {
            // Same as EmployeeExists but matches the card number.
            if (emp.Card == this.code)
                return true;
            return false;
        }

        // si existe el código de la incidencia
        bool IncidentExists(Incident inc)
        {
            if (inc.Code == this.code)
                return true;
            return false;
        }

        // si existe el código de la terminal
        bool TerminalExists(Terminal term)
        {
            if (term.Code == this.code)
                return true;
            return false;
        }

        // escapa las comillas simples de un valor que se incluye en una consulta
        static string EscapeSql(string value)
        {
            if (value == null)
                return null;
            // Doubles single quotes so the value stays inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null passes through.
            return value.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// Returns an empty string for an unknown code.
        /// </summary>
        public string GetEmployeeName(string Code)
        {
            code = Code;
            Employee empObj = employees.Find(this.EmployeeExists);
            if (empObj.Exists)
                return empObj.Name;
            else
                return string.Empty;
        }

        /// <summary>
        /// Returns a default Employee with Exists false when the code is not cached.
        /// </summary>
        public Employee GetEmployee(string Code)
        {
            code = Code;
            return employees.Find(this.EmployeeExists);
        }

        public Employee GetEmployeeByCard(string card)
        {
            code = card;
            return employees.Find(this.EmployeeExistsByCard);
        }

        /// <summary>
        /// Unknown codes fall back to the default incident's entry.
        /// </summary>
        public Incident GetIncident(string Code)
        {
            this.code = Code;
            if (incidents.Exists(this.IncidentExists))
                return incidents.Find(this.IncidentExists);

            this.code = defaultIncident;
            return incidents.Find(this.IncidentExists);
        }

        public CheckType GetIncidentType(string Code)
        {
            this.code = Code;
            if (incidents.Exists(this.IncidentExists))
                return incidents.Find(this.IncidentExists).CheckType;

            this.code = defaultIncident;
            return incidents.Find(this.IncidentExists).CheckType;
        }

        public Terminal GetTerminal(string Code)
        {
            this.code = Code;
            if (_terminals.Exists(this.TerminalExists))
                return _terminals.Find(this.TerminalExists);
            return new Terminal() { Code = Code, IdInDevice = IdInDevice.EmployeeCode, Workcode = true, Type = DeviceType.AttendanceAccess };
        }

        public DeviceType GetTerminalType(string Code)
        {
            this.code = Code;
            if (_terminals.Exists(this.TerminalExists))
                return _terminals.Find(this.TerminalExists).Type;
            return _defaultDevice;
        }

        /// <summary>
        /// Returns the cached list itself, so changes made by the caller affect later lookups.
        /// </summary>
        public List<Employee> GetEmployees()
        {
            return employees;
        }

        #region Propiedades

        public DeviceType DefaultDevice
        {
            get { return _defaultDevice; }
            set { _defaultDevice = value; }
        }

        private Software Software
        {
            get { return _software; }
        }

        public List<Terminal> Terminals
        {
            get { return _terminals; }
        }

        public bool MustDeleteChecks
        {
            get { return _mustDeleteChecks; }
        }

        public bool RoundIncidents
        {
            get { return _roundIncidents; }
        }

        public CalendarManager Calendar
        {
            get { return calendar; }
        }

        public WorkdayLimits WorkdayLimits
        {
            get { return _workdayLimits; }
        }

        public bool CountValuedEventsOnVariant
        {
            get { return _countValuedEventsOnVariant; }
        }

        #endregion
    }
}
