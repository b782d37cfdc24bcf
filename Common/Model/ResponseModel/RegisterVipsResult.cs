using System.Collections.Generic;

namespace Common.Model.ResponseModel
{
    /// <summary>
    /// RegisterVipsResult object
    /// </summary>
    public class RegisterVipsResult : BaseResponse
    {
        /// <summary>
        /// Variable to Hold Result
        /// </summary>
        private List<VipRegisterModel> result;

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>
        /// The result.
        /// </value>
        public List<VipRegisterModel> Result
        {
            // May be null when built with the parameterless constructor or when the response
            // carries no list, so callers should check before iterating.
            get { return result; }
            set { result = value; }
        }

        public RegisterVipsResult()
        {

        }

        /// <summary>
        /// Sets the inherited success flag and error fields directly, so the result can be built in
        /// code without going through deserialization.
        /// </summary>
        public RegisterVipsResult(bool _successBool, ErrorArrResident _errorArr, List<VipRegisterModel> _result) 
        {
            this.successBool = _successBool;
            this.errorArr = _errorArr;
            this.result = _result;
        }
    }
}
