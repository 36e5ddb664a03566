namespace UnderretSamlingHentService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class TransportRettighedshaverElementIndStrukturType : INotifyPropertyChanged {
        
        private KundeStrukturType kundeStrukturField;
        
        private string fordringHaverIdentifikatorField;
        
        private TransportUdlaegRettighedStrukturType transportUdlaegRettighedStrukturField;
        
        private bool transportRettighedHaverBeskedIndikatorField;
        
        private bool transportRettighedHaverEjerMarkeringField;
        
        private bool transportRettighedHaverModtagerIndikatorField;
        
        private string transportRettighedHaverPrioritetIdentifikatorField;

        private TransportRettighedshaverElementIndStrukturTypeTransportRettighedhaverUdbetalingFordeling transportRettighedhaverUdbetalingFordelingField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=1)]
        public string FordringHaverIdentifikator {
            get {
                return this.fordringHaverIdentifikatorField;
            }
            set {
                this.fordringHaverIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverIdentifikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TransportUdlaegRettighedStrukturType TransportUdlaegRettighedStruktur {
            get {
                return this.transportUdlaegRettighedStrukturField;
            }
            set {
                this.transportUdlaegRettighedStrukturField = value;
                this.RaisePropertyChanged("TransportUdlaegRettighedStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
        public bool TransportRettighedHaverBeskedIndikator {
            get {
                return this.transportRettighedHaverBeskedIndikatorField;
            }
            set {
                this.transportRettighedHaverBeskedIndikatorField = value;
                this.RaisePropertyChanged("TransportRettighedHaverBeskedIndikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public bool TransportRettighedHaverEjerMarkering {
            get {
                return this.transportRettighedHaverEjerMarkeringField;
            }
            set {
                this.transportRettighedHaverEjerMarkeringField = value;
                this.RaisePropertyChanged("TransportRettighedHaverEjerMarkering");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=5)]
        public bool TransportRettighedHaverModtagerIndikator {
            get {
                return this.transportRettighedHaverModtagerIndikatorField;
            }
            set {
                this.transportRettighedHaverModtagerIndikatorField = value;
                this.RaisePropertyChanged("TransportRettighedHaverModtagerIndikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=6)]
        public string TransportRettighedHaverPrioritetIdentifikator {
            get {
                return this.transportRettighedHaverPrioritetIdentifikatorField;
            }
            set {
                this.transportRettighedHaverPrioritetIdentifikatorField = value;
                this.RaisePropertyChanged("TransportRettighedHaverPrioritetIdentifikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TransportRettighedshaverElementIndStrukturTypeTransportRettighedhaverUdbetalingFordeling TransportRettighedhaverUdbetalingFordeling {
            get {
                return this.transportRettighedhaverUdbetalingFordelingField;
            }
            set {
                this.transportRettighedhaverUdbetalingFordelingField = value;
                this.RaisePropertyChanged("TransportRettighedhaverUdbetalingFordeling");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class KundeStrukturType : INotifyPropertyChanged {
        
        private string skatKundeIdentifikatorField;
        
        private string skatKundeTypeKodeField;
        
        private string cVRnumberIdentifierField;
        
        private string kundeNavnField;
        
        private string driftFormKodeField;

        private KundeStrukturTypeEnkeltmandVirksomhedEjer enkeltmandVirksomhedEjerField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:dmi:1.0.0", Order=3)]
        public string KundeNavn {
            get {
                return this.kundeNavnField;
            }
            set {
                this.kundeNavnField = value;
                this.RaisePropertyChanged("KundeNavn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://rep.oio.dk/skat.dk/motor/class/driftform/xml/schemas/20080401/", Order=4)]
        public string DriftFormKode {
            get {
                return this.driftFormKodeField;
            }
            set {
                this.driftFormKodeField = value;
                this.RaisePropertyChanged("DriftFormKode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public KundeStrukturTypeEnkeltmandVirksomhedEjer EnkeltmandVirksomhedEjer {
            get {
                return this.enkeltmandVirksomhedEjerField;
            }
            set {
                this.enkeltmandVirksomhedEjerField = value;
                this.RaisePropertyChanged("EnkeltmandVirksomhedEjer");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class KundeStrukturTypeEnkeltmandVirksomhedEjer : INotifyPropertyChanged {
        
        private string personCivilRegistrationIdentifierField;
        
        /// <remarks/>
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
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class TransportRettighedshaverElementIndStrukturTypeTransportRettighedhaverUdbetalingFordeling : INotifyPropertyChanged {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TransportRettighedHaverBeloebStruktur", typeof(TransportRettighedHaverBeloebStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TransportRettighedHaverProcent", typeof(string), Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretNyTransportAdministratorStrukturType : INotifyPropertyChanged {
        
        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private string fordringTypeKodeField;
        
        private KundeStrukturType kundeStrukturField;
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private System.DateTime fordringModtagelseDatoTidField;
        
        private string fordringFordringHaverReferenceField;
        
        private FordringBeloebStrukturType fordringBeloebStrukturField;
        
        private bool transportUdlaegUbegraensetIndikatorField;
        
        private string myndighedUdbetalingNemKontoAftaleIdentifikatorField;
        
        private string myndighedUdbetalingTypeKodeField;

        private MyndighedUdbetalingPeriodeStrukturType myndighedUdbetalingPeriodeStrukturField;
        
        private System.DateTime transportUdlaegAcceptDatoField;

        private MFUnderretNyTransportAdministratorStrukturTypeTransportRettighedHaver[] transportRettighedshaverListeField;

        private MFUnderretNyTransportAdministratorStrukturTypeGammelTransportAdministrator gammelTransportAdministratorField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public System.DateTime FordringModtagelseDatoTid {
            get {
                return this.fordringModtagelseDatoTidField;
            }
            set {
                this.fordringModtagelseDatoTidField = value;
                this.RaisePropertyChanged("FordringModtagelseDatoTid");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FordringBeloebStrukturType FordringBeloebStruktur {
            get {
                return this.fordringBeloebStrukturField;
            }
            set {
                this.fordringBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringBeloebStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=7)]
        public bool TransportUdlaegUbegraensetIndikator {
            get {
                return this.transportUdlaegUbegraensetIndikatorField;
            }
            set {
                this.transportUdlaegUbegraensetIndikatorField = value;
                this.RaisePropertyChanged("TransportUdlaegUbegraensetIndikator");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=8)]
        public string MyndighedUdbetalingNemKontoAftaleIdentifikator {
            get {
                return this.myndighedUdbetalingNemKontoAftaleIdentifikatorField;
            }
            set {
                this.myndighedUdbetalingNemKontoAftaleIdentifikatorField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingNemKontoAftaleIdentifikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=9)]
        public string MyndighedUdbetalingTypeKode {
            get {
                return this.myndighedUdbetalingTypeKodeField;
            }
            set {
                this.myndighedUdbetalingTypeKodeField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingTypeKode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public MyndighedUdbetalingPeriodeStrukturType MyndighedUdbetalingPeriodeStruktur {
            get {
                return this.myndighedUdbetalingPeriodeStrukturField;
            }
            set {
                this.myndighedUdbetalingPeriodeStrukturField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingPeriodeStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=11)]
        public System.DateTime TransportUdlaegAcceptDato {
            get {
                return this.transportUdlaegAcceptDatoField;
            }
            set {
                this.transportUdlaegAcceptDatoField = value;
                this.RaisePropertyChanged("TransportUdlaegAcceptDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TransportRettighedHaver", IsNullable=false)]
        public MFUnderretNyTransportAdministratorStrukturTypeTransportRettighedHaver[] TransportRettighedshaverListe {
            get {
                return this.transportRettighedshaverListeField;
            }
            set {
                this.transportRettighedshaverListeField = value;
                this.RaisePropertyChanged("TransportRettighedshaverListe");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public MFUnderretNyTransportAdministratorStrukturTypeGammelTransportAdministrator GammelTransportAdministrator {
            get {
                return this.gammelTransportAdministratorField;
            }
            set {
                this.gammelTransportAdministratorField = value;
                this.RaisePropertyChanged("GammelTransportAdministrator");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class FordringBeloebStrukturType : INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal fordringBeloebField;
        
        /// <remarks/>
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public decimal FordringBeloeb {
            get {
                return this.fordringBeloebField;
            }
            set {
                this.fordringBeloebField = value;
                this.RaisePropertyChanged("FordringBeloeb");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MyndighedUdbetalingPeriodeStrukturType : INotifyPropertyChanged {
        
        private DateIntervalType myndighedUdbetalingPeriodeField;
        
        private string myndighedUdbetalingPeriodeTypeKodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public DateIntervalType MyndighedUdbetalingPeriode {
            get {
                return this.myndighedUdbetalingPeriodeField;
            }
            set {
                this.myndighedUdbetalingPeriodeField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingPeriode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
        public string MyndighedUdbetalingPeriodeTypeKode {
            get {
                return this.myndighedUdbetalingPeriodeTypeKodeField;
            }
            set {
                this.myndighedUdbetalingPeriodeTypeKodeField = value;
                this.RaisePropertyChanged("MyndighedUdbetalingPeriodeTypeKode");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
