namespace UnderretSamlingHentService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFUnderretAfskrivStrukturTypeFordringAfskrivning : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;
        
        private string fordringProduktionEnhedIdentifikatorField;
        
        private string fordringFordringHaverReferenceField;
        
        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private string fordringTypeKodeField;
        
        private FordringTypeKategoriKodeType fordringTypeKategoriKodeField;
        
        private string fordringAfskrivIdentifikatorField;
        
        private bool fordringAfskrivTilbagekaldIndikatorField;
        
        private System.DateTime fordringAfskrivningVirkningFraDatoField;
        
        private AfskrivningAarsagStrukturType afskrivningAarsagStrukturField;
        
        private System.DateTime fordringAfskrivningDatoField;
        
        private TransaktionHaeftelseFordringValgKodeType transaktionHaeftelseFordringValgKodeField;
        
        private MFUnderretAfskrivStrukturTypeFordringAfskrivningAfskrivHaeftelse afskrivHaeftelseField;
        
        private MFUnderretAfskrivStrukturTypeFordringAfskrivningRestbeloebValg restbeloebValgField;
        
        private AfskrevetBeloebStrukturType afskrevetBeloebStrukturField;
        
        private string pSRMFordringIDField;
        
        private string pSRMFinansielTransaktionsIDField;
        
        private System.DateTime pSRMBogfoeringsdatoField;
        
        private bool pSRMBogfoeringsdatoFieldSpecified;
        
        private System.DateTime pSRMTransaktionstidspunktField;
        
        private bool pSRMTransaktionstidspunktFieldSpecified;
        
        private string pSRMReferenceIDField;
        
        private string inddrivelsesSystemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="integer", Namespace="urn:oio:skat:efi:1.0.0")]
        public string FordringInddrivelseFordringIdentifikator {
            get {
                return this.fordringInddrivelseFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseFordringIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="integer", Namespace="urn:oio:skat:efi:1.0.0")]
        public string FordringInddrivelseHovedFordringIdentifikator {
            get {
                return this.fordringInddrivelseHovedFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseHovedFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseHovedFordringIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="integer", Namespace="urn:oio:skat:efi:1.0.0")]
        public string FordringProduktionEnhedIdentifikator {
            get {
                return this.fordringProduktionEnhedIdentifikatorField;
            }
            set {
                this.fordringProduktionEnhedIdentifikatorField = value;
                this.RaisePropertyChanged("FordringProduktionEnhedIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Namespace="urn:oio:skat:efi:1.0.0")]
        public string FordringFordringHaverReference {
            get {
                return this.fordringFordringHaverReferenceField;
            }
            set {
                this.fordringFordringHaverReferenceField = value;
                this.RaisePropertyChanged("FordringFordringHaverReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="urn:oio:skat:efi:1.0.0")]
        public FordringFordringArtKodeType FordringFordringArtKode {
            get {
                return this.fordringFordringArtKodeField;
            }
            set {
                this.fordringFordringArtKodeField = value;
                this.RaisePropertyChanged("FordringFordringArtKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Namespace="urn:oio:skat:efi:1.0.0")]
        public string FordringTypeKode {
            get {
                return this.fordringTypeKodeField;
            }
            set {
                this.fordringTypeKodeField = value;
                this.RaisePropertyChanged("FordringTypeKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Namespace="urn:oio:skat:efi:1.0.0")]
        public FordringTypeKategoriKodeType FordringTypeKategoriKode {
            get {
                return this.fordringTypeKategoriKodeField;
            }
            set {
                this.fordringTypeKategoriKodeField = value;
                this.RaisePropertyChanged("FordringTypeKategoriKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, DataType="integer", Namespace="urn:oio:skat:efi:1.0.0")]
        public string FordringAfskrivIdentifikator {
            get {
                return this.fordringAfskrivIdentifikatorField;
            }
            set {
                this.fordringAfskrivIdentifikatorField = value;
                this.RaisePropertyChanged("FordringAfskrivIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Namespace="urn:oio:skat:efi:1.0.0")]
        public bool FordringAfskrivTilbagekaldIndikator {
            get {
                return this.fordringAfskrivTilbagekaldIndikatorField;
            }
            set {
                this.fordringAfskrivTilbagekaldIndikatorField = value;
                this.RaisePropertyChanged("FordringAfskrivTilbagekaldIndikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, DataType="date", Namespace="urn:oio:skat:efi:1.0.0")]
        public System.DateTime FordringAfskrivningVirkningFraDato {
            get {
                return this.fordringAfskrivningVirkningFraDatoField;
            }
            set {
                this.fordringAfskrivningVirkningFraDatoField = value;
                this.RaisePropertyChanged("FordringAfskrivningVirkningFraDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AfskrivningAarsagStrukturType AfskrivningAarsagStruktur {
            get {
                return this.afskrivningAarsagStrukturField;
            }
            set {
                this.afskrivningAarsagStrukturField = value;
                this.RaisePropertyChanged("AfskrivningAarsagStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, DataType="date", Namespace="urn:oio:skat:efi:1.0.0")]
        public System.DateTime FordringAfskrivningDato {
            get {
                return this.fordringAfskrivningDatoField;
            }
            set {
                this.fordringAfskrivningDatoField = value;
                this.RaisePropertyChanged("FordringAfskrivningDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Namespace="urn:oio:skat:efi:1.0.0")]
        public TransaktionHaeftelseFordringValgKodeType TransaktionHaeftelseFordringValgKode {
            get {
                return this.transaktionHaeftelseFordringValgKodeField;
            }
            set {
                this.transaktionHaeftelseFordringValgKodeField = value;
                this.RaisePropertyChanged("TransaktionHaeftelseFordringValgKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public MFUnderretAfskrivStrukturTypeFordringAfskrivningAfskrivHaeftelse AfskrivHaeftelse {
            get {
                return this.afskrivHaeftelseField;
            }
            set {
                this.afskrivHaeftelseField = value;
                this.RaisePropertyChanged("AfskrivHaeftelse");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public MFUnderretAfskrivStrukturTypeFordringAfskrivningRestbeloebValg RestbeloebValg {
            get {
                return this.restbeloebValgField;
            }
            set {
                this.restbeloebValgField = value;
                this.RaisePropertyChanged("RestbeloebValg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public AfskrevetBeloebStrukturType AfskrevetBeloebStruktur {
            get {
                return this.afskrevetBeloebStrukturField;
            }
            set {
                this.afskrevetBeloebStrukturField = value;
                this.RaisePropertyChanged("AfskrevetBeloebStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string PSRMFordringID {
            get {
                return this.pSRMFordringIDField;
            }
            set {
                this.pSRMFordringIDField = value;
                this.RaisePropertyChanged("PSRMFordringID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string PSRMFinansielTransaktionsID {
            get {
                return this.pSRMFinansielTransaktionsIDField;
            }
            set {
                this.pSRMFinansielTransaktionsIDField = value;
                this.RaisePropertyChanged("PSRMFinansielTransaktionsID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18, DataType="date")]
        public System.DateTime PSRMBogfoeringsdato {
            get {
                return this.pSRMBogfoeringsdatoField;
            }
            set {
                this.pSRMBogfoeringsdatoField = value;
                this.RaisePropertyChanged("PSRMBogfoeringsdato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PSRMBogfoeringsdatoSpecified {
            get {
                return this.pSRMBogfoeringsdatoFieldSpecified;
            }
            set {
                this.pSRMBogfoeringsdatoFieldSpecified = value;
                this.RaisePropertyChanged("PSRMBogfoeringsdatoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime PSRMTransaktionstidspunkt {
            get {
                return this.pSRMTransaktionstidspunktField;
            }
            set {
                this.pSRMTransaktionstidspunktField = value;
                this.RaisePropertyChanged("PSRMTransaktionstidspunkt");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PSRMTransaktionstidspunktSpecified {
            get {
                return this.pSRMTransaktionstidspunktFieldSpecified;
            }
            set {
                this.pSRMTransaktionstidspunktFieldSpecified = value;
                this.RaisePropertyChanged("PSRMTransaktionstidspunktSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string PSRMReferenceID {
            get {
                return this.pSRMReferenceIDField;
            }
            set {
                this.pSRMReferenceIDField = value;
                this.RaisePropertyChanged("PSRMReferenceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string InddrivelsesSystem {
            get {
                return this.inddrivelsesSystemField;
            }
            set {
                this.inddrivelsesSystemField = value;
                this.RaisePropertyChanged("InddrivelsesSystem");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFUnderretAfskrivStrukturTypeFordringAfskrivningAfskrivHaeftelse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private KundeStrukturType kundeStrukturField;
        
        private HaeftelseFormKodeType haeftelseFormKodeField;
        
        private HaeftelseSubsidiaerKodeType haeftelseSubsidiaerKodeField;
        
        private bool haeftelseSubsidiaerKodeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KundeStrukturType KundeStruktur {
            get {
                return this.kundeStrukturField;
            }
            set {
                this.kundeStrukturField = value;
                this.RaisePropertyChanged("KundeStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="urn:oio:skat:efi:1.0.0")]
        public HaeftelseFormKodeType HaeftelseFormKode {
            get {
                return this.haeftelseFormKodeField;
            }
            set {
                this.haeftelseFormKodeField = value;
                this.RaisePropertyChanged("HaeftelseFormKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="urn:oio:skat:efi:1.0.0")]
        public HaeftelseSubsidiaerKodeType HaeftelseSubsidiaerKode {
            get {
                return this.haeftelseSubsidiaerKodeField;
            }
            set {
                this.haeftelseSubsidiaerKodeField = value;
                this.RaisePropertyChanged("HaeftelseSubsidiaerKode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaeftelseSubsidiaerKodeSpecified {
            get {
                return this.haeftelseSubsidiaerKodeFieldSpecified;
            }
            set {
                this.haeftelseSubsidiaerKodeFieldSpecified = value;
                this.RaisePropertyChanged("HaeftelseSubsidiaerKodeSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFUnderretAfskrivStrukturTypeFordringAfskrivningRestbeloebValg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("FordringRestBeloeb", typeof(MFUnderretAfskrivStrukturTypeFordringAfskrivningRestbeloebValgFordringRestBeloeb), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("HaeftelseRestBeloeb", typeof(MFUnderretAfskrivStrukturTypeFordringAfskrivningRestbeloebValgHaeftelseRestBeloeb), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFUnderretAfskrivStrukturTypeFordringAfskrivningRestbeloebValgFordringRestBeloeb : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FordringRestBeloebStrukturType fordringRestBeloebStrukturField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FordringRestBeloebStrukturType FordringRestBeloebStruktur {
            get {
                return this.fordringRestBeloebStrukturField;
            }
            set {
                this.fordringRestBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringRestBeloebStruktur");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFUnderretAfskrivStrukturTypeFordringAfskrivningRestbeloebValgHaeftelseRestBeloeb : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HaeftelseRestBeloebStrukturType haeftelseRestBeloebStrukturField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HaeftelseRestBeloebStrukturType HaeftelseRestBeloebStruktur {
            get {
                return this.haeftelseRestBeloebStrukturField;
            }
            set {
                this.haeftelseRestBeloebStrukturField = value;
                this.RaisePropertyChanged("HaeftelseRestBeloebStruktur");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class HovedFordringReturnerAarsagStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HovedFordringReturAarsagKodeType hovedFordringReturAarsagKodeField;
        
        private string hovedFordringReturAarsagBegrundelseTekstField;
        
        private string hovedFordringReturAarsagTekstField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="urn:oio:skat:efi:1.0.0")]
        public HovedFordringReturAarsagKodeType HovedFordringReturAarsagKode {
            get {
                return this.hovedFordringReturAarsagKodeField;
            }
            set {
                this.hovedFordringReturAarsagKodeField = value;
                this.RaisePropertyChanged("HovedFordringReturAarsagKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="urn:oio:skat:efi:1.0.0")]
        public string HovedFordringReturAarsagBegrundelseTekst {
            get {
                return this.hovedFordringReturAarsagBegrundelseTekstField;
            }
            set {
                this.hovedFordringReturAarsagBegrundelseTekstField = value;
                this.RaisePropertyChanged("HovedFordringReturAarsagBegrundelseTekst");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="urn:oio:skat:efi:1.0.0")]
        public string HovedFordringReturAarsagTekst {
            get {
                return this.hovedFordringReturAarsagTekstField;
            }
            set {
                this.hovedFordringReturAarsagTekstField = value;
                this.RaisePropertyChanged("HovedFordringReturAarsagTekst");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
