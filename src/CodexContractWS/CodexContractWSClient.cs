namespace BSyncSetup.CodexContractWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfContractEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        private string traceMessageField;
        
        private StatusResponse statusField;
        
        private ContractEntity objectResponseField;
        
        private string objectResponseTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TraceMessage {
            get {
                return this.traceMessageField;
            }
            set {
                this.traceMessageField = value;
                this.RaisePropertyChanged("TraceMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StatusResponse Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ContractEntity ObjectResponse {
            get {
                return this.objectResponseField;
            }
            set {
                this.objectResponseField = value;
                this.RaisePropertyChanged("ObjectResponse");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ObjectResponseType {
            get {
                return this.objectResponseTypeField;
            }
            set {
                this.objectResponseTypeField = value;
                this.RaisePropertyChanged("ObjectResponseType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfString : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string messageField;
        
        private string traceMessageField;
        
        private StatusResponse statusField;
        
        private string objectResponseField;
        
        private string objectResponseTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TraceMessage {
            get {
                return this.traceMessageField;
            }
            set {
                this.traceMessageField = value;
                this.RaisePropertyChanged("TraceMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StatusResponse Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ObjectResponse {
            get {
                return this.objectResponseField;
            }
            set {
                this.objectResponseField = value;
                this.RaisePropertyChanged("ObjectResponse");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ObjectResponseType {
            get {
                return this.objectResponseTypeField;
            }
            set {
                this.objectResponseTypeField = value;
                this.RaisePropertyChanged("ObjectResponseType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="selrozo.WS.SoapHeader")]
    public class SoapHeaderSELROZO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string userField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ContractEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ContractObjectEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ContractTermEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ContractBeneficiaryEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfContractObjectEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfContractTermEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfContractBeneficiaryEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfListOfContractEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfListOfContractObjectEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfListOfContractTermEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MethodResponseOfListOfContractBeneficiaryEntity {
    }
}

namespace BSyncSetup.CodexContractWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsValidContract", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsValidContractRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string code;
        
        public IsValidContractRequest() {
        }
        
        public IsValidContractRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, string code) {
            this.SoapHeader = SoapHeader;
            this.code = code;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsValidContractResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsValidContractResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfString IsValidContractResult;
        
        public IsValidContractResponse() {
        }
        
        public IsValidContractResponse(BSyncSetup.CodexContractWS.MethodResponseOfString IsValidContractResult) {
            this.IsValidContractResult = IsValidContractResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Save", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.Guid businesspartnerid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.Guid taxid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool isautorenewal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.DateTime startdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public System.DateTime finishdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public System.DateTime basedate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public System.Nullable<System.Guid> indexid;
        
        public SaveRequest() {
        }
        
        public SaveRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id, string code, string name, string description, System.Guid businesspartnerid, System.Guid taxid, bool isautorenewal, System.DateTime startdate, System.DateTime finishdate, System.DateTime basedate, System.Nullable<System.Guid> indexid) {
            this.SoapHeader = SoapHeader;
            this.id = id;
            this.code = code;
            this.name = name;
            this.description = description;
            this.businesspartnerid = businesspartnerid;
            this.taxid = taxid;
            this.isautorenewal = isautorenewal;
            this.startdate = startdate;
            this.finishdate = finishdate;
            this.basedate = basedate;
            this.indexid = indexid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfContractEntity SaveResult;
        
        public SaveResponse() {
        }
        
        public SaveResponse(BSyncSetup.CodexContractWS.MethodResponseOfContractEntity SaveResult) {
            this.SaveResult = SaveResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Calculate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CalculateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid id;
        
        public CalculateRequest() {
        }
        
        public CalculateRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id) {
            this.SoapHeader = SoapHeader;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CalculateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CalculateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfString CalculateResult;
        
        public CalculateResponse() {
        }
        
        public CalculateResponse(BSyncSetup.CodexContractWS.MethodResponseOfString CalculateResult) {
            this.CalculateResult = CalculateResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContractObject", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveContractObjectRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid contractid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid objectid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int termindays;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public decimal unitprice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public decimal unitdiscount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public decimal unitincrease;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public System.Guid unitid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public double quantity;
        
        public SaveContractObjectRequest() {
        }
        
        public SaveContractObjectRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id, System.Guid contractid, System.Guid objectid, string description, int termindays, decimal unitprice, decimal unitdiscount, decimal unitincrease, System.Guid unitid, double quantity) {
            this.SoapHeader = SoapHeader;
            this.id = id;
            this.contractid = contractid;
            this.objectid = objectid;
            this.description = description;
            this.termindays = termindays;
            this.unitprice = unitprice;
            this.unitdiscount = unitdiscount;
            this.unitincrease = unitincrease;
            this.unitid = unitid;
            this.quantity = quantity;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContractObjectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveContractObjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfContractObjectEntity SaveContractObjectResult;
        
        public SaveContractObjectResponse() {
        }
        
        public SaveContractObjectResponse(BSyncSetup.CodexContractWS.MethodResponseOfContractObjectEntity SaveContractObjectResult) {
            this.SaveContractObjectResult = SaveContractObjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContractTerm", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveContractTermRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid contractid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string history;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int numberoftransactions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public BSyncSetup.CodexContractWS.FrequencyCode frequencycode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public decimal amount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public System.DateTime firstdue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public int dueday;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public System.DateTime startdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public System.DateTime finishdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public bool isautorenewal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public bool isfittogrid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public bool isprepayment;
        
        public SaveContractTermRequest() {
        }
        
        public SaveContractTermRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id, System.Guid contractid, string history, int numberoftransactions, BSyncSetup.CodexContractWS.FrequencyCode frequencycode, decimal amount, System.DateTime firstdue, int dueday, System.DateTime startdate, System.DateTime finishdate, bool isautorenewal, bool isfittogrid, bool isprepayment) {
            this.SoapHeader = SoapHeader;
            this.id = id;
            this.contractid = contractid;
            this.history = history;
            this.numberoftransactions = numberoftransactions;
            this.frequencycode = frequencycode;
            this.amount = amount;
            this.firstdue = firstdue;
            this.dueday = dueday;
            this.startdate = startdate;
            this.finishdate = finishdate;
            this.isautorenewal = isautorenewal;
            this.isfittogrid = isfittogrid;
            this.isprepayment = isprepayment;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContractTermResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveContractTermResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfContractTermEntity SaveContractTermResult;
        
        public SaveContractTermResponse() {
        }
        
        public SaveContractTermResponse(BSyncSetup.CodexContractWS.MethodResponseOfContractTermEntity SaveContractTermResult) {
            this.SaveContractTermResult = SaveContractTermResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContractBeneficiary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveContractBeneficiaryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid contractobjectid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid businesspartnerid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.DateTime startdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.DateTime finishdate;
        
        public SaveContractBeneficiaryRequest() {
        }
        
        public SaveContractBeneficiaryRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id, System.Guid contractobjectid, System.Guid businesspartnerid, System.DateTime startdate, System.DateTime finishdate) {
            this.SoapHeader = SoapHeader;
            this.id = id;
            this.contractobjectid = contractobjectid;
            this.businesspartnerid = businesspartnerid;
            this.startdate = startdate;
            this.finishdate = finishdate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContractBeneficiaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveContractBeneficiaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfContractBeneficiaryEntity SaveContractBeneficiaryResult;
        
        public SaveContractBeneficiaryResponse() {
        }
        
        public SaveContractBeneficiaryResponse(BSyncSetup.CodexContractWS.MethodResponseOfContractBeneficiaryEntity SaveContractBeneficiaryResult) {
            this.SaveContractBeneficiaryResult = SaveContractBeneficiaryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid id;
        
        public GetItemRequest() {
        }
        
        public GetItemRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id) {
            this.SoapHeader = SoapHeader;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfContractEntity GetItemResult;
        
        public GetItemResponse() {
        }
        
        public GetItemResponse(BSyncSetup.CodexContractWS.MethodResponseOfContractEntity GetItemResult) {
            this.GetItemResult = GetItemResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Search", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string searchkey;
        
        public SearchRequest() {
        }
        
        public SearchRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, string searchkey) {
            this.SoapHeader = SoapHeader;
            this.searchkey = searchkey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfListOfContractEntity SearchResult;
        
        public SearchResponse() {
        }
        
        public SearchResponse(BSyncSetup.CodexContractWS.MethodResponseOfListOfContractEntity SearchResult) {
            this.SearchResult = SearchResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchbyBusinessPartnerKey", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchbyBusinessPartnerKeyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid businesspartnerid;
        
        public SearchbyBusinessPartnerKeyRequest() {
        }
        
        public SearchbyBusinessPartnerKeyRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid businesspartnerid) {
            this.SoapHeader = SoapHeader;
            this.businesspartnerid = businesspartnerid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchbyBusinessPartnerKeyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchbyBusinessPartnerKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfListOfContractEntity SearchbyBusinessPartnerKeyResult;
        
        public SearchbyBusinessPartnerKeyResponse() {
        }
        
        public SearchbyBusinessPartnerKeyResponse(BSyncSetup.CodexContractWS.MethodResponseOfListOfContractEntity SearchbyBusinessPartnerKeyResult) {
            this.SearchbyBusinessPartnerKeyResult = SearchbyBusinessPartnerKeyResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchContractObject", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchContractObjectRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="selrozo.WS.SoapHeader")]
        public BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid contractid;
        
        public SearchContractObjectRequest() {
        }
        
        public SearchContractObjectRequest(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid contractid) {
            this.SoapHeader = SoapHeader;
            this.contractid = contractid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchContractObjectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchContractObjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BSyncSetup.CodexContractWS.MethodResponseOfListOfContractObjectEntity SearchContractObjectResult;
        
        public SearchContractObjectResponse() {
        }
        
        public SearchContractObjectResponse(BSyncSetup.CodexContractWS.MethodResponseOfListOfContractObjectEntity SearchContractObjectResult) {
            this.SearchContractObjectResult = SearchContractObjectResult;
        }
    }
}
