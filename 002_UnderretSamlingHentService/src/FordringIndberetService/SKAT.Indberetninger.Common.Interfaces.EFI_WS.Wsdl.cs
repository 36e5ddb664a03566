namespace FordringIndberetService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OpskrivningBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal fordringOpskrivningBeloebField;
        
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
        public decimal FordringOpskrivningBeloeb {
            get {
                return this.fordringOpskrivningBeloebField;
            }
            set {
                this.fordringOpskrivningBeloebField = value;
                this.RaisePropertyChanged("FordringOpskrivningBeloeb");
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
    public class MFOpskrivningOmgjortNedskrivningReguleringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private string modtagFordringAktionIdentifikatorReferenceField;
        
        private OpskrivningAarsagStrukturType opskrivningAarsagStrukturField;
        
        private MFNoteStrukturType[] sagsbemaerkningSamlingField;
        
        private MFDokumentStrukturType[] dokumentSamlingField;
        
        private OpskrivningBeloebStrukturType opskrivningBeloebStrukturField;
        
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
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public string ModtagFordringAktionIdentifikatorReference {
            get {
                return this.modtagFordringAktionIdentifikatorReferenceField;
            }
            set {
                this.modtagFordringAktionIdentifikatorReferenceField = value;
                this.RaisePropertyChanged("ModtagFordringAktionIdentifikatorReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OpskrivningAarsagStrukturType OpskrivningAarsagStruktur {
            get {
                return this.opskrivningAarsagStrukturField;
            }
            set {
                this.opskrivningAarsagStrukturField = value;
                this.RaisePropertyChanged("OpskrivningAarsagStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFNoteStruktur", IsNullable=false)]
        public MFNoteStrukturType[] SagsbemaerkningSamling {
            get {
                return this.sagsbemaerkningSamlingField;
            }
            set {
                this.sagsbemaerkningSamlingField = value;
                this.RaisePropertyChanged("SagsbemaerkningSamling");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFDokumentStruktur", IsNullable=false)]
        public MFDokumentStrukturType[] DokumentSamling {
            get {
                return this.dokumentSamlingField;
            }
            set {
                this.dokumentSamlingField = value;
                this.RaisePropertyChanged("DokumentSamling");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OpskrivningBeloebStrukturType OpskrivningBeloebStruktur {
            get {
                return this.opskrivningBeloebStrukturField;
            }
            set {
                this.opskrivningBeloebStrukturField = value;
                this.RaisePropertyChanged("OpskrivningBeloebStruktur");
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
    public class MFOpskrivningReguleringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private OpskrivningAarsagStrukturType opskrivningAarsagStrukturField;
        
        private MFNoteStrukturType[] sagsbemaerkningSamlingField;
        
        private MFDokumentStrukturType[] dokumentSamlingField;
        
        private OpskrivningBeloebStrukturType opskrivningBeloebStrukturField;
        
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
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OpskrivningAarsagStrukturType OpskrivningAarsagStruktur {
            get {
                return this.opskrivningAarsagStrukturField;
            }
            set {
                this.opskrivningAarsagStrukturField = value;
                this.RaisePropertyChanged("OpskrivningAarsagStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFNoteStruktur", IsNullable=false)]
        public MFNoteStrukturType[] SagsbemaerkningSamling {
            get {
                return this.sagsbemaerkningSamlingField;
            }
            set {
                this.sagsbemaerkningSamlingField = value;
                this.RaisePropertyChanged("SagsbemaerkningSamling");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFDokumentStruktur", IsNullable=false)]
        public MFDokumentStrukturType[] DokumentSamling {
            get {
                return this.dokumentSamlingField;
            }
            set {
                this.dokumentSamlingField = value;
                this.RaisePropertyChanged("DokumentSamling");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OpskrivningBeloebStrukturType OpskrivningBeloebStruktur {
            get {
                return this.opskrivningBeloebStrukturField;
            }
            set {
                this.opskrivningBeloebStrukturField = value;
                this.RaisePropertyChanged("OpskrivningBeloebStruktur");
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
    public class HovedFordringTilbagekaldAarsagStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HovedFordringTilbagekaldAarsagKodeType hovedFordringTilbagekaldAarsagKodeField;
        
        private string hovedFordringTilbageAarsagBegrundelseTekstField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public HovedFordringTilbagekaldAarsagKodeType HovedFordringTilbagekaldAarsagKode {
            get {
                return this.hovedFordringTilbagekaldAarsagKodeField;
            }
            set {
                this.hovedFordringTilbagekaldAarsagKodeField = value;
                this.RaisePropertyChanged("HovedFordringTilbagekaldAarsagKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public string HovedFordringTilbageAarsagBegrundelseTekst {
            get {
                return this.hovedFordringTilbageAarsagBegrundelseTekstField;
            }
            set {
                this.hovedFordringTilbageAarsagBegrundelseTekstField = value;
                this.RaisePropertyChanged("HovedFordringTilbageAarsagBegrundelseTekst");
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
    public class MFTilbagekaldFordringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private HovedFordringTilbagekaldAarsagStrukturType hovedFordringTilbagekaldAarsagStrukturField;
        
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
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public HovedFordringTilbagekaldAarsagStrukturType HovedFordringTilbagekaldAarsagStruktur {
            get {
                return this.hovedFordringTilbagekaldAarsagStrukturField;
            }
            set {
                this.hovedFordringTilbagekaldAarsagStrukturField = value;
                this.RaisePropertyChanged("HovedFordringTilbagekaldAarsagStruktur");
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
    public class NedskrivningAarsagStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FordringNedskrivningAarsagKodeType fordringNedskrivningAarsagKodeField;
        
        private string fordringNedskrivningAarsagBegrundelseTekstField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public FordringNedskrivningAarsagKodeType FordringNedskrivningAarsagKode {
            get {
                return this.fordringNedskrivningAarsagKodeField;
            }
            set {
                this.fordringNedskrivningAarsagKodeField = value;
                this.RaisePropertyChanged("FordringNedskrivningAarsagKode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public string FordringNedskrivningAarsagBegrundelseTekst {
            get {
                return this.fordringNedskrivningAarsagBegrundelseTekstField;
            }
            set {
                this.fordringNedskrivningAarsagBegrundelseTekstField = value;
                this.RaisePropertyChanged("FordringNedskrivningAarsagBegrundelseTekst");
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
    public class MFNedskrivFordringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private EFIKundeIdentStrukturType eFIKundeIdentStrukturField;
        
        private System.DateTime fordringNedskrivningVirkningFraDatoField;
        
        private bool fordringNedskrivningVirkningFraDatoFieldSpecified;
        
        private NedskrivningAarsagStrukturType nedskrivningAarsagStrukturField;
        
        private NedskrivningBeloebStrukturType nedskrivningBeloebStrukturField;
        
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
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EFIKundeIdentStrukturType EFIKundeIdentStruktur {
            get {
                return this.eFIKundeIdentStrukturField;
            }
            set {
                this.eFIKundeIdentStrukturField = value;
                this.RaisePropertyChanged("EFIKundeIdentStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
        public System.DateTime FordringNedskrivningVirkningFraDato {
            get {
                return this.fordringNedskrivningVirkningFraDatoField;
            }
            set {
                this.fordringNedskrivningVirkningFraDatoField = value;
                this.RaisePropertyChanged("FordringNedskrivningVirkningFraDato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FordringNedskrivningVirkningFraDatoSpecified {
            get {
                return this.fordringNedskrivningVirkningFraDatoFieldSpecified;
            }
            set {
                this.fordringNedskrivningVirkningFraDatoFieldSpecified = value;
                this.RaisePropertyChanged("FordringNedskrivningVirkningFraDatoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NedskrivningAarsagStrukturType NedskrivningAarsagStruktur {
            get {
                return this.nedskrivningAarsagStrukturField;
            }
            set {
                this.nedskrivningAarsagStrukturField = value;
                this.RaisePropertyChanged("NedskrivningAarsagStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public NedskrivningBeloebStrukturType NedskrivningBeloebStruktur {
            get {
                return this.nedskrivningBeloebStrukturField;
            }
            set {
                this.nedskrivningBeloebStrukturField = value;
                this.RaisePropertyChanged("NedskrivningBeloebStruktur");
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
    public class MFAendrFordringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private MFHaeftelseStrukturType[] haeftelseSamlingField;
        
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
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFHaeftelseStruktur", IsNullable=false)]
        public MFHaeftelseStrukturType[] HaeftelseSamling {
            get {
                return this.haeftelseSamlingField;
            }
            set {
                this.haeftelseSamlingField = value;
                this.RaisePropertyChanged("HaeftelseSamling");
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
