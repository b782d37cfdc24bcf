/*
 * Wraps one DeleteRegisterVipResult. The parameterless constructor leaves it null, and the other
 * constructor stores the given result as it is.
 */
namespace Common.Model.ResponseModel
{
    public class DeleteRegisterVipResponse
    {
        private DeleteRegisterVipResult deleteRegisterVipResult;

        public DeleteRegisterVipResponse()
        {

        }

        public DeleteRegisterVipResponse(DeleteRegisterVipResult _deleteRegisterVipResult)
        {

            this.deleteRegisterVipResult = _deleteRegisterVipResult;

        }

        public DeleteRegisterVipResult DeleteRegisterVipResult
        {
            get { return deleteRegisterVipResult; }
            set { deleteRegisterVipResult = value; }
        }
    }
}
