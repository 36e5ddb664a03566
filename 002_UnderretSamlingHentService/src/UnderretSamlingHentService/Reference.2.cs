namespace UnderretSamlingHentService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class TilbagesendReturnerUnderretningInddrivelsesRenteStrukturTypeHaeftelseStrukturTypeFordringTilbagesendReturnerBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal pSRMFordringTilbagesendReturnerBeloebField;
        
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

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FinansielTransaktionListeFinansielTransaktionStruktur : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pSRMFinansielTransaktionsIDField;
        
        private string finansielTransaktionsTypeField;
        
        private string pSRMFordringIDField;
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private decimal pSRMBeløbField;
        
        private System.DateTime virkningsDatoField;
        
        private System.DateTime pSRMBogføringsdatoField;
        
        private System.DateTime pSRMTransaktionsTidspunktField;
        
        private string modposteretFT_IDField;
        
        private string inddrivelsesSystemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public string FinansielTransaktionsType {
            get {
                return this.finansielTransaktionsTypeField;
            }
            set {
                this.finansielTransaktionsTypeField = value;
                this.RaisePropertyChanged("FinansielTransaktionsType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public decimal PSRMBeløb {
            get {
                return this.pSRMBeløbField;
            }
            set {
                this.pSRMBeløbField = value;
                this.RaisePropertyChanged("PSRMBeløb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=5)]
        public System.DateTime VirkningsDato {
            get {
                return this.virkningsDatoField;
            }
            set {
                this.virkningsDatoField = value;
                this.RaisePropertyChanged("VirkningsDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="urn:oio:skat:efi:1.0.0", Order=6)]
        public System.DateTime PSRMBogføringsdato {
            get {
                return this.pSRMBogføringsdatoField;
            }
            set {
                this.pSRMBogføringsdatoField = value;
                this.RaisePropertyChanged("PSRMBogføringsdato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=7)]
        public System.DateTime PSRMTransaktionsTidspunkt {
            get {
                return this.pSRMTransaktionsTidspunktField;
            }
            set {
                this.pSRMTransaktionsTidspunktField = value;
                this.RaisePropertyChanged("PSRMTransaktionsTidspunkt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=8)]
        public string ModposteretFT_ID {
            get {
                return this.modposteretFT_IDField;
            }
            set {
                this.modposteretFT_IDField = value;
                this.RaisePropertyChanged("ModposteretFT_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=9)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretTilbagesendReturnerStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string antalOmfattetAfTilbagesendReturnerField;
        
        private decimal sumTilbagesendReturnerBeloebStrukturField;
        
        private TilbagesendReturnerUnderretning[] tilbagesendReturnerUnderretningListeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string AntalOmfattetAfTilbagesendReturner {
            get {
                return this.antalOmfattetAfTilbagesendReturnerField;
            }
            set {
                this.antalOmfattetAfTilbagesendReturnerField = value;
                this.RaisePropertyChanged("AntalOmfattetAfTilbagesendReturner");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal SumTilbagesendReturnerBeloebStruktur {
            get {
                return this.sumTilbagesendReturnerBeloebStrukturField;
            }
            set {
                this.sumTilbagesendReturnerBeloebStrukturField = value;
                this.RaisePropertyChanged("SumTilbagesendReturnerBeloebStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TilbagesendReturnerUnderretning[] TilbagesendReturnerUnderretningListe {
            get {
                return this.tilbagesendReturnerUnderretningListeField;
            }
            set {
                this.tilbagesendReturnerUnderretningListeField = value;
                this.RaisePropertyChanged("TilbagesendReturnerUnderretningListe");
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
    public class FordringAllokeringBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal fordringAllokeringBeloebField;
        
        private decimal fordringAllokeringBeloebDKKField;
        
        private bool fordringAllokeringBeloebDKKFieldSpecified;
        
        private string valutaKodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public decimal FordringAllokeringBeloeb {
            get {
                return this.fordringAllokeringBeloebField;
            }
            set {
                this.fordringAllokeringBeloebField = value;
                this.RaisePropertyChanged("FordringAllokeringBeloeb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public decimal FordringAllokeringBeloebDKK {
            get {
                return this.fordringAllokeringBeloebDKKField;
            }
            set {
                this.fordringAllokeringBeloebDKKField = value;
                this.RaisePropertyChanged("FordringAllokeringBeloebDKK");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FordringAllokeringBeloebDKKSpecified {
            get {
                return this.fordringAllokeringBeloebDKKFieldSpecified;
            }
            set {
                this.fordringAllokeringBeloebDKKFieldSpecified = value;
                this.RaisePropertyChanged("FordringAllokeringBeloebDKKSpecified");
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class KundeAllokeringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string skatKundeIdentifikatorField;
        
        private string skatKundeTypeKodeField;
        
        private string cVRnumberIdentifierField;
        
        private string driftFormKodeField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://rep.oio.dk/cvr.dk/xml/schemas/2005/03/22/", Order=2)]
        public string CVRnumberIdentifier {
            get {
                return this.cVRnumberIdentifierField;
            }
            set {
                this.cVRnumberIdentifierField = value;
                this.RaisePropertyChanged("CVRnumberIdentifier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://rep.oio.dk/skat.dk/motor/class/driftform/xml/schemas/20080401/", Order=3)]
        public string DriftFormKode {
            get {
                return this.driftFormKodeField;
            }
            set {
                this.driftFormKodeField = value;
                this.RaisePropertyChanged("DriftFormKode");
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

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FordringHaverAllokeringBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal fordringHaverAllokeringBeloebField;
        
        private decimal fordringHaverAllokeringBeloebDKKField;
        
        private bool fordringHaverAllokeringBeloebDKKFieldSpecified;
        
        private string valutaKodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public decimal FordringHaverAllokeringBeloeb {
            get {
                return this.fordringHaverAllokeringBeloebField;
            }
            set {
                this.fordringHaverAllokeringBeloebField = value;
                this.RaisePropertyChanged("FordringHaverAllokeringBeloeb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public decimal FordringHaverAllokeringBeloebDKK {
            get {
                return this.fordringHaverAllokeringBeloebDKKField;
            }
            set {
                this.fordringHaverAllokeringBeloebDKKField = value;
                this.RaisePropertyChanged("FordringHaverAllokeringBeloebDKK");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FordringHaverAllokeringBeloebDKKSpecified {
            get {
                return this.fordringHaverAllokeringBeloebDKKFieldSpecified;
            }
            set {
                this.fordringHaverAllokeringBeloebDKKFieldSpecified = value;
                this.RaisePropertyChanged("FordringHaverAllokeringBeloebDKKSpecified");
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretAllokeringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string antalOmfattetAfAllokeringenField;
        
        private decimal sumAllokeringBeloebStrukturField;
        
        private bool sumAllokeringBeloebStrukturFieldSpecified;
        
        private MFUnderretAllokeringStrukturTypeAllokeringUnderretning[] allokeringUnderretningsListeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string AntalOmfattetAfAllokeringen {
            get {
                return this.antalOmfattetAfAllokeringenField;
            }
            set {
                this.antalOmfattetAfAllokeringenField = value;
                this.RaisePropertyChanged("AntalOmfattetAfAllokeringen");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal SumAllokeringBeloebStruktur {
            get {
                return this.sumAllokeringBeloebStrukturField;
            }
            set {
                this.sumAllokeringBeloebStrukturField = value;
                this.RaisePropertyChanged("SumAllokeringBeloebStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumAllokeringBeloebStrukturSpecified {
            get {
                return this.sumAllokeringBeloebStrukturFieldSpecified;
            }
            set {
                this.sumAllokeringBeloebStrukturFieldSpecified = value;
                this.RaisePropertyChanged("SumAllokeringBeloebStrukturSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllokeringUnderretning", IsNullable=false)]
        public MFUnderretAllokeringStrukturTypeAllokeringUnderretning[] AllokeringUnderretningsListe {
            get {
                return this.allokeringUnderretningsListeField;
            }
            set {
                this.allokeringUnderretningsListeField = value;
                this.RaisePropertyChanged("AllokeringUnderretningsListe");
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
