namespace Common.Model.ResponseModel
{
    /// <summary>
    /// SaveTenantFieldsResult das API json Response
    /// </summary>
    public class SaveTenantFieldsResponse
    {
        /// <summary>
        /// SaveTenantFieldsResult das API json Response eigenschaft
        /// </summary>
        private SaveTenantFieldsResult saveTenantFieldsResult;

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveTenantFieldsResponse"/> class.
        /// </summary>
        public SaveTenantFieldsResponse() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveTenantFieldsResponse"/> class.
        /// </summary>
        /// <param name="_saveTenantFieldsResult">The save tenant fields result.</param>
        public SaveTenantFieldsResponse(SaveTenantFieldsResult _saveTenantFieldsResult)
        {
            // The wrapped result is stored as given, so a null argument leaves the property null
            // and callers must check it before reading the base response fields.
            this.saveTenantFieldsResult = _saveTenantFieldsResult;
        }

        /// <summary>
        /// Gets or sets the save tenant fields result.
        /// </summary>
        /// <value>
        /// The save tenant fields result.
        /// </value>
        public SaveTenantFieldsResult SaveTenantFieldsResult
        {
            // Property name matches the wrapper key of the json response, so renaming it would
            // stop the result from being filled when the response is read.
            get { return saveTenantFieldsResult; }
            set { saveTenantFieldsResult = value; }
        }
    }
}
