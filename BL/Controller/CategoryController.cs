using System;
using System.Linq;
using LandeVel.FinanceC.BL.Model;
using Microsoft.Data.Sqlite;

namespace LandeVel.FinanceC.BL.Controller
{
    public class CategoryController
    {
        /// <summary>
        /// Every select gives CategoryName: the title, or "Parent - Title" when the parent exists.
        /// </summary>
        private const string SelectSql =
            @"SELECT c.CatId, c.CatTitle, c.CatDescription, c.CategoryType, c.CatIcon, c.CatParentId,
                     CASE WHEN p.CatId IS NULL THEN c.CatTitle ELSE p.CatTitle || ' - ' || c.CatTitle END
              FROM Category c LEFT JOIN Category p ON p.CatId = c.CatParentId";

        public Category[] Select()
        {
            return SqliteConfigDB.Query(SelectSql + " ORDER BY c.CatId", Read);
        }

        /// <summary>
        /// The category with this id, or null when there is none.
        /// </summary>
        public Category Select(string catId)
        {
            return SqliteConfigDB.Query(SelectSql + " WHERE c.CatId = @p0", Read, Convert.ToInt32(catId)).FirstOrDefault();
        }

        /// <summary>
        /// The categories under this parent; 0 gives those with no parent.
        /// </summary>
        public Category[] Select(int parentId)
        {
            return SqliteConfigDB.Query(SelectSql + " WHERE c.CatParentId = @p0 ORDER BY c.CatId", Read, parentId);
        }

        /// <summary>
        /// The categories that have a parent.
        /// </summary>
        public Category[] SelectWithParents()
        {
            return SqliteConfigDB.Query(SelectSql + " WHERE c.CatParentId <> 0 ORDER BY c.CatId", Read);
        }

        /// <summary>
        /// Every category with Amount, the sum of its transactions (0 when it has none).
        /// </summary>
        public Category[] SelectWithAmount()
        {
            return SqliteConfigDB.Query(
                @"SELECT s.*, (SELECT IFNULL(SUM(t.Amount), 0) FROM ""Transaction"" t WHERE t.CatId = s.CatId)
                  FROM (" + SelectSql + ") s ORDER BY s.CatId",
                reader =>
                {
                    Category category = Read(reader);
                    category.Amount = reader.GetDouble(7);
                    return category;
                });
        }

        /// <summary>
        /// Inserts a new category, or updates the stored one when CatId is set.
        /// </summary>
        public bool CreateCategory(Category category)
        {
            if (category.CatId > 0)
            {
                return SqliteConfigDB.Execute(
                    @"UPDATE Category SET CatTitle = @p0, CatDescription = @p1, CategoryType = @p2, CatIcon = @p3, CatParentId = @p4
                      WHERE CatId = @p5",
                    category.CatTitle, category.CatDescription, category.CategoryType, category.CatIcon, category.CatParentId, category.CatId) > 0;
            }
            return SqliteConfigDB.Execute(
                "INSERT INTO Category (CatTitle, CatDescription, CategoryType, CatIcon, CatParentId) VALUES (@p0, @p1, @p2, @p3, @p4)",
                category.CatTitle, category.CatDescription, category.CategoryType, category.CatIcon, category.CatParentId) > 0;
        }

        public bool DeleteCategory(Category category)
        {
            return SqliteConfigDB.Execute("DELETE FROM Category WHERE CatId = @p0", category.CatId) > 0;
        }

        private static Category Read(SqliteDataReader reader)
        {
            return new Category
            {
                CatId = reader.GetInt32(0),
                CatTitle = reader[1] as string,
                CatDescription = reader[2] as string,
                CategoryType = reader.GetInt16(3),
                CatIcon = reader[4] as string,
                CatParentId = reader.GetInt32(5),
                CategoryName = reader[6] as string
            };
        }
    }
}
