/*
 * Hosts the main window. On load it picks the first page of the content frame from the user count,
 * then either asks for a login or goes straight to the tabbed workspace. Each tab's content is
 * built lazily the first time the tab is selected, by adding forms to that tab's dock panel.
 * Create forms and list views are linked to each other through their AssociateObject properties.
 * The tab-change handler is attached only after login succeeds or is skipped, so no tab content is
 * built before then. A panel at the bottom is shown when the pointer reaches the grid's bottom
 * edge and is hidden when it leaves.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LandeVel.FinanceC.BL.Controller;
using FinanceC.View;

namespace FinanceC
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Forms placed in the tabs. Each stays null until its tab is first built and is then kept
        /// for the life of the window. Whether a tab is already built is decided by its dock
        /// panel's child count, not by these fields.
        /// </summary>
        private BankAccountCreateForm frmBankAccCreate = null;
        private BankAccountListView frmBankAccView = null;
        private TransactionCreate frmTransactionCreate = null;
        private TransactionView frmTransactionView = null;
        private TransferCreate frmTransferCreate = null;
        private TransferView frmTransferView = null;
        private CategoryCreate frmCategoryCreate = null;
        private CategoryView frmCategoryView = null;
        private CategoryIcons frmCategoryIcon = null;
        private ChartView frmChartView = null;
        private ReportView frmReportView = null;
        private UserConfiguration frmUserConfigView = null;
        private HelpView frmHelpView = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow" /> class. Reaching the bottom
        /// edge of GridMain shows grdPanelView; leaving the window or the panel hides it again.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            this.GridMain.MouseBottomEdge += new EventHandler(ucMainGrid_MouseBottomEdge);
        }

        /// <summary>
        /// Handles the Loaded event of the Window control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.defaultMenu.AssociateObject = this;
            this.ucAccountDetail.AssociateObject = this;
            // The bottom panel starts hidden and only appears through the bottom-edge handler.
            this.grdPanelView.Visibility = System.Windows.Visibility.Hidden;
            OperatorController opCont = new OperatorController();
            // With one or more users the content frame opens on TransactionView, and with zero
            // users it opens the Operator page instead. In both cases the login check follows.
            int userCount = opCont.UserCount();
            if (userCount > 0)
            {
                mainContentWindow.Navigate(new TransactionView());
            }
            else
            {
                mainContentWindow.Navigate(new Operator());
            }

            // This runs in Loaded rather than the constructor because WPF refuses a window that
            // has not been shown as a dialog Owner, and StartupMethod sets this window as the
            // login dialog's owner.
            StartupMethod();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the tabMainControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void tabMainControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any exception from building a tab is caught and dropped without logging, so a
            // failing form can leave its tab partly or wholly empty.
            try
            {
                // Case numbers follow the tab order in the XAML: 0 accounts, 1 transactions, 2
                // transfers, 3 categories, 4 report, 5 user options, 6 chart, 7 help. Reordering
                // or inserting tabs means renumbering here. SelectionChanged bubbles, so combo
                // boxes inside a tab also reach this handler, and the empty-panel checks make
                // those repeat calls do nothing.
                switch (this.tabMainControl.SelectedIndex)
                {
                    case 0:
                        InitializeBankAccountTab();
                        break;
                    case 1:
                        InitializeTransactionTab();
                        break;
                    case 2:
                        InitializeTransferTab();
                        break;
                    case 3:
                        InitializeCategoryTab();
                        break;
                    case 4:
                        InitializeReportTab();
                        break;
                    case 5:
                        InitializeUserOptionTab();
                        break;
                    case 6:
                        InitializeChartTab();
                        break;
                    case 7:
                        InitializeHelpTab();
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Initializes the category tab.
        /// </summary>
        private void InitializeCategoryTab()
        {
            // The tab is built only while its dock panel is empty, so every later selection reuses
            // the same forms. The create form and the list view point at each other, and the icon
            // picker points at the create form. All three dock at Top in the order added, stacking
            // create, view and icons from the top.
            if (this.dockCategoryPanel.Children.Count < 1)
            {
                frmCategoryCreate = new CategoryCreate();
                frmCategoryView = new CategoryView();
                frmCategoryIcon = new CategoryIcons();

                frmCategoryCreate.AssociateObject = frmCategoryView;
                frmCategoryView.AssociateObject = frmCategoryCreate;
                frmCategoryIcon.AssociateObject = frmCategoryCreate;

                frmCategoryCreate.SetValue(DockPanel.DockProperty, Dock.Top);
                frmCategoryView.SetValue(DockPanel.DockProperty, Dock.Top);
                frmCategoryIcon.SetValue(DockPanel.DockProperty, Dock.Top);

                this.dockCategoryPanel.Children.Add(frmCategoryCreate);
                this.dockCategoryPanel.Children.Add(frmCategoryView);
                this.dockCategoryPanel.Children.Add(frmCategoryIcon);
            }
        }

        /// <summary>
        /// Initializes the transaction tab.
        /// </summary>
        private void InitializeTransactionTab()
        {
            // Same once-only pattern. Through the link, TransactionCreate calls LoadTransaction on
            // the list after a successful save so the new entry shows.
            if (this.dockTransactionPanel.Children.Count < 1)
            {
                frmTransactionCreate = new TransactionCreate();
                frmTransactionView = new TransactionView();

                frmTransactionCreate.AssociateObject = frmTransactionView;
                frmTransactionView.AssociateObject = frmTransactionCreate;

                frmTransactionCreate.SetValue(DockPanel.DockProperty, Dock.Top);
                frmTransactionView.SetValue(DockPanel.DockProperty, Dock.Top);

                this.dockTransactionPanel.Children.Add(frmTransactionCreate);
                this.dockTransactionPanel.Children.Add(frmTransactionView);
            }
        }

        /// <summary>
        /// Initializes the transfer tab.
        /// </summary>
        private void InitializeTransferTab()
        {
            // Same once-only pattern for transfers, with the create form and the list view
            // cross-linked.
            if (this.dockTranferPanel.Children.Count < 1)
            {
                frmTransferCreate = new TransferCreate();
                frmTransferView = new TransferView();

                frmTransferCreate.AssociateObject = frmTransferView;
                frmTransferView.AssociateObject = frmTransferCreate;

                frmTransferCreate.SetValue(DockPanel.DockProperty, Dock.Top);
                frmTransferView.SetValue(DockPanel.DockProperty, Dock.Top);

                this.dockTranferPanel.Children.Add(frmTransferCreate);
                this.dockTranferPanel.Children.Add(frmTransferView);
            }
        }

        /// <summary>
        /// Initializes the chart tab.
        /// </summary>
        private void InitializeChartTab()
        {
            // Single-form tabs keep the empty-panel guard but need no links.
            if (this.dockChartPanel.Children.Count < 1)
            {
                frmChartView = new ChartView();
                frmChartView.SetValue(DockPanel.DockProperty, Dock.Top);
                this.dockChartPanel.Children.Add(frmChartView);
            }
        }

        /// <summary>
        /// Initializes the report tab.
        /// </summary>
        private void InitializeReportTab()
        {
            if (this.dockReportPanel.Children.Count < 1)
            {
                frmReportView = new ReportView();
                frmReportView.SetValue(DockPanel.DockProperty, Dock.Top);
                this.dockReportPanel.Children.Add(frmReportView);
            }
        }

        /// <summary>
        /// Initializes the user option tab.
        /// </summary>
        private void InitializeUserOptionTab()
        {
            if (this.dockUserOption.Children.Count < 1)
            {
                frmUserConfigView = new UserConfiguration();
                frmUserConfigView.SetValue(DockPanel.DockProperty, Dock.Top);
                this.dockUserOption.Children.Add(frmUserConfigView);
            }
        }

        /// <summary>
        /// Initializes the help tab.
        /// </summary>
        private void InitializeHelpTab()
        {
            if (this.dockFaq.Children.Count < 1)
            {
                frmHelpView = new HelpView();
                frmHelpView.SetValue(DockPanel.DockProperty, Dock.Top);
                this.dockFaq.Children.Add(frmHelpView);
            }
        }

        /// <summary>
        /// Initializes the bank account tab.
        /// </summary>
        private void InitializeBankAccountTab()
        {
            // The list view's edit icon passes an account id to the create form through its link,
            // and the create form holds the list view in turn. OpenMainTabs calls this directly as
            // well as the tab handler, and the guard stops the second call from adding duplicates.
            if (this.dockAccountPanel.Children.Count < 1)
            {
                frmBankAccCreate = new BankAccountCreateForm();
                frmBankAccView = new BankAccountListView();

                frmBankAccCreate.AssociateObject = frmBankAccView;
                frmBankAccView.AssociateObject = frmBankAccCreate;

                frmBankAccCreate.SetValue(DockPanel.DockProperty, Dock.Top);
                frmBankAccView.SetValue(DockPanel.DockProperty, Dock.Top);

                this.dockAccountPanel.Children.Add(frmBankAccCreate);
                this.dockAccountPanel.Children.Add(frmBankAccView);
            }
        }

        /// <summary>
        /// Asks for a login when an operator is configured, then opens the main tabs.
        /// </summary>
        private void StartupMethod()
        {
            OperatorController operatorContr = new OperatorController();
            string operatorInfo = operatorContr.Select();

            // A result of "-1" from Select skips the login entirely; any other string shows the
            // dialog.
            if (!operatorInfo.Equals("-1"))
            {
                Login loginWindow = new Login();
                loginWindow.Owner = this;
                // ShowDialog blocks until the login window closes, and as its Owner this window
                // stays beneath it.
                loginWindow.ShowDialog();

                // DialogResult is a nullable bool, so its text is "True" only when the dialog set
                // it to true. False gives "False" and an unset null gives an empty string, and
                // both take the failure path.
                string loginResult = loginWindow.DialogResult.ToString();
                if (loginResult.Equals("True"))
                {
                    loginWindow.Close();
                    loginWindow = null;
                    OpenMainTabs();
                    // Brings the main window back to the front after the dialog.
                    Activate();
                }
                else
                {
                    // The grid's children are removed first, so the message box appears over an
                    // empty window; Close then ends the window.
                    this.gridMain.Children.Clear();
                    MessageBox.Show("Login Failed");
                    Close();
                }
            }
            else
            {
                OpenMainTabs();
            }

            operatorInfo = null;
            operatorContr = null;
        }

        /// <summary>
        /// Opens the bank account tab and starts listening for tab changes.
        /// </summary>
        private void OpenMainTabs()
        {
            // The account tab is built and selected before the handler is attached, so setting
            // SelectedIndex raises no handler call and the tab is filled directly. Calling this
            // method a second time would attach the handler twice.
            InitializeBankAccountTab();
            this.tabMainControl.SelectedIndex = 0;
            this.tabMainControl.SelectionChanged += new SelectionChangedEventHandler(tabMainControl_SelectionChanged);
        }

        /// <summary>
        /// Shows the bottom panel, which stays visible until one of the two MouseLeave handlers
        /// below hides it.
        /// </summary>
        void ucMainGrid_MouseBottomEdge(object sender, EventArgs e)
        {
            this.grdPanelView.Visibility = System.Windows.Visibility.Visible;
        }

        private void Window_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.grdPanelView.Visibility = System.Windows.Visibility.Hidden;
        }

        private void grdPanelView_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.grdPanelView.Visibility = System.Windows.Visibility.Hidden;
        }
    }
}
