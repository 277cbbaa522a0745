using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;

namespace LandeVel.FinanceC.BL.Controller
{
    /// <summary>
    /// The SQLite file user profile/FinanceC/Data/FinanceC.gram: its tables, and the connection that
    /// each controller call opens and closes. Making the instance touches no file.
    /// </summary>
    public class SqliteConfigDB
    {
        private static readonly SqliteConfigDB instance = new SqliteConfigDB();

        private SqliteConfigDB()
        {
        }

        public static SqliteConfigDB Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Creates the tables in a new database file; App calls it only when the file is missing.
        /// </summary>
        public void CreateTables()
        {
            Execute(@"CREATE TABLE Operator (OperId INTEGER PRIMARY KEY AUTOINCREMENT, OperName TEXT, OperPin INTEGER);
                      CREATE TABLE BankAccount (AccId INTEGER PRIMARY KEY AUTOINCREMENT, BankName TEXT, AccType INTEGER, OpeningAmount REAL);
                      CREATE TABLE Category (CatId INTEGER PRIMARY KEY AUTOINCREMENT, CatTitle TEXT, CatDescription TEXT,
                                             CategoryType INTEGER, CatIcon TEXT, CatParentId INTEGER);
                      CREATE TABLE ""Transaction"" (TransId INTEGER PRIMARY KEY AUTOINCREMENT, TransDescription TEXT, Amount REAL,
                                                  TransType INTEGER, DateTime TEXT, AccId INTEGER, CatId INTEGER);
                      CREATE TABLE Transfer (TransferId INTEGER PRIMARY KEY AUTOINCREMENT, TransferDescription TEXT, Amount REAL,
                                             FromAccId INTEGER, ToAccId INTEGER);");
        }

        /// <summary>
        /// Runs a statement whose values are @p0, @p1, ... in the order given; returns the rows changed.
        /// </summary>
        internal static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = CreateCommand(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row.
        /// </summary>
        internal static object Scalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = CreateCommand(connection, sql, values))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Reads every row of a query with the given mapping.
        /// </summary>
        internal static T[] Query<T>(string sql, Func<SqliteDataReader, T> read, params object[] values)
        {
            List<T> rows = new List<T>();
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = CreateCommand(connection, sql, values))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    rows.Add(read(reader));
                }
            }
            return rows.ToArray();
        }

        private static SqliteConnection Open()
        {
            string dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "FinanceC", "Data", "FinanceC.gram");
            SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dbPath }.ToString());
            connection.Open();
            return connection;
        }

        private static SqliteCommand CreateCommand(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                // A null value is stored as NULL.
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }
    }
}
