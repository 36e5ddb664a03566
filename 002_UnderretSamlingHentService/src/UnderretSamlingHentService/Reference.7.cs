#pragma warning disable 1591

namespace UnderretSamlingHentService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFUnderretRenteTilskrivningStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string antalFordringField;
        
        private decimal sumRentePeriodeBeloebField;
        
        private bool sumRentePeriodeBeloebFieldSpecified;
        
        private MFUnderretRenteTilskrivningStrukturTypeFordring[] fordringListeField;
        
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
        public MFUnderretRenteTilskrivningStrukturTypeFordring[] FordringListe {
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFUnderretRenteTilskrivningStrukturTypeFordring : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FordringAfregningBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal fordringAfregningBeloebField;
        
        private decimal fordringAfregningDKKBeloebField;
        
        private bool fordringAfregningDKKBeloebFieldSpecified;
        
        private string valutaKodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public decimal FordringAfregningBeloeb {
            get {
                return this.fordringAfregningBeloebField;
            }
            set {
                this.fordringAfregningBeloebField = value;
                this.RaisePropertyChanged("FordringAfregningBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public decimal FordringAfregningDKKBeloeb {
            get {
                return this.fordringAfregningDKKBeloebField;
            }
            set {
                this.fordringAfregningDKKBeloebField = value;
                this.RaisePropertyChanged("FordringAfregningDKKBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FordringAfregningDKKBeloebSpecified {
            get {
                return this.fordringAfregningDKKBeloebFieldSpecified;
            }
            set {
                this.fordringAfregningDKKBeloebFieldSpecified = value;
                this.RaisePropertyChanged("FordringAfregningDKKBeloebSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:ntse:1.0.0", Order=2)]
        public string ValutaKode {
            get {
                return this.valutaKodeField;
            }
            set {
                this.valutaKodeField = value;
                this.RaisePropertyChanged("ValutaKode");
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FordringHaverAfregningBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal fordringHaverAfregningBeloebField;
        
        private decimal fordringHaverAfregningDKKBeloebField;
        
        private bool fordringHaverAfregningDKKBeloebFieldSpecified;
        
        private string valutaKodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public decimal FordringHaverAfregningBeloeb {
            get {
                return this.fordringHaverAfregningBeloebField;
            }
            set {
                this.fordringHaverAfregningBeloebField = value;
                this.RaisePropertyChanged("FordringHaverAfregningBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public decimal FordringHaverAfregningDKKBeloeb {
            get {
                return this.fordringHaverAfregningDKKBeloebField;
            }
            set {
                this.fordringHaverAfregningDKKBeloebField = value;
                this.RaisePropertyChanged("FordringHaverAfregningDKKBeloeb");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FordringHaverAfregningDKKBeloebSpecified {
            get {
                return this.fordringHaverAfregningDKKBeloebFieldSpecified;
            }
            set {
                this.fordringHaverAfregningDKKBeloebFieldSpecified = value;
                this.RaisePropertyChanged("FordringHaverAfregningDKKBeloebSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:ntse:1.0.0", Order=2)]
        public string ValutaKode {
            get {
                return this.valutaKodeField;
            }
            set {
                this.valutaKodeField = value;
                this.RaisePropertyChanged("ValutaKode");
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFUnderretAfregnStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FordringHaverAfregningUnderretKodeType fordringHaverAfregningUnderretKodeField;
        
        private string antalFordringerOmfattetAfUdligningenAfregningenField;
        
        private decimal sumFordringAfregningBeloebStrukturField;
        
        private bool sumFordringAfregningBeloebStrukturFieldSpecified;
        
        private MFUnderretAfregnStrukturTypeUdligningAfregning[] udligningAfregningListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public FordringHaverAfregningUnderretKodeType FordringHaverAfregningUnderretKode {
            get {
                return this.fordringHaverAfregningUnderretKodeField;
            }
            set {
                this.fordringHaverAfregningUnderretKodeField = value;
                this.RaisePropertyChanged("FordringHaverAfregningUnderretKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string AntalFordringerOmfattetAfUdligningenAfregningen {
            get {
                return this.antalFordringerOmfattetAfUdligningenAfregningenField;
            }
            set {
                this.antalFordringerOmfattetAfUdligningenAfregningenField = value;
                this.RaisePropertyChanged("AntalFordringerOmfattetAfUdligningenAfregningen");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal SumFordringAfregningBeloebStruktur {
            get {
                return this.sumFordringAfregningBeloebStrukturField;
            }
            set {
                this.sumFordringAfregningBeloebStrukturField = value;
                this.RaisePropertyChanged("SumFordringAfregningBeloebStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumFordringAfregningBeloebStrukturSpecified {
            get {
                return this.sumFordringAfregningBeloebStrukturFieldSpecified;
            }
            set {
                this.sumFordringAfregningBeloebStrukturFieldSpecified = value;
                this.RaisePropertyChanged("SumFordringAfregningBeloebStrukturSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UdligningAfregning", IsNullable=false)]
        public MFUnderretAfregnStrukturTypeUdligningAfregning[] UdligningAfregningListe {
            get {
                return this.udligningAfregningListeField;
            }
            set {
                this.udligningAfregningListeField = value;
                this.RaisePropertyChanged("UdligningAfregningListe");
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MFUnderretAfregnStrukturTypeUdligningAfregning : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringHaverAfregningIdentifikatorField;
        
        private FordringHaverAfregningBeloebStrukturType fordringHaverAfregningBeloebStrukturField;
        
        private System.DateTime fordringHaverAfregningDatoField;
        
        private DateIntervalType fordringHaverAfregningPeriodeField;
        
        private MFUnderretAfregnStrukturTypeUdligningAfregningFordringerOmfattetAfUdligningenAfregningen[] fordringHaverFordringListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=0)]
        public string FordringHaverAfregningIdentifikator {
            get {
                return this.fordringHaverAfregningIdentifikatorField;
            }
            set {
                this.fordringHaverAfregningIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAfregningIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FordringHaverAfregningBeloebStrukturType FordringHaverAfregningBeloebStruktur {
            get {
                return this.fordringHaverAfregningBeloebStrukturField;
            }
            set {
                this.fordringHaverAfregningBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringHaverAfregningBeloebStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public System.DateTime FordringHaverAfregningDato {
            get {
                return this.fordringHaverAfregningDatoField;
            }
            set {
                this.fordringHaverAfregningDatoField = value;
                this.RaisePropertyChanged("FordringHaverAfregningDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
        public DateIntervalType FordringHaverAfregningPeriode {
            get {
                return this.fordringHaverAfregningPeriodeField;
            }
            set {
                this.fordringHaverAfregningPeriodeField = value;
                this.RaisePropertyChanged("FordringHaverAfregningPeriode");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FordringerOmfattetAfUdligningenAfregningen", IsNullable=false)]
        public MFUnderretAfregnStrukturTypeUdligningAfregningFordringerOmfattetAfUdligningenAfregningen[] FordringHaverFordringListe {
            get {
                return this.fordringHaverFordringListeField;
            }
            set {
                this.fordringHaverFordringListeField = value;
                this.RaisePropertyChanged("FordringHaverFordringListe");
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

#pragma warning restore 1591
