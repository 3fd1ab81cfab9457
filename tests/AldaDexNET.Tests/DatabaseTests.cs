using BD;
using ExtensionMethods;
using Xunit;

namespace AldaDexNET.Tests
{
    /// <summary>
    /// Connects IDB to the test MariaDB (account aldadex, settings from Connection.ini) and makes
    /// companies the way frmEmpresas does: the EMPRESAS row, then BDTables.CreateTables.
    /// </summary>
    internal static class BdTestDatabase
    {
        private static readonly object s_lock = new object();
        private static bool s_systemTablesReady;

        public const string User = "aldadex";
        public const string Password = "aldadex";

        public static void Connect()
        {
            lock (s_lock)
            {
                IDB.ObtainConnectionString(User, Password);
                if (!s_systemTablesReady)
                {
                    BDTables.Manager.CreateSystemTables();
                    s_systemTablesReady = true;
                }
            }
        }

        /// <summary>
        /// Removes what an earlier run left of the company, so every run starts clean.
        /// </summary>
        public static void RemoveCompany(string code)
        {
            Connect();
            Assert.True(BDTables.DropTables(code), IDB.Err.Description);
            Assert.True(IDB.Delete("EMPRESAS", "Codigo = '" + code + "'"), IDB.Err.Description);
        }

        public static void NewCompany(string code)
        {
            RemoveCompany(code);
            Assert.True(IDB.Save("EMPRESAS", new string[] { "Codigo", "Descripcion" }, new string[] { code, "Company " + code }), IDB.Err.Description);
            Assert.True(BDTables.CreateTables(code), IDB.Err.Description);
        }

        public static void NewEmployee(string company, string code, string calendar)
        {
            Assert.True(IDB.Save("EMPLEADOS" + company,
                new string[] { "Codigo", "Nombre", "Apellidos", "Tarjeta", "IdUbicacion", "IdCentro", "IdCalendario" },
                new string[] { code, "Ana", "Ruiz", "0000000012", "01", "02", calendar }), IDB.Err.Description);
        }
    }

    /// <summary>
    /// Tests that use the database share IDB's static state (connection string, Err, CompanyId)
    /// and the system tables, so they join this collection, which runs alone.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }

