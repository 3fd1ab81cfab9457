/*
 * Declares the program's database schema as a list of table definitions for the base class
 * DbManagerBase to work from. The constructor sets the application name, and the override
 * AddTables1_0 fills two inherited lists: _systemTables for tables shared by all companies and
 * _tables for tables that exist once per company. Each table is built by chaining calls that add
 * columns and set a group, a version and a primary key. Helper methods split the list into system,
 * employee and terminal tables, and PunchTable supplies the columns both punch tables share.
 * InsertDefaultIncident is attached to the incidents table and writes its starting row through an
 * open IDB transaction.
 */
namespace BD
{
    /// <summary>
    /// The program's tables. System tables have no company suffix; every other table exists once
    /// per company, named TableName + company code. Dates are stored as "yyyyMMdd", times as
    /// "HHmmss" and flags as 1/0.
    /// Version 1.1 is the first schema. Version 1.2 added the push and daylight-saving settings of
    /// the terminals, the algorithm of the fingerprint templates (rows from before it are
    /// algorithm 9) and the punch photos.
    /// </summary>
    public sealed class DbManager : DbManagerBase
    {
        /// <summary>
        /// Schema versions passed to tables, columns and keys. The columns and tables tagged V1_2
        /// are the ones the class summary lists as added in 1.2. BDTables.CreateTables stamps
        /// EMPRESAS with Manager.CurrentVersion formatted as "0.000", so 1.2 is stored as "1.200".
        /// </summary>
        private const double V1_1 = 1.1;
        private const double V1_2 = 1.2;

        /// <summary>
        /// m_applicationName is a field of DbManagerBase; this constructor only sets it.
        /// </summary>
        public DbManager()
        {
            m_applicationName = "AldaDex.NET";
        }

