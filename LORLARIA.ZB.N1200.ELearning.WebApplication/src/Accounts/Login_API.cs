/*
 * Answers API calls with plain text and no XSL transform, choosing the action by MethodName.
 * "checklogin" and "checksession" ask the business layer whether a session is active and answer
 * "&success=1" or "&success=0". "savemoney" derives an id and an amount from the request by
 * arithmetic, checks an MD5 hash of "id_money" against the "check" parameter, then updates that
 * student's money. An unknown method or a failed savemoney gets "success=false". The business
 * layer is created on first use and also supplies ClientID.
 */
using System;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using System.Xml.Xsl;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts
{
    public class Login_API : APIComponent
    {
        private ZSBELearning _blELearning;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="APIComponentParam"></param>
        public Login_API(APIComponentParam APIComponentParam)
            : base(APIComponentParam)
        {

        }

        /// <summary>
        /// Component Name
        /// </summary>
        public override String Name
        {
            get { return "Login_API"; }
        }

        /// <summary>
        /// Instance ELearning BL
        /// </summary>
        public ZSBELearning BLELearning
        {
            get
            {
                // Created once per component instance and reused by ClientID and Render.
                if (_blELearning == null)
                {
                    _blELearning = new ZSBELearning(this.Environment);
                }

                return _blELearning;
            }
        }

        /// <summary>
        /// Client ID
        /// </summary>
        public override Int64 ClientID
        {
            get { return this.BLELearning.ClientID; }
        }

        /// <summary>
        /// Is Render XSL
        /// </summary>
        public override Boolean IsXSLRender
        {
            // With false, Render's output goes back as it is, without an XSL transform.
            get { return false; }
        }

        /// <summary>
        /// Render API
        /// </summary>
        /// <param name="XSLWebPageComponent"></param>
        /// <returns></returns>
        public override IRenderResult Render(XslCompiledTransform XSLWebPageComponent)
        {
            if (this.MethodName == "checklogin")
            {
                String id = this.APIRequestParams["id"];
                String l = this.APIRequestParams["login"];
                String sessionuid = this.APIRequestParams["sessionuid"];

                // Short-circuit evaluation means the business call is made only when all three
                // parameters are non-empty.
                if (!String.IsNullOrEmpty(id) && !String.IsNullOrEmpty(l) && !String.IsNullOrEmpty(sessionuid) && this.BLELearning.IsUserSessionActive(id, l, sessionuid))
                    return new RenderResultBase("&success=1");

                return new RenderResultBase("&success=0");
            }
            else if (this.MethodName == "checksession")
            {
                String id = this.APIRequestParams["id"];
                String sessionuid = this.APIRequestParams["sessionuid"];

                // Same check as checklogin but through the overload that takes no login.
                if (!String.IsNullOrEmpty(id) && !String.IsNullOrEmpty(sessionuid) && this.BLELearning.IsUserSessionActive(id, sessionuid))
                    return new RenderResultBase("&success=1");

                return new RenderResultBase("&success=0");
            }
            else if (this.MethodName == "savemoney")
            {
                String _id = this.APIRequestParams["id"];
                String _money = this.APIRequestParams["money"];
                String _check = this.APIRequestParams["check"];

                if (!String.IsNullOrEmpty(_id) && !String.IsNullOrEmpty(_money) && !String.IsNullOrEmpty(_check))
                {
                    // Integer division truncates: "150" gives 150/6 = 25, minus 19 = 6, and "155"
                    // also gives 6. Non-numeric input makes Parse throw, and nothing here catches
                    // it.
                    Int64 id = (Int64.Parse(_id) / 6) - 19;
                    // For example "48" gives 48/3 = 16, minus 14 = 2.
                    int money = (int.Parse(_money) / 3) - 14;
                    // With id 6 and money 2 this builds "6_2", and "check" must equal that
                    // string's MD5.
                    String str1 = String.Format("{0}_{1}", id, money.ToString());

                    // The update runs only when the hash matches; if either step fails, control
                    // falls through to "success=false".
                    if (_check == LORLARIA.ZB.N1200.ELearning.BL.API.Utils.MD5.Generate(str1)
                        && this.BLELearning.UpdateStudentMoney(id, money))
                        return new RenderResultBase("success=true");
                }
            }
            
            // Reached for unknown method names and for any savemoney request that did not succeed.
            return new RenderResultBase("success=false");
        }
    }
}
