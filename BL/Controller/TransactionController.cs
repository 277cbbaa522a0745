/*
 * Saves and reads rows of the Transaction table, and totals their amounts for the
 * income-versus-expense views. The table name is quoted because TRANSACTION is an SQL keyword.
 * Every method goes through SqliteConfigDB, so each call opens and closes its own connection.
 */
using System.Collections.Generic;
using LandeVel.FinanceC.BL.Model;

namespace LandeVel.FinanceC.BL.Controller
{
    public class TransactionController
    {
        /// <summary>
        /// Saves a new transaction.
        /// </summary>
        public bool CreateTransaction(Transaction transaction)
        {
            // The values bind to @p0 through @p5 in this order, and TransId is left for SQLite to
            // assign. The DateTime goes into a TEXT column, which GetDateTime in Select reads
            // back.
            return SqliteConfigDB.Execute(
                @"INSERT INTO ""Transaction"" (TransDescription, Amount, TransType, DateTime, AccId, CatId)
                  VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                transaction.TransDescription, transaction.Amount, transaction.TransType, transaction.DateTime,
                transaction.AccId, transaction.CatId) > 0;
        }

        public Transaction[] Select()
        {
            return SqliteConfigDB.Query(
                @"SELECT TransId, TransDescription, Amount, TransType, DateTime, AccId, CatId FROM ""Transaction"" ORDER BY TransId",
                reader => new Transaction
                {
                    TransId = reader.GetInt32(0),
                    TransDescription = reader[1] as string,
                    Amount = reader.GetDouble(2),
                    TransType = reader.GetInt16(3),
                    DateTime = reader.GetDateTime(4),
                    AccId = reader.GetInt32(5),
                    CatId = reader.GetInt32(6)
                });
        }

        /// <summary>
        /// The totals of income (type 0) and of expense (type 1), as "Income" and "Expense".
        /// </summary>
        public KeyValuePair<string, double>[] SelectIncomeVsExpense()
        {
            // With no GROUP BY, the aggregate returns exactly one row even on an empty table, so
            // [0] always exists. A CASE with no ELSE gives NULL for other types, which SUM skips,
            // and IFNULL turns an empty sum into 0. For example, amounts 100 (type 0), 40 (type 1)
            // and 5 (type 2) give Income 100 and Expense 40.
            return SqliteConfigDB.Query(
                @"SELECT IFNULL(SUM(CASE WHEN TransType = 0 THEN Amount END), 0),
                         IFNULL(SUM(CASE WHEN TransType = 1 THEN Amount END), 0)
                  FROM ""Transaction""",
                reader => new[]
                {
                    new KeyValuePair<string, double>("Income", reader.GetDouble(0)),
                    new KeyValuePair<string, double>("Expense", reader.GetDouble(1))
                })[0];
        }
    }
}
