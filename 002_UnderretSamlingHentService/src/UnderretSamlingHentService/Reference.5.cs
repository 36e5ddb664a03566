namespace UnderretSamlingHentService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretKundeAendringStrukturTypeKundeAendringValgCPRNummerSkiftNytCPRNummer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string personCivilRegistrationIdentifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://rep.oio.dk/cpr.dk/xml/schemas/core/2005/03/18/", Order=0)]
        public string PersonCivilRegistrationIdentifier {
            get {
                return this.personCivilRegistrationIdentifierField;
            }
            set {
                this.personCivilRegistrationIdentifierField = value;
                this.RaisePropertyChanged("PersonCivilRegistrationIdentifier");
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
    public class FordringPeriodeStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DateIntervalType fordringPeriodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public DateIntervalType FordringPeriode {
            get {
                return this.fordringPeriodeField;
            }
            set {
                this.fordringPeriodeField = value;
                this.RaisePropertyChanged("FordringPeriode");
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
    public class MFUnderretNyFordringHaverStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private string fordringTypeKodeField;
        
        private FordringTypeKategoriKodeType fordringTypeKategoriKodeField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;
        
        private string fordringFordringHaverReferenceField;
        
        private string fordringProduktionEnhedIdentifikatorField;
        
        private System.DateTime fordringModtagelseDatoTidField;
        
        private System.DateTime fordringStiftelseDatoField;
        
        private System.DateTime fordringForfaldDatoField;
        
        private System.DateTime fordringSidsteRettidigeBetalingDatoField;
        
        private FordringBeloebStrukturType fordringBeloebStrukturField;
        
        private FordringPeriodeStrukturType fordringPeriodeStrukturField;
        
        private string fordringFordringHaverBeskrivelseTekstField;
        
        private MFUnderretNyFordringHaverStrukturTypeFordringHaeftelse[] fordringHaeftelseListeField;
        
        private MFUnderretNyFordringHaverStrukturTypeGammelFordringHaver gammelFordringHaverField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public string FordringInddrivelseFordringIdentifikator {
            get {
                return this.fordringInddrivelseFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseFordringIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public FordringFordringArtKodeType FordringFordringArtKode {
            get {
                return this.fordringFordringArtKodeField;
            }
            set {
                this.fordringFordringArtKodeField = value;
                this.RaisePropertyChanged("FordringFordringArtKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public string FordringTypeKode {
            get {
                return this.fordringTypeKodeField;
            }
            set {
                this.fordringTypeKodeField = value;
                this.RaisePropertyChanged("FordringTypeKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
        public FordringTypeKategoriKodeType FordringTypeKategoriKode {
            get {
                return this.fordringTypeKategoriKodeField;
            }
            set {
                this.fordringTypeKategoriKodeField = value;
                this.RaisePropertyChanged("FordringTypeKategoriKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public string FordringInddrivelseHovedFordringIdentifikator {
            get {
                return this.fordringInddrivelseHovedFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseHovedFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseHovedFordringIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=5)]
        public string FordringFordringHaverReference {
            get {
                return this.fordringFordringHaverReferenceField;
            }
            set {
                this.fordringFordringHaverReferenceField = value;
                this.RaisePropertyChanged("FordringFordringHaverReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Namespace="urn:oio:skat:efi:1.0.0", Order=6)]
        public string FordringProduktionEnhedIdentifikator {
            get {
                return this.fordringProduktionEnhedIdentifikatorField;
            }
            set {
                this.fordringProduktionEnhedIdentifikatorField = value;
                this.RaisePropertyChanged("FordringProduktionEnhedIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=7)]
        public System.DateTime FordringModtagelseDatoTid {
            get {
                return this.fordringModtagelseDatoTidField;
            }
            set {
                this.fordringModtagelseDatoTidField = value;
                this.RaisePropertyChanged("FordringModtagelseDatoTid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=8)]
        public System.DateTime FordringStiftelseDato {
            get {
                return this.fordringStiftelseDatoField;
            }
            set {
                this.fordringStiftelseDatoField = value;
                this.RaisePropertyChanged("FordringStiftelseDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=9)]
        public System.DateTime FordringForfaldDato {
            get {
                return this.fordringForfaldDatoField;
            }
            set {
                this.fordringForfaldDatoField = value;
                this.RaisePropertyChanged("FordringForfaldDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=10)]
        public System.DateTime FordringSidsteRettidigeBetalingDato {
            get {
                return this.fordringSidsteRettidigeBetalingDatoField;
            }
            set {
                this.fordringSidsteRettidigeBetalingDatoField = value;
                this.RaisePropertyChanged("FordringSidsteRettidigeBetalingDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public FordringBeloebStrukturType FordringBeloebStruktur {
            get {
                return this.fordringBeloebStrukturField;
            }
            set {
                this.fordringBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringBeloebStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public FordringPeriodeStrukturType FordringPeriodeStruktur {
            get {
                return this.fordringPeriodeStrukturField;
            }
            set {
                this.fordringPeriodeStrukturField = value;
                this.RaisePropertyChanged("FordringPeriodeStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=13)]
        public string FordringFordringHaverBeskrivelseTekst {
            get {
                return this.fordringFordringHaverBeskrivelseTekstField;
            }
            set {
                this.fordringFordringHaverBeskrivelseTekstField = value;
                this.RaisePropertyChanged("FordringFordringHaverBeskrivelseTekst");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FordringHaeftelse", IsNullable=false)]
        public MFUnderretNyFordringHaverStrukturTypeFordringHaeftelse[] FordringHaeftelseListe {
            get {
                return this.fordringHaeftelseListeField;
            }
            set {
                this.fordringHaeftelseListeField = value;
                this.RaisePropertyChanged("FordringHaeftelseListe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public MFUnderretNyFordringHaverStrukturTypeGammelFordringHaver GammelFordringHaver {
            get {
                return this.gammelFordringHaverField;
            }
            set {
                this.gammelFordringHaverField = value;
                this.RaisePropertyChanged("GammelFordringHaver");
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
    public class MFUnderretNyFordringHaverStrukturTypeFordringHaeftelse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private KundeStrukturType kundeStrukturField;
        
        private HaeftelseFormKodeType haeftelseFormKodeField;
        
        private HaeftelseSubsidiaerKodeType haeftelseSubsidiaerKodeField;
        
        private bool haeftelseSubsidiaerKodeFieldSpecified;
        
        private System.DateTime haeftelseStartDatoField;
        
        private System.DateTime haeftelseSlutDatoField;
        
        private bool haeftelseSlutDatoFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public HaeftelseFormKodeType HaeftelseFormKode {
            get {
                return this.haeftelseFormKodeField;
            }
            set {
                this.haeftelseFormKodeField = value;
                this.RaisePropertyChanged("HaeftelseFormKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
        public System.DateTime HaeftelseStartDato {
            get {
                return this.haeftelseStartDatoField;
            }
            set {
                this.haeftelseStartDatoField = value;
                this.RaisePropertyChanged("HaeftelseStartDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public System.DateTime HaeftelseSlutDato {
            get {
                return this.haeftelseSlutDatoField;
            }
            set {
                this.haeftelseSlutDatoField = value;
                this.RaisePropertyChanged("HaeftelseSlutDato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaeftelseSlutDatoSpecified {
            get {
                return this.haeftelseSlutDatoFieldSpecified;
            }
            set {
                this.haeftelseSlutDatoFieldSpecified = value;
                this.RaisePropertyChanged("HaeftelseSlutDatoSpecified");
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
    public class MFUnderretNyFordringHaverStrukturTypeGammelFordringHaver : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringHaverIdentifikatorField;
        
        private KundeStrukturType kundeStrukturField;
        
        private string fordringFordringHaverReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public string FordringHaverIdentifikator {
            get {
                return this.fordringHaverIdentifikatorField;
            }
            set {
                this.fordringHaverIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KundeStrukturType KundeStruktur {
            get {
                return this.kundeStrukturField;
            }
            set {
                this.kundeStrukturField = value;
                this.RaisePropertyChanged("KundeStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public string FordringFordringHaverReference {
            get {
                return this.fordringFordringHaverReferenceField;
            }
            set {
                this.fordringFordringHaverReferenceField = value;
                this.RaisePropertyChanged("FordringFordringHaverReference");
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
    public class FordringDaekningBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal fordringDaekningBeloebField;
        
        private decimal fordringDaekningDKKBeloebField;
        
        private bool fordringDaekningDKKBeloebFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:ntse:1.0.0", Order=0)]
        public string ValutaKode {
            get {
                return this.valutaKodeField;
            }
            set {
                this.valutaKodeField = value;
                this.RaisePropertyChanged("ValutaKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public decimal FordringDaekningBeloeb {
            get {
                return this.fordringDaekningBeloebField;
            }
            set {
                this.fordringDaekningBeloebField = value;
                this.RaisePropertyChanged("FordringDaekningBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public decimal FordringDaekningDKKBeloeb {
            get {
                return this.fordringDaekningDKKBeloebField;
            }
            set {
                this.fordringDaekningDKKBeloebField = value;
                this.RaisePropertyChanged("FordringDaekningDKKBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FordringDaekningDKKBeloebSpecified {
            get {
                return this.fordringDaekningDKKBeloebFieldSpecified;
            }
            set {
                this.fordringDaekningDKKBeloebFieldSpecified = value;
                this.RaisePropertyChanged("FordringDaekningDKKBeloebSpecified");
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
