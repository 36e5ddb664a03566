namespace FordringIndberetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFFordringIndberet_IType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HovedOplysningerType hovedOplysningerField;
        
        private FordringhaverSystemIDStrukturType fordringhaverSystemIDStrukturField;
        
        private string modtagFordringLeveranceIdentifikatorField;
        
        private MFFordringIndberet_ITypeFordringAktion[] fordringAktionSamlingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/", Order=0)]
        public HovedOplysningerType HovedOplysninger {
            get {
                return this.hovedOplysningerField;
            }
            set {
                this.hovedOplysningerField = value;
                this.RaisePropertyChanged("HovedOplysninger");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=2)]
        public string ModtagFordringLeveranceIdentifikator {
            get {
                return this.modtagFordringLeveranceIdentifikatorField;
            }
            set {
                this.modtagFordringLeveranceIdentifikatorField = value;
                this.RaisePropertyChanged("ModtagFordringLeveranceIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FordringAktion", IsNullable=false)]
        public MFFordringIndberet_ITypeFordringAktion[] FordringAktionSamling {
            get {
                return this.fordringAktionSamlingField;
            }
            set {
                this.fordringAktionSamlingField = value;
                this.RaisePropertyChanged("FordringAktionSamling");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    public class HovedOplysningerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string transaktionIdentifikatorField;
        
        private System.DateTime transaktionTidField;
        
        private bool transaktionTidFieldSpecified;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class FilterSvarType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int prioritetField;
        
        private string filterKodeField;
        
        private string filterBeskrivelseKortField;
        
        private string filterBeskrivelseField;
        
        private FilterFeltType[] filterFeltListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Prioritet {
            get {
                return this.prioritetField;
            }
            set {
                this.prioritetField = value;
                this.RaisePropertyChanged("Prioritet");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FilterKode {
            get {
                return this.filterKodeField;
            }
            set {
                this.filterKodeField = value;
                this.RaisePropertyChanged("FilterKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FilterBeskrivelseKort {
            get {
                return this.filterBeskrivelseKortField;
            }
            set {
                this.filterBeskrivelseKortField = value;
                this.RaisePropertyChanged("FilterBeskrivelseKort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FilterBeskrivelse {
            get {
                return this.filterBeskrivelseField;
            }
            set {
                this.filterBeskrivelseField = value;
                this.RaisePropertyChanged("FilterBeskrivelse");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FilterFelt", IsNullable=false)]
        public FilterFeltType[] FilterFeltListe {
            get {
                return this.filterFeltListeField;
            }
            set {
                this.filterFeltListeField = value;
                this.RaisePropertyChanged("FilterFeltListe");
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
    public class MFAktionAfvistStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string modtagFordringAktionAfvistIdentifikatorField;
        
        private string modtagFordringAktionAfvistTekstField;
        
        private string[] mFAktionAfvistParamSamlingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=0)]
        public string ModtagFordringAktionAfvistIdentifikator {
            get {
                return this.modtagFordringAktionAfvistIdentifikatorField;
            }
            set {
                this.modtagFordringAktionAfvistIdentifikatorField = value;
                this.RaisePropertyChanged("ModtagFordringAktionAfvistIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public string ModtagFordringAktionAfvistTekst {
            get {
                return this.modtagFordringAktionAfvistTekstField;
            }
            set {
                this.modtagFordringAktionAfvistTekstField = value;
                this.RaisePropertyChanged("ModtagFordringAktionAfvistTekst");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ModtagFordringAktionAfvistParameterTekst", Namespace="urn:oio:skat:efi:1.0.0", IsNullable=false)]
        public string[] MFAktionAfvistParamSamling {
            get {
                return this.mFAktionAfvistParamSamlingField;
            }
            set {
                this.mFAktionAfvistParamSamlingField = value;
                this.RaisePropertyChanged("MFAktionAfvistParamSamling");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFAktionUdfoertStrukturType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFAktionStrukturType))]
    public class MFAktionBasisStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;
        
        private string fordringFordringHaverReferenceField;
        
        private string modtagFordringAktionIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private ModtagFordringAktionKodeType modtagFordringAktionKodeField;
        
        private string fordringHaverIdentifikatorField;
        
        private ModtagFordringAktionStatusKodeType modtagFordringAktionStatusKodeField;
        
        private System.DateTime modtagFordringAktionStatusAendretDatoField;
        
        private string modtagFordringSystemIDField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=1)]
        public string FordringInddrivelseHovedFordringIdentifikator {
            get {
                return this.fordringInddrivelseHovedFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseHovedFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseHovedFordringIdentifikator");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=3)]
        public string ModtagFordringAktionIdentifikator {
            get {
                return this.modtagFordringAktionIdentifikatorField;
            }
            set {
                this.modtagFordringAktionIdentifikatorField = value;
                this.RaisePropertyChanged("ModtagFordringAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=5)]
        public ModtagFordringAktionKodeType ModtagFordringAktionKode {
            get {
                return this.modtagFordringAktionKodeField;
            }
            set {
                this.modtagFordringAktionKodeField = value;
                this.RaisePropertyChanged("ModtagFordringAktionKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=6)]
        public string FordringHaverIdentifikator {
            get {
                return this.fordringHaverIdentifikatorField;
            }
            set {
                this.fordringHaverIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=7)]
        public ModtagFordringAktionStatusKodeType ModtagFordringAktionStatusKode {
            get {
                return this.modtagFordringAktionStatusKodeField;
            }
            set {
                this.modtagFordringAktionStatusKodeField = value;
                this.RaisePropertyChanged("ModtagFordringAktionStatusKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=8)]
        public System.DateTime ModtagFordringAktionStatusAendretDato {
            get {
                return this.modtagFordringAktionStatusAendretDatoField;
            }
            set {
                this.modtagFordringAktionStatusAendretDatoField = value;
                this.RaisePropertyChanged("ModtagFordringAktionStatusAendretDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=9)]
        public string ModtagFordringSystemID {
            get {
                return this.modtagFordringSystemIDField;
            }
            set {
                this.modtagFordringSystemIDField = value;
                this.RaisePropertyChanged("ModtagFordringSystemID");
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
    public class MFAktionStrukturType : MFAktionBasisStrukturType {
        
        private MFAktionAfvistStrukturType[] afvistAarsagSamlingField;
        
        private FilterSvarType[] filterSvarSamlingField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFAktionAfvistStruktur", IsNullable=false)]
        public MFAktionAfvistStrukturType[] AfvistAarsagSamling {
            get {
                return this.afvistAarsagSamlingField;
            }
            set {
                this.afvistAarsagSamlingField = value;
                this.RaisePropertyChanged("AfvistAarsagSamling");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FilterSvar", IsNullable=false)]
        public FilterSvarType[] FilterSvarSamling {
            get {
                return this.filterSvarSamlingField;
            }
            set {
                this.filterSvarSamlingField = value;
                this.RaisePropertyChanged("FilterSvarSamling");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFAktionUdfoertStrukturType : MFAktionBasisStrukturType {
        
        private System.DateTime fordringModtagelseDatoTidField;
        
        private PSRMAfstemningListePSRMAfstemning[] pSRMAfstemningListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public System.DateTime FordringModtagelseDatoTid {
            get {
                return this.fordringModtagelseDatoTidField;
            }
            set {
                this.fordringModtagelseDatoTidField = value;
                this.RaisePropertyChanged("FordringModtagelseDatoTid");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PSRMAfstemning", IsNullable=false)]
        public PSRMAfstemningListePSRMAfstemning[] PSRMAfstemningListe {
            get {
                return this.pSRMAfstemningListeField;
            }
            set {
                this.pSRMAfstemningListeField = value;
                this.RaisePropertyChanged("PSRMAfstemningListe");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class PSRMAfstemningListePSRMAfstemning : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pSRMFTIDField;
        
        private string pSRMSAIDField;
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private decimal pSRMBeløbField;
        
        private System.DateTime pSRMBogføringsdatoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public string PSRMFTID {
            get {
                return this.pSRMFTIDField;
            }
            set {
                this.pSRMFTIDField = value;
                this.RaisePropertyChanged("PSRMFTID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public string PSRMSAID {
            get {
                return this.pSRMSAIDField;
            }
            set {
                this.pSRMSAIDField = value;
                this.RaisePropertyChanged("PSRMSAID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=2)]
        public string FordringInddrivelseFordringIdentifikator {
            get {
                return this.fordringInddrivelseFordringIdentifikatorField;
            }
            set {
                this.fordringInddrivelseFordringIdentifikatorField = value;
                this.RaisePropertyChanged("FordringInddrivelseFordringIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
        public decimal PSRMBeløb {
            get {
                return this.pSRMBeløbField;
            }
            set {
                this.pSRMBeløbField = value;
                this.RaisePropertyChanged("PSRMBeløb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=4)]
        public System.DateTime PSRMBogføringsdato {
            get {
                return this.pSRMBogføringsdatoField;
            }
            set {
                this.pSRMBogføringsdatoField = value;
                this.RaisePropertyChanged("PSRMBogføringsdato");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/skat.dk/basis/kontekst/xml/schemas/2006/09/01/")]
    public class FejlStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fejlIdentifikatorField;
        
        private string fejlTekstField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string FejlIdentifikator {
            get {
                return this.fejlIdentifikatorField;
            }
            set {
                this.fejlIdentifikatorField = value;
                this.RaisePropertyChanged("FejlIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FejlTekst {
            get {
                return this.fejlTekstField;
            }
            set {
                this.fejlTekstField = value;
                this.RaisePropertyChanged("FejlTekst");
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
