namespace Common.Model.RequestModel
{
    /// <summary>
    /// VipRegisterRequest
    /// </summary>
    public class VipRegisterRequest
    {
        /// <summary>
        /// Request Model passwd
        /// </summary>
        public string passwd { get; set; }

        /// <summary>
        /// Request Model Employee Login
        /// </summary>
        public string employeeLogin { get; set; }

        /// <summary>
        /// Request Model Employee Password
        /// </summary>
        public string employeePasswd { get; set; }

        /// <summary>
        /// Gets or sets the location identifier.
        /// </summary>
        /// <value>
        /// The location identifier.
        /// </value>
        public long locationId { get; set; }

        /// <summary>
        ///  Gets or sets the vip list.
        /// </summary>
        public VipRegisterModel[] vipList { get; set; }
    }
}
