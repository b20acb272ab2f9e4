using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml;
using System.Windows.Forms;

namespace BSyncSetup.CodexContractWS
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [Serializable()]
    public enum StatusResponse
    {

        Success,

        Erro,
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [Serializable()]
    public enum FrequencyCode
    {

        Única,

        Mensal,

        Quinzenal,

        Bimestral,

        Trimestral,

        Semestral,

        Anual,
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "CodexContractWS.ContractSoap")]
    public interface ContractSoap
    {

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (IsValidContract) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/IsValidContract)
        [OperationContract(Action = "http://tempuri.org/IsValidContract", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        IsValidContractResponse IsValidContract(IsValidContractRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (Save) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/Save)
        [OperationContract(Action = "http://tempuri.org/Save", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SaveResponse Save(SaveRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (Calculate) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/Calculate)
        [OperationContract(Action = "http://tempuri.org/Calculate", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        CalculateResponse Calculate(CalculateRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (SaveContractObject) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/SaveContractObject)
        [OperationContract(Action = "http://tempuri.org/SaveContractObject", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SaveContractObjectResponse SaveContractObject(SaveContractObjectRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (SaveContractTerm) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/SaveContractTerm)
        [OperationContract(Action = "http://tempuri.org/SaveContractTerm", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SaveContractTermResponse SaveContractTerm(SaveContractTermRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (SaveContractBeneficiary) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/SaveContractBeneficiary)
        [OperationContract(Action = "http://tempuri.org/SaveContractBeneficiary", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SaveContractBeneficiaryResponse SaveContractBeneficiary(SaveContractBeneficiaryRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (GetItem) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/GetItem)
        [OperationContract(Action = "http://tempuri.org/GetItem", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetItemResponse GetItem(GetItemRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (Search) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/Search)
        [OperationContract(Action = "http://tempuri.org/Search", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SearchResponse Search(SearchRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (SearchbyBusinessPartnerKey) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/SearchbyBusinessPartnerKey)
        [OperationContract(Action = "http://tempuri.org/SearchbyBusinessPartnerKey", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SearchbyBusinessPartnerKeyResponse SearchbyBusinessPartnerKey(SearchbyBusinessPartnerKeyRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (SearchContractObject) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/SearchContractObject)
        [OperationContract(Action = "http://tempuri.org/SearchContractObject", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SearchContractObjectResponse SearchContractObject(SearchContractObjectRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (SearchContractTerm) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/SearchContractTerm)
        [OperationContract(Action = "http://tempuri.org/SearchContractTerm", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SearchContractTermResponse SearchContractTerm(SearchContractTermRequest request);

        // CODEGEN: Generação de um contrato de Mensagem porque o nome da operação (SearchContractBeneficiary) e o espaço para nome (http://tempuri.org/) da operação não correspondem à especificação (http://tempuri.org/SearchContractBeneficiary)
        [OperationContract(Action = "http://tempuri.org/SearchContractBeneficiary", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SearchContractBeneficiaryResponse SearchContractBeneficiary(SearchContractBeneficiaryRequest request);
    }

    [MessageContract(WrapperName = "SearchContractTerm", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchContractTermRequest
    {

        [MessageHeader(Namespace = "selrozo.WS.SoapHeader")]
        public SoapHeaderSELROZO SoapHeader;

        [MessageBodyMember(Order = 0, Namespace = "http://tempuri.org/")]
        public System.Guid contractid;

        public SearchContractTermRequest()
        {
        }

        public SearchContractTermRequest(SoapHeaderSELROZO SoapHeader, System.Guid contractid)
        {
            this.SoapHeader = SoapHeader;
            this.contractid = contractid;
        }
    }

    [MessageContract(WrapperName = "SearchContractTermResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchContractTermResponse
    {

        [MessageBodyMember(Order = 0, Namespace = "http://tempuri.org/")]
        public MethodResponseOfListOfContractTermEntity SearchContractTermResult;

        public SearchContractTermResponse()
        {
        }

        public SearchContractTermResponse(MethodResponseOfListOfContractTermEntity SearchContractTermResult)
        {
            this.SearchContractTermResult = SearchContractTermResult;
        }
    }

    [MessageContract(WrapperName = "SearchContractBeneficiary", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchContractBeneficiaryRequest
    {

        [MessageHeader(Namespace = "selrozo.WS.SoapHeader")]
        public SoapHeaderSELROZO SoapHeader;

        [MessageBodyMember(Order = 0, Namespace = "http://tempuri.org/")]
        public System.Guid contractid;

        public SearchContractBeneficiaryRequest()
        {
        }

        public SearchContractBeneficiaryRequest(SoapHeaderSELROZO SoapHeader, System.Guid contractid)
        {
            this.SoapHeader = SoapHeader;
            this.contractid = contractid;
        }
    }

    [MessageContract(WrapperName = "SearchContractBeneficiaryResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchContractBeneficiaryResponse
    {

        [MessageBodyMember(Order = 0, Namespace = "http://tempuri.org/")]
        public MethodResponseOfListOfContractBeneficiaryEntity SearchContractBeneficiaryResult;

        public SearchContractBeneficiaryResponse()
        {
        }

        public SearchContractBeneficiaryResponse(MethodResponseOfListOfContractBeneficiaryEntity SearchContractBeneficiaryResult)
        {
            this.SearchContractBeneficiaryResult = SearchContractBeneficiaryResult;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class ContractSoapClient : System.ServiceModel.ClientBase<ContractSoap>, ContractSoap
    {

        public ContractSoapClient()
        {
        }

        public ContractSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public ContractSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ContractSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ContractSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IsValidContractResponse CodexContractWS.ContractSoap.IsValidContract(IsValidContractRequest request)
        {
            return base.Channel.IsValidContract(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfString IsValidContract(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, string code)
        {
            IsValidContractRequest inValue = new IsValidContractRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.code = code;
            IsValidContractResponse retVal = ((ContractSoap)(this)).IsValidContract(inValue);
            return retVal.IsValidContractResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SaveResponse CodexContractWS.ContractSoap.Save(SaveRequest request)
        {
            return base.Channel.Save(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfContractEntity Save(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id, string code, string name, string description, System.Guid businesspartnerid, System.Guid taxid, bool isautorenewal, System.DateTime startdate, System.DateTime finishdate, System.DateTime basedate, System.Nullable<System.Guid> indexid)
        {
            SaveRequest inValue = new SaveRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.id = id;
            inValue.code = code;
            inValue.name = name;
            inValue.description = description;
            inValue.businesspartnerid = businesspartnerid;
            inValue.taxid = taxid;
            inValue.isautorenewal = isautorenewal;
            inValue.startdate = startdate;
            inValue.finishdate = finishdate;
            inValue.basedate = basedate;
            inValue.indexid = indexid;
            SaveResponse retVal = ((ContractSoap)(this)).Save(inValue);
            return retVal.SaveResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CalculateResponse CodexContractWS.ContractSoap.Calculate(CalculateRequest request)
        {
            return base.Channel.Calculate(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfString Calculate(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id)
        {
            CalculateRequest inValue = new CalculateRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.id = id;
            CalculateResponse retVal = ((ContractSoap)(this)).Calculate(inValue);
            return retVal.CalculateResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SaveContractObjectResponse CodexContractWS.ContractSoap.SaveContractObject(SaveContractObjectRequest request)
        {
            return base.Channel.SaveContractObject(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfContractObjectEntity SaveContractObject(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id, System.Guid contractid, System.Guid objectid, string description, int termindays, decimal unitprice, decimal unitdiscount, decimal unitincrease, System.Guid unitid, double quantity)
        {
            SaveContractObjectRequest inValue = new SaveContractObjectRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.id = id;
            inValue.contractid = contractid;
            inValue.objectid = objectid;
            inValue.description = description;
            inValue.termindays = termindays;
            inValue.unitprice = unitprice;
            inValue.unitdiscount = unitdiscount;
            inValue.unitincrease = unitincrease;
            inValue.unitid = unitid;
            inValue.quantity = quantity;
            SaveContractObjectResponse retVal = ((ContractSoap)(this)).SaveContractObject(inValue);
            return retVal.SaveContractObjectResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SaveContractTermResponse CodexContractWS.ContractSoap.SaveContractTerm(SaveContractTermRequest request)
        {
            return base.Channel.SaveContractTerm(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfContractTermEntity SaveContractTerm(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id, System.Guid contractid, string history, int numberoftransactions, BSyncSetup.CodexContractWS.FrequencyCode frequencycode, decimal amount, System.DateTime firstdue, int dueday, System.DateTime startdate, System.DateTime finishdate, bool isautorenewal, bool isfittogrid, bool isprepayment)
        {
            SaveContractTermRequest inValue = new SaveContractTermRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.id = id;
            inValue.contractid = contractid;
            inValue.history = history;
            inValue.numberoftransactions = numberoftransactions;
            inValue.frequencycode = frequencycode;
            inValue.amount = amount;
            inValue.firstdue = firstdue;
            inValue.dueday = dueday;
            inValue.startdate = startdate;
            inValue.finishdate = finishdate;
            inValue.isautorenewal = isautorenewal;
            inValue.isfittogrid = isfittogrid;
            inValue.isprepayment = isprepayment;
            SaveContractTermResponse retVal = ((ContractSoap)(this)).SaveContractTerm(inValue);
            return retVal.SaveContractTermResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SaveContractBeneficiaryResponse CodexContractWS.ContractSoap.SaveContractBeneficiary(SaveContractBeneficiaryRequest request)
        {
            return base.Channel.SaveContractBeneficiary(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfContractBeneficiaryEntity SaveContractBeneficiary(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id, System.Guid contractobjectid, System.Guid businesspartnerid, System.DateTime startdate, System.DateTime finishdate)
        {
            SaveContractBeneficiaryRequest inValue = new SaveContractBeneficiaryRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.id = id;
            inValue.contractobjectid = contractobjectid;
            inValue.businesspartnerid = businesspartnerid;
            inValue.startdate = startdate;
            inValue.finishdate = finishdate;
            SaveContractBeneficiaryResponse retVal = ((ContractSoap)(this)).SaveContractBeneficiary(inValue);
            return retVal.SaveContractBeneficiaryResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetItemResponse CodexContractWS.ContractSoap.GetItem(GetItemRequest request)
        {
            return base.Channel.GetItem(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfContractEntity GetItem(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid id)
        {
            GetItemRequest inValue = new GetItemRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.id = id;
            GetItemResponse retVal = ((ContractSoap)(this)).GetItem(inValue);
            return retVal.GetItemResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SearchResponse CodexContractWS.ContractSoap.Search(SearchRequest request)
        {
            return base.Channel.Search(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfListOfContractEntity Search(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, string searchkey)
        {
            SearchRequest inValue = new SearchRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.searchkey = searchkey;
            SearchResponse retVal = ((ContractSoap)(this)).Search(inValue);
            return retVal.SearchResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SearchbyBusinessPartnerKeyResponse CodexContractWS.ContractSoap.SearchbyBusinessPartnerKey(SearchbyBusinessPartnerKeyRequest request)
        {
            return base.Channel.SearchbyBusinessPartnerKey(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfListOfContractEntity SearchbyBusinessPartnerKey(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid businesspartnerid)
        {
            SearchbyBusinessPartnerKeyRequest inValue = new SearchbyBusinessPartnerKeyRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.businesspartnerid = businesspartnerid;
            SearchbyBusinessPartnerKeyResponse retVal = ((ContractSoap)(this)).SearchbyBusinessPartnerKey(inValue);
            return retVal.SearchbyBusinessPartnerKeyResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SearchContractObjectResponse CodexContractWS.ContractSoap.SearchContractObject(SearchContractObjectRequest request)
        {
            return base.Channel.SearchContractObject(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfListOfContractObjectEntity SearchContractObject(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid contractid)
        {
            SearchContractObjectRequest inValue = new SearchContractObjectRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.contractid = contractid;
            SearchContractObjectResponse retVal = ((ContractSoap)(this)).SearchContractObject(inValue);
            return retVal.SearchContractObjectResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SearchContractTermResponse CodexContractWS.ContractSoap.SearchContractTerm(SearchContractTermRequest request)
        {
            return base.Channel.SearchContractTerm(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfListOfContractTermEntity SearchContractTerm(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid contractid)
        {
            SearchContractTermRequest inValue = new SearchContractTermRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.contractid = contractid;
            SearchContractTermResponse retVal = ((ContractSoap)(this)).SearchContractTerm(inValue);
            return retVal.SearchContractTermResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SearchContractBeneficiaryResponse CodexContractWS.ContractSoap.SearchContractBeneficiary(SearchContractBeneficiaryRequest request)
        {
            return base.Channel.SearchContractBeneficiary(request);
        }

        public BSyncSetup.CodexContractWS.MethodResponseOfListOfContractBeneficiaryEntity SearchContractBeneficiary(BSyncSetup.CodexContractWS.SoapHeaderSELROZO SoapHeader, System.Guid contractid)
        {
            SearchContractBeneficiaryRequest inValue = new SearchContractBeneficiaryRequest();
            inValue.SoapHeader = SoapHeader;
            inValue.contractid = contractid;
            SearchContractBeneficiaryResponse retVal = ((ContractSoap)(this)).SearchContractBeneficiary(inValue);
            return retVal.SearchContractBeneficiaryResult;
        }
    }
}