        /// <summary>
        /// Despite the method's name, every table here is tagged V1_1 or V1_2. Only AddSystemTables
        /// writes to _systemTables; everything else goes to _tables and gets the company code
        /// appended to its name, as InsertDefaultIncident does with "INCIDENCIAS" + companyId.
        /// </summary>
        protected override void AddTables1_0()
        {
            AddSystemTables();

            // CENTROS and UBICACIONES (group Department) have the same two columns. Their
            // 20-character codes match the IdCentro and IdUbicacion columns of EMPLEADOS and of
            // the punch tables.
            _tables.Add(new DbTable("CENTROS", DbGroup.Centre, V1_1)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Descripcion", DbType.String, 100)
                .SetPrimaryKey("Codigo"));

            _tables.Add(new DbTable("UBICACIONES", DbGroup.Department, V1_1)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Descripcion", DbType.String, 100)
                .SetPrimaryKey("Codigo"));

            AddEmployeeTables();
            AddTerminalTables();

            // PermiteFichaje is the only column here with a default, given as the text "1" in the
            // fifth argument. The table is kept in a variable so its defaults method can be set
            // before it is added.
            DbTable incidents = new DbTable("INCIDENCIAS", DbGroup.Events, V1_1)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Descripcion", DbType.String, 100)
                .AddColumn("TipoIncidencia", DbType.Boolean)
                .AddColumn("Valorada", DbType.Boolean)
                .AddColumn("Apertura", DbType.Boolean)
                .AddColumn("Tipo", DbType.Integer)
                .AddColumn("PermiteFichaje", DbType.Boolean, 0, 0, "1")
                .SetPrimaryKey("Codigo");
            // The delegate takes the company code and the transaction that creates the tables.
            // Without it, a new company's INCIDENCIAS table would start without incidence "000".
            incidents.InsertDefaultsMethod = InsertDefaultIncident;
            _tables.Add(incidents);

            // FICHAJES extends the shared punch columns with attendance-only ones: the rounded
            // date and time, the original date and time kept beside the keyed Fecha and Hora, and
            // the pairing, manual and closed flags.
            _tables.Add(PunchTable("FICHAJES", DbGroup.AttenandancePunches)
                .AddColumn("TarjetaEmpleado", DbType.String, 20)
                .AddColumn("UbicacionEmpleado", DbType.String, 20)
                .AddColumn("CentroEmpleado", DbType.String, 20)
                .AddColumn("HoraRedondeada", DbType.String, 6)
                .AddColumn("FechaRedondeada", DbType.String, 8)
                .AddColumn("Manual", DbType.Boolean)
                .AddColumn("Emparejado", DbType.Boolean)
                .AddColumn("FechaValor", DbType.String, 8)
                .AddColumn("Cerrado", DbType.Boolean)
                .AddColumn("Estado", DbType.Integer)
                .AddColumn("FechaOriginal", DbType.String, 8)
                .AddColumn("HoraOriginal", DbType.String, 6));

            // The access punch table has only the shared columns and the same key (employee, date,
            // time).
            _tables.Add(PunchTable("FICHAJES_ACCESO", DbGroup.AccessPunches));

            // The whole table is tagged V1_2. Photos are keyed by FechaOriginal and HoraOriginal,
            // the columns FICHAJES keeps beside its key, not by the keyed Fecha and Hora.
            _tables.Add(new DbTable("FICHAJES_FOTOS", DbGroup.AttendancePhotos, V1_2)
                .AddColumn("IdEmpleado", DbType.String, 20)
                .AddColumn("FechaOriginal", DbType.String, 8)
                .AddColumn("HoraOriginal", DbType.String, 6)
                .AddColumn("Foto", DbType.Image)
                .SetPrimaryKey("IdEmpleado", "FechaOriginal", "HoraOriginal"));

            // IdConfiguracion is a Counter column and the only key, so each saved report setup
            // gets its own number.
            DbTable reports = new DbTable("LISTADOS_CONFIGURACION", DbGroup.ReportTemplates, V1_1)
                .AddColumn("IdConfiguracion", DbType.Counter)
                .AddColumn("Tipo", DbType.String, 20)
                .AddColumn("Titulo", DbType.String, 100)
                .AddColumn("EmpleIni", DbType.String, 20)
                .AddColumn("EmpleFin", DbType.String, 20)
                .AddColumn("FechaIni", DbType.String, 8)
                .AddColumn("FechaFin", DbType.String, 8);
            // The loop breaks the chain and adds Parametro1 to Parametro15, each 255 characters,
            // between FechaFin and ColumnasActivas. Columns appear in call order. AddColumn
            // returns the table, so the chain resumes on the next statement.
            for (int i = 1; i <= 15; i++)
                reports.AddColumn("Parametro" + i, DbType.String, 255);
            reports.AddColumn("ColumnasActivas", DbType.String, 100)
                .AddColumn("OrientacionPapel", DbType.String, 10)
                .SetPrimaryKey("IdConfiguracion");
            _tables.Add(reports);

            // Publico is part of the key, so one calendar can hold the same date twice: once as a
            // public day and once as its own.
            _tables.Add(new DbTable("CALENDARIO", DbGroup.Calendars, V1_1)
                .AddColumn("IdCalendario", DbType.String, 20)
                .AddColumn("Fecha", DbType.String, 8)
                .AddColumn("Publico", DbType.Boolean)
                .AddColumn("Tipo", DbType.Integer)
                .AddColumn("Asociado", DbType.String, 20)
                .AddColumn("IdHorario", DbType.String, 20)
                .SetPrimaryKey("IdCalendario", "Fecha", "Publico"));

            // One day-type code per weekday, with Sunday as the first column. ACCESOS_FRANJAS
            // instead numbers days with 1 = Monday.
            _tables.Add(new DbTable("CALENDARIO_PERFIL", DbGroup.Calendars, V1_1)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Domingo", DbType.String, 20)
                .AddColumn("Lunes", DbType.String, 20)
                .AddColumn("Martes", DbType.String, 20)
                .AddColumn("Miercoles", DbType.String, 20)
                .AddColumn("Jueves", DbType.String, 20)
                .AddColumn("Viernes", DbType.String, 20)
                .AddColumn("Sabado", DbType.String, 20)
                .SetPrimaryKey("Codigo"));

            _tables.Add(new DbTable("TIPO_DIA", DbGroup.Workdays, V1_1)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Laborable", DbType.Boolean)
                .SetPrimaryKey("Codigo"));

            // This settings table and PERFILES_FORZAR_ACCESO below get no primary key; duplicate
            // rows are not prevented here.
            _tables.Add(new DbTable("CONFIGURACION_FICHAJES", DbGroup.Workdays, V1_1)
                .AddColumn("TiempoMaximo", DbType.Integer)
                .AddColumn("TiempoMinimo", DbType.Integer)
                .AddColumn("TiempoMinimoIncidencia", DbType.Integer)
                .AddColumn("BorrarFichajes", DbType.Boolean)
                .AddColumn("LimitesHorarios", DbType.Integer)
                .AddColumn("RedondearIncidencia", DbType.Boolean)
                .AddColumn("ContarIncidenciasValoradas", DbType.Boolean));

            // Desde and Hasta are six characters, the "HHmmss" time form the class summary gives.
            _tables.Add(new DbTable("PERFILES_FORZAR_ACCESO", DbGroup.Profiles, V1_1)
                .AddColumn("IdPerfil", DbType.String, 20)
                .AddColumn("Publico", DbType.Boolean)
                .AddColumn("IdTipoDia", DbType.String, 20)
                .AddColumn("Desde", DbType.String, 6)
                .AddColumn("Hasta", DbType.String, 6));
        }

