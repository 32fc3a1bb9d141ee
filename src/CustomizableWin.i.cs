#pragma warning disable 1591

namespace wpflib {
    
    
    /// <summary>
    /// CustomizableWin
    /// </summary>
    public partial class CustomizableWin : System.Windows.Window, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        #line 179 "..\..\CustomizableWin.xaml"
        internal System.Windows.Controls.TextBox txtFileName;
        
        #line default
        #line hidden
        
        
        #line 187 "..\..\CustomizableWin.xaml"
        internal System.Windows.Controls.TextBox txtFilePath;
        
        #line default
        #line hidden
        
        
        #line 196 "..\..\CustomizableWin.xaml"
        internal System.Windows.Controls.ComboBox txtImageDim;
        
        #line default
        #line hidden
        
        
        #line 208 "..\..\CustomizableWin.xaml"
        internal System.Windows.Controls.ComboBox selectQrcodeType;
        
        #line default
        #line hidden
        
        
        #line 217 "..\..\CustomizableWin.xaml"
        internal System.Windows.Controls.ItemsControl FieldsList;
        
        #line default
        #line hidden
        
        
        #line 278 "..\..\CustomizableWin.xaml"
        internal System.Windows.Controls.ScrollViewer imageScroller;
        
        #line default
        #line hidden
        
        
        #line 281 "..\..\CustomizableWin.xaml"
        internal System.Windows.Controls.Image imageqr;
        
        #line default
        #line hidden
        
        
        #line 291 "..\..\CustomizableWin.xaml"
        internal System.Windows.Controls.Button btnDone;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/qrwpflib;component/customizablewin.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\CustomizableWin.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Closing += new System.ComponentModel.CancelEventHandler(this.onClosingWin);
            
            #line 6 "..\..\CustomizableWin.xaml"
            this.Loaded += new System.Windows.RoutedEventHandler(this.onWinLoaded);
            
            #line default
            #line hidden
            return;
            case 2:
            this.txtFileName = ((System.Windows.Controls.TextBox)(target));
            return;
            case 3:
            this.txtFilePath = ((System.Windows.Controls.TextBox)(target));
            return;
            case 4:
            
            #line 190 "..\..\CustomizableWin.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SaveAsFileClick);
            
            #line default
            #line hidden
            return;
            case 5:
            this.txtImageDim = ((System.Windows.Controls.ComboBox)(target));
            
            #line 200 "..\..\CustomizableWin.xaml"
            this.txtImageDim.AddHandler(System.Windows.Controls.Primitives.TextBoxBase.TextChangedEvent, new System.Windows.Controls.TextChangedEventHandler(this.onDimensionChanged));
            
            #line default
            #line hidden
            return;
            case 6:
            this.selectQrcodeType = ((System.Windows.Controls.ComboBox)(target));
            
            #line 208 "..\..\CustomizableWin.xaml"
            this.selectQrcodeType.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.selectQrcodeType_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 7:
            this.FieldsList = ((System.Windows.Controls.ItemsControl)(target));
            return;
            case 9:
            this.imageScroller = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 10:
            this.imageqr = ((System.Windows.Controls.Image)(target));
            return;
            case 11:
            
            #line 288 "..\..\CustomizableWin.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.CancelClick);
            
            #line default
            #line hidden
            return;
            case 12:
            this.btnDone = ((System.Windows.Controls.Button)(target));
            
            #line 291 "..\..\CustomizableWin.xaml"
            this.btnDone.Click += new System.Windows.RoutedEventHandler(this.DoneClick);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            if ((connectionId == 8)) {
                
                #line 118 "..\..\CustomizableWin.xaml"
                ((System.Windows.Controls.TextBox)(target)).TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.onFieldChanged);
                
                #line default
                #line hidden
            }
        }
    }
}

#pragma warning restore 1591
