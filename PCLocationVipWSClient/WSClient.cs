/*
 * Posts each web service call as JSON and reads back the typed reply. Every public method pairs an
 * endpoint name with a body from JSONRequestGenerator and hands both to SendRequest. SendRequest
 * appends the name to the configured base URL, logs a masked copy of the body, uploads it and
 * deserializes the response into T. Login or LoginAdmin has to be called first, since the
 * generators take the credentials from that call. Any failure, including an empty body from a
 * generator, a timeout or an unreadable reply, is logged and comes back as default(T).
 */
using Common.Model;
using Common.Model.RequestModel;
using Common.Model.ResponseModel;
using NLogUtil;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

namespace PCLocationVipWSClient
{
    public static class WSClient
    {

        static Logger log = new Logger();

        public static EmployeeLoginResponse Login(string username, string password, string version)
        {
            return SendRequest<EmployeeLoginResponse>("EmployeeLogin", JSONRequestGenerator.GenerateLoginRequest(username, password, version));
        }

        public static AdminLoginResponse LoginAdmin(string username, string password, string guid, string version)
        {
            return SendRequest<AdminLoginResponse>("AdminLogin", JSONRequestGenerator.GenerateAdminLoginRequest(username, password, guid, version));
        }

        public static GetTenantsToPrintResponse GetTenantsToPrint(int printStatus, long locationId, string timeStamp)
        {
            return SendRequest<GetTenantsToPrintResponse>("GetTenantsToPrint", JSONRequestGenerator.GenerateGetTenantsToPrintRequest(printStatus, locationId, timeStamp));
        }

        public static CallPrintResponse CallPrintResult(PrinterStatusRequest request)
        {
            return SendRequest<CallPrintResponse>("CallPrintResult", JSONRequestGenerator.GenerateCallPrintResult(request));
        }

        public static GetTenantListResponse GetTenantList(GetTenantListRequest request)
        {
            return SendRequest<GetTenantListResponse>("GetTenantList2", JSONRequestGenerator.GenerateGetTenantListRequest(request));
        }

        public static SaveTenantResponse SaveTenant(TenantModel tenant)
        {
            return SendRequest<SaveTenantResponse>("SaveTenant", JSONRequestGenerator.GenerateSaveTenantRequest(tenant));
        }

        public static SaveTenantFieldsResponse SaveTenantFields(TenantModel tenant)
        {
            return SendRequest<SaveTenantFieldsResponse>("SaveTenantFields", JSONRequestGenerator.GenerateSaveTenantFieldsRequest(tenant));
        }

        public static DeleteRegisterVipResponse DeleteRegisterVip(long tenantId)
        {
            return SendRequest<DeleteRegisterVipResponse>("DeleteRegisterVip", JSONRequestGenerator.GenerateDeleteRegisterVipRequest(tenantId));
        }

        public static RegisterVipsResponse VipRegister(long locationId, VipRegisterModel[] vipList)
        {
            return SendRequest<RegisterVipsResponse>("RegisterVips", JSONRequestGenerator.GenerateVipRegisterRequest(locationId, vipList));
        }

        private static T SendRequest<T>(string methodName, string requestData)
        {
            WebClient client = new WebClient();
            try
            {
                // The method name is appended with no separator, so the configured URL has to end
                // where the endpoint name begins, such as a base ending in / followed by
                // EmployeeLogin.
                string serviceUrl = ConfigurationManager.AppSettings["WS.URL"];
                // Parsing also checks the body: an empty string from a failed generator throws
                // here, before any upload.
                dynamic requestObject = Newtonsoft.Json.Linq.JObject.Parse(requestData);
                // Only this parsed copy is masked for the trace log, and requestData is sent
                // unchanged. Assigning these on a dynamic JObject adds the fields if the body
                // lacks them.
                requestObject.passwd = "NO VIEW in logs";
                requestObject.employeePasswd = "NO VIEW in logs";
                log.Trace($"{serviceUrl}{methodName}\n{requestObject.ToString()}");

                client.Headers["Content-type"] = "application/json";

                Byte[] response;
                // The upload runs on a pool thread so the caller can bound how long it waits.
                Task<Byte[]> task = Task.Run(() => client.UploadData($"{serviceUrl}{methodName}", "POST", System.Text.Encoding.UTF8.GetBytes(requestData)));
                // Task.Wait runs first for every call, for up to 30 seconds. Only
                // GetTenantsToPrint gives up then and throws. Every other method falls through to
                // task.Result, which blocks until the upload finishes. An upload error comes out
                // of Wait or Result as an exception and lands in the catch.
                if (task.Wait(TimeSpan.FromSeconds(30))|| (methodName != "GetTenantsToPrint"))
                {
                    response = task.Result;
                }
                else
                    throw new Exception("Timed out");
                
                
                MemoryStream stream = new MemoryStream(response);
                // The reply is read with DataContractJsonSerializer, so the data contract of T
                // decides the mapping, while the trace below re-serializes the result with
                // Newtonsoft.
                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
                T output = (T)ser.ReadObject(stream);
                log.Trace(Newtonsoft.Json.JsonConvert.SerializeObject(output));
                return output;

            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return default(T);
            }
            finally
            {
                // Disposes the client on every path, including after a timeout or a failed parse.
                client.Dispose();
            }
        }
    }

}
