using System;

namespace Utils
{
    #region class SingleCheck
    /// <summary>
    /// Guarda los datos de un solo fichaje y del movimiento del fichaje.
    /// </summary>
    public class SingleCheck
    {
        private string _employeeId;
        private DateTime _date;
        private TimeSpan _time;
        private DateTime _originalDate;
        private TimeSpan _originalTime;
        private InOutState _state;
        private RecordState _recordState;
        private DateTime _valueDate;
        private string _incidentId;
        private string _deviceId;
        private bool _virtual;
        private bool _processed;
        private int modified;

        public bool dateModified;
        public bool timeModified;
        public bool valueDateModified;
        public bool incidentIdModified;
        public bool deviceIdModified;
        public bool processedModified;
        public bool stateModified;

        /// <summary>
        /// Copies identity, date, time, state and ids only; the copy keeps no pending changes and
        /// takes the current date and time as its original key.
        /// </summary>
        public SingleCheck(SingleCheck check)
        {
            _employeeId = check.EmployeeId;
            _date = check.Date;
            _time = check.Time;
            _originalDate = _date;
            _originalTime = _time;
            _state = check.State;
            _deviceId = check.DeviceId;
            _incidentId = check.IncidentId;
            _virtual = false;
            modified = 0;
            _recordState = Utils.RecordState.Untouched;
        }

        /// <summary>
        /// Leaves every field at its default, including the record state.
        /// </summary>
        public SingleCheck()
        {
            modified = 0;
        }

        public SingleCheck(string employeeId, DateTime date, TimeSpan time, InOutState state, string incidentId, string deviceId)
        {
            _employeeId = employeeId;
            _date = date;
            _time = time;
            _originalDate = Date;
            _originalTime = Time;
            _state = state;
            _deviceId = deviceId;
            _incidentId = incidentId;
            _virtual = false;
            modified = 0;
            _recordState = Utils.RecordState.Untouched;
        }

        public SingleCheck(string employeeId, string date, string time, InOutState state, string incidentId, string deviceId)
        {
            _employeeId = employeeId;
            _date = Conversor.StringToDate(date);
            _time = Conversor.StringToTime(time,true);
            _originalDate = Date;
            _originalTime = Time;
            _deviceId = deviceId;
            _incidentId = incidentId;
            _virtual = false;
            _recordState = Utils.RecordState.Untouched;
            modified = 0;
            _state = state;
        }

        public SingleCheck(string employeeId, string date, string time, InOutState state, string incidentId, string deviceId,
            bool isVirtual)
        {
            _employeeId = employeeId;
            _date = Conversor.StringToDate(date);
            _time = Conversor.StringToTime(time,true);
            _originalDate = Date;
            _originalTime = Time;
            _deviceId = deviceId;
            _incidentId = incidentId;
            _virtual = isVirtual;
            _recordState = Utils.RecordState.Untouched;
            modified = 0;
            _state = state;
        }

        public SingleCheck(DateTime date, TimeSpan time, InOutState state, string incidentId, string deviceId)
        {
            _date = date;
            _time = time;
            _originalDate = Date;
            _originalTime = Time;
            _state = state;
            _deviceId = deviceId;
            _incidentId = incidentId;
            _virtual = false;
            modified = 0;
            _recordState = Utils.RecordState.Untouched;
        }

        public SingleCheck(string date, string time, InOutState state, string incidentId, string deviceId)
        {
            _date = Conversor.StringToDate(date);
             _time = Conversor.StringToTime(time,true);
            _originalDate = Date;
            _originalTime = Time;
            _deviceId = deviceId;
            _incidentId = incidentId;
            _virtual = false;
            _recordState = Utils.RecordState.Untouched;
            modified = 0;
           _state = state;
        }

        public SingleCheck(string date, string time, InOutState state, string incidentId, string deviceId,
            bool isVirtual)
        {
            _date = Conversor.StringToDate(date);
            _time = Conversor.StringToTime(time,true);
            _originalDate = Date;
            _originalTime = Time;
            _deviceId = deviceId;
            _incidentId = incidentId;
            _virtual = isVirtual;
            _recordState = Utils.RecordState.Untouched;
            modified = 0;
            _state = state;
        }

