/*
 * Parses the fixed-width punch format and refuses any file that starts with the version header
 * used by the tab-separated reader. Each 12-character line becomes a header. Every other line is
 * cut to 25 characters, and if its employee code resolves to a name, NewCheck parses it into a
 * Check grouped by the number of headers read so far. Errors go to BD.IDB.Err with a false result.
 */
namespace Utils
{
   using System;
   using System.IO;
   using System.Collections.Generic;


   internal class OldCopFileReader : CopFileReader
   {
      internal OldCopFileReader ( string companyId , Software software )
         : base ( companyId , software )
      { }

      public override bool LoadCopFile ( string file )
      {
         try
         {
            string[] checkLines = File.ReadAllLines ( file );
            data = new List<Check> ();
            _headers.Clear ();

            // This is the reverse of the tab-separated reader's check: a file carrying the header
            // is refused here.
            if ( 0 < checkLines.Length && checkLines[ 0 ] == ICopFile.versionHeader )
            {
               BD.IDB.Err.Description = Utils.Idioma.Miscelanea.InvalidFileFormat;
               return false;
            }

            for ( int i = 0 ; i < checkLines.Length ; i++ )
            {
               if ( checkLines[ i ].Length != 12 )
               {
                  // A punch line shorter than 25 characters makes Substring throw, which the
                  // general catch turns into code "-1" and a failed load.
                  checkLines[ i ] = checkLines[ i ].Substring ( 0 , 25 );
                  string employeeName = checks.GetEmployeeName ( checkLines[ i ].Substring ( 0 , 5 ) );

                  // Only punches whose employee code resolves to a name are kept, and of those only
                  // the ones whose fields NewCheck accepts: it leaves the code of any other empty.
                  if ( employeeName != string.Empty )
                  {
                     Check newCheck = NewCheck ( checkLines[ i ] , _headers.Count );
                     if ( !string.IsNullOrEmpty ( newCheck.Code ) )
                        data.Add ( newCheck );
                  }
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

      protected override Check NewCheck ( string value , int group )
      {
         Check newCheck=new Check();

         // The fields sit by position: employee 0–4, date 5–12, time 13–18, terminal 19–20 and
         // incident 21–24, and the whole line must pass IsNumeric.
         if ( Functions.IsNumeric ( value ) && value.Length == 25 && CalendarFunctions.IsValidTime ( value.Substring ( 13 , 6 ) ) && CalendarFunctions.IsValidDate ( value.Substring ( 5 , 8 ) ) )
         {
            checks.GetTerminal ( value.Substring ( 19 , 2 ) );
            Employee employee = checks.GetEmployee ( value.Substring ( 0 , 5 ) );

            newCheck.Code = employee.Code;
            newCheck.Name = employee.Name;
            newCheck.Time = Conversor.ToTimeFormat ( value.Substring ( 13 , 6 ) );
            newCheck.Date = Conversor.ToDateFormat ( value.Substring ( 5 , 8 ) );

            if ( _software == Software.TimeClock )
            {
               newCheck.Incident = checks.GetIncident ( value.Substring ( 21 , 4 ) );
               newCheck.TerminalId = value.Substring ( 19 , 2 );
            }
            else
            {
               // A four-digit incident below 100, such as "0042", is looked up by its last three
               // digits, "042"; anything from "0100" up falls back to "000".
               if ( Conversor.StringToInt ( value.Substring ( 21 , 4 ) ) < 100 )
                  newCheck.Incident = checks.GetIncident ( value.Substring ( 22 , 3 ) );
               else
                  newCheck.Incident = checks.GetIncident ( "000" );

               // Pads the two-digit terminal, so "07" becomes "007".
               newCheck.TerminalId = value.Substring ( 19 , 2 ).PadLeft ( 3 , '0' );
            }

            newCheck.Group = group;
            // The type is looked up by the stored TerminalId, so the non-TimeClock case uses the
            // padded three-digit id.
            newCheck.TerminalType = (int)checks.GetTerminal ( newCheck.TerminalId ).Type;
         }

         return newCheck;
      }
   }
}
