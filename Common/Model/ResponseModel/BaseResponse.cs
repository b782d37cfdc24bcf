/*
 * Holds the success flag and error object that every result type inherits. The parameterless
 * constructor leaves ErrorArr null, so the subclasses that need it create their own.
 */
namespace Common.Model.ResponseModel
{
    public class BaseResponse
    {
        protected bool successBool;
        protected ErrorArrResident errorArr;

        public BaseResponse()
        {

        }

        public BaseResponse(
            bool _successBool,
            ErrorArrResident _errorArr
        ) {
            this.successBool = _successBool;
            this.errorArr = _errorArr;
        }

        public bool SuccessBool
        {
            get { return successBool; }
            set { successBool = value; }
        }

        public ErrorArrResident ErrorArr
        {
            get { return errorArr; }
            set { errorArr = value; }
        }
    }
}
