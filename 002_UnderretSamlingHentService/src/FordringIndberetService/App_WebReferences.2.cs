namespace FordringIndberetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFGenindsendFordringStrukturType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFGenindsendRelateretFordringStrukturType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFOpretRelateretFordringStrukturType))]
    public partial class MFOpretFordringStrukturType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FordringFordringArtKodeType fordringFordringArtKodeField;
        
        private string fordringTypeKodeField;
        
        private string fordringFordringHaverReferenceField;
        
        private string fordringProduktionEnhedIdentifikatorField;
        
        private string fordringInddrivelseHovedFordringIdentifikatorField;
        
        private string fordringFordringHaverBeskrivelseTekstField;
        
        private string fordringHaverAktionIdentifikatorField;
        
        private System.DateTime fordringStiftelseDatoField;
        
        private bool fordringStiftelseDatoFieldSpecified;
        
        private FordringBeloebStrukturType fordringBeloebStrukturField;
        
        private FordringPeriodeStrukturType fordringPeriodeStrukturField;
        
        private FordringOprindeligBeloebStrukturType fordringOprindeligBeloebStrukturField;
        
        private RenteValgStrukturType renteValgStrukturField;
        
        private MFHaeftelseStrukturType[] fordringHaeftelseSamlingField;
        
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
        public string FordringProduktionEnhedIdentifikator {
            get {
                return this.fordringProduktionEnhedIdentifikatorField;
            }
            set {
                this.fordringProduktionEnhedIdentifikatorField = value;
                this.RaisePropertyChanged("FordringProduktionEnhedIdentifikator");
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
        public string FordringFordringHaverBeskrivelseTekst {
            get {
                return this.fordringFordringHaverBeskrivelseTekstField;
            }
            set {
                this.fordringFordringHaverBeskrivelseTekstField = value;
                this.RaisePropertyChanged("FordringFordringHaverBeskrivelseTekst");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=6)]
        public string FordringHaverAktionIdentifikator {
            get {
                return this.fordringHaverAktionIdentifikatorField;
            }
            set {
                this.fordringHaverAktionIdentifikatorField = value;
                this.RaisePropertyChanged("FordringHaverAktionIdentifikator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="date", Order=7)]
        public System.DateTime FordringStiftelseDato {
            get {
                return this.fordringStiftelseDatoField;
            }
            set {
                this.fordringStiftelseDatoField = value;
                this.RaisePropertyChanged("FordringStiftelseDato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FordringStiftelseDatoSpecified {
            get {
                return this.fordringStiftelseDatoFieldSpecified;
            }
            set {
                this.fordringStiftelseDatoFieldSpecified = value;
                this.RaisePropertyChanged("FordringStiftelseDatoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FordringBeloebStrukturType FordringBeloebStruktur {
            get {
                return this.fordringBeloebStrukturField;
            }
            set {
                this.fordringBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringBeloebStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FordringPeriodeStrukturType FordringPeriodeStruktur {
            get {
                return this.fordringPeriodeStrukturField;
            }
            set {
                this.fordringPeriodeStrukturField = value;
                this.RaisePropertyChanged("FordringPeriodeStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FordringOprindeligBeloebStrukturType FordringOprindeligBeloebStruktur {
            get {
                return this.fordringOprindeligBeloebStrukturField;
            }
            set {
                this.fordringOprindeligBeloebStrukturField = value;
                this.RaisePropertyChanged("FordringOprindeligBeloebStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RenteValgStrukturType RenteValgStruktur {
            get {
                return this.renteValgStrukturField;
            }
            set {
                this.renteValgStrukturField = value;
                this.RaisePropertyChanged("RenteValgStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFHaeftelseStruktur", IsNullable=false)]
        public MFHaeftelseStrukturType[] FordringHaeftelseSamling {
            get {
                return this.fordringHaeftelseSamlingField;
            }
            set {
                this.fordringHaeftelseSamlingField = value;
                this.RaisePropertyChanged("FordringHaeftelseSamling");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFGenindsendRelateretFordringStrukturType))]
    public partial class MFGenindsendFordringStrukturType : MFOpretFordringStrukturType {
        
        private string fordringInddrivelseFordringIdentifikatorReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", DataType="integer", Order=0)]
        public string FordringInddrivelseFordringIdentifikatorReference {
            get {
                return this.fordringInddrivelseFordringIdentifikatorReferenceField;
            }
            set {
                this.fordringInddrivelseFordringIdentifikatorReferenceField = value;
                this.RaisePropertyChanged("FordringInddrivelseFordringIdentifikatorReference");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFGenindsendRelateretFordringStrukturType : MFGenindsendFordringStrukturType {
        
        private MFOpretFordringStrukturType[] genindsendUnderfordringSamlingField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFOpretRelateretFordringStruktur", typeof(MFOpretRelateretFordringStrukturType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFGenindsendRelateretFordringStruktur", typeof(MFGenindsendRelateretFordringStrukturType), IsNullable=false)]
        public MFOpretFordringStrukturType[] GenindsendUnderfordringSamling {
            get {
                return this.genindsendUnderfordringSamlingField;
            }
            set {
                this.genindsendUnderfordringSamlingField = value;
                this.RaisePropertyChanged("GenindsendUnderfordringSamling");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFOpretRelateretFordringStrukturType : MFOpretFordringStrukturType {
        
        private MFOpretRelateretFordringStrukturType[] opretUnderfordringSamlingField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFOpretRelateretFordringStruktur", IsNullable=false)]
        public MFOpretRelateretFordringStrukturType[] OpretUnderfordringSamling {
            get {
                return this.opretUnderfordringSamlingField;
            }
            set {
                this.opretUnderfordringSamlingField = value;
                this.RaisePropertyChanged("OpretUnderfordringSamling");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFFordringIndberet_ITypeFordringAktion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ModtagFordringAktionKodeType modtagFordringAktionKodeField;
        
        private string fordringHaverIdentifikatorField;
        
        private MFFordringIndberet_ITypeFordringAktionAktionValg aktionValgField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:skat:efi:1.0.0", Order=0)]
        public ModtagFordringAktionKodeType ModtagFordringAktionKode {
            get {
                return this.modtagFordringAktionKodeField;
            }
            set {
                this.modtagFordringAktionKodeField = value;
                this.RaisePropertyChanged("ModtagFordringAktionKode");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MFFordringIndberet_ITypeFordringAktionAktionValg AktionValg {
            get {
                return this.aktionValgField;
            }
            set {
                this.aktionValgField = value;
                this.RaisePropertyChanged("AktionValg");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFFordringIndberet_ITypeFordringAktionAktionValg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("MFAendrFordringStruktur", typeof(MFAendrFordringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MFNedskrivningAnnulleretOpskrivningIndbetalingStruktur", typeof(MFNedskrivningAnnulleretOpskrivningIndbetalingStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MFNedskrivningAnnulleretOpskrivningReguleringStruktur", typeof(MFNedskrivningAnnulleretOpskrivningReguleringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MFOpskrivningOmgjortNedskrivningReguleringStruktur", typeof(MFOpskrivningOmgjortNedskrivningReguleringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GenindsendFordringAktion", typeof(MFFordringIndberet_ITypeFordringAktionAktionValgGenindsendFordringAktion), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MFOpskrivningAnnulleretNedskrivningIndbetalingStruktur", typeof(MFOpskrivningAnnulleretNedskrivningIndbetalingStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MFOpskrivningReguleringStruktur", typeof(MFOpskrivningReguleringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MFFejlagtigHovedstolIndberetningStruktur", typeof(MFFejlagtigHovedstolIndberetningStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpretFordringAktion", typeof(MFFordringIndberet_ITypeFordringAktionAktionValgOpretFordringAktion), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MFNedskrivFordringStruktur", typeof(MFNedskrivFordringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MFTilbagekaldFordringStruktur", typeof(MFTilbagekaldFordringStrukturType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFFordringIndberet_ITypeFordringAktionAktionValgGenindsendFordringAktion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MFGenindsendFordringStrukturType mFGenindsendFordringStrukturField;
        
        private MFOpretFordringStrukturType[] genindsendUnderfordringSamlingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MFGenindsendFordringStrukturType MFGenindsendFordringStruktur {
            get {
                return this.mFGenindsendFordringStrukturField;
            }
            set {
                this.mFGenindsendFordringStrukturField = value;
                this.RaisePropertyChanged("MFGenindsendFordringStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFOpretRelateretFordringStruktur", typeof(MFOpretRelateretFordringStrukturType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFGenindsendRelateretFordringStruktur", typeof(MFGenindsendRelateretFordringStrukturType), IsNullable=false)]
        public MFOpretFordringStrukturType[] GenindsendUnderfordringSamling {
            get {
                return this.genindsendUnderfordringSamlingField;
            }
            set {
                this.genindsendUnderfordringSamlingField = value;
                this.RaisePropertyChanged("GenindsendUnderfordringSamling");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public partial class MFFordringIndberet_ITypeFordringAktionAktionValgOpretFordringAktion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MFOpretFordringStrukturType mFOpretFordringStrukturField;
        
        private MFOpretRelateretFordringStrukturType[] opretUnderfordringSamlingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MFOpretFordringStrukturType MFOpretFordringStruktur {
            get {
                return this.mFOpretFordringStrukturField;
            }
            set {
                this.mFOpretFordringStrukturField = value;
                this.RaisePropertyChanged("MFOpretFordringStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MFOpretRelateretFordringStruktur", IsNullable=false)]
        public MFOpretRelateretFordringStrukturType[] OpretUnderfordringSamling {
            get {
                return this.opretUnderfordringSamlingField;
            }
            set {
                this.opretUnderfordringSamlingField = value;
                this.RaisePropertyChanged("OpretUnderfordringSamling");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getMFFordringIndberetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", Order=0)]
        public FordringIndberetService.MFFordringIndberet_IType MFFordringIndberet_I;
        
        public getMFFordringIndberetRequest() {
        }
        
        public getMFFordringIndberetRequest(FordringIndberetService.MFFordringIndberet_IType MFFordringIndberet_I) {
            this.MFFordringIndberet_I = MFFordringIndberet_I;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getMFFordringIndberetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", Order=0)]
        public FordringIndberetService.MFFordringIndberet_OType MFFordringIndberet_O;
        
        public getMFFordringIndberetResponse() {
        }
        
        public getMFFordringIndberetResponse(FordringIndberetService.MFFordringIndberet_OType MFFordringIndberet_O) {
            this.MFFordringIndberet_O = MFFordringIndberet_O;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MFFordringIndberetServicePortTypeClient : System.ServiceModel.ClientBase<FordringIndberetService.MFFordringIndberetServicePortType>, FordringIndberetService.MFFordringIndberetServicePortType {
        
        public MFFordringIndberetServicePortTypeClient() {
        }
        
        public MFFordringIndberetServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MFFordringIndberetServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MFFordringIndberetServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MFFordringIndberetServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FordringIndberetService.getMFFordringIndberetResponse FordringIndberetService.MFFordringIndberetServicePortType.getMFFordringIndberet(FordringIndberetService.getMFFordringIndberetRequest request) {
            return base.Channel.getMFFordringIndberet(request);
        }
        
        public FordringIndberetService.MFFordringIndberet_OType getMFFordringIndberet(FordringIndberetService.MFFordringIndberet_IType MFFordringIndberet_I) {
            FordringIndberetService.getMFFordringIndberetRequest inValue = new FordringIndberetService.getMFFordringIndberetRequest();
            inValue.MFFordringIndberet_I = MFFordringIndberet_I;
            FordringIndberetService.getMFFordringIndberetResponse retVal = ((FordringIndberetService.MFFordringIndberetServicePortType)(this)).getMFFordringIndberet(inValue);
            return retVal.MFFordringIndberet_O;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FordringIndberetService.getMFFordringIndberetResponse> FordringIndberetService.MFFordringIndberetServicePortType.getMFFordringIndberetAsync(FordringIndberetService.getMFFordringIndberetRequest request) {
            return base.Channel.getMFFordringIndberetAsync(request);
        }
        
        public System.Threading.Tasks.Task<FordringIndberetService.getMFFordringIndberetResponse> getMFFordringIndberetAsync(FordringIndberetService.MFFordringIndberet_IType MFFordringIndberet_I) {
            FordringIndberetService.getMFFordringIndberetRequest inValue = new FordringIndberetService.getMFFordringIndberetRequest();
            inValue.MFFordringIndberet_I = MFFordringIndberet_I;
            return ((FordringIndberetService.MFFordringIndberetServicePortType)(this)).getMFFordringIndberetAsync(inValue);
        }
    }
}
