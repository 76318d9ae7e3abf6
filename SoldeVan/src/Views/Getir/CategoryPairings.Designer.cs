namespace SoldeVan.Views.Getir {
    using System;
    using System.Windows;
    
    
    /// <summary>
    /// CategoryPairings
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class CategoryPairings : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        
        #line 16 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnHelp;
        
        #line default
        #line hidden
        
        
        #line 46 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.DatePicker dpEklemeTarihBaslangic;
        
        #line default
        #line hidden
        
        
        #line 49 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.DatePicker dpEklemeTarihBitis;
        
        #line default
        #line hidden
        
        
        #line 53 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.DatePicker dpGuncellemeTarihBaslangic;
        
        #line default
        #line hidden
        
        
        #line 56 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.DatePicker dpGuncellemeTarihBitis;
        
        #line default
        #line hidden
        
        
        #line 60 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.TextBox txtToplamStokAdetBaslangic;
        
        #line default
        #line hidden
        
        
        #line 64 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.TextBox txtToplamStokAdetBitis;
        
        #line default
        #line hidden
        
        
        #line 68 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.TextBox txtStokKodu;
        
        #line default
        #line hidden
        
        
        #line 71 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnMarkaSec;
        
        #line default
        #line hidden
        
        
        #line 72 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Label lblMarkaAdi;
        
        #line default
        #line hidden
        
        
        #line 73 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnSecimiKaldır;
        
        #line default
        #line hidden
        
        
        #line 77 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.TextBox txtMarkaID;
        
        #line default
        #line hidden
        
        
        #line 90 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.TextBox txtTanimAra;
        
        #line default
        #line hidden
        
        
        #line 181 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.DataGrid grdEslestirme;
        
        #line default
        #line hidden
        
        
        #line 202 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.CheckBox CheckUnCheckAllChb;
        
        #line default
        #line hidden
        
        
        #line 377 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnTYV2UrunAktar;
        
        #line default
        #line hidden
        
        
        #line 380 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnSecilenleriSil;
        
        #line default
        #line hidden
        
        
        #line 383 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnGetirListingYenile;
        
        #line default
        #line hidden
        
        
        #line 386 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnTYStokFiyatAktar;
        
        #line default
        #line hidden
        
        
        #line 387 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnKategoriListesiYenile;
        
        #line default
        #line hidden
        
        
        #line 392 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btntyV2EslestirmeYap;
        
        #line default
        #line hidden
        
        
        #line 395 "..\..\..\Views\Getir\CategoryPairings.xaml"
        internal System.Windows.Controls.Button btnMagazaEslestir;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/SoldeVan;component/views/getir/categorypairings.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Views\Getir\CategoryPairings.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Under" +
            "standing", "CA1707:IdentifiersShouldNotContainUnderscores")]
        #pragma warning disable 1591
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.btnHelp = ((System.Windows.Controls.Button)(target));
            
            #line 16 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnHelp.Click += new System.Windows.RoutedEventHandler(this.btnHelp_Click);
            
            #line default
            #line hidden
            return;
            case 2:
            this.dpEklemeTarihBaslangic = ((System.Windows.Controls.DatePicker)(target));
            return;
            case 3:
            this.dpEklemeTarihBitis = ((System.Windows.Controls.DatePicker)(target));
            return;
            case 4:
            this.dpGuncellemeTarihBaslangic = ((System.Windows.Controls.DatePicker)(target));
            return;
            case 5:
            this.dpGuncellemeTarihBitis = ((System.Windows.Controls.DatePicker)(target));
            return;
            case 6:
            this.txtToplamStokAdetBaslangic = ((System.Windows.Controls.TextBox)(target));
            return;
            case 7:
            this.txtToplamStokAdetBitis = ((System.Windows.Controls.TextBox)(target));
            return;
            case 8:
            this.txtStokKodu = ((System.Windows.Controls.TextBox)(target));
            return;
            case 9:
            this.btnMarkaSec = ((System.Windows.Controls.Button)(target));
            
            #line 71 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnMarkaSec.Click += new System.Windows.RoutedEventHandler(this.btnMarkaSec_Click);
            
            #line default
            #line hidden
            return;
            case 10:
            this.lblMarkaAdi = ((System.Windows.Controls.Label)(target));
            return;
            case 11:
            this.btnSecimiKaldır = ((System.Windows.Controls.Button)(target));
            
            #line 73 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnSecimiKaldır.Click += new System.Windows.RoutedEventHandler(this.btnSecimiKaldır_Click);
            
            #line default
            #line hidden
            return;
            case 12:
            this.txtMarkaID = ((System.Windows.Controls.TextBox)(target));
            return;
            case 13:
            this.txtTanimAra = ((System.Windows.Controls.TextBox)(target));
            
            #line 90 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.txtTanimAra.KeyUp += new System.Windows.Input.KeyEventHandler(this.TanimAra_KeyUp);
            
            #line default
            #line hidden
            return;
            case 14:
            this.grdEslestirme = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 15:
            this.CheckUnCheckAllChb = ((System.Windows.Controls.CheckBox)(target));
            
            #line 202 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.CheckUnCheckAllChb.Checked += new System.Windows.RoutedEventHandler(this.CheckUnCheckAll);
            
            #line default
            #line hidden
            
            #line 202 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.CheckUnCheckAllChb.Unchecked += new System.Windows.RoutedEventHandler(this.CheckUnCheckAll);
            
            #line default
            #line hidden
            return;
            case 19:
            this.btnTYV2UrunAktar = ((System.Windows.Controls.Button)(target));
            
            #line 377 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnTYV2UrunAktar.Click += new System.Windows.RoutedEventHandler(this.btnTYV2UrunAktar_Click);
            
            #line default
            #line hidden
            return;
            case 20:
            this.btnSecilenleriSil = ((System.Windows.Controls.Button)(target));
            
            #line 380 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnSecilenleriSil.Click += new System.Windows.RoutedEventHandler(this.btnSecilenleriSil_Click);
            
            #line default
            #line hidden
            return;
            case 21:
            this.btnGetirListingYenile = ((System.Windows.Controls.Button)(target));
            
            #line 383 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnGetirListingYenile.Click += new System.Windows.RoutedEventHandler(this.btnGetirListingYenile_Click);
            
            #line default
            #line hidden
            return;
            case 22:
            this.btnTYStokFiyatAktar = ((System.Windows.Controls.Button)(target));
            
            #line 386 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnTYStokFiyatAktar.Click += new System.Windows.RoutedEventHandler(this.btnTYStokFiyatAktar_Click);
            
            #line default
            #line hidden
            return;
            case 23:
            this.btnKategoriListesiYenile = ((System.Windows.Controls.Button)(target));
            
            #line 387 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnKategoriListesiYenile.Click += new System.Windows.RoutedEventHandler(this.KategoriListesiYenileClick);
            
            #line default
            #line hidden
            return;
            case 24:
            this.btntyV2EslestirmeYap = ((System.Windows.Controls.Button)(target));
            
            #line 392 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btntyV2EslestirmeYap.Click += new System.Windows.RoutedEventHandler(this.btntyV2EslestirmeYap_Click);
            
            #line default
            #line hidden
            return;
            case 25:
            this.btnMagazaEslestir = ((System.Windows.Controls.Button)(target));
            
            #line 395 "..\..\..\Views\Getir\CategoryPairings.xaml"
            this.btnMagazaEslestir.Click += new System.Windows.RoutedEventHandler(this.btnMagazaEslestir_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Under" +
            "standing", "CA1707:IdentifiersShouldNotContainUnderscores")]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 16:
            
            #line 205 "..\..\..\Views\Getir\CategoryPairings.xaml"
            ((System.Windows.Controls.CheckBox)(target)).Checked += new System.Windows.RoutedEventHandler(this.chb_Checked);
            
            #line default
            #line hidden
            
            #line 205 "..\..\..\Views\Getir\CategoryPairings.xaml"
            ((System.Windows.Controls.CheckBox)(target)).Unchecked += new System.Windows.RoutedEventHandler(this.chb_Checked);
            
            #line default
            #line hidden
            break;
            case 17:
            
            #line 334 "..\..\..\Views\Getir\CategoryPairings.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.SecenekEslestirClick);
            
            #line default
            #line hidden
            break;
            case 18:
            
            #line 364 "..\..\..\Views\Getir\CategoryPairings.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Edit_Click);
            
            #line default
            #line hidden
            break;
            }
        }
    }
}
