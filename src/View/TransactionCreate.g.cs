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
    /// TransactionCreate
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class TransactionCreate : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 14 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.Expander expandTransactionCreate;
        
        #line default
        #line hidden
        
        
        #line 44 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.Image imgAddNewTran;
        
        #line default
        #line hidden
        
        
        #line 51 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.TextBlock tbTitle;
        
        #line default
        #line hidden
        
        
        #line 53 "..\..\..\View\TransactionCreate.xaml"
        internal FinanceC.Resources.UI.Controls.CustomTextBox txtTransTitle;
        
        #line default
        #line hidden
        
        
        #line 59 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.TextBlock tbAmount;
        
        #line default
        #line hidden
        
        
        #line 60 "..\..\..\View\TransactionCreate.xaml"
        internal FinanceC.Resources.UI.Controls.CustomTextBox txtTransAmount;
        
        #line default
        #line hidden
        
        
        #line 67 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.TextBlock tbBank;
        
        #line default
        #line hidden
        
        
        #line 68 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.ComboBox cmbBankName;
        
        #line default
        #line hidden
        
        
        #line 72 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.TextBlock tbCategory;
        
        #line default
        #line hidden
        
        
        #line 73 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.ComboBox cmbCategory;
        
        #line default
        #line hidden
        
        
        #line 77 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.TextBlock tbTransType;
        
        #line default
        #line hidden
        
        
        #line 78 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.ComboBox cmbTransType;
        
        #line default
        #line hidden
        
        
        #line 83 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.TextBlock tbTransWhen;
        
        #line default
        #line hidden
        
        
        #line 84 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.DatePicker dtWhen;
        
        #line default
        #line hidden
        
        
        #line 92 "..\..\..\View\TransactionCreate.xaml"
        internal System.Windows.Controls.Button btnTransactionSave;
        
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
            System.Uri resourceLocater = new System.Uri("/FinanceC;component/view/transactioncreate.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\TransactionCreate.xaml"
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
            this.expandTransactionCreate = ((System.Windows.Controls.Expander)(target));
            return;
            case 3:
            this.imgAddNewTran = ((System.Windows.Controls.Image)(target));
            
            #line 44 "..\..\..\View\TransactionCreate.xaml"
            this.imgAddNewTran.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.imgAddNewTran_MouseUp);
            
            #line default
            #line hidden
            return;
            case 4:
            this.tbTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.txtTransTitle = ((FinanceC.Resources.UI.Controls.CustomTextBox)(target));
            return;
            case 6:
            this.tbAmount = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.txtTransAmount = ((FinanceC.Resources.UI.Controls.CustomTextBox)(target));
            return;
            case 8:
            this.tbBank = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.cmbBankName = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 10:
            this.tbCategory = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.cmbCategory = ((System.Windows.Controls.ComboBox)(target));
            
            #line 73 "..\..\..\View\TransactionCreate.xaml"
            this.cmbCategory.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbCategory_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 12:
            this.tbTransType = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.cmbTransType = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 14:
            this.tbTransWhen = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 15:
            this.dtWhen = ((System.Windows.Controls.DatePicker)(target));
            return;
            case 16:
            this.btnTransactionSave = ((System.Windows.Controls.Button)(target));
            
            #line 92 "..\..\..\View\TransactionCreate.xaml"
            this.btnTransactionSave.Click += new System.Windows.RoutedEventHandler(this.btnTransactionSave_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
