namespace FordringIndberetService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFHaeftelseStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MFKundeStrukturType mFKundeStrukturField;
        
        private MFNoteStrukturType[] sagsbemaerkningSamlingField;
        
        private MFDokumentStrukturType[] dokumentSamlingField;
        
        private System.DateTime haeftelseForfaldDatoField;
        
        private bool haeftelseForfaldDatoFieldSpecified;
        
        private System.DateTime haeftelseSRBDatoField;
        
        private bool haeftelseSRBDatoFieldSpecified;
        
        private System.DateTime haeftelseForaeldelseDatoField;
        
        private bool haeftelseForaeldelseDatoFieldSpecified;
        
        private bool haeftelseUnderBobehandlingField;
        
        private bool haeftelseUnderBobehandlingFieldSpecified;
        
        private bool haeftelseDomIndikatorField;
        
        private System.DateTime haeftelseDomDatoField;
        
        private bool haeftelseDomDatoFieldSpecified;
        
        private bool haeftelseForligIndikatorField;
        
        private System.DateTime haeftelseForligDatoField;
        
        private bool haeftelseForligDatoFieldSpecified;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MFKundeStrukturType MFKundeStruktur {
            get {
                return this.mFKundeStrukturField;
            }
            set {
                this.mFKundeStrukturField = value;
                this.RaisePropertyChanged("MFKundeStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=3)]
        public System.DateTime HaeftelseForfaldDato {
            get {
                return this.haeftelseForfaldDatoField;
            }
            set {
                this.haeftelseForfaldDatoField = value;
                this.RaisePropertyChanged("HaeftelseForfaldDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaeftelseForfaldDatoSpecified {
            get {
                return this.haeftelseForfaldDatoFieldSpecified;
            }
            set {
                this.haeftelseForfaldDatoFieldSpecified = value;
                this.RaisePropertyChanged("HaeftelseForfaldDatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=4)]
        public System.DateTime HaeftelseSRBDato {
            get {
                return this.haeftelseSRBDatoField;
            }
            set {
                this.haeftelseSRBDatoField = value;
                this.RaisePropertyChanged("HaeftelseSRBDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaeftelseSRBDatoSpecified {
            get {
                return this.haeftelseSRBDatoFieldSpecified;
            }
            set {
                this.haeftelseSRBDatoFieldSpecified = value;
                this.RaisePropertyChanged("HaeftelseSRBDatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=5)]
        public System.DateTime HaeftelseForaeldelseDato {
            get {
                return this.haeftelseForaeldelseDatoField;
            }
            set {
                this.haeftelseForaeldelseDatoField = value;
                this.RaisePropertyChanged("HaeftelseForaeldelseDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaeftelseForaeldelseDatoSpecified {
            get {
                return this.haeftelseForaeldelseDatoFieldSpecified;
            }
            set {
                this.haeftelseForaeldelseDatoFieldSpecified = value;
                this.RaisePropertyChanged("HaeftelseForaeldelseDatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=6)]
        public bool HaeftelseUnderBobehandling {
            get {
                return this.haeftelseUnderBobehandlingField;
            }
            set {
                this.haeftelseUnderBobehandlingField = value;
                this.RaisePropertyChanged("HaeftelseUnderBobehandling");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaeftelseUnderBobehandlingSpecified {
            get {
                return this.haeftelseUnderBobehandlingFieldSpecified;
            }
            set {
                this.haeftelseUnderBobehandlingFieldSpecified = value;
                this.RaisePropertyChanged("HaeftelseUnderBobehandlingSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=7)]
        public bool HaeftelseDomIndikator {
            get {
                return this.haeftelseDomIndikatorField;
            }
            set {
                this.haeftelseDomIndikatorField = value;
                this.RaisePropertyChanged("HaeftelseDomIndikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=8)]
        public System.DateTime HaeftelseDomDato {
            get {
                return this.haeftelseDomDatoField;
            }
            set {
                this.haeftelseDomDatoField = value;
                this.RaisePropertyChanged("HaeftelseDomDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaeftelseDomDatoSpecified {
            get {
                return this.haeftelseDomDatoFieldSpecified;
            }
            set {
                this.haeftelseDomDatoFieldSpecified = value;
                this.RaisePropertyChanged("HaeftelseDomDatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=9)]
        public bool HaeftelseForligIndikator {
            get {
                return this.haeftelseForligIndikatorField;
            }
            set {
                this.haeftelseForligIndikatorField = value;
                this.RaisePropertyChanged("HaeftelseForligIndikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=10)]
        public System.DateTime HaeftelseForligDato {
            get {
                return this.haeftelseForligDatoField;
            }
            set {
                this.haeftelseForligDatoField = value;
                this.RaisePropertyChanged("HaeftelseForligDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaeftelseForligDatoSpecified {
            get {
                return this.haeftelseForligDatoFieldSpecified;
            }
            set {
                this.haeftelseForligDatoFieldSpecified = value;
                this.RaisePropertyChanged("HaeftelseForligDatoSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
        }
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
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
    public class MFKundeStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MFKundeStrukturTypeValg valgField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MFKundeStrukturTypeValg Valg {
            get {
                return this.valgField;
            }
            set {
                this.valgField = value;
                this.RaisePropertyChanged("Valg");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
        }
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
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
    public class MFKundeStrukturTypeValg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlternativKontaktIdentifikator", typeof(string), Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PersonCivilRegistrationIdentifier", typeof(string), Namespace="http://rep.oio.dk/cpr.dk/xml/schemas/core/2005/03/18/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VirksomhedSENummerIdentifikator", typeof(string), Namespace="http://rep.oio.dk/skat.dk/motor/class/virksomhed/xml/schemas/20080401/", Order=0)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
        }
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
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
    public class RenteValgStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string renteRegelIdentifikatorField;
        
        private string renteSatsKodeField;
        
        private decimal renteSatsField;
        
        private bool renteSatsFieldSpecified;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public string RenteRegelIdentifikator {
            get {
                return this.renteRegelIdentifikatorField;
            }
            set {
                this.renteRegelIdentifikatorField = value;
                this.RaisePropertyChanged("RenteRegelIdentifikator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=1)]
        public string RenteSatsKode {
            get {
                return this.renteSatsKodeField;
            }
            set {
                this.renteSatsKodeField = value;
                this.RaisePropertyChanged("RenteSatsKode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public decimal RenteSats {
            get {
                return this.renteSatsField;
            }
            set {
                this.renteSatsField = value;
                this.RaisePropertyChanged("RenteSats");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RenteSatsSpecified {
            get {
                return this.renteSatsFieldSpecified;
            }
            set {
                this.renteSatsFieldSpecified = value;
                this.RaisePropertyChanged("RenteSatsSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
        }
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/xkom.dk/xml/schemas/2007/09/01/")]
    public class DateIntervalType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EndDate", typeof(System.DateTime), Namespace="http://rep.oio.dk/xkom.dk/xml/schemas/2007/04/15/", DataType="date", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StartDate", typeof(System.DateTime), Namespace="http://rep.oio.dk/xkom.dk/xml/schemas/2006/09/01/", DataType="date", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DurationMeasure", typeof(string), DataType="duration", Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
        }
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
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
    public class FordringPeriodeStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DateIntervalType fordringPeriodeField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <remarks/>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
        }
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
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
    public class FordringBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal fordringBeloebField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prev, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, prev);
                } while ((object)handler != (object)prev);
            }
        }
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
