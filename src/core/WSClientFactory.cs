/*
 * Builds one cached SOAP client for the contract web service and hands it out again while its
 * channel is still open. Otherwise it rebuilds the client from a configured URL with a basic HTTP
 * binding. A separate helper supplies the SOAP header that carries user credentials.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace BSyncSetup.core
{
    public class WSClientFactory
    {
        static BSyncSetup.CodexContractWS.SoapHeaderSELROZO soapheader = null;
        private static BSyncSetup.CodexContractWS.ContractSoapClient client;

        public static BSyncSetup.CodexContractWS.ContractSoapClient GetClient()
        {
            
            // Only an Opened client is reused; a closed or faulted one falls through and is
            // replaced.
            if (client != null && client.State == CommunicationState.Opened)
            {
                return client;
            }

            string url = System.Configuration.ConfigurationManager.AppSettings["ContractWSUrl"] ?? "http://beta.service.example/Services/Contracts/contract.asmx";

            BasicHttpBinding binding = new BasicHttpBinding();
            // An https URL gets Transport security, and any other scheme gets
            // TransportCredentialOnly; with credential type None, no client credentials are sent
            // either way.
            binding.Security.Mode = new Uri(url).Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.UseDefaultWebProxy = false;
            binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
            binding.Security.Transport.Realm = "";
            binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

            EndpointAddress endpointAddress = new EndpointAddress(url);

            ContractDescription description = new ContractDescription("CodexContractWS.ContractSoap");

            ServiceEndpoint endpoint = new ServiceEndpoint(description, binding, endpointAddress);
            // endpoint.Binding is the same binding object passed to the client below, so these
            // 20-minute timeouts apply to that client too.
            endpoint.Binding.SendTimeout = TimeSpan.FromMinutes(20);
            endpoint.Binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
          
            client = new BSyncSetup.CodexContractWS.ContractSoapClient(binding, endpointAddress);

            // Opening here lets the next GetClient call pass the Opened check and reuse this
            // instance.
            if (client.State != CommunicationState.Opened)
                client.Open();

            return client;
        }

        public static BSyncSetup.CodexContractWS.SoapHeaderSELROZO GetSoapHeader(string User, string Pass)
        {

            // Returns the stored header when one is set; otherwise a new header is built from the
            // arguments and returned without being stored.
            if (soapheader != null)
            {
                return soapheader;
            }

            return new BSyncSetup.CodexContractWS.SoapHeaderSELROZO
                {
                    User = User,
                    Password = Pass
                };
        }
    }
}
