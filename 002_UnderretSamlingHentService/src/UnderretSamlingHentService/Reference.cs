namespace UnderretSamlingHentService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HovedOplysningerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string transaktionIdentifikatorField;

        private System.DateTime transaktionTidField;
        
        private bool transaktionTidFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TransaktionIdentifikator {
            get {
                return this.transaktionIdentifikatorField;
            }
            set {
                this.transaktionIdentifikatorField = value;
                this.RaisePropertyChanged("TransaktionIdentifikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime TransaktionTid {
            get {
                return this.transaktionTidField;
            }
            set {
                this.transaktionTidField = value;
                this.RaisePropertyChanged("TransaktionTid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransaktionTidSpecified {
            get {
                return this.transaktionTidFieldSpecified;
            }
            set {
                this.transaktionTidFieldSpecified = value;
                this.RaisePropertyChanged("TransaktionTidSpecified");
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MFUnderretSamlingHent_IType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HovedOplysningerType hovedOplysningerField;
        
        private FordringhaverSystemIDStrukturType fordringhaverSystemIDStrukturField;
        
        private MFUnderretSamlingHent_ITypeFordringHaverSamling fordringHaverSamlingField;
        
        private MFUnderretSamlingHent_ITypeSoegeDatoFra soegeDatoFraField;
        
        private MFUnderretSamlingHent_ITypeUnderretNummerFra underretNummerFraField;
        
        private MFUnderretSamlingHent_ITypeUnderretNummerTil underretNummerTilField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
        public HovedOplysningerType HovedOplysninger {
            get {
                return this.hovedOplysningerField;
            }
            set {
                this.hovedOplysningerField = value;
                this.RaisePropertyChanged("HovedOplysninger");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FordringhaverSystemIDStrukturType FordringhaverSystemIDStruktur {
            get {
                return this.fordringhaverSystemIDStrukturField;
            }
            set {
                this.fordringhaverSystemIDStrukturField = value;
                this.RaisePropertyChanged("FordringhaverSystemIDStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MFUnderretSamlingHent_ITypeFordringHaverSamling FordringHaverSamling {
            get {
                return this.fordringHaverSamlingField;
            }
            set {
                this.fordringHaverSamlingField = value;
                this.RaisePropertyChanged("FordringHaverSamling");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MFUnderretSamlingHent_ITypeSoegeDatoFra SoegeDatoFra {
            get {
                return this.soegeDatoFraField;
            }
            set {
                this.soegeDatoFraField = value;
                this.RaisePropertyChanged("SoegeDatoFra");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MFUnderretSamlingHent_ITypeUnderretNummerFra UnderretNummerFra {
            get {
                return this.underretNummerFraField;
            }
            set {
                this.underretNummerFraField = value;
                this.RaisePropertyChanged("UnderretNummerFra");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MFUnderretSamlingHent_ITypeUnderretNummerTil UnderretNummerTil {
            get {
                return this.underretNummerTilField;
            }
            set {
                this.underretNummerTilField = value;
                this.RaisePropertyChanged("UnderretNummerTil");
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TilbagesendReturnerUnderretning : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;

        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private string fordringTypeKodeField;
        
        private string fordringFordringHaverReferenceField;

        private System.DateTime pSRMVirkningFraField;

        private string pSRMFordringTilbagesendReturnerAarsagKodeField;
        
        private string pSRMFordringTilbagesendReturnerAarsagField;
        
        private TilbagesendReturnerUnderretningFordringTilbagesendReturnerBeloebStrukturType fordringTilbagesendReturnerBeloebStrukturTypeField;

        private TilbagesendReturnerUnderretningHaeftelseStrukturType[] fordringHaeftelseSamlingField;

        private TilbagesendReturnerUnderretningInddrivelsesRenteStrukturType[] inddrivelseRenteSamlingField;

        private FinansielTransaktionListeFinansielTransaktionStruktur[] finansielTransaktionListeField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="urn:oio:skat:efi:1.0.0")]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Namespace="urn:oio:skat:efi:1.0.0")]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="urn:oio:skat:efi:1.0.0")]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="date")]
        public System.DateTime PSRMVirkningFra {
            get {
                return this.pSRMVirkningFraField;
            }
            set {
                this.pSRMVirkningFraField = value;
                this.RaisePropertyChanged("PSRMVirkningFra");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PSRMFordringTilbagesendReturnerAarsagKode {
            get {
                return this.pSRMFordringTilbagesendReturnerAarsagKodeField;
            }
            set {
                this.pSRMFordringTilbagesendReturnerAarsagKodeField = value;
                this.RaisePropertyChanged("PSRMFordringTilbagesendReturnerAarsagKode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PSRMFordringTilbagesendReturnerAarsag {
            get {
                return this.pSRMFordringTilbagesendReturnerAarsagField;
            }
            set {
                this.pSRMFordringTilbagesendReturnerAarsagField = value;
                this.RaisePropertyChanged("PSRMFordringTilbagesendReturnerAarsag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TilbagesendReturnerUnderretningFordringTilbagesendReturnerBeloebStrukturType FordringTilbagesendReturnerBeloebStrukturType {
            get {
                return this.fordringTilbagesendReturnerBeloebStrukturTypeField;
            }
            set {
                this.fordringTilbagesendReturnerBeloebStrukturTypeField = value;
                this.RaisePropertyChanged("FordringTilbagesendReturnerBeloebStrukturType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HaeftelseStrukturType", IsNullable=false)]
        public TilbagesendReturnerUnderretningHaeftelseStrukturType[] FordringHaeftelseSamling {
            get {
                return this.fordringHaeftelseSamlingField;
            }
            set {
                this.fordringHaeftelseSamlingField = value;
                this.RaisePropertyChanged("FordringHaeftelseSamling");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("InddrivelsesRenteStrukturType", IsNullable=false)]
        public TilbagesendReturnerUnderretningInddrivelsesRenteStrukturType[] InddrivelseRenteSamling {
            get {
                return this.inddrivelseRenteSamlingField;
            }
            set {
                this.inddrivelseRenteSamlingField = value;
                this.RaisePropertyChanged("InddrivelseRenteSamling");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FinansielTransaktionStruktur", IsNullable=false)]
        public FinansielTransaktionListeFinansielTransaktionStruktur[] FinansielTransaktionListe {
            get {
                return this.finansielTransaktionListeField;
            }
            set {
                this.finansielTransaktionListeField = value;
                this.RaisePropertyChanged("FinansielTransaktionListe");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", AnonymousType=true)]
    public class TilbagesendReturnerUnderretningFordringTilbagesendReturnerBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal pSRMFordringTilbagesendReturnerBeloebField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal PSRMFordringTilbagesendReturnerBeloeb {
            get {
                return this.pSRMFordringTilbagesendReturnerBeloebField;
            }
            set {
                this.pSRMFordringTilbagesendReturnerBeloebField = value;
                this.RaisePropertyChanged("PSRMFordringTilbagesendReturnerBeloeb");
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
