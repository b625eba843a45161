// Står i stället för SQL Server Compact 3.5: databasmotorns underhåll (skapa, kontrollera, reparera, krympa) av SQLite-filen.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum VerifyOption
    {
        Default
    }

    public enum RepairOption
    {
        RecoverCorruptedRows
    }

    public class SqlCeLockTimeoutException : DbException
    {
        public SqlCeLockTimeoutException(string message, Exception innerException) : base(message, innerException) { }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string m_Fil;

        public SqlCeEngine(string connectionString)
        {
            m_Fil = SqlCeConnection.Datakalla(connectionString);
        }

        /// <summary>
        /// Skapar en tom databasfil (en tom fil är en tom SQLite-databas); finns filen redan är det ett fel.
        /// </summary>
        public void CreateDatabase()
        {
            using (new FileStream(m_Fil, FileMode.CreateNew)) { }
        }

        public bool Verify(VerifyOption option) => "ok".Equals(Kor("PRAGMA integrity_check"));

        /// <summary>
        /// Bygger om index och fil; SQLite har ingen radvis räddning av skadade rader.
        /// </summary>
        public void Repair(string connectionString, RepairOption option) => Kor("REINDEX; VACUUM");

        public void Shrink() => Kor("VACUUM");

        private object Kor(string sql)
        {
            using (SqliteConnection anslutning = SqlCeConnection.OppnaSqlite(m_Fil))
            using (var kommando = new SqliteCommand(sql, anslutning))
            {
                return kommando.ExecuteScalar();
            }
        }

        public void Dispose() { }
    }
}
