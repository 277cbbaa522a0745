/*
 * Lists every transfer and lets the user delete one. LoadTransfer binds the array returned by
 * TransferController straight to the list. It runs when the control loads, after each delete, and
 * when TransferCreate finishes a save. The delete handler confirms with the user, reads the
 * transfer id from the Tag of the clicked image, selects that transfer, deletes it, then reloads
 * the list.
 */
using FinanceC.Resources.UI.Controls;
using FinanceC.Resources.UI.CustomClasses;
using LandeVel.FinanceC.BL.Controller;
using LandeVel.FinanceC.BL.Model;
using LandeVel.FinanceC.Utilities;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
namespace FinanceC.View
{
    /// <summary>
    /// Interaction logic for TransferView.xaml
    /// </summary>
    public partial class TransferView : UserControl
    {
        private TransferCreate associateObject;

        #region Constructor
        public TransferView()
        {
            InitializeComponent();
        }
        #endregion

        #region Propertites
        public TransferCreate AssociateObject
        {
            get { return associateObject; }
            set { associateObject = value; }
        }
        #endregion

        /// <summary>
        /// Loadding Transfer Items
        /// </summary>
        public void LoadTransfer()
        {
            TransferController controller = null;
            Transfer[] tran = null;

            try
            {
                controller = new TransferController();
                // If Select throws, the assignment below is skipped and the list keeps its
                // previous items.
                tran = controller.Select(null, SelectOption.AllInList);

                // Assigning a new array to ItemsSource replaces the whole list, which is how a
                // reload shows the change.
                lstViewTransfer.ItemsSource = tran;
            }
            catch (Exception ex)
            {
                UIUtils.LogMessage("TransferView", "LoadTransfer", ex);
            }
            finally
            {
                if (controller != null)
                {
                    controller = null;
                }
            }
        }

        /// <summary>
        /// User Control Loadded
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //Loadding Transfer
            LoadTransfer();
        }

        private void imgGridDeleteTransfer_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The sender is the row's delete image, and its Tag holds the transfer id; any other
            // sender makes imgDelete null, and the Tag access below throws and is logged.
            Image imgDelete = sender as Image;
            TransferController controller = null;
            Transfer tran = null;

            try
            {
                MessageBoxResult msgResult;
                msgResult = MessageBox.Show("Are you sure do you want to delete ?", "FinanceC - Transfer",
                   MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (msgResult == MessageBoxResult.Yes)
                {
                    //Delete Transfer
                    controller = new TransferController();
                    tran = controller.Select(imgDelete.Tag.ToString());
                    
                    // The list reloads whatever DeleteTransfer returns.
                    controller.DeleteTransfer(tran);
                    //Loadding Transfer
                    LoadTransfer();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; no message is shown.
                UIUtils.LogMessage("TransferView", "imgGridDeleteTransfer_MouseLeftButtonUp", ex);
            }
            finally
            {
                if (controller != null)
                {
                    controller = null;
                }

                if(tran!=null)
                {
                    tran = null;
                }
            }
        }
    }
}
