/*
 * Carries only the inherited success flag and error. The parameterless constructor supplies an
 * empty error object so ErrorArr is not null.
 */
namespace Common.Model.ResponseModel
{
    public class DeleteRegisterVipResult : BaseResponse
    {
        public DeleteRegisterVipResult()
        {
            errorArr = new ErrorArrResident();
        }

        public DeleteRegisterVipResult(
            bool _successBool,
            ErrorArrResident _errorArr,
            EmployeeInfoPCLocationVip _result
        ) {
            successBool = _successBool;
            errorArr = _errorArr;
        }
    }
}
