namespace Common.Model.RequestModel
{
    /// <summary>
    /// API Get TenantList Request Model
    /// </summary>
    public class GetTenantListRequest
    {
        /// <summary>
        /// Request Model passwd
        /// </summary>
        protected string passwd;

        /// <summary>
        /// Request Model Employee Login
        /// </summary>
        protected string employeeLogin;

        /// <summary>
        /// Request Model Employee Password
        /// </summary>
        protected string employeePasswd;

        /// <summary>
        /// Request Model Location Id
        /// </summary>
        protected long locationId;

        /// <summary>
        /// Request Model Tenant Type
        /// </summary>
        protected byte tenantType;

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>
        /// The phone.
        /// </value>
        protected string phone;

        /// <summary>
        /// Gets or sets the sticker.
        /// </summary>
        /// <value>
        /// The sticker.
        /// </value>
        protected string sticker;

        /// <summary>
        /// Gets or sets the name of the vip.
        /// </summary>
        /// <value>
        /// The name of the vip.
        /// </value>
        protected string vipName;

        /// <summary>
        /// Gets or sets the name of the business.
        /// </summary>
        /// <value>
        /// The name of the business.
        /// </value>
        protected string businessName;

        /// <summary>
        /// Gets or sets the suite.
        /// </summary>
        /// <value>
        /// The suite.
        /// </value>
        protected string suite;

        /// <summary>
        /// Gets or sets the passwd.
        /// </summary>
        /// <value>
        /// The passwd.
        /// </value>
        public string Passwd
        {
            // Backing fields are protected so derived request types can set them directly; a
            // renamed property changes the name sent in the request.
            get { return passwd; }
            set { passwd = value; }
        }

        /// <summary>
        /// Gets or sets the employee login.
        /// </summary>
        /// <value>
        /// The employee login.
        /// </value>
        public string EmployeeLogin
        {
            get { return employeeLogin; }
            set { employeeLogin = value; }
        }

        /// <summary>
        /// Gets or sets the employee passwd.
        /// </summary>
        /// <value>
        /// Getter employeePasswd.
        /// </value>
        public string EmployeePasswd
        {
            get { return employeePasswd; }
            set { employeePasswd = value; }
        }

        /// <summary>
        /// Gets or sets the location identifier.
        /// </summary>
        /// <value>
        /// The location identifier.
        /// </value>
        public long LocationId
        {
            // Location is a long with a default of zero when not set, so an unset request is sent
            // with location zero rather than failing.
            get { return locationId; }
            set { locationId = value; }
        }

        /// <summary>
        /// Gets or sets the type of the tenant.
        /// </summary>
        /// <value>
        /// The type of the tenant.
        /// </value>
        public byte TenantType
        {
            // Tenant type is a single byte, limiting values to 0 to 255; the accepted codes are
            // defined by the server, not here.
            get { return tenantType; }
            set { tenantType = value; }
        }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>
        /// The phone.
        /// </value>
        public string Phone
        {
            // Phone, sticker, VIP name, business name and suite stay null unless set, so a request
            // built without them sends null values.
            get { return phone; }
            set { phone = value; }
        }

        /// <summary>
        /// Gets or sets the sticker.
        /// </summary>
        /// <value>
        /// The sticker.
        /// </value>
        public string Sticker
        {
            get { return sticker; }
            set { sticker = value; }
        }

        /// <summary>
        /// Gets or sets the name of the vip.
        /// </summary>
        /// <value>
        /// The name of the vip.
        /// </value>
        public string VipName
        {
            get { return vipName; }
            set { vipName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the business.
        /// </summary>
        /// <value>
        /// The name of the business.
        /// </value>
        public string BusinessName
        {
            get { return businessName; }
            set { businessName = value; }
        }

        /// <summary>
        /// Gets or sets the suite.
        /// </summary>
        /// <value>
        /// The suite.
        /// </value>
        public string Suite
        {
            // Each property simply wraps its protected field with no checks, so empty or null
            // values pass through to the request unchanged.
            get { return suite; }
            set { suite = value; }
        }
    }
}
