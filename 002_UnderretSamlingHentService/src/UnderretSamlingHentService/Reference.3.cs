namespace UnderretSamlingHentService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFUnderretAllokeringStrukturTypeAllokeringUnderretning : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringHaverAllokeringIDField;
        
        private string antalAllokeringPosterField;
        
        private FordringHaverAllokeringBeloebStrukturType fordringHaverAllokeringBeloebStrukturField;
        
        private System.DateTime fordringHaverAllokeringDatoField;
        
        private DateIntervalType fordringHaverAllokeringPeriodeField;
        
        private MFUnderretAllokeringStrukturTypeAllokeringUnderretningFordringerOmfattetAfAllokeringsUnderretningen[] fordringHaverFordringListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string FordringHaverAllokeringID {
            get {
                return this.fordringHaverAllokeringIDField;
            }
            set {
                this.fordringHaverAllokeringIDField = value;
                this.RaisePropertyChanged("FordringHaverAllokeringID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string AntalAllokeringPoster {
            get {
                return this.antalAllokeringPosterField;
            }
            set {
                this.antalAllokeringPosterField = value;
                this.RaisePropertyChanged("AntalAllokeringPoster");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FordringHaverAllokeringBeloebStrukturType FordringHaverAllokeringBeloebStruktur {
            get {
                return this.fordringHaverAllokeringBeloebStrukturField;
            }
            set {
                this.fordringHaverAllokeringBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringHaverAllokeringBeloebStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=3)]
        public System.DateTime FordringHaverAllokeringDato {
            get {
                return this.fordringHaverAllokeringDatoField;
            }
            set {
                this.fordringHaverAllokeringDatoField = value;
                this.RaisePropertyChanged("FordringHaverAllokeringDato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
        public DateIntervalType FordringHaverAllokeringPeriode {
            get {
                return this.fordringHaverAllokeringPeriodeField;
            }
            set {
                this.fordringHaverAllokeringPeriodeField = value;
                this.RaisePropertyChanged("FordringHaverAllokeringPeriode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FordringerOmfattetAfAllokeringsUnderretningen", IsNullable=false)]
        public MFUnderretAllokeringStrukturTypeAllokeringUnderretningFordringerOmfattetAfAllokeringsUnderretningen[] FordringHaverFordringListe {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/xkom.dk/xml/schemas/2007/09/01/")]
    public class DateIntervalType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DurationMeasure", typeof(string), DataType="duration", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EndDate", typeof(System.DateTime), Namespace="http://rep.oio.dk/xkom.dk/xml/schemas/2007/04/15/", DataType="date", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StartDate", typeof(System.DateTime), Namespace="http://rep.oio.dk/xkom.dk/xml/schemas/2006/09/01/", DataType="date", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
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
    public class MFUnderretAllokeringStrukturTypeAllokeringUnderretningFordringerOmfattetAfAllokeringsUnderretningen : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fordringInddrivelseFordringIdentifikatorField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;
        
        private string fordringProduktionEnhedIdentifikatorField;
        
        private string fordringFordringHaverReferenceField;
        
        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private string fordringTypeKodeField;
        
        private FordringTypeKategoriKodeType fordringTypeKategoriKodeField;
        
        private System.DateTime transaktionVirkningDatoField;
        
        private MFUnderretAllokeringStrukturTypeAllokeringUnderretningFordringerOmfattetAfAllokeringsUnderretningenSupplerendeIndbetalingOplysninger supplerendeIndbetalingOplysningerField;
        
        private FordringAllokeringBeloebStrukturType fordringAllokeringBeloebStrukturField;
        
        private FordringRestBeloebStrukturType fordringRestBeloebStrukturField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=5)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=7)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public MFUnderretAllokeringStrukturTypeAllokeringUnderretningFordringerOmfattetAfAllokeringsUnderretningenSupplerendeIndbetalingOplysninger SupplerendeIndbetalingOplysninger {
            get {
                return this.supplerendeIndbetalingOplysningerField;
            }
            set {
                this.supplerendeIndbetalingOplysningerField = value;
                this.RaisePropertyChanged("SupplerendeIndbetalingOplysninger");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FordringAllokeringBeloebStrukturType FordringAllokeringBeloebStruktur {
            get {
                return this.fordringAllokeringBeloebStrukturField;
            }
            set {
                this.fordringAllokeringBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringAllokeringBeloebStruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
    public class MFUnderretAllokeringStrukturTypeAllokeringUnderretningFordringerOmfattetAfAllokeringsUnderretningenSupplerendeIndbetalingOplysninger : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string inddrivelseIndbetalingIdentifikatorField;
        
        private IndbetalingAktivitetTypeKodeType indbetalingAktivitetTypeKodeField;
        
        private string inddrivelseIndbetalingAktivitetTekstField;
        
        private KundeAllokeringStrukturType kundeAllokeringStrukturField;
        
        private string pSRMFordringIDField;
        
        private string pSRMFinansielTransaktionsIDField;
        
        private System.DateTime pSRMBogfoeringsdatoField;
        
        private System.DateTime pSRMTransaktionstidspunktField;
        
        private string inddrivelsesSystemField;
        
        private string pSRMIndbetalingsHaendelsesIDField;
        
        private string pSRMReferenceIDField;
        
        private string pSRMAllokeringVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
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
        public KundeAllokeringStrukturType KundeAllokeringStruktur {
            get {
                return this.kundeAllokeringStrukturField;
            }
            set {
                this.kundeAllokeringStrukturField = value;
                this.RaisePropertyChanged("KundeAllokeringStruktur");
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string PSRMIndbetalingsHaendelsesID {
            get {
                return this.pSRMIndbetalingsHaendelsesIDField;
            }
            set {
                this.pSRMIndbetalingsHaendelsesIDField = value;
                this.RaisePropertyChanged("PSRMIndbetalingsHaendelsesID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=11)]
        public string PSRMAllokeringVersion {
            get {
                return this.pSRMAllokeringVersionField;
            }
            set {
                this.pSRMAllokeringVersionField = value;
                this.RaisePropertyChanged("PSRMAllokeringVersion");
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
    public class FordringRestBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal fordringRestBeloebField;
        
        private decimal fordringRestDKKBeloebField;
        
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
        public decimal FordringRestBeloeb {
            get {
                return this.fordringRestBeloebField;
            }
            set {
                this.fordringRestBeloebField = value;
                this.RaisePropertyChanged("FordringRestBeloeb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public decimal FordringRestDKKBeloeb {
            get {
                return this.fordringRestDKKBeloebField;
            }
            set {
                this.fordringRestDKKBeloebField = value;
                this.RaisePropertyChanged("FordringRestDKKBeloeb");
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
    public class TransportRettighedHaverBeloebStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valutaKodeField;
        
        private decimal transportRettighedHaverBeloebField;
        
        private decimal transportRettighedHaverDKKBeloebField;
        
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
        public decimal TransportRettighedHaverBeloeb {
            get {
                return this.transportRettighedHaverBeloebField;
            }
            set {
                this.transportRettighedHaverBeloebField = value;
                this.RaisePropertyChanged("TransportRettighedHaverBeloeb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=2)]
        public decimal TransportRettighedHaverDKKBeloeb {
            get {
                return this.transportRettighedHaverDKKBeloebField;
            }
            set {
                this.transportRettighedHaverDKKBeloebField = value;
                this.RaisePropertyChanged("TransportRettighedHaverDKKBeloeb");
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
    public class TransportUdlaegRettighedStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DateIntervalType transportUdlaegRettighedPeriodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public DateIntervalType TransportUdlaegRettighedPeriode {
            get {
                return this.transportUdlaegRettighedPeriodeField;
            }
            set {
                this.transportUdlaegRettighedPeriodeField = value;
                this.RaisePropertyChanged("TransportUdlaegRettighedPeriode");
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
