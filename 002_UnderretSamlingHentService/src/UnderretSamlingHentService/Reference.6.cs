namespace UnderretSamlingHentService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretModregningStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string skatKundeIdentifikatorField;
        
        private string skatKundeTypeKodeField;
        
        private string myndighedUdbetalerNavnField;
        
        private System.DateTime myndighedUdbetalingDatoField;
        
        private decimal myndighedUdbetalingBeloebField;
        
        private MyndighedUdbetalingPeriodeStrukturType myndighedUdbetalingPeriodeStrukturField;
        
        private string myndighedUdbetalingTypeKodeField;
        
        private string myndighedUdbetalingTypeNavnField;
        
        private string myndighedUdbetalingKontoReferenceField;
        
        private MFUnderretModregningStrukturTypeFordring[] fordringListeField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:dmi:1.0.0", Order=0)]
        public string SkatKundeIdentifikator {
            get {
                return this.skatKundeIdentifikatorField;
            }
            set {
                this.skatKundeIdentifikatorField = value;
                this.RaisePropertyChanged("SkatKundeIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:dmi:1.0.0", Order=1)]
        public string SkatKundeTypeKode {
            get {
                return this.skatKundeTypeKodeField;
            }
            set {
                this.skatKundeTypeKodeField = value;
                this.RaisePropertyChanged("SkatKundeTypeKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public string MyndighedUdbetalerNavn {
            get {
                return this.myndighedUdbetalerNavnField;
            }
            set {
                this.myndighedUdbetalerNavnField = value;
                this.RaisePropertyChanged("MyndighedUdbetalerNavn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=3)]
        public System.DateTime MyndighedUdbetalingDato {
            get {
                return this.myndighedUdbetalingDatoField;
            }
            set {
                this.myndighedUdbetalingDatoField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public decimal MyndighedUdbetalingBeloeb {
            get {
                return this.myndighedUdbetalingBeloebField;
            }
            set {
                this.myndighedUdbetalingBeloebField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MyndighedUdbetalingPeriodeStrukturType MyndighedUdbetalingPeriodeStruktur {
            get {
                return this.myndighedUdbetalingPeriodeStrukturField;
            }
            set {
                this.myndighedUdbetalingPeriodeStrukturField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingPeriodeStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=6)]
        public string MyndighedUdbetalingTypeKode {
            get {
                return this.myndighedUdbetalingTypeKodeField;
            }
            set {
                this.myndighedUdbetalingTypeKodeField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingTypeKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=7)]
        public string MyndighedUdbetalingTypeNavn {
            get {
                return this.myndighedUdbetalingTypeNavnField;
            }
            set {
                this.myndighedUdbetalingTypeNavnField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingTypeNavn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=8)]
        public string MyndighedUdbetalingKontoReference {
            get {
                return this.myndighedUdbetalingKontoReferenceField;
            }
            set {
                this.myndighedUdbetalingKontoReferenceField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingKontoReference");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Fordring", IsNullable=false)]
        public MFUnderretModregningStrukturTypeFordring[] FordringListe {
            get {
                return this.fordringListeField;
            }
            set {
                this.fordringListeField = value;
                this.RaisePropertyChanged("FordringListe");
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
    public class MFUnderretModregningStrukturTypeFordring : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringFordringHaverReferenceField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;
        
        private string fordringProduktionEnhedIdentifikatorField;
        
        private string fordringTypeKodeField;
        
        private FordringTypeKategoriKodeType fordringTypeKategoriKodeField;
        
        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private MFUnderretModregningStrukturTypeFordringInddrivelseRenteDelPeriode inddrivelseRenteDelPeriodeField;
        
        private MFUnderretModregningStrukturTypeFordringModregningsBeloeb modregningsBeloebField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=0)]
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
        public string FordringFordringHaverReference {
            get {
                return this.fordringFordringHaverReferenceField;
            }
            set {
                this.fordringFordringHaverReferenceField = value;
                this.RaisePropertyChanged("FordringFordringHaverReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=2)]
        public string FordringInddrivelseHovedFordringIdentifikator {
            get {
                return this.fordringInddrivelseHovedFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseHovedFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseHovedFordringIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=3)]
        public string FordringProduktionEnhedIdentifikator {
            get {
                return this.fordringProduktionEnhedIdentifikatorField;
            }
            set {
                this.fordringProduktionEnhedIdentifikatorField = value;
                this.RaisePropertyChanged("FordringProduktionEnhedIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public string FordringTypeKode {
            get {
                return this.fordringTypeKodeField;
            }
            set {
                this.fordringTypeKodeField = value;
                this.RaisePropertyChanged("FordringTypeKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=5)]
        public FordringTypeKategoriKodeType FordringTypeKategoriKode {
            get {
                return this.fordringTypeKategoriKodeField;
            }
            set {
                this.fordringTypeKategoriKodeField = value;
                this.RaisePropertyChanged("FordringTypeKategoriKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=6)]
        public FordringFordringArtKodeType FordringFordringArtKode {
            get {
                return this.fordringFordringArtKodeField;
            }
            set {
                this.fordringFordringArtKodeField = value;
                this.RaisePropertyChanged("FordringFordringArtKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MFUnderretModregningStrukturTypeFordringInddrivelseRenteDelPeriode InddrivelseRenteDelPeriode {
            get {
                return this.inddrivelseRenteDelPeriodeField;
            }
            set {
                this.inddrivelseRenteDelPeriodeField = value;
                this.RaisePropertyChanged("InddrivelseRenteDelPeriode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public MFUnderretModregningStrukturTypeFordringModregningsBeloeb ModregningsBeloeb {
            get {
                return this.modregningsBeloebField;
            }
            set {
                this.modregningsBeloebField = value;
                this.RaisePropertyChanged("ModregningsBeloeb");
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
    public class MFUnderretModregningStrukturTypeFordringInddrivelseRenteDelPeriode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DateIntervalType inddrivelseRenteDelPeriodeField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public DateIntervalType InddrivelseRenteDelPeriode {
            get {
                return this.inddrivelseRenteDelPeriodeField;
            }
            set {
                this.inddrivelseRenteDelPeriodeField = value;
                this.RaisePropertyChanged("InddrivelseRenteDelPeriode");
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
    public class MFUnderretModregningStrukturTypeFordringModregningsBeloeb : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FordringDaekningBeloebStrukturType fordringDaekningBeloebStrukturField;
        
        private System.DateTime fordringDaekningDatoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FordringDaekningBeloebStrukturType FordringDaekningBeloebStruktur {
            get {
                return this.fordringDaekningBeloebStrukturField;
            }
            set {
                this.fordringDaekningBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringDaekningBeloebStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=1)]
        public System.DateTime FordringDaekningDato {
            get {
                return this.fordringDaekningDatoField;
            }
            set {
                this.fordringDaekningDatoField = value;
                this.RaisePropertyChanged("FordringDaekningDato");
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
    public class MFUnderretDetaljeretRenteTilskrivningStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string antalFordringField;
        
        private decimal sumRentePeriodeBeloebField;
        
        private bool sumRentePeriodeBeloebFieldSpecified;
        
        private MFUnderretDetaljeretRenteTilskrivningStrukturTypeFordring[] fordringListeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string AntalFordring {
            get {
                return this.antalFordringField;
            }
            set {
                this.antalFordringField = value;
                this.RaisePropertyChanged("AntalFordring");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal SumRentePeriodeBeloeb {
            get {
                return this.sumRentePeriodeBeloebField;
            }
            set {
                this.sumRentePeriodeBeloebField = value;
                this.RaisePropertyChanged("SumRentePeriodeBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumRentePeriodeBeloebSpecified {
            get {
                return this.sumRentePeriodeBeloebFieldSpecified;
            }
            set {
                this.sumRentePeriodeBeloebFieldSpecified = value;
                this.RaisePropertyChanged("SumRentePeriodeBeloebSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Fordring", IsNullable=false)]
        public MFUnderretDetaljeretRenteTilskrivningStrukturTypeFordring[] FordringListe {
            get {
                return this.fordringListeField;
            }
            set {
                this.fordringListeField = value;
                this.RaisePropertyChanged("FordringListe");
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
    public class MFUnderretDetaljeretRenteTilskrivningStrukturTypeFordring : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private string fordringTypeKodeField;
        
        private FordringTypeKategoriKodeType fordringTypeKategoriKodeField;
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;
        
        private string fordringFordringHaverReferenceField;
        
        private string fordringProduktionEnhedIdentifikatorField;
        
        private string rentePeriodeTypeKodeField;
        
        private DateIntervalType rentePeriodeField;
        
        private string valutaKodeField;
        
        private decimal rentePeriodeBeloebField;
        
        private decimal rentePeriodeDKKBeloebField;
        
        private decimal renteAarTilDatoBeloebField;
        
        private decimal renteAarTilDatoDKKBeloebField;
        
        private string pSRMRenteFTIDField;
        
        private string pSRMFordringIDField;
        
        private System.DateTime pSRMBogfoeringsdatoField;
        
        private System.DateTime pSRMTransaktionstidspunktField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public FordringFordringArtKodeType FordringFordringArtKode {
            get {
                return this.fordringFordringArtKodeField;
            }
            set {
                this.fordringFordringArtKodeField = value;
                this.RaisePropertyChanged("FordringFordringArtKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public string FordringTypeKode {
            get {
                return this.fordringTypeKodeField;
            }
            set {
                this.fordringTypeKodeField = value;
                this.RaisePropertyChanged("FordringTypeKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public FordringTypeKategoriKodeType FordringTypeKategoriKode {
            get {
                return this.fordringTypeKategoriKodeField;
            }
            set {
                this.fordringTypeKategoriKodeField = value;
                this.RaisePropertyChanged("FordringTypeKategoriKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=3)]
        public string FordringInddrivelseFordringIdentifikator {
            get {
                return this.fordringInddrivelseFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseFordringIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=4)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=6)]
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
        public string RentePeriodeTypeKode {
            get {
                return this.rentePeriodeTypeKodeField;
            }
            set {
                this.rentePeriodeTypeKodeField = value;
                this.RaisePropertyChanged("RentePeriodeTypeKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=8)]
        public DateIntervalType RentePeriode {
            get {
                return this.rentePeriodeField;
            }
            set {
                this.rentePeriodeField = value;
                this.RaisePropertyChanged("RentePeriode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:ntse:1.0.0", Order=9)]
        public string ValutaKode {
            get {
                return this.valutaKodeField;
            }
            set {
                this.valutaKodeField = value;
                this.RaisePropertyChanged("ValutaKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=10)]
        public decimal RentePeriodeBeloeb {
            get {
                return this.rentePeriodeBeloebField;
            }
            set {
                this.rentePeriodeBeloebField = value;
                this.RaisePropertyChanged("RentePeriodeBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=11)]
        public decimal RentePeriodeDKKBeloeb {
            get {
                return this.rentePeriodeDKKBeloebField;
            }
            set {
                this.rentePeriodeDKKBeloebField = value;
                this.RaisePropertyChanged("RentePeriodeDKKBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=12)]
        public decimal RenteAarTilDatoBeloeb {
            get {
                return this.renteAarTilDatoBeloebField;
            }
            set {
                this.renteAarTilDatoBeloebField = value;
                this.RaisePropertyChanged("RenteAarTilDatoBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=13)]
        public decimal RenteAarTilDatoDKKBeloeb {
            get {
                return this.renteAarTilDatoDKKBeloebField;
            }
            set {
                this.renteAarTilDatoDKKBeloebField = value;
                this.RaisePropertyChanged("RenteAarTilDatoDKKBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=14)]
        public string PSRMRenteFTID {
            get {
                return this.pSRMRenteFTIDField;
            }
            set {
                this.pSRMRenteFTIDField = value;
                this.RaisePropertyChanged("PSRMRenteFTID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string PSRMFordringID {
            get {
                return this.pSRMFordringIDField;
            }
            set {
                this.pSRMFordringIDField = value;
                this.RaisePropertyChanged("PSRMFordringID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=16)]
        public System.DateTime PSRMBogfoeringsdato {
            get {
                return this.pSRMBogfoeringsdatoField;
            }
            set {
                this.pSRMBogfoeringsdatoField = value;
                this.RaisePropertyChanged("PSRMBogfoeringsdato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public System.DateTime PSRMTransaktionstidspunkt {
            get {
                return this.pSRMTransaktionstidspunktField;
            }
            set {
                this.pSRMTransaktionstidspunktField = value;
                this.RaisePropertyChanged("PSRMTransaktionstidspunkt");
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
