// STAND-IN for the parking VIP web service, which can't be had here. A small HTTP server on
// 127.0.0.1 that answers the nine operations WSClient calls over data kept in memory, loaded at
// start from a seed file (seed.json beside it). Replies are written with DataContractJsonSerializer
// over the Common model types the client reads them into.
// Start: mono WebServiceStub.exe <port> [seed.json]
using Common.Model;
using Common.Model.ResponseModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using PrintKeyChainStatuses = Common.Enums.Enums.PrintKeyChainStatuses;

namespace WebServiceStub
{
    public class Employee
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool IsSuperAdmin { get; set; }
        public List<long> LocationIds { get; set; }
    }

    public class SeedLocation
    {
        public string Guid { get; set; }
        public LocationInfoPCLocationVip Location { get; set; }
    }

    public class SeedTenant
    {
        public long LocationId { get; set; }
        public bool ProgrammedToday { get; set; }
        public Result Tenant { get; set; }
    }

    public class PrintJob
    {
        public long LocationId { get; set; }
        public long TenantId { get; set; }
        public long TenantPrintId { get; set; }
        public byte PrintKeyChain { get; set; }
        public byte PrintXPressSticker { get; set; }
        public byte? Status { get; set; }
    }

    public class Seed
    {
        public List<Employee> Employees { get; set; }
        public List<SeedLocation> Locations { get; set; }
        public List<DictionaryInfoPCLocationVip> Dictionary { get; set; }
        public List<SeedTenant> Tenants { get; set; }
        public List<PrintJob> PrintQueue { get; set; }
    }

    public class Server
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Seed data;
        private readonly object sync = new object();
        private long nextId;

        public Server(int port, string seedFile)
        {
            data = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(seedFile));
            foreach (SeedTenant t in data.Tenants)
            {
                if (t.ProgrammedToday)
                    t.Tenant.ProgramDate = DateTime.Now;
                t.Tenant.ParkingRateDec = Convert.ToDecimal(t.Tenant.ParkingRate) / 100;
            }
            nextId = data.Tenants.Max(t => t.Tenant.Id) + 1;
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public static void Main(string[] args)
        {
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            new Server(int.Parse(args[0]), seed).Start();
            Console.WriteLine("Web-service stand-in on 127.0.0.1:{0}", args[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return;
            }
            string operation = context.Request.Url.AbsolutePath.Trim('/');
            object reply;
            try
            {
                JObject request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = JObject.Parse(reader.ReadToEnd());
                lock (sync)
                    reply = Answer(operation, request);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0}: {1}", operation, ex.Message);
                reply = null;
            }
            if (reply == null)
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            using (var body = new MemoryStream())
            {
                new DataContractJsonSerializer(reply.GetType()).WriteObject(body, reply);
                context.Response.ContentType = "application/json";
                context.Response.Close(body.ToArray(), false);
            }
        }

        private object Answer(string operation, JObject request)
        {
            Employee employee = data.Employees.FirstOrDefault(e => e.Login == (string)request["employeeLogin"] && e.Password == (string)request["employeePasswd"]);
            ErrorArrResident refused = Error(2001, "Invalid login or password");
            switch (operation)
            {
                case "EmployeeLogin":
                    if (employee == null)
                        return new EmployeeLoginResponse(new EmployeeLoginResult(false, refused, null));
                    if (employee.IsSuperAdmin)
                        return new EmployeeLoginResponse(new EmployeeLoginResult(false, Error(2039, "Location GUID required"), null));
                    return new EmployeeLoginResponse(new EmployeeLoginResult(true, null, Info(employee, data.Locations.Where(l => employee.LocationIds.Contains(l.Location.Id)))));
                case "AdminLogin":
                    var byGuid = data.Locations.Where(l => string.Equals(l.Guid, (string)request["locationGUID"], StringComparison.OrdinalIgnoreCase)).ToList();
                    if (employee == null)
                        return new AdminLoginResponse(new AdminLoginResult(false, refused, null));
                    if (byGuid.Count == 0)
                        return new AdminLoginResponse(new AdminLoginResult(false, Error(2040, "Unknown location GUID"), null));
                    return new AdminLoginResponse(new AdminLoginResult(true, null, Info(employee, byGuid)));
            }
            if (employee == null)
                return Refuse(operation, refused);
            switch (operation)
            {
                case "GetTenantList2":
                    return new GetTenantListResponse(new GetTenantListResult(true, null, TenantList(request)));
                case "SaveTenant":
                    return SaveTenant(request);
                case "SaveTenantFields":
                    return SaveTenantFields(request);
                case "DeleteRegisterVip":
                    int removed = data.Tenants.RemoveAll(t => t.Tenant.Id == (long)request["tenantId"]);
                    return new DeleteRegisterVipResponse(removed == 0
                        ? new DeleteRegisterVipResult(false, Error(2060, "Unknown tenant"), null)
                        : new DeleteRegisterVipResult(true, null, null));
                case "RegisterVips":
                    return new RegisterVipsResponse(new RegisterVipsResult(true, null, RegisterVips((long)request["locationId"], request["vipList"].ToObject<List<VipRegisterModel>>())));
                case "GetTenantsToPrint":
                    return GetTenantsToPrint(request);
                case "CallPrintResult":
                    foreach (JToken action in request["actionList"])
                    {
                        PrintJob job = data.PrintQueue.FirstOrDefault(j => j.TenantPrintId == (long)action["TenantPrintId"]);
                        if (job != null)
                            job.Status = (byte)action["DictTenantPrintLabelStatus"];
                    }
                    data.PrintQueue.RemoveAll(j => j.Status == (byte)PrintKeyChainStatuses.PrintNowSuccess || j.Status == (byte)PrintKeyChainStatuses.PrintLaterSuccess);
                    return new CallPrintResponse(new CallPrintResult(true, null));
            }
            return null;
        }

        private static object Refuse(string operation, ErrorArrResident error)
        {
            switch (operation)
            {
                case "GetTenantList2": return new GetTenantListResponse(new GetTenantListResult(false, error, null));
                case "SaveTenant": return new SaveTenantResponse(new SaveTenantResult { SuccessBool = false, ErrorArr = error });
                case "SaveTenantFields": return new SaveTenantFieldsResponse(new SaveTenantFieldsResult { SuccessBool = false, ErrorArr = error });
                case "DeleteRegisterVip": return new DeleteRegisterVipResponse(new DeleteRegisterVipResult(false, error, null));
                case "RegisterVips": return new RegisterVipsResponse(new RegisterVipsResult(false, error, null));
                case "GetTenantsToPrint": return new GetTenantsToPrintResponse(new GetTenantsToPrintResult(null, false, error, null));
                case "CallPrintResult": return new CallPrintResponse(new CallPrintResult(false, error));
            }
            return null;
        }

        private static ErrorArrResident Error(long code, string type)
        {
            return new ErrorArrResident(code, type);
        }

        private EmployeeInfoPCLocationVip Info(Employee employee, IEnumerable<SeedLocation> locations)
        {
            return new EmployeeInfoPCLocationVip(employee.Id, employee.Name, locations.Select(l => l.Location).ToList(), data.Dictionary);
        }

        private static bool Has(string value, string part)
        {
            return value != null && value.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private List<Result> TenantList(JObject request)
        {
            long locationId = (long)request["locationId"];
            int type = (int)request["tenantType"];
            string phone = (string)request["phone"], sticker = ((string)request["sticker"])?.Replace(" ", "");
            string vipName = (string)request["vipName"], business = (string)request["businessName"], suite = (string)request["suite"];
            return data.Tenants.Where(t => t.LocationId == locationId).Select(t => t.Tenant)
                .Where(t => type == 0 || (type == 1 && t.Sticker == null) || (type == 2 && t.ProgramDate?.Date == DateTime.Today))
                .Where(t => phone == null || t.VipList.Any(v => Has(v.Phone, phone)))
                .Where(t => sticker == null || Has(Convert.ToString(t.Sticker), sticker))
                .Where(t => vipName == null || t.VipList.Any(v => Has(v.FirstName + " " + v.LastName, vipName)))
                .Where(t => business == null || t.VipList.Any(v => Has(v.Name, business)))
                .Where(t => suite == null || Has(t.SuiteNumber, suite))
                .ToList();
        }

        private Result Find(JObject request)
        {
            long id = (long)request["tenantId"];
            return data.Tenants.Select(t => t.Tenant).FirstOrDefault(t => t.Id == id);
        }

        private static DateTime? Date(JToken token)
        {
            return token != null && token.Type == JTokenType.Date ? (DateTime?)((DateTime)token).ToLocalTime() : null;
        }

        private static void SetRate(Result tenant, JObject request)
        {
            tenant.ParkingRate = (int)request["parkingRate"];
            tenant.ParkingRateDec = tenant.ParkingRate.Value / 100m;
            tenant.ParkingRateFormatted = tenant.ParkingRateDec.Value.ToString("0.00");
            tenant.ValidTo = Date(request["validTo"]);
            tenant.PricingId = (long?)request["pricingId"];
            tenant.CustomField = (string)request["customField"];
            tenant.DedicatedSpot = (string)request["dedicatedSpot"];
        }

        private SaveTenantResponse SaveTenant(JObject request)
        {
            Result tenant = Find(request);
            long sticker = (long)request["sticker"];
            if (tenant == null)
                return new SaveTenantResponse(new SaveTenantResult { SuccessBool = false, ErrorArr = Error(2060, "Unknown tenant") });
            if (data.Tenants.Any(t => t.Tenant.Sticker == sticker && t.Tenant.Id != tenant.Id))
                return new SaveTenantResponse(new SaveTenantResult { SuccessBool = false, ErrorArr = Error(2050, "Sticker already assigned to another tenant") });
            tenant.Sticker = sticker;
            tenant.ProgramDate = DateTime.Now;
            tenant.VTicket = (string)request["vTicketNumber"];
            SetRate(tenant, request);
            return new SaveTenantResponse(new SaveTenantResult { SuccessBool = true });
        }

        private SaveTenantFieldsResponse SaveTenantFields(JObject request)
        {
            Result tenant = Find(request);
            if (tenant == null)
                return new SaveTenantFieldsResponse(new SaveTenantFieldsResult { SuccessBool = false, ErrorArr = Error(2060, "Unknown tenant") });
            SetRate(tenant, request);
            if (tenant.VipList.Count == 0)
                tenant.VipList.Add(new VipInfoPCLocationVip());
            VipInfoPCLocationVip driver = tenant.VipList[0];
            driver.FirstName = (string)request["firstName"];
            driver.LastName = (string)request["lastName"];
            driver.Phone = (string)request["driverPhoneFirst"];
            tenant.Plate = (string)request["plate"];
            tenant.Model = (string)request["model"];
            tenant.SuiteNumber = (string)request["unitNumber"];
            tenant.TransponderNo = (string)request["transpondersId"];
            tenant.MakeLocalizedDictItemId = (long?)request["makeLocalizedId"];
            tenant.ColorLocalizedDictItemId = (long?)request["colorLocalizedId"];
            tenant.Make = data.Dictionary.FirstOrDefault(d => d.LocalizedItemId == tenant.MakeLocalizedDictItemId)?.Name ?? tenant.Make;
            tenant.Color = data.Dictionary.FirstOrDefault(d => d.LocalizedItemId == tenant.ColorLocalizedDictItemId)?.Name ?? tenant.Color;
            return new SaveTenantFieldsResponse(new SaveTenantFieldsResult { SuccessBool = true });
        }

        private List<VipRegisterModel> RegisterVips(long locationId, List<VipRegisterModel> rows)
        {
            foreach (VipRegisterModel row in rows)
            {
                row.ImportStatus = 1;
                if (string.IsNullOrWhiteSpace(row.Plate))
                    row.ImportMessage = "Plate is missing";
                else if (data.Tenants.Any(t => t.LocationId == locationId && string.Equals(t.Tenant.Plate, row.Plate, StringComparison.OrdinalIgnoreCase)))
                    row.ImportMessage = "Plate already registered at this location";
                else
                {
                    var drivers = new[]
                    {
                        new VipInfoPCLocationVip { FirstName = row.Driver1FirstName, LastName = row.Driver1LastName, Phone = row.Driver1Phone },
                        new VipInfoPCLocationVip { FirstName = row.Driver2FirstName, LastName = row.Driver2LastName, Phone = row.Driver2Phone },
                        new VipInfoPCLocationVip { FirstName = row.Driver3FirstName, LastName = row.Driver3LastName, Phone = row.Driver3Phone },
                        new VipInfoPCLocationVip { FirstName = row.Driver4FirstName, LastName = row.Driver4LastName, Phone = row.Driver4Phone },
                    }.Where(v => !string.IsNullOrEmpty(v.FirstName) || !string.IsNullOrEmpty(v.LastName)).ToList();
                    drivers.ForEach(v => v.Name = (v.FirstName + " " + v.LastName).Trim());
                    var tenant = new Result
                    {
                        Id = nextId++, TenantType = 1, VipList = drivers, Plate = row.Plate, Model = row.Model,
                        Make = row.Make, MakeLocalizedDictItemId = row.MakeDictItemId, Color = row.Color, ColorLocalizedDictItemId = row.ColorDictItemId,
                        SuiteNumber = row.UnitNumber, DedicatedSpot = row.Spot, TransponderNo = row.TransponderNo, CreateDate = DateTime.Now, ParkingRateDec = 0
                    };
                    data.Tenants.Add(new SeedTenant { LocationId = locationId, Tenant = tenant });
                    row.ImportStatus = 0;
                    row.ImportMessage = "OK";
                }
            }
            return rows;
        }

        private GetTenantsToPrintResponse GetTenantsToPrint(JObject request)
        {
            long locationId = (long)request["locationId"];
            var jobs = new List<PrintResult>();
            // Jobs go only to a programmer that reports a connected printer (status 2).
            if ((int)request["dictNFCProgrammerStatus"] == 2)
            {
                foreach (PrintJob job in data.PrintQueue.Where(j => j.LocationId == locationId && j.Status == null))
                {
                    Result tenant = data.Tenants.Select(t => t.Tenant).FirstOrDefault(t => t.Id == job.TenantId);
                    if (tenant == null)
                        continue;
                    JObject copy = JObject.FromObject(tenant);
                    copy["TenantPrintInfo"] = JObject.FromObject(job);
                    jobs.Add(copy.ToObject<PrintResult>(JsonSerializer.Create(new JsonSerializerSettings { ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor })));
                }
            }
            return new GetTenantsToPrintResponse(new GetTenantsToPrintResult(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), true, null, jobs));
        }
    }
}
