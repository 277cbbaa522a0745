#pragma warning disable 1591

namespace FinanceC.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    
    
    /// <summary>
    /// BankAccountListView
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class BankAccountListView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        
        #line 14 "..\..\..\View\BankAccountListView.xaml"
        internal System.Windows.Controls.TextBlock tblTotal;
        
        #line default
        #line hidden
        
        
        #line 15 "..\..\..\View\BankAccountListView.xaml"
        internal System.Windows.Controls.TextBlock tblBalance;
        
        #line default
        #line hidden
        
        
        #line 18 "..\..\..\View\BankAccountListView.xaml"
        internal System.Windows.Controls.ListView lstViewBank;
        
        #line default
        #line hidden
        
        
        #line 65 "..\..\..\View\BankAccountListView.xaml"
        internal System.Windows.Controls.Primitives.Popup popupBankAccDelete;
        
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
            System.Uri resourceLocater = new System.Uri("/FinanceC;component/view/bankaccountlistview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\BankAccountListView.xaml"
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
            this.Loaded += new System.Windows.RoutedEventHandler(this.UserControl_Loaded);
            return;
            case 2:
            this.tblTotal = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.tblBalance = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.lstViewBank = ((System.Windows.Controls.ListView)(target));
            return;
            case 7:
            this.popupBankAccDelete = ((System.Windows.Controls.Primitives.Popup)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 5:
            
            #line 28 "..\..\..\View\BankAccountListView.xaml"
            ((System.Windows.Controls.Image)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.imgGridEditAccount_MouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 6:
            
            #line 29 "..\..\..\View\BankAccountListView.xaml"
            ((System.Windows.Controls.Image)(target)).MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.imgGridDeleteAccount_MouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            }
        }
    }
}

#pragma warning restore 1591
