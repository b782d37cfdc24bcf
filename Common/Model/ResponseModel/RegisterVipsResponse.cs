namespace Common.Model.ResponseModel
{
    /// <summary>
    /// RegisterVipsResult das API json Response
    /// </summary>
    public class RegisterVipsResponse
    {
        /// <summary>
        /// RegisterVipsResult das API json Response eigenschaft
        /// </summary>
        private RegisterVipsResult registerVipsResult;

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterVipsResponse"/> class.
        /// </summary>
        public RegisterVipsResponse() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterVipsResponse"/> class.
        /// </summary>
        /// <param name="_registerVipsResult">The register vips result.</param>
        public RegisterVipsResponse(RegisterVipsResult _registerVipsResult)
        {
            // The wrapped result is stored as given; a null argument leaves RegisterVipsResult
            // null until the setter is used.
            this.registerVipsResult = _registerVipsResult;
        }

        /// <summary>
        /// Gets or sets the register vips result.
        /// </summary>
        /// <value>
        /// The register vips result.
        /// </value>
        public RegisterVipsResult RegisterVipsResult
        {
            // Property name matches the wrapper key of the json response, so renaming it would
            // break filling the nested result.
            get { return registerVipsResult; }
            set { registerVipsResult = value; }
        }
    }
}
