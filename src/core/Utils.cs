/*
 * Edits XML configuration files in place and encrypts and decrypts passwords. Most methods load
 * the whole file with XElement, find the first appSettings entry whose first attribute text
 * contains a given key, rewrite its key and value, and save the file. Other methods change a
 * connection string or the first client endpoint address. EncryptString and DecryptString are
 * inverses that share one key and IV and exchange text as Base64.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.XPath;

namespace BSyncSetup.core
{
    public class Utils
    {
        public static void ChangeServiceNameInAppConfig(string PathAppConfig, string ServiceName)
        {
            var appconfig = XElement.Parse(System.IO.File.ReadAllText(PathAppConfig));

            // FirstAttribute.ToString() yields text like key="ServiceName", so the match is a
            // substring test: an entry keyed OldServiceName would match too. First throws when
            // appSettings or a matching entry is missing. Setting key afterwards gives the matched
            // entry the exact key name.
            var srvname = appconfig.Elements("appSettings").First().Elements().Where(element => element.FirstAttribute.ToString().Contains("ServiceName")).First();
            srvname.SetAttributeValue("key", "ServiceName");
            srvname.SetAttributeValue("value", ServiceName);

            appconfig.Save(PathAppConfig);

        }
        
        public static void AddContractElement(string PathAppConfig, string Contract) 
        {
            var appconfig = XElement.Parse(System.IO.File.ReadAllText(PathAppConfig));

            var contract = appconfig.Elements("appSettings").First().Elements().Where(element => element.FirstAttribute.ToString().Contains("Contract")).First();
            contract.SetAttributeValue("key", "Contract");
            contract.SetAttributeValue("value", Contract);

            appconfig.Save(PathAppConfig);    
        }
        
        public static void ChangeDllsJobsName(string PathAppConfig, string JobsName) 
        {
            var appconfig = XElement.Parse(System.IO.File.ReadAllText(PathAppConfig));

            var dlljob = appconfig.Elements("appSettings").First().Elements().Where(element => element.FirstAttribute.ToString().Contains("DllJob")).First();
            dlljob.SetAttributeValue("key", "DllJob");
            dlljob.SetAttributeValue("value", JobsName);

            appconfig.Save(PathAppConfig);   
        }

        public static void ChangeServiceType(string PathAppConfig, ServiceType srvtype)
        {
            // DataBaseJobStore maps to DataBaseService, and every other ServiceType value writes
            // RAMJobStore.
            string stype = srvtype == ServiceType.DataBaseJobStore ? "DataBaseService" : "RAMJobStore";

            var appconfig = XElement.Parse(System.IO.File.ReadAllText(PathAppConfig));

            var srvType = appconfig.Elements("appSettings").First().Elements().Where(element => element.FirstAttribute.ToString().Contains("ServiceType")).First();
            srvType.SetAttributeValue("key", "ServiceType");
            srvType.SetAttributeValue("value", stype);

            appconfig.Save(PathAppConfig);
        }

        public static void ChangeBrivoraWSAsmx(string PathAppConfig, string Asmx)
        {
            var appconfig = XElement.Parse(System.IO.File.ReadAllText(PathAppConfig));

            // Only the first endpoint of the first client element changes, and any other endpoints
            // keep their addresses.
            appconfig.Elements("system.serviceModel")
            .Elements("client").First()
            .Elements("endpoint").First()
            .SetAttributeValue("address", Asmx);

            appconfig.Save(PathAppConfig);
        }

        /// <summary>
        /// Scans every connectionStrings entry and stops at the first one where any attribute value
        /// equals ConnectionName. If nothing matches, the file is not saved and no error is raised.
        /// </summary>
        public static void ChangeConnectionString(string PathAppConfig, string ConnectionName, string UserName, string Pass, string ServerName, string Catalog)
        {
            var appconfig = XElement.Parse(System.IO.File.ReadAllText(PathAppConfig));

            string ConnectionString = GetStrConnectionString(UserName, Pass, ServerName, Catalog);

            var connstrconfig = appconfig.Elements("connectionStrings").First().Elements();
            foreach (XElement item in connstrconfig)
            {
                foreach (XAttribute subitem in item.Attributes())
                {
                    if (subitem.Value.Equals(ConnectionName))
                    {
                        // Sets name and providerName together with the connection string, so the
                        // matched entry always ends up with these three values.
                        item.SetAttributeValue("connectionString", ConnectionString);
                        item.SetAttributeValue("name", ConnectionName);
                        item.SetAttributeValue("providerName", @"System.Data.SqlClient");
                        appconfig.Save(PathAppConfig);
                        return;
                    }
                }
            }

        }

        public static void ChangeUpdateServerPaths(string PathAppConfig, string NewValue)
        {
            var appconfig = XElement.Parse(System.IO.File.ReadAllText(PathAppConfig));

            var updateserverpaths = appconfig.Elements("appSettings").First().Elements().Where(element => element.FirstAttribute.ToString().Contains("UpdateServerPaths")).First();
            updateserverpaths.SetAttributeValue("key", "UpdateServerPaths");
            updateserverpaths.SetAttributeValue("value", NewValue);

            appconfig.Save(PathAppConfig);    
        }

        private static string GetStrConnectionString(string user, string pass, string server, string database)
        {
            string connectionstring = @"Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}";

            // Follows the same rule as in DBConnectionUtils: integrated security is used only when
            // user and password are both empty.
            if (string.IsNullOrEmpty(user) && string.IsNullOrEmpty(pass))
            {
                connectionstring = @"Data Source={0};Initial Catalog={1};Trusted_Connection=True;";
            }

            return string.Format(connectionstring, server, database, user, pass);

        }
        
        //Encripta a senha
        public static string EncryptString(string ClearText) 
        {  
            // Encrypts the UTF-8 bytes with the algorithm returned by SymmetricAlgorithm.Create,
            // using a fixed 32-byte key and a 16-byte IV taken from ASCII strings. Because key and
            // IV never change, the same text always produces the same Base64 output.
            byte[] clearTextBytes = System.Text.Encoding.UTF8.GetBytes(ClearText);  
            SymmetricAlgorithm encryptorCipher = SymmetricAlgorithm.Create();  
            MemoryStream ms = new MemoryStream();  
            byte[] rgbIV = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");  
            byte[] key = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_32_CHARACTERS___");  
            CryptoStream cs = new CryptoStream(ms, encryptorCipher.CreateEncryptor(key, rgbIV), CryptoStreamMode.Write);  
            cs.Write(clearTextBytes, 0, clearTextBytes.Length);  
            // Closing the CryptoStream flushes the final padded block into ms. Reading ms before
            // this point would miss that block.
            cs.Close();     
            return Convert.ToBase64String(ms.ToArray());  
        }

        //Descpripta a senha
        public static string DecryptString(string EncryptedText)
        {
            // Reverses EncryptString with the same key and IV. The decrypted bytes are written
            // into a MemoryStream, and Close flushes them and removes the padding. Input that is
            // not valid Base64 throws FormatException here.
            byte[] EncryptedTextBytes = Convert.FromBase64String(EncryptedText);     
            MemoryStream ms = new MemoryStream();
            SymmetricAlgorithm encryptorCipher = SymmetricAlgorithm.Create();  
            byte[] rgbIV = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");  
            byte[] key = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_32_CHARACTERS___");      
            CryptoStream cs = new CryptoStream(ms,    encryptorCipher.CreateDecryptor(key, rgbIV), CryptoStreamMode.Write);  
            cs.Write(EncryptedTextBytes, 0, EncryptedTextBytes.Length);  
            cs.Close();  
            return System.Text.Encoding.UTF8.GetString(ms.ToArray());  
        }
    }
}
