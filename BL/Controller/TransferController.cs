/*
 * Stores, reads and deletes rows of the Transfer table; each row holds a description, an amount
 * and the ids of the two accounts. Both selects share one column list and the Read mapping. Every
 * call runs through SqliteConfigDB on its own connection.
 */
using System;
using System.Linq;
using LandeVel.FinanceC.BL.Model;
using LandeVel.FinanceC.Utilities;
using Microsoft.Data.Sqlite;

namespace LandeVel.FinanceC.BL.Controller
{
    public class TransferController
    {
        private const string SelectSql = "SELECT TransferId, TransferDescription, Amount, FromAccId, ToAccId FROM Transfer";

        public bool CreateTransfer(Transfer transfer)
        {
            // The values bind to @p0 through @p3 in this order, and TransferId is left for SQLite
            // to assign.
            return SqliteConfigDB.Execute(
                "INSERT INTO Transfer (TransferDescription, Amount, FromAccId, ToAccId) VALUES (@p0, @p1, @p2, @p3)",
                transfer.TransferDescription, transfer.Amount, transfer.FromAccId, transfer.ToAccId) > 0;
        }

        /// <summary>
        /// The transfer with this id, or null when there is none.
        /// </summary>
        public Transfer Select(string transferId)
        {
            // A non-numeric id throws in Convert.ToInt32. A null id converts to 0, which matches
            // no AUTOINCREMENT row, so the result is null.
            return SqliteConfigDB.Query(SelectSql + " WHERE TransferId = @p0", Read, Convert.ToInt32(transferId)).FirstOrDefault();
        }

        /// <summary>
        /// With AllInList, the only option, every transfer; the id is not used then.
        /// </summary>
        public Transfer[] Select(string transferId, SelectOption option)
        {
            return SqliteConfigDB.Query(SelectSql + " ORDER BY TransferId", Read);
        }

        public bool DeleteTransfer(Transfer transfer)
        {
            // Only TransferId is read from the argument. False when no row had that id.
            return SqliteConfigDB.Execute("DELETE FROM Transfer WHERE TransferId = @p0", transfer.TransferId) > 0;
        }

        private static Transfer Read(SqliteDataReader reader)
        {
            // The indexes follow the column order of SelectSql, and a NULL description becomes
            // null.
            return new Transfer
            {
                TransferId = reader.GetInt32(0),
                TransferDescription = reader[1] as string,
                Amount = reader.GetDouble(2),
                FromAccId = reader.GetInt32(3),
                ToAccId = reader.GetInt32(4)
            };
        }
    }
}
