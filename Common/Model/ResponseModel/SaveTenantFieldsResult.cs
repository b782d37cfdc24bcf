namespace Common.Model.ResponseModel
{
    /// <summary>
    /// SaveTenantFieldsResult object
    /// </summary>
    public class SaveTenantFieldsResult : BaseResponse
    {
    }
}
