using System;
using System.IO;
using System.Linq;

namespace LandeVel.FinanceC.Utilities
{
    public static class Utils
    {
        /// <summary>
        /// The category icon folder: user profile/FinanceC/Category, made by App at start.
        /// </summary>
        public static string CategoryPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "FinanceC", "Category"); }
        }

        /// <summary>
        /// The .png and .ico files in the category icon folder.
        /// </summary>
        public static FileInfo[] GetCategoryImages()
        {
            return new DirectoryInfo(CategoryPath).GetFiles()
                .Where(file => file.Extension.Equals(".png", StringComparison.OrdinalIgnoreCase)
                            || file.Extension.Equals(".ico", StringComparison.OrdinalIgnoreCase))
                .ToArray();
        }
    }
}
