/*
 * Tests for the Utils helpers against the test database. They cover saving a punch through
 * CheckManagement, writing a punch file with CopFileWriter and reading it back with CopFileReader
 * in both layouts, and CalendarManager's day type lookup. Each test creates its own company code,
 * which is appended to the table names in its SQL checks. Each manager is started or loaded before
 * use and disposed at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using BD;
using Utils;
using Xunit;

namespace AldaDexNET.Tests
{
    [Collection("Database")]
    public class UtilsTests
    {
        public UtilsTests()
        {
            // Every test needs the database connection before it creates its company.
            BdTestDatabase.Connect();
        }

        [Fact]
        public void CheckManagement_SavesAPunchIntoThePunchTable()
        {
            BdTestDatabase.NewCompany("T3C");
            BdTestDatabase.NewEmployee("T3C", "00012", string.Empty);

            CheckManagement checks = new CheckManagement("T3C");
            // StartManager must succeed before SaveCheck is called; the error text is shown if it
            // fails.
            Assert.True(checks.StartManager(Software.ZkTimeLite), IDB.Err.Description);
            // As frmFichajes does when it shows the attendance punches.
            checks.DefaultDevice = DeviceType.AttendanceOnly;

            // The date is given as dd/MM/yyyy and the time with colons, but they are stored as
            // "20240315" and "083000". Card 0000000012 is employee 00012 padded to ten digits.
            Assert.Equal(SaveResult.Saved, checks.SaveCheck("00012", "15/03/2024", "08:30:00", "000", "###", 0, 101));
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM FICHAJEST3C WHERE IdEmpleado = '00012' AND Fecha = '20240315' AND Hora = '083000' AND IdIncidencia = '000' AND Tarjeta = '0000000012'"));
            // The same punch again is recognised.
            Assert.Equal(SaveResult.AlreadyInDB, checks.SaveCheck("00012", "15/03/2024", "08:30:00", "000", "###", 0, 101));
            // Dispose is reached only when every assertion above passes.
            checks.Dispose();
        }

        [Fact]
        public void CopFileWriter_WritesFilesThatTheCopReaderReads_InBothLayouts()
        {
            BdTestDatabase.NewCompany("T3K");
            BdTestDatabase.NewEmployee("T3K", "00012", string.Empty);

            // New layout: version line, transmission header and tab-separated punches.
            List<Check> read = WriteAndRead("t3new.cop", true, "[emp][-t]yyyyMMdd[-t]HHmmss[-t][tn][-t][wc]", "000", 1);
            Assert.Equal("00012", read[0].Code);
            Assert.Equal("Ana Ruiz", read[0].Name);
            Assert.Equal("15/03/2024", read[0].Date);
            Assert.Equal("08:30:00", read[0].Time);
            Assert.Equal("000", read[0].Incident.Code);

            // Old layout: 25 digits per punch and no version line.
            read = WriteAndRead("t3old.cop", false, CopFileWriter.OldDefaultBody, "0000", 0);
            Assert.Equal("00012", read[0].Code);
            Assert.Equal("15/03/2024", read[0].Date);
            Assert.Equal("08:30:00", read[0].Time);
            Assert.Equal("000", read[0].Incident.Code);
        }

        private static List<Check> WriteAndRead(string fileName, bool addHeader, string body, string workcode, int headers)
        {
            string file = IniFiles.AppPath + fileName;
            // Any file left by an earlier run is removed; File.Delete does not throw when the file
            // is missing.
            File.Delete(file);
            CopFileWriter writer = new CopFileWriter(addHeader, "ddMMyyyyHHmm", body, "'" + fileName + "'", "T3K", "01");
            Assert.True(writer.WriteLine("01", "00012", "20240315", "083000", workcode), IDB.Err.Description);
            // The writer is disposed before the reader opens the same file.
            writer.Dispose();

            CopFileReader reader = CopFileReader.CreateReader(file, "T3K", Software.ZkTimeLite);
            Assert.True(reader.StartManager(), IDB.Err.Description);
            Assert.True(reader.LoadCopFile(file), IDB.Err.Description);
            // The number of headers read distinguishes the two layouts: 1 for the new layout, 0
            // for the old.
            Assert.Equal(headers, reader.Headers.Length);
            List<Check> read = new List<Check>(reader.GetAll());
            Assert.Single(read);
            reader.Dispose();
            return read;
        }

        [Fact]
        public void CalendarManager_AnswersTheDayTypeOfACalendarDay()
        {
            BdTestDatabase.NewCompany("T3L");
            BdTestDatabase.NewEmployee("T3L", "00012", "CAL1");
            // 15 March 2024 is marked in the shared calendar; other Fridays come from its profile.
            Assert.True(IDB.Save("CALENDARIOT3L", new string[] { "IdCalendario", "Fecha", "Publico", "Tipo", "Asociado" },
                new string[] { "CAL1", "20240315", "1", "2", "3" }), IDB.Err.Description);
            // The calendar row for the marked day carries Tipo 2 and Asociado 3, and the profile
            // sets Fridays (Viernes) to 2.
            Assert.True(IDB.Save("CALENDARIO_PERFILT3L", new string[] { "Codigo", "Viernes" }, new string[] { "CAL1", "2" }), IDB.Err.Description);

            CalendarManager calendar = new CalendarManager("T3L");
            // For the marked day the answer is 3, the Asociado value, not its Tipo of 2.
            Assert.Equal(3, calendar.GetDayType("00012", new DateTime(2024, 3, 15)));
            // The next Friday has no calendar row, so the answer, 2, comes from the profile's
            // Viernes value.
            Assert.Equal(2, calendar.GetDayType("00012", new DateTime(2024, 3, 22)));
            calendar.Dispose();
        }
    }
}
