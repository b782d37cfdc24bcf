/*
 * Holds the login form's username, password and GUID text and checks them against the web service,
 * either as an employee login or as an admin login. Both checks store the service's answer in
 * LoginResult, so a caller can read error details after a false return; a null reply leaves
 * LoginResult as it was. Empty input, a null reply and any exception all yield false; null replies
 * are traced and exceptions logged under the method's full name.
 */
using Common.Model;
using Common.Model.RequestModel;
using Common.Model.ResponseModel;
using System;
using NLogUtil;
using Common.Consts;
using PCLocationVipWSClient;
using System.Reflection;

namespace GarteNor.ViewModel
{
    public class LoginViewModel
    {
        #region VARIABLES
        private string _usernameText;
        private string _passwordText;
        private string _guidText;
        private Logger log = new Logger();

        public string UsernameText
        {
            get
            {
                return _usernameText;
            }

            set
            {
                _usernameText = value;
            }
        }

        public string PasswordText
        {
            get
            {
                return _passwordText;
            }

            set
            {
                _passwordText = value;
            }
        }

        public string GUIDText
        {
            get
            {
                return _guidText;
            }

            set
            {
                _guidText = value;
            }
        }

        public EmployeeLoginResult LoginResult;
        #endregion

        public LoginViewModel()
        {
        }
        #region METHODS
        public bool ValidateCredentials()
        {
            // Either field null or empty fails at once, without calling the service.
            if (string.IsNullOrEmpty(_usernameText) || string.IsNullOrEmpty(_passwordText))
            {
                return false;
            }

            try
            {         
                EmployeeLoginResponse res = WSClient.Login(_usernameText, _passwordText, StringConsts.APK_VERSION);
                if (res == null || res.EmployeeLoginResult == null)
                {
                    string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                    log.Trace(string.Format("Returned null response in {0} method", methodName));
                    return false;
                }
                // Stored before deciding the return value, so a refused login still exposes its
                // ErrorArr to the caller.
                LoginResult = res.EmployeeLoginResult;

                // A login refused with error code 2039 still returns true. If a refused result has
                // a null ErrorArr, this access throws and the catch returns false.
                return res != null && res.EmployeeLoginResult.SuccessBool || res != null && res.EmployeeLoginResult.ErrorArr.ErrorCode == 2039L;


            }
            catch (Exception ex)
            {
                string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(ex, methodName);
                return false;
            }

        }

        public bool ValidateAdmin()
        {
            // Only the GUID is checked here; the username and password are passed on as they
            // stand.
            if (string.IsNullOrEmpty(_guidText))
            {
                return false;
            }

            try
            {
                AdminLoginResponse res = WSClient.LoginAdmin(_usernameText, _passwordText, _guidText, StringConsts.APK_VERSION);
                if (res == null || res.AdminLoginResult == null)
                {
                    string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                    log.Trace(string.Format("Returned null response in {0} method", methodName));
                    return false;
                }
                // The admin answer is copied into an EmployeeLoginResult so callers read one
                // result type for both login kinds.
                LoginResult = new EmployeeLoginResult
                {
                    ErrorArr = res.AdminLoginResult.ErrorArr,
                    SuccessBool = res.AdminLoginResult.SuccessBool,
                    Result = res.AdminLoginResult.Result
                };

                return res != null && res.AdminLoginResult.SuccessBool;


            }
            catch (Exception ex)
            {
                string methodName = string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType, MethodBase.GetCurrentMethod().Name);
                log.Error(ex, methodName);
                return false;
            }
        }
    }
    #endregion
}