        /// <summary>
        /// Writes only the fields whose setters saw a change; the row is found by its original date
        /// and time, so moving a check to a new date or time still updates the same row.
        /// </summary>
        public bool UpdateCheck(string companyId)
        {
            // Nothing changed, so no database call is made and the save counts as successful.
            if (modified == 0)
            {
                return true;
            }

            int i = 0;
            // modified counts each flag set once by a setter, so the arrays fit exactly the fields
            // written below.
            string[] fields = new string[modified];
            string[] values = new string[modified];

            if (dateModified)
            {
                fields[i] = "Fecha";
                values[i] = Conversor.DateToString(_date);
                i++;
            }

            if (valueDateModified)
            {
                fields[i] = "FechaValor";
                values[i] = Conversor.DateToString(_valueDate);
                i++;
            }

            if (timeModified)
            {
                fields[i] = "Hora";
                values[i] = Conversor.TimeToString(_time);
                i++;
            }

            if (incidentIdModified)
            {
                fields[i] = "IdIncidencia";
                values[i] = _incidentId;
                i++;
            }

            if (deviceIdModified)
            {
                fields[i] = "IdTerminal";
                values[i] = _deviceId;
                i++;
            }

            if (processedModified)
            {
                fields[i] = "Cerrado";
                values[i] = Conversor.BoolToString(_processed);
                i++;
            }

            if (stateModified)
            {
                fields[i] = "Estado";
                values[i] = ((int)_state).ToString();
                i++;
            }

            // Succeeds or fails as reported by the save call; the modified counter and flags are
            // not reset here, so a second call writes the same fields again.
            return BD.IDB.Save("FICHAJES" + companyId, fields, values, "FechaOriginal = '" + Conversor.DateToString(_originalDate) + "' AND HoraOriginal = '" + Conversor.TimeToString(_originalTime, true) + "' AND IdEmpleado = '" + Escape(_employeeId) + "'");
        }

        /// <summary>
        /// Deletes the row matched by the original date and time, not by the current ones.
        /// </summary>
        public bool DeleteCheck(string companyId)
        {
            return BD.IDB.Delete("FICHAJES" + companyId, "FechaOriginal = '" + Conversor.DateToString(_originalDate) + "' AND HoraOriginal = '" + Conversor.TimeToString(_originalTime, true) + "' AND IdEmpleado = '" + Escape(_employeeId) + "'");
        }

        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Properties
        /// <summary>
        /// El identificador del empleado.
        /// </summary>
        /// <value>Una cadena que representa el identificador unico del empleado.</value>
        public string EmployeeId
        {
            get
            {
                return _employeeId;
            }
            set
            {
                _employeeId = value;
            }
        }
        /// <summary>
        /// La fecha del fichaje.
        /// </summary>
        /// <value>Un DateTime que representa la fecha del fichaje.</value>
        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                // The flag and counter go up only on the first real change; setting a field back
                // to its old value leaves it marked as modified.
                if (_date != value)
                    if (!dateModified)
                    {
                        modified++;
                        dateModified = true;
                    }

