/*
 * Handles the login form of a page: Save reads "login_op" from the request and logs in on "1",
 * logs out on "2" or sends a password-reminder email on "4", keeping the outcome and any exception
 * message in fields. Load then writes XML: a Config element with the authorization flag, a LoginOp
 * element echoing the operation, result, error and main portal address, and for an authorized user
 * a User element built from the matching student or instructor. LoginOp reflects the request only
 * if Save ran earlier on the same instance; otherwise it carries null and false defaults.
 */
using System;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Config;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using LORLARIA.FM.N005.VariableRepository.BL;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts
{
    using Student = LORLARIA.ZB.N1200.ELearning.BL.BO.Student;

    /// <summary>
    /// Web page component for login management
    /// </summary>
    public class Login : BaseComponent
    {
        #region Fields

        // Message Error
        private String _messageError;

        // Type Op
        private String _login_op;

        // Success
        private Boolean _success;

        // BL Environment
        private VariableRepository _blVariableRepository;

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="WebPageComponentParam"></param>     
        public Login(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// VariableRepository Business Logic
        /// </summary>
        public VariableRepository BLVariableRepository
        {
            // The repository is created on first access and reused for the rest of this
            // component's life.
            get
            {
                if (_blVariableRepository == null)
                    _blVariableRepository = new VariableRepository(this.Environment);

                return _blVariableRepository;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Save Method
        /// </summary>
        /// <returns></returns>
        public override Boolean Save()
        {
            try
            {
                // Kept in a field so Load can echo it; any other value, including null, matches no
                // branch and leaves _success at its earlier value, false by default.
                _login_op = Environment.GetRequestParamString("login_op");

                // Login Operation
                if ("1".Equals(_login_op))
                {
                    String login = Environment.GetRequestParamString("login_name");
                    String password = Environment.GetRequestParamString("login_password");

                    // If either parameter is missing, no login is attempted and _success is not
                    // changed.
                    if (login != null && password != null)
                        _success = Environment.Login(login, password);
                }
                // Logout Operation
                else if ("2".Equals(_login_op))
                {
                    _success = Environment.Logout();
                }
                // Remind Password Operation
                else if ("4".Equals(_login_op))
                {
                    // The reminder reads the email address from the same "login_name" parameter
                    // the login form uses.
                    String email = Environment.GetRequestParamString("login_name");

                    if (email != null)
                        _success = this.BLELearning.SendRemindPasswordEmail(email);
                }
            }
            catch (Exception ex)
            {
                // An exception from any operation is caught here: its message goes to Load's
                // messageError attribute, it is logged with the project name and the domain joined
                // to the URL, and the result is forced to false.
                _messageError = ex.Message;
                Gemini.Utility.Debug.Log(base.Environment.ProjectName, ex, String.Format("{0}{1}", base.Environment.Domain, base.Environment.URL));
                _success = false;
            }

            return _success;
        }

        /// <summary>
        /// Load Method
        /// </summary>      
        public override void Load()
        {
            XML.Element.Start("Config");
            // "1" when the engine reports an authorized user, otherwise "0".
            XML.Element.Attribute<String>("IUA", WebPageEngine.IsUserAuthorized ? "1" : "0");
            XML.Element.End();

            XML.Element.Start("LoginOp");
            XML.Element.Attribute<String>("operation", _login_op);
            XML.Element.Attribute<Boolean>("success", _success);
            XML.Element.Attribute<String>("messageError", _messageError);

            // The main portal address is looked up under the PlugIn client for the current domain.
            String urlPortalPrincipal = this.BLVariableRepository.GetString(AdditionalConfig.MainPortalAddress, (Int64)Clients.PlugIn, Environment.Domain);
            XML.Element.Attribute<String>("mainPortalAddress", urlPortalPrincipal);

            XML.Element.End();

            // The student lookup runs first, so a user who restores as a student never reaches the
            // instructor lookup; if neither restores, no User element is written.
            if (WebPageEngine.IsUserAuthorized)
            {
                Student student = this.BLELearning.Student.RestoreByUser(Environment.User);

                if (student != null)
                {
                    XML.Element.Start("User");
                    // A student gets student=1 and instructor=0; the instructor branch below
                    // writes the reverse.
                    XML.Element.Attribute<Int32>("student", 1);
                    XML.Element.Attribute<Int32>("instructor", 0);

                    XML.Element.Attribute<String>("Email", student.Email);
                    XML.Element.Attribute<String>("Forename", student.Forename);
                    XML.Element.Attribute<Int64?>("ID", student.ID);
                    XML.Element.Attribute<String>("Surename", student.Surename);
                    XML.Element.Attribute<Int64?>("UserBID", student.UserID);

                    XML.Element.End();
                    // Returning here skips the instructor lookup.
                    return;
                }

                LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor instructor = this.BLELearning.Instructor.RestoreByUser(Environment.User);

                if (instructor != null)
                {
                    XML.Element.Start("User");
                    XML.Element.Attribute<Int32>("student", 0);
                    XML.Element.Attribute<Int32>("instructor", 1);

                    XML.Element.Attribute<String>("Email", instructor.Email);
                    XML.Element.Attribute<String>("Forename", instructor.Forename);
                    XML.Element.Attribute<Int64?>("ID", instructor.ID);
                    XML.Element.Attribute<String>("Surename", instructor.Surename);
                    XML.Element.Attribute<Int64?>("UserBID", instructor.UserID);

                    XML.Element.End();
                    return;
                }
            }
        }

        #endregion
    }
}
