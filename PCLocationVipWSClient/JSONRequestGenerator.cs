/*
 * Builds the JSON request bodies that WSClient posts to the web service. Most bodies are built by
 * string interpolation, and the VIP registration body is built by Newtonsoft serialization.
 * GenerateLoginRequest or GenerateAdminLoginRequest has to run first, because they store the
 * version and the login name and password in static fields. Every later generator copies those
 * credentials into its body, and all but the VIP registration also copy the version. String values
 * pass through Escape so quotes and backslashes cannot break the JSON, while numbers go in raw.
 * Any exception, such as a null userData before login, is logged and becomes an empty string,
 * which SendRequest then fails to parse.
 */
using Common.Model;
using Common.Model.RequestModel;
using NLogUtil;
using System;
using System.Reflection;
using System.Runtime.Serialization.Json;

namespace PCLocationVipWSClient
{
    public static class JSONRequestGenerator
    {
        /// <summary>
        /// Shared credential state. It is null until a login generator runs, so a later generator
        /// called before login throws NullReferenceException on userData.UserName, and its catch
        /// turns that into an empty string. Each login call replaces it.
        /// </summary>
        static UserData userData;

        static Logger log = new Logger();
        /// <summary>
        /// Written unescaped into every request body as the passwd field; SendRequest masks it only
        /// in the copy it logs.
        /// </summary>
        private static readonly string key = "<SERVICE_PASSWORD>";

        /// <summary>
        /// Version from the last login call. Before any login it is null, and Escape turns that
        /// into an empty string.
        /// </summary>
        private static string _version;

        /// <summary>
        /// Produces a JSON-escaped string without its surrounding quotes, ready to sit between the
        /// quotes in the interpolated bodies. Convert.ToString maps null to an empty string, so a
        /// null field goes out as an empty JSON string.
        /// </summary>
        private static string Escape(object value)
        {
            string quoted = Newtonsoft.Json.JsonConvert.ToString(Convert.ToString(value));
            // JsonConvert.ToString returns the value already wrapped in double quotes, so the
            // first and last characters are cut. For example, input a"b is returned as "a\"b" and
            // trimmed to a\"b.
            return quoted.Substring(1, quoted.Length - 2);
        }

