#pragma warning disable 1591

namespace FinanceC {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 14 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid gridMain;
        
        #line default
        #line hidden
        
        
        #line 18 "..\..\MainWindow.xaml"
        internal FinanceC.View.Header headerPanel;
        
        #line default
        #line hidden
        
        
        #line 22 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid gridPaneCenter;
        
        #line default
        #line hidden
        
        
        #line 23 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabControl tabMainControl;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabAccount;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DockPanel dockAccountPanel;
        
        #line default
        #line hidden
        
        
        #line 29 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabTransaction;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DockPanel dockTransactionPanel;
        
        #line default
        #line hidden
        
        
        #line 33 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabTransfer;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DockPanel dockTranferPanel;
        
        #line default
        #line hidden
        
        
        #line 37 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabCategory;
        
        #line default
        #line hidden
        
        
        #line 38 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DockPanel dockCategoryPanel;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabReportReport;
        
        #line default
        #line hidden
        
        
        #line 42 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DockPanel dockReportPanel;
        
        #line default
        #line hidden
        
        
        #line 45 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabConfig;
        
        #line default
        #line hidden
        
        
        #line 46 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DockPanel dockUserOption;
        
        #line default
        #line hidden
        
        
        #line 49 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabChart;
        
        #line default
        #line hidden
        
        
        #line 50 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DockPanel dockChartPanel;
        
        #line default
        #line hidden
        
        
        #line 52 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabFaq;
        
        #line default
        #line hidden
        
        
        #line 53 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.DockPanel dockFaq;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/FinanceC;component/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            return;
            case 2:
            this.gridMain = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.headerPanel = ((FinanceC.View.Header)(target));
            return;
            case 4:
            this.gridPaneCenter = ((System.Windows.Controls.Grid)(target));
            return;
            case 5:
            this.tabMainControl = ((System.Windows.Controls.TabControl)(target));
            return;
            case 6:
            this.tabAccount = ((System.Windows.Controls.TabItem)(target));
            return;
            case 7:
            this.dockAccountPanel = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 8:
            this.tabTransaction = ((System.Windows.Controls.TabItem)(target));
            return;
            case 9:
            this.dockTransactionPanel = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 10:
            this.tabTransfer = ((System.Windows.Controls.TabItem)(target));
            return;
            case 11:
            this.dockTranferPanel = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 12:
            this.tabCategory = ((System.Windows.Controls.TabItem)(target));
            return;
            case 13:
            this.dockCategoryPanel = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 14:
            this.tabReportReport = ((System.Windows.Controls.TabItem)(target));
            return;
            case 15:
            this.dockReportPanel = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 16:
            this.tabConfig = ((System.Windows.Controls.TabItem)(target));
            return;
            case 17:
            this.dockUserOption = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 18:
            this.tabChart = ((System.Windows.Controls.TabItem)(target));
            return;
            case 19:
            this.dockChartPanel = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 20:
            this.tabFaq = ((System.Windows.Controls.TabItem)(target));
            return;
            case 21:
            this.dockFaq = ((System.Windows.Controls.DockPanel)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
