/*
 * Pairs an error code with an error type and is carried as ErrorArr on every BaseResponse. Its
 * fields are protected so subclasses can set them directly; the defaults are 0 and null.
 */
namespace Common.Model
{
    public class ErrorArrResident
    {
        //variables
        protected long errorCode;
        protected string errorType;

        public ErrorArrResident()
        {
        }

        public ErrorArrResident(long _errorCode, string _errorType)
        {
            errorCode = _errorCode;
            errorType = _errorType;
        }

        public long ErrorCode
        {
            get {return errorCode;}
            set { errorCode = value; }
        }

        public string ErrorType
        {
            get { return errorType; }
            set { errorType = value; }
        }
    }
}