        public static string GenerateLoginRequest(string userName, string password, string version)
        {
            try
            {
                // Stored for every later generator that writes nfcProgramerVersion.
                _version = version;
                // Later requests send the password back as employeePasswd.
                userData = new UserData(userName, password);

                return $"{{\"nfcProgramerVersion\":\"{Escape(version)}\", \"passwd\":\"{key}\", \"employeeLogin\":\"{Escape(userName)}\", \"employeePasswd\":\"{Escape(password)}\"}}";
            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }

        public static string GenerateAdminLoginRequest(string userName, string password, string guid, string version)
        {
            try
            {
                _version = version;
                // Uses the same shared state as the user login, so an admin login also supplies
                // the credentials for all later requests.
                userData = new UserData(userName, password);

                // Same body as the user login plus locationGUID.
                return $"{{\"nfcProgramerVersion\":\"{Escape(version)}\", \"passwd\":\"{key}\", \"employeeLogin\":\"{Escape(userName)}\", \"employeePasswd\":\"{Escape(password)}\", \"locationGUID\":\"{Escape(guid)}\"}}";
            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }

        public static string GenerateGetTenantsToPrintRequest(int printStatus, long locationId, string timeStamp)
        {
            try
            {
                // printStatus and locationId are numbers, so they go in unquoted. Only the
                // string fields pass through Escape.
                return $"{{\"nfcProgramerVersion\":\"{Escape(_version)}\", \"passwd\":\"{key}\", \"employeeLogin\":\"{Escape(userData.UserName)}\", " +
                                $"\"employeePasswd\":\"{Escape(userData.Password)}\", " +
                                $"\"dictNFCProgrammerStatus\":{printStatus}, " +
                                $"\"locationId\":{locationId}, " +
                                $"\"timestamp\":\"{Escape(timeStamp)}\"}}";
            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }

        public static string GenerateCallPrintResult(PrinterStatusRequest request)
        {
            try
            {
                // Here locationId is written as a quoted, escaped string, unlike the numeric
                // locationId in the tenant requests. The actionList array is opened here and
                // closed after the loop.
                string printResultRequest = $"{{\"nfcProgramerVersion\":\"{Escape(_version)}\", \"passwd\":\"{key}\", \"employeeLogin\":\"{Escape(userData.UserName)}\", " +
                                $"\"employeePasswd\":\"{Escape(userData.Password)}\", \"locationId\":\"{Escape(request.locationId)}\", \"actionList\": [";

                // A null result list makes foreach throw, so the method logs and returns an empty
                // string.
                foreach (PrintStatusResult r in request.result)
                {
                    printResultRequest += $"{{ \"TenantPrintId\":{r.TenantPrintId}";
                    printResultRequest += $", \"DictTenantPrintLabelStatus\":{r.DictTenantPrintLabelStatus}";
                    // Every entry ends with a comma, and the last one is cut below.
                    printResultRequest += $"}},";
                }

                // With no entries the text ends in [ rather than a comma, so nothing is trimmed
                // and the body ends with an empty actionList []. With two entries, for example ids
                // 7 and 8, the comma after the second object is cut before ]} is appended.
                if (printResultRequest.EndsWith(","))
                    printResultRequest = printResultRequest.Substring(0, printResultRequest.Length - 1);
                printResultRequest += $"]}}";

                return printResultRequest;

            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }

        public static string GenerateGetTenantListRequest(GetTenantListRequest request)
        {
            try
            {
                // Location and tenant type are numeric. Each of the five search fields is added
                // only when it is non-null and non-empty, so with only Phone set the body ends
                // with locationId, tenantType and phone.
                return $"{{\"nfcProgramerVersion\":\"{Escape(_version)}\", \"passwd\":\"{key}\", \"employeeLogin\":\"{Escape(userData.UserName)}\", " +
                                $"\"employeePasswd\":\"{Escape(userData.Password)}\", \"locationId\":{request.LocationId}, \"tenantType\":{request.TenantType}" +
                                $"{(string.IsNullOrEmpty(request.Phone)? string.Empty: ", \"phone\":\"" + Escape(request.Phone) + "\"")}" +
                                $"{(string.IsNullOrEmpty(request.Sticker)? string.Empty: ", \"sticker\":\"" + Escape(request.Sticker) + "\"")}" +
                                $"{(string.IsNullOrEmpty(request.VipName)? string.Empty: ", \"vipName\":\"" + Escape(request.VipName) + "\"")}" +
                                $"{(string.IsNullOrEmpty(request.BusinessName)? string.Empty: ", \"businessName\":\"" + Escape(request.BusinessName) + "\"")}" +
                                $"{(string.IsNullOrEmpty(request.Suite)? string.Empty: ", \"suite\":\"" + Escape(request.Suite) + "\"")}" +
                                $"}}";
            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }

        public static string GenerateSaveTenantRequest(TenantModel request)
        {
            // Rates are sent as integer hundredths, so ParkingRateDec 2.5 becomes parkingRate 250.
            // Convert.ToInt32 rounds any remaining fraction to the nearest integer, with ties
            // going to even.
            int perUnitParkingRate = 100;

            try
            {
                // A null model returns an empty string without logging.
                if (request == null)
                    return string.Empty;

                // Left null when there is no value. A null string interpolates as nothing, so the
                // field is then left out of the body entirely rather than sent as null.
                string vipCarVipLocationId = null;
                if (request.VipCarVipLocationId != null)
                    vipCarVipLocationId = $", \"vipCarVipLocationId\":{request.VipCarVipLocationId}";

               
                string pricingId = null;
                if (request.PricingId != null)
                    pricingId = $", \"pricingId\":{request.PricingId}";

                
                // Seconds since the Unix epoch are rounded to a whole number and then multiplied
                // by 1000, giving the \/Date(ms)\/ form at whole-second precision. For example,
                // one day after the epoch gives \/Date(86400000)\/. Without a value, the field
                // holds the quoted text null.
                string validTo = request.ValidTo != null ? $"\"\\/Date({Convert.ToInt64((request.ValidTo.Value.Subtract(new DateTime(1970, 1, 1))).TotalSeconds) * 1000})\\/\"" : "\"null\"";


                // The candidate sticker goes in unquoted as a raw value, while vTicketNumber,
                // customField and dedicatedSpot pass through Escape inside quotes.
                return $"{{\"nfcProgramerVersion\":\"{Escape(_version)}\", \"passwd\":\"{key}\", \"employeeLogin\":\"{Escape(userData.UserName)}\", " +
                                $"\"employeePasswd\":\"{Escape(userData.Password)}\", \"tenantId\":{request.Id}, \"tenantType\":{request.TenantType}, " +
                                $"\"sticker\":{request.CandidateSticker}, \"parkingRate\":{Convert.ToInt32(request.ParkingRateDec * perUnitParkingRate)}, \"validTo\":{validTo}" +
                                $"{pricingId}" +
                                $", \"vTicketNumber\":\"{Escape(request.VTicket)}\"" +
                                $"{vipCarVipLocationId}" +
                                $", \"customField\":\"{Escape(request.CustomField)}\", \"dedicatedSpot\":\"{Escape(request.DedicatedSpot)}\"" +
                                $"}}";
            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }

        public static string GenerateSaveTenantFieldsRequest(TenantModel request)
        {
            int perUnitParkingRate = 100;

            try
            {
                if (request == null)
                    return string.Empty;

                // Starts empty rather than null, but the check below sets it in every case not
                // covered here, so this request always carries vipCarVipLocationId.
                string vipCarVipLocationId = "";
                if (request.VipCarVipLocationId != null)
                    vipCarVipLocationId = $", \"vipCarVipLocationId\":{request.VipCarVipLocationId}";
                // Overrides the value above: for tenant type 1 or a missing VipCarVipLocationId,
                // the tenant Id is sent instead. For example, Id 42 with type 1 and
                // VipCarVipLocationId 9 sends 42, while type 2 with 9 sends 9.
                if (request.TenantType == 1 || request.VipCarVipLocationId == null)
                    vipCarVipLocationId = $", \"vipCarVipLocationId\":{request.Id}";

                string pricingId = null;
                if (request.PricingId != null)
                    pricingId = $", \"pricingId\":{request.PricingId}";

                string validTo = request.ValidTo != null ? $"\"\\/Date({Convert.ToInt64((request.ValidTo.Value.Subtract(new DateTime(1970, 1, 1))).TotalSeconds) * 1000})\\/\"" : "\"null\"";


                return $"{{\"nfcProgramerVersion\":\"{Escape(_version)}\", \"passwd\":\"{key}\", \"employeeLogin\":\"{Escape(userData.UserName)}\", " +
                                $"\"employeePasswd\":\"{Escape(userData.Password)}\", \"tenantId\":{request.Id}, \"tenantType\":{request.TenantType}, " +
                                $"\"parkingRate\":{Convert.ToInt32(request.ParkingRateDec * perUnitParkingRate)}, \"validTo\":{validTo}" +
                                $"{pricingId}, \"customField\":\"{Escape(request.CustomField)}\", \"dedicatedSpot\":\"{Escape(request.DedicatedSpot)}\"" +
                                $", \"lastName\":\"{Escape(request.VipList[0].LastName)}\", \"firstName\":\"{Escape(request.VipList[0].FirstName)}\"" +
                                $", \"plate\":\"{Escape(request.Plate)}\", \"model\":\"{Escape(request.Model)}\", \"makeLocalizedId\":{request.MakeLocalizedDictItemId}"+
                                $", \"colorLocalizedId\":{request.ColorLocalizedDictItemId}" +
                                $", \"unitNumber\":\"{Escape(request.SuiteNumber)}\"" +
                                $"{vipCarVipLocationId}" +
                                $", \"driverPhoneFirst\":\"{Escape(request.Phone)}\", \"transpondersId\":\"{Escape(request.TransponderNo)}\"" +
                                $"}}";
            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }

        public static string GenerateDeleteRegisterVipRequest(long tenantId)
        {
            try
            {
                // Built by concatenation rather than interpolation, with tenantId sent as a quoted
                // string.
                return "{\"nfcProgramerVersion\":\"" + Escape(_version) + "\", \"passwd\":\"" + key + "\", \"employeeLogin\":\"" + Escape(userData.UserName) + "\", " +
                    "\"employeePasswd\":\"" + Escape(userData.Password) + "\", \"tenantId\":\"" + tenantId + "\"}";
            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }

        public static string GenerateVipRegisterRequest(long locationId, VipRegisterModel[] vipList)
        {
            try
            {
                // Serialized by Newtonsoft from the request model instead of by hand, so escaping
                // comes from the serializer and null members are left out of the body. _version is
                // not used here.
                return Newtonsoft.Json.JsonConvert.SerializeObject(
                    new VipRegisterRequest
                    {
                        passwd = key,
                        employeeLogin = userData.UserName,
                        employeePasswd = userData.Password,
                        locationId = locationId,
                        vipList = vipList,
                    },
                    new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore }
                    );
            }
            catch (Exception exp)
            {
                string currentMethod = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(exp, currentMethod);
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Holds the login name and the password.
    /// </summary>
    public class UserData
    {
        string userName;
        string password;

        /// <summary>
        /// Leaves both the name and the password null until the properties are set.
        /// </summary>
        public UserData()
        {

        }

        public UserData(string _userName, string _password)
        {
            this.userName = _userName;
            this.password = _password;
        }

        public string UserName
        {
            get { return userName; }
            set { this.userName = value; }
        }

        public string Password
        {
            get { return password; }
            set { this.password = value; }
        }
    }
}
