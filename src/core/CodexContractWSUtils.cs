/*
 * Checks a contract number against a SOAP web service, sending the user and password in a header
 * built by WSClientFactory. It returns true only on a Success status, and any other status becomes
 * an exception carrying the service message, or empty text when that message is null.
 */
using System;

namespace BSyncSetup.core
{
    public class CodexContractWSUtils
    {
        public static bool IsValidContract(string user, string pass, string contractnumber)
        {
            BSyncSetup.CodexContractWS.ContractSoapClient client = WSClientFactory.GetClient();

            BSyncSetup.CodexContractWS.MethodResponseOfString ret = client.IsValidContract(WSClientFactory.GetSoapHeader(user, pass), contractnumber);

            if (ret.Status == BSyncSetup.CodexContractWS.StatusResponse.Success)
            {
                return true;
            }
            else
            {
                throw new Exception(string.Format("Falha ao fazer a validação do contrato!\n{0}", ret.Message ?? string.Empty));
            }            
        }
    }
}
