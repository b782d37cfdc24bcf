/*
 * Wraps one CallPrintResult. Unlike the login responses, the parameterless constructor leaves the
 * result null until it is assigned.
 */
namespace Common.Model.ResponseModel
{
    public class CallPrintResponse
    {
        private CallPrintResult callPrintResultResult;

        public CallPrintResponse()
        {
        }

        public CallPrintResponse(
            CallPrintResult _callPrintResultResult
        ) {
            this.callPrintResultResult = _callPrintResultResult;
        }

        public CallPrintResult CallPrintResultResult
        {
            get { return callPrintResultResult; }
            set { callPrintResultResult = value; }
        }
    }
}
