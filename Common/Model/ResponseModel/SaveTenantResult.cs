namespace Common.Model.ResponseModel
{
    /// <summary>
    /// SaveTenantResult object
    /// </summary>
    public class SaveTenantResult : BaseResponse
    {
    }
}
