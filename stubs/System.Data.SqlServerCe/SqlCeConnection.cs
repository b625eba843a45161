// Står i stället för SQL Server Compact 3.5: anslutningen till databasfilen, lagrad i SQLite (Mono.Data.Sqlite).
using System.Collections.Generic;
using System.Data.Common;
using System.Transactions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private static readonly Dictionary<string, SqliteConnection> s_Delade = new Dictionary<string, SqliteConnection>();
        private string m_ConnectionString = string.Empty;
        private string m_Fil = string.Empty;
        private Transaction m_Transaktion;

        internal SqliteConnection Sqlite { get; private set; }

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Filen i "Data Source"; övriga nycklar (Password, Locale Identifier, Flush Interval) har SQLite ingen motsvarighet till.
        /// </summary>
        internal static string Datakalla(string connectionString)
        {
            var byggare = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return byggare.ContainsKey("Data Source") ? (string)byggare["Data Source"] : string.Empty;
        }

        internal static SqliteConnection OppnaSqlite(string fil)
        {
            var anslutning = new SqliteConnection("Data Source=" + fil + ";Enlist=N");
            anslutning.Open();
            // SQL Server Compact håller främmande nycklar; SQLite gör det bara när det slås på för anslutningen
            new SqliteCommand("PRAGMA foreign_keys = ON", anslutning).ExecuteNonQuery();
            return anslutning;
        }

        public override string ConnectionString
        {
            get { return m_ConnectionString; }
            set { m_ConnectionString = value ?? string.Empty; m_Fil = Datakalla(m_ConnectionString); }
        }

        public override string Database => string.Empty;
        public override string DataSource => m_Fil;
        public override string ServerVersion => "3.5";
        public override ConnectionState State => Sqlite == null ? ConnectionState.Closed : ConnectionState.Open;
        protected override DbProviderFactory DbProviderFactory => SqlCeProviderFactory.Instance;

        /// <summary>
        /// Inom en TransactionScope delar alla anslutningar till samma fil en SQLite-anslutning med en öppen transaktion
        /// (två anslutningar skulle låsa varandra); den avslutas när TransactionScope avslutas.
        /// </summary>
        public override void Open()
        {
            m_Transaktion = Transaction.Current;
            if (m_Transaktion == null)
            {
                Sqlite = OppnaSqlite(m_Fil);
                return;
            }
            string nyckel = m_Transaktion.TransactionInformation.LocalIdentifier + "|" + m_Fil;
            lock (s_Delade)
            {
                SqliteConnection delad;
                if (!s_Delade.TryGetValue(nyckel, out delad))
                {
                    delad = OppnaSqlite(m_Fil);
                    new SqliteCommand("BEGIN", delad).ExecuteNonQuery();
                    s_Delade[nyckel] = delad;
                    m_Transaktion.EnlistVolatile(new Deltagare(nyckel, delad), EnlistmentOptions.None);
                }
                Sqlite = delad;
            }
        }

        public override void Close()
        {
            // Inside a TransactionScope the shared SQLite connection stays open, because only the
            // participant's commit or rollback closes it, so Close merely detaches this object.
            if (m_Transaktion == null && Sqlite != null)
            {
                Sqlite.Close();
            }
            Sqlite = null;
        }

        /// <summary>
        /// Unlike SQL Server Compact, which enlists the open connection in the given transaction,
        /// this stub enlists nothing. It only accepts the transaction that was ambient when Open
        /// ran, which is null for a connection opened outside any scope, and it throws for any
        /// other.
        /// </summary>
        public override void EnlistTransaction(Transaction transaction)
        {
            if (!Equals(transaction, m_Transaktion))
            {
                throw new NotSupportedException("Anslutningen öppnades utanför transaktionen.");
            }
        }

        public new SqlCeCommand CreateCommand() => new SqlCeCommand(string.Empty, this);
        protected override DbCommand CreateDbCommand() => CreateCommand();
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        /// <summary>
        /// The isolationLevel argument is ignored and the transaction always reports Serializable,
        /// unlike SQL Server Compact, which applies and reports the level asked for.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, m_Transaktion == null ? Sqlite.BeginTransaction() : null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        private sealed class Deltagare : IEnlistmentNotification
        {
            private readonly string m_Nyckel;
            private readonly SqliteConnection m_Anslutning;

            internal Deltagare(string nyckel, SqliteConnection anslutning)
            {
                m_Nyckel = nyckel;
                m_Anslutning = anslutning;
            }

            public void Prepare(PreparingEnlistment preparingEnlistment) => preparingEnlistment.Prepared();
            public void Commit(Enlistment enlistment) => Avsluta("COMMIT", enlistment);
            public void Rollback(Enlistment enlistment) => Avsluta("ROLLBACK", enlistment);
            public void InDoubt(Enlistment enlistment) => Avsluta("ROLLBACK", enlistment);

            private void Avsluta(string sql, Enlistment enlistment)
            {
                lock (s_Delade)
                {
                    s_Delade.Remove(m_Nyckel);
                }
                using (m_Anslutning)
                {
                    new SqliteCommand(sql, m_Anslutning).ExecuteNonQuery();
                }
                enlistment.Done();
            }
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection m_Anslutning;
        private readonly SqliteTransaction m_Inre;

        /// <param name="inre">Null när anslutningen redan ingår i en TransactionScope, som då ensam avgör utfallet.</param>
        internal SqlCeTransaction(SqlCeConnection anslutning, SqliteTransaction inre)
        {
            m_Anslutning = anslutning;
            m_Inre = inre;
        }

        protected override DbConnection DbConnection => m_Anslutning;
        public override IsolationLevel IsolationLevel => IsolationLevel.Serializable;
        public override void Commit() => m_Inre?.Commit();
        public override void Rollback() => m_Inre?.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Inre?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
