/*
 * Wraps one AdminLoginResult. The parameterless constructor creates an empty result, so the
 * property is non-null by default; the other constructor stores whatever it is given.
 */
namespace Common.Model.ResponseModel
{
    public class AdminLoginResponse
    {
        private AdminLoginResult adminLoginResult;

        public AdminLoginResponse()
        {
            adminLoginResult = new AdminLoginResult();
        }

        public AdminLoginResponse(AdminLoginResult _adminLoginResult)
        {

            adminLoginResult = _adminLoginResult;

        }

        public AdminLoginResult AdminLoginResult
        {
            get { return adminLoginResult; }
            set { adminLoginResult = value; }
        }
    }
}
