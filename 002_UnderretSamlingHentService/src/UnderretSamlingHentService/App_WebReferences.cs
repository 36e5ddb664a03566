namespace UnderretSamlingHentService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretAfregnStrukturTypeUdligningAfregningFordringerOmfattetAfUdligningenAfregningen : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;
        
        private string fordringProduktionEnhedIdentifikatorField;
        
        private string fordringFordringHaverReferenceField;
        
        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private string fordringTypeKodeField;
        
        private FordringTypeKategoriKodeType fordringTypeKategoriKodeField;
        
        private System.DateTime transaktionVirkningDatoField;
        
        private string dMIUdbetalingReferenceField;
        
        private MFUnderretAfregnStrukturTypeUdligningAfregningFordringerOmfattetAfUdligningenAfregningenSupplerendeIndbetalingOplysninger supplerendeIndbetalingOplysningerField;
        
        private FordringAfregningBeloebStrukturType fordringAfregningBeloebStrukturField;
        
        private FordringRestBeloebStrukturType fordringRestBeloebStrukturField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="urn:oio:skat:efi:1.0.0", DataType="integer")]
        public string FordringInddrivelseFordringIdentifikator {
            get {
                return this.fordringInddrivelseFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseFordringIdentifikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="urn:oio:skat:efi:1.0.0", DataType="integer")]
        public string FordringInddrivelseHovedFordringIdentifikator {
            get {
                return this.fordringInddrivelseHovedFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseHovedFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseHovedFordringIdentifikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="urn:oio:skat:efi:1.0.0", DataType="integer")]
        public string FordringProduktionEnhedIdentifikator {
            get {
                return this.fordringProduktionEnhedIdentifikatorField;
            }
            set {
                this.fordringProduktionEnhedIdentifikatorField = value;
                this.RaisePropertyChanged("FordringProduktionEnhedIdentifikator");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Namespace="urn:oio:skat:efi:1.0.0", DataType="date")]
        public System.DateTime TransaktionVirkningDato {
            get {
                return this.transaktionVirkningDatoField;
            }
            set {
                this.transaktionVirkningDatoField = value;
                this.RaisePropertyChanged("TransaktionVirkningDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Namespace="urn:oio:skat:efi:1.0.0")]
        public string DMIUdbetalingReference {
            get {
                return this.dMIUdbetalingReferenceField;
            }
            set {
                this.dMIUdbetalingReferenceField = value;
                this.RaisePropertyChanged("DMIUdbetalingReference");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public MFUnderretAfregnStrukturTypeUdligningAfregningFordringerOmfattetAfUdligningenAfregningenSupplerendeIndbetalingOplysninger SupplerendeIndbetalingOplysninger {
            get {
                return this.supplerendeIndbetalingOplysningerField;
            }
            set {
                this.supplerendeIndbetalingOplysningerField = value;
                this.RaisePropertyChanged("SupplerendeIndbetalingOplysninger");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FordringAfregningBeloebStrukturType FordringAfregningBeloebStruktur {
            get {
                return this.fordringAfregningBeloebStrukturField;
            }
            set {
                this.fordringAfregningBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringAfregningBeloebStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretAfregnStrukturTypeUdligningAfregningFordringerOmfattetAfUdligningenAfregningenSupplerendeIndbetalingOplysninger : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string inddrivelseIndbetalingIdentifikatorField;
        
        private IndbetalingAktivitetTypeKodeType indbetalingAktivitetTypeKodeField;
        
        private string inddrivelseIndbetalingAktivitetTekstField;
        
        private KundeStrukturType kundeStrukturField;
        
        private string pSRMFordringIDField;
        
        private string pSRMFinansielTransaktionsIDField;
        
        private System.DateTime pSRMBogfoeringsdatoField;
        
        private bool pSRMBogfoeringsdatoFieldSpecified;
        
        private System.DateTime pSRMTransaktionstidspunktField;
        
        private bool pSRMTransaktionstidspunktFieldSpecified;
        
        private string pSRMReferenceIDField;
        
        private string inddrivelsesSystemField;
        
        private string pSRMIndbetalingsHaendelsesIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="urn:oio:skat:efi:1.0.0", DataType="integer")]
        public string InddrivelseIndbetalingIdentifikator {
            get {
                return this.inddrivelseIndbetalingIdentifikatorField;
            }
            set {
                this.inddrivelseIndbetalingIdentifikatorField = value;
                this.RaisePropertyChanged("InddrivelseIndbetalingIdentifikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="urn:oio:skat:efi:1.0.0")]
        public IndbetalingAktivitetTypeKodeType IndbetalingAktivitetTypeKode {
            get {
                return this.indbetalingAktivitetTypeKodeField;
            }
            set {
                this.indbetalingAktivitetTypeKodeField = value;
                this.RaisePropertyChanged("IndbetalingAktivitetTypeKode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="urn:oio:skat:efi:1.0.0")]
        public string InddrivelseIndbetalingAktivitetTekst {
            get {
                return this.inddrivelseIndbetalingAktivitetTekstField;
            }
            set {
                this.inddrivelseIndbetalingAktivitetTekstField = value;
                this.RaisePropertyChanged("InddrivelseIndbetalingAktivitetTekst");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public KundeStrukturType KundeStruktur {
            get {
                return this.kundeStrukturField;
            }
            set {
                this.kundeStrukturField = value;
                this.RaisePropertyChanged("KundeStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PSRMFordringID {
            get {
                return this.pSRMFordringIDField;
            }
            set {
                this.pSRMFordringIDField = value;
                this.RaisePropertyChanged("PSRMFordringID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PSRMFinansielTransaktionsID {
            get {
                return this.pSRMFinansielTransaktionsIDField;
            }
            set {
                this.pSRMFinansielTransaktionsIDField = value;
                this.RaisePropertyChanged("PSRMFinansielTransaktionsID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, DataType="date")]
        public System.DateTime PSRMBogfoeringsdato {
            get {
                return this.pSRMBogfoeringsdatoField;
            }
            set {
                this.pSRMBogfoeringsdatoField = value;
                this.RaisePropertyChanged("PSRMBogfoeringsdato");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime PSRMTransaktionstidspunkt {
            get {
                return this.pSRMTransaktionstidspunktField;
            }
            set {
                this.pSRMTransaktionstidspunktField = value;
                this.RaisePropertyChanged("PSRMTransaktionstidspunkt");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PSRMReferenceID {
            get {
                return this.pSRMReferenceIDField;
            }
            set {
                this.pSRMReferenceIDField = value;
                this.RaisePropertyChanged("PSRMReferenceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string InddrivelsesSystem {
            get {
                return this.inddrivelsesSystemField;
            }
            set {
                this.inddrivelsesSystemField = value;
                this.RaisePropertyChanged("InddrivelsesSystem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PSRMIndbetalingsHaendelsesID {
            get {
                return this.pSRMIndbetalingsHaendelsesIDField;
            }
            set {
                this.pSRMIndbetalingsHaendelsesIDField = value;
                this.RaisePropertyChanged("PSRMIndbetalingsHaendelsesID");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class AfskrevetBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal fordringAfskrivningProcentField;
        
        private bool fordringAfskrivningProcentFieldSpecified;
        
        private string valutaKodeField;
        
        private decimal fordringAfskrivningAfskrivningBeloebField;
        
        private decimal fordringAfskrivningAfskrivningDKKBeloebField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="urn:oio:skat:efi:1.0.0")]
        public decimal FordringAfskrivningProcent {
            get {
                return this.fordringAfskrivningProcentField;
            }
            set {
                this.fordringAfskrivningProcentField = value;
                this.RaisePropertyChanged("FordringAfskrivningProcent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FordringAfskrivningProcentSpecified {
            get {
                return this.fordringAfskrivningProcentFieldSpecified;
            }
            set {
                this.fordringAfskrivningProcentFieldSpecified = value;
                this.RaisePropertyChanged("FordringAfskrivningProcentSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="urn:oio:skat:ntse:1.0.0")]
        public string ValutaKode {
            get {
                return this.valutaKodeField;
            }
            set {
                this.valutaKodeField = value;
                this.RaisePropertyChanged("ValutaKode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="urn:oio:skat:efi:1.0.0")]
        public decimal FordringAfskrivningAfskrivningBeloeb {
            get {
                return this.fordringAfskrivningAfskrivningBeloebField;
            }
            set {
                this.fordringAfskrivningAfskrivningBeloebField = value;
                this.RaisePropertyChanged("FordringAfskrivningAfskrivningBeloeb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Namespace="urn:oio:skat:efi:1.0.0")]
        public decimal FordringAfskrivningAfskrivningDKKBeloeb {
            get {
                return this.fordringAfskrivningAfskrivningDKKBeloebField;
            }
            set {
                this.fordringAfskrivningAfskrivningDKKBeloebField = value;
                this.RaisePropertyChanged("FordringAfskrivningAfskrivningDKKBeloeb");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class HaeftelseRestBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal haeftelseRestBeloebField;
        
        private decimal haeftelseRestDKKBeloebField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="urn:oio:skat:ntse:1.0.0")]
        public string ValutaKode {
            get {
                return this.valutaKodeField;
            }
            set {
                this.valutaKodeField = value;
                this.RaisePropertyChanged("ValutaKode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="urn:oio:skat:efi:1.0.0")]
        public decimal HaeftelseRestBeloeb {
            get {
                return this.haeftelseRestBeloebField;
            }
            set {
                this.haeftelseRestBeloebField = value;
                this.RaisePropertyChanged("HaeftelseRestBeloeb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="urn:oio:skat:efi:1.0.0")]
        public decimal HaeftelseRestDKKBeloeb {
            get {
                return this.haeftelseRestDKKBeloebField;
            }
            set {
                this.haeftelseRestDKKBeloebField = value;
                this.RaisePropertyChanged("HaeftelseRestDKKBeloeb");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class AfskrivningAarsagStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FordringAfskrivningAarsagKodeType fordringAfskrivningAarsagKodeField;
        
        private string fordringAfskrivningAarsagBegrundelseTekstField;
        
        private string fordringAfskrivningAarsagTekstField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="urn:oio:skat:efi:1.0.0")]
        public FordringAfskrivningAarsagKodeType FordringAfskrivningAarsagKode {
            get {
                return this.fordringAfskrivningAarsagKodeField;
            }
            set {
                this.fordringAfskrivningAarsagKodeField = value;
                this.RaisePropertyChanged("FordringAfskrivningAarsagKode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="urn:oio:skat:efi:1.0.0")]
        public string FordringAfskrivningAarsagBegrundelseTekst {
            get {
                return this.fordringAfskrivningAarsagBegrundelseTekstField;
            }
            set {
                this.fordringAfskrivningAarsagBegrundelseTekstField = value;
                this.RaisePropertyChanged("FordringAfskrivningAarsagBegrundelseTekst");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="urn:oio:skat:efi:1.0.0")]
        public string FordringAfskrivningAarsagTekst {
            get {
                return this.fordringAfskrivningAarsagTekstField;
            }
            set {
                this.fordringAfskrivningAarsagTekstField = value;
                this.RaisePropertyChanged("FordringAfskrivningAarsagTekst");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretAfskrivStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string antalFordringAfskrivningField;
        
        private decimal sumAfskrevetBeloebStrukturField;
        
        private bool sumAfskrevetBeloebStrukturFieldSpecified;
        
        private MFUnderretAfskrivStrukturTypeFordringAfskrivning[] fordringAfskrivningListeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="integer")]
        public string AntalFordringAfskrivning {
            get {
                return this.antalFordringAfskrivningField;
            }
            set {
                this.antalFordringAfskrivningField = value;
                this.RaisePropertyChanged("AntalFordringAfskrivning");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal SumAfskrevetBeloebStruktur {
            get {
                return this.sumAfskrevetBeloebStrukturField;
            }
            set {
                this.sumAfskrevetBeloebStrukturField = value;
                this.RaisePropertyChanged("SumAfskrevetBeloebStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumAfskrevetBeloebStrukturSpecified {
            get {
                return this.sumAfskrevetBeloebStrukturFieldSpecified;
            }
            set {
                this.sumAfskrevetBeloebStrukturFieldSpecified = value;
                this.RaisePropertyChanged("SumAfskrevetBeloebStrukturSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FordringAfskrivning", IsNullable=false)]
        public MFUnderretAfskrivStrukturTypeFordringAfskrivning[] FordringAfskrivningListe {
            get {
                return this.fordringAfskrivningListeField;
            }
            set {
                this.fordringAfskrivningListeField = value;
                this.RaisePropertyChanged("FordringAfskrivningListe");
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
