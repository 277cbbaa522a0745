/*
 * Reads and writes BankAccount rows through the static SqliteConfigDB helpers, and each call runs
 * on its own short-lived connection. The two selects share one column list, which Read maps back
 * to objects by position. The writes return true when at least one row changed.
 */
using System;
using System.Linq;
using LandeVel.FinanceC.BL.Model;
using Microsoft.Data.Sqlite;

namespace LandeVel.FinanceC.BL.Controller
{
    public class BankAccountController
    {
        private const string SelectSql = "SELECT AccId, BankName, AccType, OpeningAmount FROM BankAccount";

        public BankAccount[] Select()
        {
            return SqliteConfigDB.Query(SelectSql + " ORDER BY AccId", Read);
        }

        /// <summary>
        /// The account with this id, or null when there is none.
        /// </summary>
        public BankAccount Select(string accId)
        {
            // A non-numeric id makes Convert.ToInt32 throw. A null id converts to 0, which
            // AUTOINCREMENT never assigns, so the result is null.
            return SqliteConfigDB.Query(SelectSql + " WHERE AccId = @p0", Read, Convert.ToInt32(accId)).FirstOrDefault();
        }

        public bool CreateAccount(BankAccount account)
        {
            // AccId is left out so SQLite assigns it. The values bind to @p0, @p1 and @p2 in the
            // order listed.
            return SqliteConfigDB.Execute("INSERT INTO BankAccount (BankName, AccType, OpeningAmount) VALUES (@p0, @p1, @p2)",
                                          account.BankName, account.AccType, account.OpeningAmount) > 0;
        }

        public bool UpdateAccount(BankAccount account)
        {
            return SqliteConfigDB.Execute("UPDATE BankAccount SET BankName = @p0, AccType = @p1, OpeningAmount = @p2 WHERE AccId = @p3",
                                          account.BankName, account.AccType, account.OpeningAmount, account.AccId) > 0;
        }

        public bool DeleteAccount(BankAccount account)
        {
            // Only AccId is read from the argument. False when no row had that id.
            return SqliteConfigDB.Execute("DELETE FROM BankAccount WHERE AccId = @p0", account.AccId) > 0;
        }

        private static BankAccount Read(SqliteDataReader reader)
        {
            // The indexes follow the column order of SelectSql. A NULL BankName becomes null
            // through the as cast.
            return new BankAccount
            {
                AccId = reader.GetInt32(0),
                BankName = reader[1] as string,
                AccType = reader.GetInt16(2),
                OpeningAmount = reader.GetDouble(3)
            };
        }
    }
}