        /// <summary>
        /// These tables take no company suffix. EMPRESAS.UltimaVersion, 10 characters, holds the
        /// version text that BDTables.CreateTables writes, such as "1.200".
        /// </summary>
        private void AddSystemTables()
        {
            _systemTables.Add(new DbTable("EMPRESAS", DbGroup.System, V1_1)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Descripcion", DbType.String, 100)
                .AddColumn("EtiquetaUbicacion", DbType.String, 50)
                .AddColumn("EtiquetaCentro", DbType.String, 50)
                .AddColumn("BorrarFichajes", DbType.Boolean)
                .AddColumn("UltimaVersion", DbType.String, 10)
                .SetPrimaryKey("Codigo"));

            // The default of root is written with quotes ("'0'"), while the Boolean and Integer
            // defaults elsewhere in this class ("1", "9") are not.
            _systemTables.Add(new DbTable("users", DbGroup.System, V1_1)
                .AddColumn("id", DbType.Long)
                .AddColumn("companyId", DbType.String, 20)
                .AddColumn("root", DbType.String, 1, 0, "'0'")
                .SetPrimaryKey("id"));

            // Both privilege tables hold only an id column and no key, so several rows may share
            // one id.
            _systemTables.Add(new DbTable("privileges_companies", DbGroup.System, V1_1)
                .AddColumn("id", DbType.Long));

            _systemTables.Add(new DbTable("privileges_terminals", DbGroup.System, V1_1)
                .AddColumn("id", DbType.Long));
        }

