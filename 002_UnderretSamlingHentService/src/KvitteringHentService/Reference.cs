namespace KvitteringHentService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFKvitteringHent_OTypeKvitteringUdfoertAktionValg : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FejlagtigHovedstolIndberetningKvitteringStruktur", typeof(FejlagtigHovedstolIndberetningKvitteringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NedskrivFordringKvitteringStruktur", typeof(NedskrivFordringKvitteringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NedskrivningAnnulleretOpskrivningIndbetalingKvitteringStruktur", typeof(NedskrivningAnnulleretOpskrivningIndbetalingKvitteringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NedskrivningAnnulleretOpskrivningReguleringKvitteringStruktur", typeof(NedskrivningAnnulleretOpskrivningReguleringKvitteringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpretAendrKvitteringStruktur", typeof(OpretAendrKvitteringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpskrivningAnnulleretNedskrivningIndbetalingKvitteringStruktur", typeof(OpskrivningAnnulleretNedskrivningIndbetalingKvitteringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpskrivningOmgjortNedskrivningReguleringKvitteringStruktur", typeof(OpskrivningOmgjortNedskrivningReguleringKvitteringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpskrivningReguleringKvitteringStruktur", typeof(OpskrivningReguleringKvitteringStrukturType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TilbagekaldFordringKvitteringStruktur", typeof(TilbagekaldFordringKvitteringStrukturType), Order=0)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:oio:skat:efi:ws:1.0.1")]
    public class MFKvitteringHent_ITypeSoegeDatoFra : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime modtagFordringAktionStatusAendretDatoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="urn:oio:skat:efi:1.0.0")]
        public System.DateTime ModtagFordringAktionStatusAendretDato {
            get {
                return this.modtagFordringAktionStatusAendretDatoField;
            }
            set {
                this.modtagFordringAktionStatusAendretDatoField = value;
                this.RaisePropertyChanged("ModtagFordringAktionStatusAendretDato");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getMFKvitteringHentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", Order=0)]
        public MFKvitteringHent_IType MFKvitteringHent_I;
        
        public getMFKvitteringHentRequest() {
        }
        
        public getMFKvitteringHentRequest(MFKvitteringHent_IType MFKvitteringHent_I) {
            this.MFKvitteringHent_I = MFKvitteringHent_I;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getMFKvitteringHentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:oio:skat:efi:ws:1.0.1", Order=0)]
        public MFKvitteringHent_OType MFKvitteringHent_O;
        
        public getMFKvitteringHentResponse() {
        }
        
        public getMFKvitteringHentResponse(MFKvitteringHent_OType MFKvitteringHent_O) {
            this.MFKvitteringHent_O = MFKvitteringHent_O;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MFKvitteringHentServicePortTypeClient : System.ServiceModel.ClientBase<MFKvitteringHentServicePortType>, MFKvitteringHentServicePortType {
        
        /// <remarks/>
        public MFKvitteringHentServicePortTypeClient() {
        }
        
        /// <remarks/>
        public MFKvitteringHentServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public MFKvitteringHentServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public MFKvitteringHentServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public MFKvitteringHentServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMFKvitteringHentResponse MFKvitteringHentServicePortType.getMFKvitteringHent(getMFKvitteringHentRequest request) {
            return base.Channel.getMFKvitteringHent(request);
        }
        
        /// <remarks/>
        public MFKvitteringHent_OType getMFKvitteringHent(MFKvitteringHent_IType MFKvitteringHent_I) {
            getMFKvitteringHentRequest inValue = new getMFKvitteringHentRequest();
            inValue.MFKvitteringHent_I = MFKvitteringHent_I;
            getMFKvitteringHentResponse retVal = ((MFKvitteringHentServicePortType)(this)).getMFKvitteringHent(inValue);
            return retVal.MFKvitteringHent_O;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMFKvitteringHentResponse> MFKvitteringHentServicePortType.getMFKvitteringHentAsync(getMFKvitteringHentRequest request) {
            return base.Channel.getMFKvitteringHentAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<getMFKvitteringHentResponse> getMFKvitteringHentAsync(MFKvitteringHent_IType MFKvitteringHent_I) {
            getMFKvitteringHentRequest inValue = new getMFKvitteringHentRequest();
            inValue.MFKvitteringHent_I = MFKvitteringHent_I;
            return ((MFKvitteringHentServicePortType)(this)).getMFKvitteringHentAsync(inValue);
        }
    }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:oio:skat:efi:ws:1.0.1")]
	public class MFAktionStruktur : FordringIndberetService.MFAktionStrukturType
	{
	}
}