    [Collection("Database")]
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            BdTestDatabase.Connect();
        }

        [Fact]
        public void CreateTables_MakesCompanyTablesThatReadBackWhatSaveWrote()
        {
            BdTestDatabase.NewCompany("T3");

            // Values go in as parameters: a quote and "" into a number column are stored as given.
            Assert.True(IDB.Save("EMPLEADOST3", new string[] { "Codigo", "Nombre", "Apellidos", "Privilegios" },
                new string[] { "00001", "Ana", "O'Neil", "" }), IDB.Err.Description);
            Assert.True(IDB.Save("EMPLEADOST3", new string[] { "Nombre" }, new string[] { "Eva" }, "Codigo = '00001'"), IDB.Err.Description);

            IDB dr = IDB.Create("SELECT * FROM EMPLEADOST3 WHERE Codigo = '00001'");
            Assert.True(dr.Read());
            Assert.Equal("Eva", dr.GetString("Nombre"));
            Assert.Equal("O'Neil", dr.GetString("Apellidos"));
            Assert.Equal(0, dr.GetInt("Privilegios"));
            Assert.Equal(string.Empty, dr.GetString("Mail"));
            dr.CloseReader();
            Assert.False(dr.HasErrors);

            // The company is stamped with the current version and has its default incidence.
            Assert.Equal(1, IDB.Scalar("SELECT COUNT(*) FROM INCIDENCIAST3 WHERE Codigo = '000'"));
            dr = IDB.Create("SELECT UltimaVersion FROM EMPRESAS WHERE Codigo = 'T3'");
            Assert.True(dr.Read());
            Assert.Equal(BDTables.Manager.CurrentVersion, dr.GetString("UltimaVersion").ToDouble());
            dr.CloseReader();
        }

        [Fact]
        public void UpdateDatabase_BringsAnOlderCompanyToTheCurrentVersion()
        {
            const string code = "T3U";
            BdTestDatabase.RemoveCompany(code);
            Assert.True(IDB.Save("EMPRESAS", new string[] { "Codigo", "Descripcion", "UltimaVersion" },
                new string[] { code, "Old company", "1.100" }), IDB.Err.Description);
            IDB transaction = IDB.Create();
            Assert.True(BDTables.Manager.CreateTablesFromVersion(code, transaction, 1.1), IDB.Err.Description);
            Assert.True(transaction.CommitTransaction());
            // A fingerprint stored before templates had an algorithm.
            Assert.True(IDB.Save("EMPLEADOS_HUELLAS" + code, new string[] { "IdEmpleado", "Dedo", "Cadena" },
                new string[] { "00001", "3", "template" }), IDB.Err.Description);

            Assert.True(BDTables.Manager.UpdateDatabase(), IDB.Err.Description);

            Assert.Equal("1.200", IDB.Create("SELECT UltimaVersion FROM EMPRESAS WHERE Codigo = 'T3U'").GetStringOfFirstRow("UltimaVersion"));
            Assert.Equal("9", IDB.Create("SELECT Algoritmo FROM EMPLEADOS_HUELLAST3U").GetStringOfFirstRow("Algoritmo"));
            // The key now includes the algorithm, so the same finger can be stored for algorithm 10.
            Assert.True(IDB.Save("EMPLEADOS_HUELLAS" + code, new string[] { "IdEmpleado", "Dedo", "Cadena", "Algoritmo" },
                new string[] { "00001", "3", "template", "10" }), IDB.Err.Description);
            Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM FICHAJES_FOTOST3U"));
            Assert.Equal(0, IDB.Scalar("SELECT COUNT(*) FROM TERMINALEST3U WHERE EnablePush = 1"));

            // A whole-number version gets its decimals, not trailing zeros.
            Assert.True(IDB.Save("EMPRESAS", new string[] { "UltimaVersion" }, new string[] { "2" }, "Codigo = 'T3U'"), IDB.Err.Description);
            Assert.True(BDTables.Manager.FixDatabaseVersionIfNeeded(), IDB.Err.Description);
            Assert.Equal("2.000", IDB.Create("SELECT UltimaVersion FROM EMPRESAS WHERE Codigo = 'T3U'").GetStringOfFirstRow("UltimaVersion"));
        }

        [Fact]
        public void FailingQuery_SetsHasErrorsAndErr()
        {
            IDB dr = IDB.Create("SELECT * FROM T3_NO_SUCH_TABLE");

            Assert.True(dr.HasErrors);
            Assert.False(dr.Read());
            Assert.Equal("1146", IDB.Err.Code);
            Assert.Contains("T3_NO_SUCH_TABLE", IDB.Err.Description);
            Assert.Equal(-1, IDB.Scalar("SELECT COUNT(*) FROM T3_NO_SUCH_TABLE"));
        }

        [Fact]
        public void RefusedLogin_GivesErrorCode1()
        {
            try
            {
                IDB.ObtainConnectionString(BdTestDatabase.User, "not-the-password");
                Assert.False(IDB.TestConnection());
                Assert.Equal("1", IDB.Err.Code);
            }
            finally
            {
                IDB.ObtainConnectionString(BdTestDatabase.User, BdTestDatabase.Password);
            }
            Assert.True(IDB.TestConnection());
        }
    }

    internal static class IdbTestExtensions
    {
        /// <summary>
        /// Reads one field of the first row and closes the reader.
        /// </summary>
        public static string GetStringOfFirstRow(this IDB dr, string field)
        {
            Assert.True(dr.Read(), IDB.Err.Description);
            string value = dr.GetString(field);
            dr.CloseReader();
            return value;
        }
    }
}
