// Står i stället för SQL Server Compact 3.5: kommando, parametrar och dataläsare, körda i SQLite (Mono.Data.Sqlite).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand, ICloneable
    {
        private readonly SqlCeParameterCollection m_Parametrar = new SqlCeParameterCollection();

        /// <summary>
        /// Kolumnernas CLR-typer enligt Entity Framework-modellen (null för vanliga kommandon): SQLite lämnar heltal som long osv.
        /// </summary>
        internal Type[] Kolumntyper { get; set; }

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlCeConnection)value; } }
        protected override DbParameterCollection DbParameterCollection => m_Parametrar;
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new SqlCeParameter();

        public override int ExecuteNonQuery() => Kor(k => k.ExecuteNonQuery());
        public override object ExecuteScalar() => Kor(k => k.ExecuteScalar());
        public new SqlCeDataReader ExecuteReader() => (SqlCeDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Kor(k => new SqlCeDataReader(k.ExecuteReader(), Kolumntyper));

        public object Clone()
        {
            var kopia = new SqlCeCommand(CommandText, Connection) { Kolumntyper = Kolumntyper };
            foreach (SqlCeParameter p in m_Parametrar)
            {
                kopia.Parameters.Add(new SqlCeParameter(p.ParameterName, p.Value));
            }
            return kopia;
        }

        /// <summary>
        /// Kör kommandot i SQLite. INFORMATION_SCHEMA.TABLES motsvaras av tabellerna i sqlite_master; ett lås som inte
        /// släpper inom SQLite:s väntetid blir SqlCeLockTimeoutException som i SQL Server Compact.
        /// </summary>
        private T Kor<T>(Func<SqliteCommand, T> kor)
        {
            var kommando = new SqliteCommand(CommandText.Replace("INFORMATION_SCHEMA.TABLES", "(SELECT name FROM sqlite_master WHERE type = 'table')"), Connection.Sqlite);
            foreach (SqlCeParameter p in m_Parametrar)
            {
                kommando.Parameters.Add(new SqliteParameter(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, Lagringsvarde(p.Value)));
            }
            try
            {
                return kor(kommando);
            }
            catch (SqliteException ex) when (ex.ErrorCode == SQLiteErrorCode.Busy || ex.ErrorCode == SQLiteErrorCode.Locked)
            {
                throw new SqlCeLockTimeoutException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Värdet så som det lagras: Guid och DateTime som text i fast form (så att = och &lt; fungerar), decimal som flyttal.
        /// </summary>
        private static object Lagringsvarde(object varde)
        {
            if (varde is Guid guid) return guid.ToString();
            if (varde is DateTime tid) return tid.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
            if (varde is decimal tal) return (double)tal;
            if (varde is bool sant) return sant ? 1 : 0;
            return varde ?? DBNull.Value;
        }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        public SqlCeParameter() { }

        public SqlCeParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
        }

        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = string.Empty;
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> m_Lista = new List<DbParameter>();

        public override int Count => m_Lista.Count;
        public override object SyncRoot => m_Lista;
        public override int Add(object value) { m_Lista.Add((DbParameter)value); return m_Lista.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => m_Lista.Clear();
        public override bool Contains(object value) => m_Lista.Contains((DbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)m_Lista).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => m_Lista.GetEnumerator();
        protected override DbParameter GetParameter(int index) => m_Lista[index];
        protected override DbParameter GetParameter(string parameterName) => m_Lista[IndexOf(parameterName)];
        public override int IndexOf(object value) => m_Lista.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => m_Lista.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => m_Lista.Insert(index, (DbParameter)value);
        public override void Remove(object value) => m_Lista.Remove((DbParameter)value);
        public override void RemoveAt(int index) => m_Lista.RemoveAt(index);
        public override void RemoveAt(string parameterName) => m_Lista.RemoveAt(IndexOf(parameterName));
        protected override void SetParameter(int index, DbParameter value) => m_Lista[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => m_Lista[IndexOf(parameterName)] = value;
    }

    /// <summary>
    /// Läser SQLite:s rader och lämnar varje kolumn som den typ som efterfrågas (eller som modellen anger).
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader m_Inre;
        private readonly Type[] m_Typer;

        internal SqlCeDataReader(SqliteDataReader inre, Type[] typer)
        {
            m_Inre = inre;
            m_Typer = typer;
        }

        private static object Konvertera(object varde, Type typ)
        {
            if (varde is DBNull || typ.IsInstanceOfType(varde)) return varde;
            if (typ == typeof(Guid)) return varde is byte[] bytes ? new Guid(bytes) : new Guid(varde.ToString());
            if (typ == typeof(DateTime)) return DateTime.Parse(varde.ToString(), CultureInfo.InvariantCulture);
            return Convert.ChangeType(varde, typ, CultureInfo.InvariantCulture);
        }

        private T Hamta<T>(int i) => (T)Konvertera(m_Inre.GetValue(i), typeof(T));

        public override object GetValue(int i) => m_Typer == null ? m_Inre.GetValue(i) : Konvertera(m_Inre.GetValue(i), m_Typer[i]);
        public override int GetValues(object[] values)
        {
            int antal = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < antal; i++) values[i] = GetValue(i);
            return antal;
        }
        public override bool GetBoolean(int i) => Hamta<bool>(i);
        public override byte GetByte(int i) => Hamta<byte>(i);
        public override char GetChar(int i) => Hamta<char>(i);
        public override DateTime GetDateTime(int i) => Hamta<DateTime>(i);
        public override decimal GetDecimal(int i) => Hamta<decimal>(i);
        public override double GetDouble(int i) => Hamta<double>(i);
        public override float GetFloat(int i) => Hamta<float>(i);
        public override Guid GetGuid(int i) => Hamta<Guid>(i);
        public override short GetInt16(int i) => Hamta<short>(i);
        public override int GetInt32(int i) => Hamta<int>(i);
        public override long GetInt64(int i) => Hamta<long>(i);
        public override string GetString(int i) => Hamta<string>(i);
        public override long GetBytes(int i, long o, byte[] b, int bo, int l) => m_Inre.GetBytes(i, o, b, bo, l);
        public override long GetChars(int i, long o, char[] b, int bo, int l) => m_Inre.GetChars(i, o, b, bo, l);
        public override Type GetFieldType(int i) => m_Typer?[i] ?? m_Inre.GetFieldType(i);
        public override string GetDataTypeName(int i) => m_Inre.GetDataTypeName(i);
        public override string GetName(int i) => m_Inre.GetName(i);
        public override int GetOrdinal(string name) => m_Inre.GetOrdinal(name);
        public override DataTable GetSchemaTable() => m_Inre.GetSchemaTable();
        public override bool IsDBNull(int i) => m_Inre.IsDBNull(i);
        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int FieldCount => m_Inre.FieldCount;
        public override int Depth => 0;
        public override bool HasRows => m_Inre.HasRows;
        public override bool IsClosed => m_Inre.IsClosed;
        public override int RecordsAffected => m_Inre.RecordsAffected;
        public override bool NextResult() => m_Inre.NextResult();
        public override bool Read() => m_Inre.Read();
        public override void Close() => m_Inre.Close();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
    }
}
