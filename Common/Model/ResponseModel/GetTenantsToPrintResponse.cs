/*
 * Wraps one GetTenantsToPrintResult. The parameterless constructor leaves it null; the other
 * stores the given result as it is.
 */
namespace Common.Model.ResponseModel
{
    using Common.Enums;
    using Common.Utils;

    public class GetTenantsToPrintResponse
    {
        private GetTenantsToPrintResult getTenantsToPrintResult;

        public GetTenantsToPrintResponse() { }

        public GetTenantsToPrintResponse(
            GetTenantsToPrintResult _getTenantsToPrintResult
        ) {
            getTenantsToPrintResult = _getTenantsToPrintResult;
        }

        public GetTenantsToPrintResult GetTenantsToPrintResult
        {
            get { return getTenantsToPrintResult; }
            set { getTenantsToPrintResult = value; }
        }
    }
}
