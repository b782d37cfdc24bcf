/*
 * Adds the tenants to print, as PrintResult records, and a timestamp string to the shared success
 * flag and error. The constructor takes the timestamp first, and its parameterless form leaves
 * every field null.
 */
using System.Collections.Generic;

namespace Common.Model.ResponseModel
{
    public class GetTenantsToPrintResult : BaseResponse
    {
        public string TimeStamp;
        private List<PrintResult> result;

        public GetTenantsToPrintResult()
        {
        }

        public GetTenantsToPrintResult(
            string _timeStamp,
            bool _successBool,
            ErrorArrResident _errorArr,
            List<PrintResult> _result
        ) {
            successBool = _successBool;
            errorArr = _errorArr;
            result = _result;
            TimeStamp = _timeStamp;
        }

        public List<PrintResult> Result
        {
            get { return result; }
            set { result = value; }
        }
    }
}
