namespace Common.Model.ResponseModel
{
    /// <summary>
    /// SaveTenantResult das API json Response
    /// </summary>
    public class SaveTenantResponse
    {
        /// <summary>
        /// SaveTenantResult das API json Response eigenschaft
        /// </summary>
        private SaveTenantResult saveTenantResult;

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveTenantResponse"/> class.
        /// </summary>
        public SaveTenantResponse() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveTenantResponse"/> class.
        /// </summary>
        /// <param name="_saveTenantResult">The save tenant result.</param>
        public SaveTenantResponse(SaveTenantResult _saveTenantResult)
        {
            // The wrapped result is stored as given; passing null leaves SaveTenantResult null,
            // and callers must check it before reading success or errors.
            this.saveTenantResult = _saveTenantResult;
        }

        /// <summary>
        /// Gets or sets the save tenant result.
        /// </summary>
        /// <value>
        /// The save tenant result.
        /// </value>
        public SaveTenantResult SaveTenantResult
        {
            // Property name matches the wrapper key of the json response, so renaming it would
            // stop the nested result from being filled.
            get { return saveTenantResult; }
            set { saveTenantResult = value; }
        }
    }
}