        private void AddEmployeeTables()
        {
            _tables.Add(new DbTable("EMPLEADOS", DbGroup.Employees, V1_1)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Nombre", DbType.String, 100)
                .AddColumn("Apellidos", DbType.String, 100)
                .AddColumn("Alias", DbType.String, 50)
                .AddColumn("CP", DbType.String, 10)
                .AddColumn("Direccion", DbType.String, 150)
                .AddColumn("DNI", DbType.String, 20)
                .AddColumn("Movil", DbType.String, 20)
                .AddColumn("Mail", DbType.String, 100)
                .AddColumn("Poblacion", DbType.String, 100)
                .AddColumn("Provincia", DbType.String, 100)
                .AddColumn("Telefono", DbType.String, 20)
                .AddColumn("Tarjeta", DbType.String, 20)
                .AddColumn("IdUbicacion", DbType.String, 20)
                .AddColumn("IdCentro", DbType.String, 20)
                .AddColumn("IdCalendario", DbType.String, 20)
                .AddColumn("Nacimiento", DbType.String, 8)
                .AddColumn("Password", DbType.String, 20)
                .AddColumn("Privilegios", DbType.Integer)
                .AddColumn("TipoCorte", DbType.Integer)
                .AddColumn("HoraCorte", DbType.String, 6)
                .AddColumn("Foto", DbType.Image)
                .SetPrimaryKey("Codigo"));

            // Keyed by employee and terminal, so each employee has one access row per terminal.
            // IdFranja1 to IdFranja3 mirror the three slot columns of ACCESOS_GRUPOS.
            _tables.Add(new DbTable("EMPLEADOS_ACCESO", DbGroup.Employees, V1_1)
                .AddColumn("IdEmpleado", DbType.String, 20)
                .AddColumn("IdTerminal", DbType.String, 20)
                .AddColumn("TieneAcceso", DbType.Boolean)
                .AddColumn("TipoAcceso", DbType.Boolean)
                .AddColumn("IdFranja1", DbType.String, 20)
                .AddColumn("IdFranja2", DbType.String, 20)
                .AddColumn("IdFranja3", DbType.String, 20)
                .AddColumn("IdGrupo", DbType.String, 20)
                .SetPrimaryKey("IdEmpleado", "IdTerminal"));

            // Desde and Hasta are "yyyyMMdd" dates. Desde is part of the key, so an employee can
            // have several blocked periods, each with its own start date.
            _tables.Add(new DbTable("EMPLEADOS_SIN_ACCESO", DbGroup.Employees, V1_1)
                .AddColumn("IdEmpleado", DbType.String, 20)
                .AddColumn("Desde", DbType.String, 8)
                .AddColumn("Hasta", DbType.String, 8)
                .SetPrimaryKey("IdEmpleado", "Desde"));

            // Templates of one finger exist once per algorithm (9 or 10).
            _tables.Add(new DbTable("EMPLEADOS_HUELLAS", DbGroup.Employees, V1_1)
                .AddColumn("IdEmpleado", DbType.String, 20)
                .AddColumn("Dedo", DbType.Integer)
                .AddColumn("Cadena", DbType.Memo)
                .AddColumn("Algoritmo", DbType.Integer, 0, V1_2, "9")
                .SetPrimaryKey(V1_2, "IdEmpleado", "Dedo", "Algoritmo"));

            // What each terminal still has to receive of an employee.
            _tables.Add(new DbTable("EMPLEADOS_ESTADO", DbGroup.Employees, V1_1)
                .AddColumn("IdTerminal", DbType.String, 20)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Estado", DbType.String, 10)
                .SetPrimaryKey("IdTerminal", "Codigo"));

            // Fingerprint changes queued for the terminals, one row per change.
            _tables.Add(new DbTable("HUELLAS_ESTADO", DbGroup.Employees, V1_1)
                .AddColumn("IdTerminal", DbType.String, 20)
                .AddColumn("IdEmpleado", DbType.String, 20)
                .AddColumn("Estado", DbType.String, 10)
                .AddColumn("IdHuella", DbType.Integer));
        }

