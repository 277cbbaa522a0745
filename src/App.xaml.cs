/*
 * Prepares the on-disk layout at startup. It makes Data, Category and Icon folders under the user
 * profile, and Log and Icon folders under the process's working directory. When FinanceC.gram is
 * missing from the Data folder, it asks the SqliteConfigDB singleton to create tables. All steps
 * run in one try block with an empty catch, so the first exception silently skips the remaining
 * steps and startup goes on.
 */
using System;
using System.IO;
using System.Windows;
using LandeVel.FinanceC.BL.Controller;

namespace FinanceC
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            SqliteConfigDB configDb = null;
            FileInfo dbFile = null;
            DirectoryInfo dirInfo = null;

            try
            {
                configDb = SqliteConfigDB.Instance;

                // Data is made before the file check further down because the checked file sits in
                // this folder.
                dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\\FinanceC\\Data");
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }

                dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\\FinanceC\\Category");
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }

                // CreateTables runs only when this file is absent; an existing file is left as it
                // is.
                dbFile = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\FinanceC\Data\FinanceC.gram");
                if (!dbFile.Exists)
                {
                    configDb.CreateTables();
                }

                // Environment.CurrentDirectory is the process working directory, which need not be
                // the executable's folder, so these Log and Icon folders follow wherever the app
                // was launched from.
                dirInfo = new DirectoryInfo(Environment.CurrentDirectory + @"\Log");
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
                dirInfo = null;

                dirInfo = new DirectoryInfo(Environment.CurrentDirectory + @"\Icon");
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
                dirInfo = null;

                dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\\FinanceC\\Icon");
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
            }
            catch
            {
            }
            finally
            {
                if (configDb != null)
                {
                    configDb = null;
                }
                if (dbFile != null)
                {
                    dbFile = null;
                }
                if (dirInfo != null)
                {
                    dirInfo = null;
                }
            }
        }
    }
}
