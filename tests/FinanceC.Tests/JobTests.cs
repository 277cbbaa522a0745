/*
 * Drives each controller through a whole job: it creates through the controller, reads back with
 * Select, then edits or deletes and reads again. Every test gets the fresh, empty database that
 * ProfileFixture builds, so counts such as Single and Length 2 hold.
 * ReportAndChartsTotalTheTransactions relies on its categories taking ids 1, 2 and 3 in the order
 * they are created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;
using LandeVel.FinanceC.Utilities;
using Xunit;

namespace FinanceC.Tests
{
    /// <summary>
    /// One test a job, calling the controllers as the views do.
    /// </summary>
    public class JobTests : ProfileFixture
    {
        [Fact]
        public void FirstRunCreatesOperatorAndPinGuardsLogin()
        {
            OperatorController controller = new OperatorController();
            // The data file already exists before any operator does, because the fixture's
            // CreateTables made it under the temporary home.
            Assert.True(File.Exists(Path.Combine(Home, "FinanceC", "Data", "FinanceC.gram")));
            Assert.Equal(0, controller.UserCount());

            Assert.True(controller.CreateOperator("Owner"));
            Assert.Equal(1, controller.UserCount());
            // A new operator has no PIN yet, and Select reports that as "-1".
            Assert.Equal("-1", controller.Select());

            int operId = controller.OperatorId();
            // The PIN is passed as a number and read back as its digits.
            Assert.True(controller.UpdatePin(operId, 12345678));
            Assert.Equal("12345678", controller.Select());
            // Login compares the number, not the text: "012345678" parses to 12345678 and passes,
            // while "123456789" is a different number and fails.
            Assert.True(controller.Login("012345678"));
            Assert.False(controller.Login("123456789"));

            Assert.True(controller.RemovePin(operId));
            // Removing the PIN brings Select back to the no-PIN answer.
            Assert.Equal("-1", controller.Select());
        }

        [Fact]
        public void AccountsAreCreatedListedEditedAndDeleted()
        {
            BankAccountController controller = new BankAccountController();
            Assert.True(controller.CreateAccount(new BankAccount { BankName = "Savings Bank", AccType = 0, OpeningAmount = 100 }));
            Assert.True(controller.CreateAccount(new BankAccount { BankName = "Card", AccType = 1, OpeningAmount = 250.5 }));

            BankAccount[] accounts = controller.Select();
            Assert.Equal(2, accounts.Length);
            // 100 plus 250.5 gives 350.5, so both opening amounts were stored.
            Assert.Equal(350.5, accounts.Sum(account => account.OpeningAmount));

            BankAccount card = controller.Select(accounts[1].AccId.ToString());
            card.BankName = "Loan Bank";
            card.AccType = 2;
            Assert.True(controller.UpdateAccount(card));
            BankAccount stored = controller.Select(card.AccId.ToString());
            // The update keeps the opening amount of 250.5 while the name and type change.
            Assert.Equal(("Loan Bank", (short)2, 250.5), (stored.BankName, stored.AccType, stored.OpeningAmount));

            // DeleteAccount needs only AccId on the account passed in.
            Assert.True(controller.DeleteAccount(new BankAccount { AccId = accounts[0].AccId }));
            Assert.Equal(new[] { card.AccId }, controller.Select().Select(account => account.AccId));
        }

        [Fact]
        public void CategoriesAreListedWithParentsEditedAndDeleted()
        {
            CategoryController controller = new CategoryController();
            Assert.True(controller.CreateCategory(new Category { CatTitle = "Home", CategoryType = 1, CatIcon = "home.png" }));
            int parentId = controller.Select()[0].CatId;
            Assert.True(controller.CreateCategory(new Category { CatTitle = "Rent", CategoryType = 1, CatIcon = "rent.png", CatParentId = parentId }));

            // Both categories have type 1, yet Select(0) gives only Home, the one without a
            // parent.
            Assert.Equal(new[] { "Home" }, controller.Select(0).Select(category => category.CategoryName));
            Category child = Assert.Single(controller.SelectWithParents());
            // SelectWithParents lists only the child, named as the parent title, a dash and its
            // own title.
            Assert.Equal("Home - Rent", child.CategoryName);
            Assert.Equal("rent.png", controller.Select(child.CatId.ToString()).CatIcon);

            // An edit saves through CreateCategory with CatId set, as CategoryCreate does.
            Assert.True(controller.CreateCategory(new Category { CatId = child.CatId, CatTitle = "Mortgage", CategoryType = 1, CatParentId = parentId }));
            // Two names still come back, so the save with CatId changed the existing row instead
            // of adding one.
            Assert.Equal(new[] { "Home", "Home - Mortgage" }, controller.Select().Select(category => category.CategoryName));

            Assert.True(controller.DeleteCategory(new Category { CatId = child.CatId }));
            Assert.Empty(controller.SelectWithParents());
        }

        [Fact]
        public void TransactionIsSavedAndListed()
        {
            TransactionController controller = new TransactionController();
            Transaction saved = new Transaction
            {
                TransDescription = "Salary", Amount = 1200.75, TransType = 0, DateTime = new DateTime(2026, 12, 1), AccId = 3, CatId = 4
            };
            Assert.True(controller.CreateTransaction(saved));

            Transaction listed = Assert.Single(controller.Select());
            // All six fields, the date included, read back as saved.
            Assert.Equal((saved.TransDescription, saved.Amount, saved.TransType, saved.DateTime, saved.AccId, saved.CatId),
                         (listed.TransDescription, listed.Amount, listed.TransType, listed.DateTime, listed.AccId, listed.CatId));
        }

        [Fact]
        public void TransfersAreListedAndDeleted()
        {
            TransferController controller = new TransferController();
            Assert.True(controller.CreateTransfer(new Transfer { TransferDescription = "Rent", Amount = 500, FromAccId = 1, ToAccId = 2 }));
            Assert.True(controller.CreateTransfer(new Transfer { TransferDescription = "Card", Amount = 80, FromAccId = 2, ToAccId = 3 }));

            Transfer[] transfers = controller.Select(null, SelectOption.AllInList);
            // Select with null and AllInList gives every transfer, in the order they were created.
            Assert.Equal(new[] { "Rent", "Card" }, transfers.Select(transfer => transfer.TransferDescription));

            Transfer card = controller.Select(transfers[1].TransferId.ToString());
            Assert.Equal((80.0, 2, 3), (card.Amount, card.FromAccId, card.ToAccId));
            Assert.True(controller.DeleteTransfer(card));
            // Deleting the fetched card leaves only Rent.
            Assert.Equal("Rent", Assert.Single(controller.Select(null, SelectOption.AllInList)).TransferDescription);
        }

        [Fact]
        public void ReportAndChartsTotalTheTransactions()
        {
            CategoryController categories = new CategoryController();
            TransactionController transactions = new TransactionController();
            categories.CreateCategory(new Category { CatTitle = "Salary", CategoryType = 0 });
            categories.CreateCategory(new Category { CatTitle = "Food", CategoryType = 1 });
            categories.CreateCategory(new Category { CatTitle = "Unused", CategoryType = 1 });
            transactions.CreateTransaction(new Transaction { Amount = 1000, TransType = 0, CatId = 1 });
            transactions.CreateTransaction(new Transaction { Amount = 30.5, TransType = 1, CatId = 2 });
            transactions.CreateTransaction(new Transaction { Amount = 20, TransType = 1, CatId = 2 });

            // Food totals 30.5 plus 20, or 50.5. Unused has no transactions yet still appears with
            // 0, and the rows keep creation order.
            Assert.Equal(new[] { ("Salary", 1000.0), ("Food", 50.5), ("Unused", 0.0) },
                         categories.SelectWithAmount().Select(category => (category.CategoryName, category.Amount)));
            // Income sums the type 0 transaction and Expense the type 1 ones, giving 1000 against
            // 50.5, in that order.
            Assert.Equal(new[] { new KeyValuePair<string, double>("Income", 1000), new KeyValuePair<string, double>("Expense", 50.5) },
                         transactions.SelectIncomeVsExpense());
        }

        [Fact]
        public void CategoryIconsAreThePngAndIcoFiles()
        {
            // Two files with image extensions and two without, all empty, since only the names are
            // checked.
            foreach (string name in new[] { "coffee.png", "travel.ICO", "notes.txt", "photo.jpg" })
            {
                File.WriteAllText(Path.Combine(Utils.CategoryPath, name), "");
            }

            // The extension test ignores case, so travel.ICO counts, while notes.txt and photo.jpg
            // are left out; sorting the names keeps the test free of the folder's listing order.
            Assert.Equal(new[] { "coffee.png", "travel.ICO" }, Utils.GetCategoryImages().Select(file => file.Name).OrderBy(name => name));
        }
    }
}