        /// <summary>
        /// Terminal tables; every terminal-related table is keyed on IdTerminal.
        /// </summary>
        private void AddTerminalTables()
        {
            // Every column from NumeroSerie through UpdateUsers is tagged V1_2 in the fourth
            // argument, while the V1_1 columns leave it out. The AFD and ABD columns and the four
            // stamp columns are stored as text.
            _tables.Add(new DbTable("TERMINALES", DbGroup.Terminals, V1_1)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Descripcion", DbType.String, 100)
                .AddColumn("IP", DbType.String, 50)
                .AddColumn("Puerto", DbType.Integer)
                .AddColumn("Modelo", DbType.Integer)
                .AddColumn("Tipo", DbType.Integer)
                .AddColumn("Ethernet", DbType.Boolean)
                .AddColumn("Workcode", DbType.Boolean)
                .AddColumn("TipoAutentificacion", DbType.Integer)
                .AddColumn("NumeroSerie", DbType.String, 50, V1_2)
                .AddColumn("Utc", DbType.String, 10, V1_2)
                .AddColumn("EnablePush", DbType.Boolean, 0, V1_2)
                .AddColumn("ApplyDST", DbType.Boolean, 0, V1_2)
                .AddColumn("AFDMonth", DbType.String, 10, V1_2)
                .AddColumn("AFDWeek", DbType.String, 10, V1_2)
                .AddColumn("AFDDay", DbType.String, 10, V1_2)
                .AddColumn("AFDHour", DbType.String, 10, V1_2)
                .AddColumn("ABDMonth", DbType.String, 10, V1_2)
                .AddColumn("ABDWeek", DbType.String, 10, V1_2)
                .AddColumn("ABDDay", DbType.String, 10, V1_2)
                .AddColumn("ABDHour", DbType.String, 10, V1_2)
                .AddColumn("AttLogStamp", DbType.String, 20, V1_2)
                .AddColumn("UserInfoStamp", DbType.String, 20, V1_2)
                .AddColumn("OpLogStamp", DbType.String, 20, V1_2)
                .AddColumn("AttPhotoStamp", DbType.String, 20, V1_2)
                .AddColumn("UpdateUsers", DbType.Boolean, 0, V1_2)
                .SetPrimaryKey("Codigo"));

            // Access time slots of a terminal: a from and to time and a no-access flag for each
            // weekday, 1 = Monday to 7 = Sunday.
            DbTable slots = new DbTable("ACCESOS_FRANJAS", DbGroup.Terminals, V1_1)
                .AddColumn("IdTerminal", DbType.String, 20)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Descripcion", DbType.String, 100);
            // Each pass appends three columns for one day, so the table gets Desde1, Hasta1,
            // SinAcceso1 and so on through SinAcceso7: 21 columns after Descripcion, grouped by
            // day.
            for (int day = 1; day <= 7; day++)
            {
                // The day number is appended to each name, so pass 3 adds Desde3, Hasta3 and
                // SinAcceso3.
                slots.AddColumn("Desde" + day, DbType.String, 6)
                    .AddColumn("Hasta" + day, DbType.String, 6)
                    .AddColumn("SinAcceso" + day, DbType.Boolean);
            }
            // The key is set only after the loop. Slot codes are unique per terminal, not across
            // terminals.
            _tables.Add(slots.SetPrimaryKey("IdTerminal", "Codigo"));

            // Access groups bundle up to three slots of one terminal and share that terminal's
            // key.
            _tables.Add(new DbTable("ACCESOS_GRUPOS", DbGroup.Terminals, V1_1)
                .AddColumn("IdTerminal", DbType.String, 20)
                .AddColumn("Codigo", DbType.String, 20)
                .AddColumn("Descripcion", DbType.String, 100)
                .AddColumn("IdFranja1", DbType.String, 20)
                .AddColumn("IdFranja2", DbType.String, 20)
                .AddColumn("IdFranja3", DbType.String, 20)
                .SetPrimaryKey("IdTerminal", "Codigo"));

            // Same shape as EMPLEADOS_SIN_ACCESO: date periods keyed by their start date, here per
            // terminal.
            _tables.Add(new DbTable("TERMINALES_SIN_ACCESO", DbGroup.Terminals, V1_1)
                .AddColumn("IdTerminal", DbType.String, 20)
                .AddColumn("Desde", DbType.String, 8)
                .AddColumn("Hasta", DbType.String, 8)
                .SetPrimaryKey("IdTerminal", "Desde"));
        }

        /// <summary>
        /// Columns shared by both punch tables; one punch per employee, date and time.
        /// </summary>
        private static DbTable PunchTable(string name, DbGroup group)
        {
            // Each call builds a fresh table, so FICHAJES can chain its extra columns onto the
            // result without changing FICHAJES_ACCESO. Both punch tables get these eleven columns
            // in this order.
            return new DbTable(name, group, V1_1)
                .AddColumn("IdEmpleado", DbType.String, 20)
                .AddColumn("Fecha", DbType.String, 8)
                .AddColumn("Hora", DbType.String, 6)
                .AddColumn("IdIncidencia", DbType.String, 20)
                .AddColumn("IdTerminal", DbType.String, 20)
                .AddColumn("Tarjeta", DbType.String, 20)
                .AddColumn("IdUbicacion", DbType.String, 20)
                .AddColumn("IdCentro", DbType.String, 20)
                .AddColumn("Denegado", DbType.Boolean)
                .AddColumn("Movimiento", DbType.Integer)
                .SetPrimaryKey("IdEmpleado", "Fecha", "Hora");
        }

        /// <summary>
        /// Incidence "000" is the plain attendance punch; it is never deleted.
        /// </summary>
        private static bool InsertDefaultIncident(string companyId, IDB transaction)
        {
            // The values are text in the same order as the column names, with Booleans as "1" and
            // "0". The result of TransactionSave is returned, so a failed insert reaches the
            // caller that owns the transaction.
            return transaction.TransactionSave("INCIDENCIAS" + companyId,
                new string[] { "Codigo", "Descripcion", "TipoIncidencia", "Valorada", "Apertura", "Tipo", "PermiteFichaje" },
                new string[] { "000", "Normal", "1", "0", "0", "2", "1" });
        }
    }
}
