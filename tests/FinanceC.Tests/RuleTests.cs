/*
 * Checks the edge cases the jobs depend on, on the fresh database that ProfileFixture builds: no
 * operator yet, a PIN of zero, logins that are not numbers, and ids that match no row.
 */
using LandeVel.FinanceC.BL.Controller;
using Xunit;

namespace FinanceC.Tests
{
    /// <summary>
    /// The rules that the jobs rest on.
    /// </summary>
    public class RuleTests : ProfileFixture
    {
        [Fact]
        public void WithNoOperatorThereIsNoPinAndNoId()
        {
            OperatorController controller = new OperatorController();
            Assert.Equal("-1", controller.Select());
            // With no operator, OperatorId gives 0, and removing a PIN for that 0 fails.
            Assert.Equal(0, controller.OperatorId());
            Assert.False(controller.RemovePin(0));
        }

        [Fact]
        public void UpdatePinRefusesZeroAndLoginRefusesWhatIsNoNumber()
        {
            OperatorController controller = new OperatorController();
            controller.CreateOperator("Owner");
            int operId = controller.OperatorId();
            Assert.True(controller.UpdatePin(operId, 111111111));

            Assert.False(controller.UpdatePin(operId, 0));
            // The refused zero leaves the earlier PIN in place.
            Assert.Equal("111111111", controller.Select());
            Assert.False(controller.Login("11111111x"));
            Assert.False(controller.Login(""));
        }

        [Fact]
        public void SelectOfAMissingIdGivesNull()
        {
            // Id 7 matches nothing in an empty table, so Select returns null.
            Assert.Null(new BankAccountController().Select("7"));
            Assert.Null(new CategoryController().Select("7"));
            Assert.Null(new TransferController().Select("7"));
        }
    }
}
