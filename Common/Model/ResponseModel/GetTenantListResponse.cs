/*
 * Wraps one GetTenantListResult under the property GetTenantList2Result. The parameterless
 * constructor leaves it null until it is assigned.
 */
namespace Common.Model.ResponseModel
{
    public class GetTenantListResponse
    {
        private GetTenantListResult getTenantList2Result;

        public GetTenantListResponse()
        {
        }

        public GetTenantListResponse(
            GetTenantListResult _getTenantList2Result
        ) {
            getTenantList2Result = _getTenantList2Result;
        }

        public GetTenantListResult GetTenantList2Result
        {
            get { return getTenantList2Result; }
            set { getTenantList2Result = value; }
        }
    }
}
