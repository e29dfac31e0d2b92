// Stand-in for System.Data.SqlClient (SQL Server cannot be had here): the few members that the
// site's code calls, run on SQLite through Mono.Data.Sqlite. The database file named by the
// connection string is ATTACHed AS dbo to an empty in-memory main database, so that the code's
// [dbo].[Table] names resolve; the one T-SQL construct SQLite lacks (@@IDENTITY) is mapped.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
	public class SqlConnection : IDisposable
	{
		internal SqliteConnection m_Conn;
		private string m_File;

		public SqlConnection(string connectionString)
		{
			SqliteConnectionStringBuilder sb = new SqliteConnectionStringBuilder(connectionString);
			string dir = Convert.ToString(AppDomain.CurrentDomain.GetData("DataDirectory"));
			if (dir == "") dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
			m_File = Path.GetFullPath(sb.DataSource.Replace("|DataDirectory|", dir + Path.DirectorySeparatorChar));
		}

		public void Open()
		{
			m_Conn = new SqliteConnection("Data Source=:memory:");
			m_Conn.Open();
			using (SqliteCommand cmd = new SqliteCommand("ATTACH DATABASE @file AS dbo", m_Conn)) {
				cmd.Parameters.AddWithValue("@file", m_File);
				cmd.ExecuteNonQuery();
			}
		}

		public SqlTransaction BeginTransaction()
		{
			return new SqlTransaction(m_Conn.BeginTransaction());
		}

		public void Close()
		{
			if (m_Conn != null) m_Conn.Dispose();
			m_Conn = null;
		}

		public void Dispose()
		{
			Close();
		}
	}

	public class SqlTransaction : IDisposable
	{
		internal SqliteTransaction m_Trans;

		internal SqlTransaction(SqliteTransaction trans)
		{
			m_Trans = trans;
		}

		public void Commit() { m_Trans.Commit(); }

		public void Rollback() { m_Trans.Rollback(); }

		public void Dispose() { m_Trans.Dispose(); }
	}

	public class SqlCommand : IDisposable
	{
		private SqliteCommand m_Cmd;

		public SqlCommand(string cmdText, SqlConnection conn)
		{
			m_Cmd = new SqliteCommand(cmdText.Replace("@@IDENTITY", "last_insert_rowid()"), conn.m_Conn);
		}

		public SqlTransaction Transaction {
			set { m_Cmd.Transaction = (value == null) ? null : value.m_Trans; }
		}

		public SqlDataReader ExecuteReader() { return new SqlDataReader(m_Cmd.ExecuteReader()); }

		public int ExecuteNonQuery() { return m_Cmd.ExecuteNonQuery(); }

		public object ExecuteScalar() { return m_Cmd.ExecuteScalar(); }

		public void Dispose() { m_Cmd.Dispose(); }
	}

	// A reader over SQLite's reader (the pages hold it as DbDataReader too)
	public class SqlDataReader : DbDataReader
	{
		private SqliteDataReader m_Reader;

		internal SqlDataReader(SqliteDataReader reader)
		{
			m_Reader = reader;
		}

		public override object this[int ordinal] { get { return m_Reader.GetValue(ordinal); } }
		public override object this[string name] { get { return m_Reader.GetValue(m_Reader.GetOrdinal(name)); } }
		public override int Depth { get { return m_Reader.Depth; } }
		public override int FieldCount { get { return m_Reader.FieldCount; } }
		public override bool HasRows { get { return m_Reader.HasRows; } }
		public override bool IsClosed { get { return m_Reader.IsClosed; } }
		public override int RecordsAffected { get { return m_Reader.RecordsAffected; } }
		public override void Close() { m_Reader.Close(); }
		public override bool GetBoolean(int ordinal) { return m_Reader.GetBoolean(ordinal); }
		public override byte GetByte(int ordinal) { return m_Reader.GetByte(ordinal); }
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return m_Reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
		public override char GetChar(int ordinal) { return m_Reader.GetChar(ordinal); }
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return m_Reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
		public override string GetDataTypeName(int ordinal) { return m_Reader.GetDataTypeName(ordinal); }
		public override DateTime GetDateTime(int ordinal) { return m_Reader.GetDateTime(ordinal); }
		public override decimal GetDecimal(int ordinal) { return m_Reader.GetDecimal(ordinal); }
		public override double GetDouble(int ordinal) { return m_Reader.GetDouble(ordinal); }
		public override IEnumerator GetEnumerator() { return m_Reader.GetEnumerator(); }
		public override Type GetFieldType(int ordinal) { return m_Reader.GetFieldType(ordinal); }
		public override float GetFloat(int ordinal) { return m_Reader.GetFloat(ordinal); }
		public override Guid GetGuid(int ordinal) { return m_Reader.GetGuid(ordinal); }
		public override short GetInt16(int ordinal) { return m_Reader.GetInt16(ordinal); }
		public override int GetInt32(int ordinal) { return m_Reader.GetInt32(ordinal); }
		public override long GetInt64(int ordinal) { return m_Reader.GetInt64(ordinal); }
		public override string GetName(int ordinal) { return m_Reader.GetName(ordinal); }
		public override int GetOrdinal(string name) { return m_Reader.GetOrdinal(name); }
		public override string GetString(int ordinal) { return m_Reader.GetString(ordinal); }
		public override object GetValue(int ordinal) { return m_Reader.GetValue(ordinal); }
		public override int GetValues(object[] values) { return m_Reader.GetValues(values); }
		public override bool IsDBNull(int ordinal) { return m_Reader.IsDBNull(ordinal); }
		public override bool NextResult() { return m_Reader.NextResult(); }
		public override bool Read() { return m_Reader.Read(); }
	}
}
