/*
 * Adds the logged-in employee to the shared success flag and error. The parameterless constructor
 * fills both the result and the error with fresh empty objects and leaves SuccessBool false.
 */
namespace Common.Model.ResponseModel
{
    public class EmployeeLoginResult : BaseResponse
    {
        EmployeeInfoPCLocationVip result;

        public EmployeeLoginResult()
        {
            result = new EmployeeInfoPCLocationVip();
            this.errorArr = new ErrorArrResident();
        }

        public EmployeeLoginResult(
            bool _successBool,
            ErrorArrResident _errorArr,
            EmployeeInfoPCLocationVip _result
        ) {
            successBool = _successBool;
            errorArr = _errorArr;
            result = _result;
        }

        public EmployeeInfoPCLocationVip Result
        {
            get { return result; }
            set { result = value; }
        }
    }
}