                _date = value;
            }
        }
        /// <summary>
        /// La fecha valor del fichaje.
        /// </summary>
        /// <value>Un DateTime que representa la fecha valor del fichaje.</value>
        public DateTime ValueDate
        {
            get
            {
                return _valueDate;
            }
            set
            {
                if (_valueDate != value)
                    if (!valueDateModified)
                    {
                        modified++;
                        valueDateModified = true;
                    }

                _valueDate = value;
            }
        }
        /// <summary>
        /// La hora del fichaje.
        /// </summary>
        /// <value>Un TimeSpan que representa la hora del fichaje.</value>
        public TimeSpan Time
        {
            get
            {
                return _time;
            }
            set
            {
                if (_time != value)
                    if (!timeModified)
                    {
                        modified++;
                        timeModified = true;
                    }

                _time = value;
            }
        }
        /// <summary>
        /// La fecha original del fichaje.
        /// </summary>
        /// <value>Un DateTime que representa la fecha del fichaje original.</value>
        public DateTime OriginalDate
        {
            get
            {
                return _originalDate;
            }
            // Changing the original date or time changes which row UpdateCheck and DeleteCheck
            // match.
            set
            {
                _originalDate = value;
            }
        }
        /// <summary>
        /// La hora original del fichaje.
        /// </summary>
        /// <value>Un TimeSpan que representa la hora original del fichaje.</value>
        public TimeSpan OriginalTime
        {
            get
            {
                return _originalTime;
            }
            set
            {
                _originalTime = value;
            }
        }
        /// <summary>
        /// El identificador de la incidencia producida en el fichaje.
        /// </summary>
        /// <value>Una cadena que representa el identificador de la incidencia.</value>
        public string IncidentId
        {
            get
            {
                return _incidentId;
            }
            set
            {
                if (_incidentId != value)
                    if (!incidentIdModified)
                    {
                        modified++;
                        incidentIdModified = true;
                    }

                _incidentId = value;
            }
        }
        /// <summary>
        /// El identificador del terminal que ha realizado la operación.
        /// </summary>
        /// <value>Una cadena que representa el identificador unico del terminal.</value>
        public string DeviceId
        {
            get
            {
                return _deviceId;
            }
            set
            {
                if (_deviceId != value)
                    if (!deviceIdModified)
                    {
                        modified++;
                        deviceIdModified = true;
                    }

                _deviceId = value;
            }
        }
        /// <summary>
        /// Indica si el fichaje ha sido añadido por el sistema o si es un fichaje de verdad.
        /// </summary>
        /// <value>Un <see cref="bool"/> que indica si el fichaje es virtual o no.</value>
        public bool Virtual
        {
            get
            {
                return _virtual;
            }
            set
            {
                _virtual = value;
            }
        }
        /// <summary>
        /// Indica si el fichaje ha sido procesado o no.
        /// </summary>
        /// <value>Un <see cref="bool"/> que indica si el fichaje ha sido procesado o no.</value>
        public bool Processed
        {
            get
            {
                return _processed;
            }
            set
            {
                if (_processed != value)
                    if (!processedModified)
                    {
                        modified++;
                        processedModified = true;
                    }

                _processed = value;
            }
        }
        /// <summary>
        /// Indica el estado del fichaje.
        /// </summary>
        /// <value>El tipo <see cref="RecordState"/> que indica el estado del fichaje.</value>
        public RecordState RecordState
        {
            get
            {
                return _recordState;
            }
            set
            {
                // Once a check is New its record state can no longer be changed through this
                // setter.
                if (_recordState != RecordState.New)
                {
                    _recordState = value;
                }
            }
        }
        /// <summary>
        /// Indica si el fichaje es de entrada o de salida.
        /// </summary>
        /// <value>El tipo <see cref="InOutState"/> que indica si el fichaje es de entrada o salida.</value>
        public InOutState State
        {
            get
            {
                return _state;
            }
            set
            {
                if (_state != value)
                    if (!stateModified)
                    {
                        modified++;
                        stateModified = true;
                    }

                _state = value;

                // Any assignment to State, even with the same value, asks for an update unless the
                // check is New.
                RecordState = RecordState.ToUpdate;
            }
        }
        #endregion
    }
    #endregion

    #region class MatchedCheck
    /// <summary>
    /// Guarda los datos de un fichaje de entrada que se empareja con un fichaje de salida.
    /// </summary>
    public class MatchedCheck
    {

        private SingleCheck _entry;
        private SingleCheck _exit;
        #region Properties
        /// <summary>
        /// El fichaje de entrada que se emparejará con el fichaje de salida.
        /// </summary>
        /// <value>Un <see cref="SingleCheck"/> que representa el fichaje de entrada que se emparejará con el fichaje de salida.</value>
        public SingleCheck Entry
        {
            get
            {
                return _entry;
            }
            set
            {
                _entry = value;

                // Throws when null is assigned, since State is read without a check.
                if (_entry.State == InOutState.Out)
                    // Si el fichaje de entrada encontrado es un fichaje de salida
                    // ponemos el fichaje de salida al mismo que de entrada.
                    _exit = _entry;
            }
        }
        /// <summary>
        /// El fichaje de salida.
        /// </summary>
        /// <value>Un <see cref="SingleCheck"/> que representa el fichaje de salida.</value>
        public SingleCheck Exit
        {
            get
            {
                return _exit;
            }
            set
            {
                _exit = value;
            }
        }
        /// <summary>
        /// El identificador del empleado al que pertencen los fichajes.
        /// </summary>
        /// <value>Una cadena con el identificador del empleado al que pertencen los fichajes.</value>
        public string EmployeeId
        {
            get
            {
                // Throws when Entry has not been set.
                return Entry.EmployeeId;
            }
        }
        #endregion

        public MatchedCheck()
        {
        }
    }
    #endregion
}
