/*
 * Parses a tab-separated punch file that must open with the version header. LoadCopFile treats
 * each 12-character line as a header and any other line as a punch, which NewCheck turns into a
 * Check tagged with the number of headers read so far. Checks lacking a code or name are
 * discarded, and failures are reported through BD.IDB.Err with a false result.
 */
namespace Utils
{
   using System;
   using System.IO;
   using System.Collections.Generic;


   internal class NewCopFileReader : CopFileReader
   {
      internal NewCopFileReader ( string companyId , Software software )
         : base ( companyId , software )
      { }

      public override bool LoadCopFile ( string file )
      {
         try
         {
            string[] checkLines = File.ReadAllLines ( file );
            data = new List<Check> ();
            _headers.Clear ();

            // An empty file passes this test and loads as true with no checks, while a file with a
            // different first line is rejected with only the description set.
            if ( 0 < checkLines.Length && checkLines[ 0 ] != ICopFile.versionHeader )
            {
               BD.IDB.Err.Description = Utils.Idioma.Miscelanea.InvalidFileVersion;
               return false;
            }

            for ( int i = 1 ; i < checkLines.Length ; i++ )
            {
               if ( checkLines[ i ].Length != 12 )
               {
                  // Punches before the first header get group 0, and those between the second and
                  // third headers get group 2.
                  Check newCheck = NewCheck ( checkLines[ i ] , _headers.Count);

                  if ( !string.IsNullOrEmpty ( newCheck.Code ) && !string.IsNullOrEmpty ( newCheck.Name ) )
                     data.Add ( newCheck );
               }
               else
                  _headers.Add ( HeaderFormat ( checkLines[ i ] ) );
            }

            return true;
         }
         catch ( IOException ioException )
         {
            BD.IDB.Err.Code = "2";
            BD.IDB.Err.Description = ioException.Message;
            BD.IDB.Err.Sender = "CopFileReader";
         }
         catch ( Exception exception )
         {
            BD.IDB.Err.Code = "-1";
            BD.IDB.Err.Description = exception.Message;
            BD.IDB.Err.Sender = "CopFileReader";
         }

         return false;
      }

      protected override Check NewCheck ( string line , int group )
      {
         Check newCheck=new Check();
         Terminal terminal = new Terminal();
         Employee employee = new Employee();
         string terminalId, incidentId;
         // The fields are employee, date, time, terminal and incident, in that order; a line with
         // fewer than five fields throws, and the general catch then fails the whole load.
         string[] row=line.Split('\t');

         // With TimeClock, terminal "7" and incident "5" become "07" and "0005"; otherwise both
         // pad to three digits, "007" and "005".
         if ( _software == Software.TimeClock )
         {
            incidentId = Conversor.StringToInt ( row[ 4 ] ).ToString ( ).PadLeft( 4 , '0' );
            terminalId = Conversor.StringToInt(row[3] ).ToString( ).PadLeft(2, '0');
         }
         else
         {
            incidentId = Conversor.StringToInt(row[4]).ToString().PadLeft(3, '0');
            terminalId = Conversor.StringToInt(row[3]).ToString().PadLeft(3, '0');
         }

         // If the date or time is invalid, the Check is returned with no field set.
         if ( CalendarFunctions.IsValidTime ( row[ 2 ] ) && CalendarFunctions.IsValidDate ( row[ 1 ] ) )
         {
            terminal = checks.GetTerminal ( terminalId );
            employee = checks.GetEmployee ( row[ 0 ].PadLeft ( LiteCodeLength.EmployeeId , '0' ) );

            newCheck.Code = employee.Code;
            newCheck.Name = employee.Name;
            newCheck.Time = Conversor.ToTimeFormat ( row[ 2 ] );
            newCheck.Date = Conversor.ToDateFormat ( row[ 1 ] );
            newCheck.Incident = checks.GetIncident( incidentId );
            newCheck.TerminalId = terminal.Code;
            newCheck.Group = group;
            newCheck.TerminalType = (int)terminal.Type;
         }

         return newCheck;
      }
   }
}
