/*
 * Wraps one EmployeeLoginResult. The parameterless constructor creates an empty result, so the
 * property is non-null by default; the other constructor stores the given one.
 */
namespace Common.Model.ResponseModel
{
    public class EmployeeLoginResponse
    {
        private EmployeeLoginResult employeeLoginResult;

        public EmployeeLoginResponse()
        {
            employeeLoginResult = new EmployeeLoginResult();
        }

        public EmployeeLoginResponse(EmployeeLoginResult _employeeLoginResult)
        {

            employeeLoginResult = _employeeLoginResult;

        }

        public EmployeeLoginResult EmployeeLoginResult
        {
            get { return employeeLoginResult; }
            set { employeeLoginResult = value; }
        }
    }
}
