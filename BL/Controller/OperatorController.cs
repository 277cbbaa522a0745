using System;

namespace LandeVel.FinanceC.BL.Controller
{
    /// <summary>
    /// The operator (the program's one user) and the PIN that guards the program's start.
    /// </summary>
    public class OperatorController
    {
        /// <summary>
        /// The stored PIN, or "-1" when there is no operator or the operator has no PIN.
        /// </summary>
        public string Select()
        {
            string pin = Convert.ToString(SqliteConfigDB.Scalar("SELECT OperPin FROM Operator ORDER BY OperId LIMIT 1"));
            return pin.Length == 0 ? "-1" : pin;
        }

        /// <summary>
        /// True when the PIN matches the stored one; both are compared as numbers, so leading zeros
        /// match.
        /// </summary>
        public bool Login(string pin)
        {
            int pinNumber;
            return int.TryParse(pin, out pinNumber)
                && Convert.ToInt32(SqliteConfigDB.Scalar("SELECT COUNT(*) FROM Operator WHERE OperPin = @p0", pinNumber)) > 0;
        }

        public int UserCount()
        {
            return Convert.ToInt32(SqliteConfigDB.Scalar("SELECT COUNT(*) FROM Operator"));
        }

        /// <summary>
        /// The operator's id, or 0 when there is no operator.
        /// </summary>
        public int OperatorId()
        {
            return Convert.ToInt32(SqliteConfigDB.Scalar("SELECT OperId FROM Operator ORDER BY OperId LIMIT 1"));
        }

        /// <summary>
        /// Stores the PIN; 0, the value that UserConfiguration.GetPins gives for bad input, is refused.
        /// </summary>
        public bool UpdatePin(int operId, int pin)
        {
            return pin != 0 && SqliteConfigDB.Execute("UPDATE Operator SET OperPin = @p0 WHERE OperId = @p1", pin, operId) > 0;
        }

        public bool RemovePin(int operId)
        {
            return SqliteConfigDB.Execute("UPDATE Operator SET OperPin = NULL WHERE OperId = @p0", operId) > 0;
        }

        public bool CreateOperator(string name)
        {
            return SqliteConfigDB.Execute("INSERT INTO Operator (OperName) VALUES (@p0)", name) > 0;
        }
    }
}
