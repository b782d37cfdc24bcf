/*
 * Adds nothing to BaseResponse. The parameterless constructor creates an empty error so ErrorArr
 * is never null.
 */
namespace Common.Model.ResponseModel
{
    public class CallPrintResult : BaseResponse
    {
        public CallPrintResult()
        {
            this.errorArr = new ErrorArrResident();
        }

        public CallPrintResult(
            bool _successBool,
            ErrorArrResident _errorArr
        ) {
            successBool = _successBool;
            errorArr = _errorArr;

        }
    }
}
