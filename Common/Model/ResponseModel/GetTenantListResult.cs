/*
 * Adds a list of tenant Result records to the shared success flag and error. The parameterless
 * constructor leaves the list and ErrorArr both null.
 */
using Common.Enums;
using Common.Utils;
using System.Collections.Generic;

namespace Common.Model.ResponseModel
{
    public class GetTenantListResult : BaseResponse
    {
        private List<Result> result;

        public GetTenantListResult() { }

        public GetTenantListResult(
            bool _successBool,
            ErrorArrResident _errorArr,
            List<Result> _result
        ) {

            successBool = _successBool;
            errorArr = _errorArr;
            result = _result;
        }

        public List<Result> Result
        {
            get { return result; }
            set { result = value; }
        }
    }
}
