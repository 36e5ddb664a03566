namespace FordringIndberetService {

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MFDokumentStrukturTypeDokumentFormatValgDokumentFil : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string filformatNavnField;
        
        private byte[] meddelelseIndholdDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:dkal:1.0.0", Order=0)]
        public string FilformatNavn {
            get {
                return this.filformatNavnField;
            }
            set {
                this.filformatNavnField = value;
                this.RaisePropertyChanged("FilformatNavn");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:dkal:1.0.0", DataType="base64Binary", Order=1)]
        public byte[] MeddelelseIndholdData {
            get {
                return this.meddelelseIndholdDataField;
            }
            set {
                this.meddelelseIndholdDataField = value;
                this.RaisePropertyChanged("MeddelelseIndholdData");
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
    public class FordringOprindeligBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal inddrivelseFordringOprindeligBeloebField;
        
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
        public decimal InddrivelseFordringOprindeligBeloeb {
            get {
                return this.inddrivelseFordringOprindeligBeloebField;
            }
            set {
                this.inddrivelseFordringOprindeligBeloebField = value;
                this.RaisePropertyChanged("InddrivelseFordringOprindeligBeloeb");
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
    public class MFNedskrivningAnnulleretOpskrivningReguleringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private string modtagFordringAktionIdentifikatorReferenceField;
        
        private string fordringNedskrivningAarsagBegrundelseTekstField;
        
        private NedskrivningBeloebStrukturType nedskrivningBeloebStrukturField;
        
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
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=2)]
        public string ModtagFordringAktionIdentifikatorReference {
            get {
                return this.modtagFordringAktionIdentifikatorReferenceField;
            }
            set {
                this.modtagFordringAktionIdentifikatorReferenceField = value;
                this.RaisePropertyChanged("ModtagFordringAktionIdentifikatorReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
        public string FordringNedskrivningAarsagBegrundelseTekst {
            get {
                return this.fordringNedskrivningAarsagBegrundelseTekstField;
            }
            set {
                this.fordringNedskrivningAarsagBegrundelseTekstField = value;
                this.RaisePropertyChanged("FordringNedskrivningAarsagBegrundelseTekst");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
    public class NedskrivningBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal fordringNedskrivningBeloebField;
        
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
        public decimal FordringNedskrivningBeloeb {
            get {
                return this.fordringNedskrivningBeloebField;
            }
            set {
                this.fordringNedskrivningBeloebField = value;
                this.RaisePropertyChanged("FordringNedskrivningBeloeb");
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
    public class MFNedskrivningAnnulleretOpskrivningIndbetalingStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private string modtagFordringAktionIdentifikatorReferenceField;
        
        private EFIKundeIdentStrukturType eFIKundeIdentStrukturField;
        
        private System.DateTime fordringNedskrivningVirkningFraDatoField;
        
        private string fordringNedskrivningAarsagBegrundelseTekstField;
        
        private NedskrivningBeloebStrukturType nedskrivningBeloebStrukturField;
        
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
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=2)]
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
        public EFIKundeIdentStrukturType EFIKundeIdentStruktur {
            get {
                return this.eFIKundeIdentStrukturField;
            }
            set {
                this.eFIKundeIdentStrukturField = value;
                this.RaisePropertyChanged("EFIKundeIdentStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=4)]
        public System.DateTime FordringNedskrivningVirkningFraDato {
            get {
                return this.fordringNedskrivningVirkningFraDatoField;
            }
            set {
                this.fordringNedskrivningVirkningFraDatoField = value;
                this.RaisePropertyChanged("FordringNedskrivningVirkningFraDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=5)]
        public string FordringNedskrivningAarsagBegrundelseTekst {
            get {
                return this.fordringNedskrivningAarsagBegrundelseTekstField;
            }
            set {
                this.fordringNedskrivningAarsagBegrundelseTekstField = value;
                this.RaisePropertyChanged("FordringNedskrivningAarsagBegrundelseTekst");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
    public class EFIKundeIdentStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EFIKundeIdentStrukturTypeIdentValg identValgField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFIKundeIdentStrukturTypeIdentValg IdentValg {
            get {
                return this.identValgField;
            }
            set {
                this.identValgField = value;
                this.RaisePropertyChanged("IdentValg");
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
    public class EFIKundeIdentStrukturTypeIdentValg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("AlternativKontaktIdentifikator", typeof(string), Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VirksomhedSENummerIdentifikator", typeof(string), Namespace="http://rep.oio.dk/skat.dk/motor/class/virksomhed/xml/schemas/20080401/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PersonCivilRegistrationIdentifier", typeof(string), Namespace="http://rep.oio.dk/cpr.dk/xml/schemas/core/2005/03/18/", Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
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
    public class MFOpskrivningAnnulleretNedskrivningIndbetalingStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private string modtagFordringAktionIdentifikatorReferenceField;
        
        private EFIKundeIdentStrukturType eFIKundeIdentStrukturField;
        
        private System.DateTime fordringOpskrivningVirkningFraDatoField;
        
        private OpskrivningAarsagStrukturType opskrivningAarsagStrukturField;
        
        private MFNoteStrukturType[] sagsbemaerkningSamlingField;
        
        private MFDokumentStrukturType[] dokumentSamlingField;
        
        private OpskrivningBeloebStrukturType opskrivningBeloebStrukturField;
        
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
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=2)]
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
        public EFIKundeIdentStrukturType EFIKundeIdentStruktur {
            get {
                return this.eFIKundeIdentStrukturField;
            }
            set {
                this.eFIKundeIdentStrukturField = value;
                this.RaisePropertyChanged("EFIKundeIdentStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=4)]
        public System.DateTime FordringOpskrivningVirkningFraDato {
            get {
                return this.fordringOpskrivningVirkningFraDatoField;
            }
            set {
                this.fordringOpskrivningVirkningFraDatoField = value;
                this.RaisePropertyChanged("FordringOpskrivningVirkningFraDato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OpskrivningAarsagStrukturType OpskrivningAarsagStruktur {
            get {
                return this.opskrivningAarsagStrukturField;
            }
            set {
                this.opskrivningAarsagStrukturField = value;
                this.RaisePropertyChanged("OpskrivningAarsagStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
}
