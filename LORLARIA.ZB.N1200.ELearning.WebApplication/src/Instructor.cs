/*
 * Renders the signed-in instructor's page data. The instructor record is looked up once from the
 * environment user and cached. Load then writes the user's login counters, an InstructorUser
 * marker, the Instructor element and that instructor's School element into the component XML.
 * IsValid and Load both read BOInstructor, so whichever runs first does the single lookup and the
 * other reuses it. The component only reads data; Save reports success without writing anything.
 */
using System;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication
{
    public class Instructor : WebPageComponent
    {
        #region Fields

        // BL Business Logic
        private ZSBELearning _blELearning;

        // Restore
        private bool _instructorRestored;
        /// <summary>
        /// The business-object type carries its full namespace because inside this class the bare
        /// name Instructor means this component class itself.
        /// </summary>
        private LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor _instructor;

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="WebPageComponentParam"></param>     
        public Instructor(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// ELearning Business Logic
        /// </summary>
        public ZSBELearning BLELearning
        {
            get
            {
                // Created on first use with the page environment and reused for every later lookup
                // in this component.
                if (_blELearning == null)
                    _blELearning = new ZSBELearning(this.Environment);

                return _blELearning;
            }
        }

        public LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor BOInstructor
        {
            get
            {
                // The flag, not a null check on _instructor, marks the lookup as done, so a user
                // without an instructor record gets null once and RestoreByUser is not called
                // again on each access.
                if (!_instructorRestored)
                {
                    _instructor = this.BLELearning.Instructor.RestoreByUser(Environment.User);
                    _instructorRestored = true;
                }

                return _instructor;
            }
        }

        /// <summary>
        /// Client ID
        /// </summary>
        public override Int64 ClientID
        {
            get { return this.BLELearning.ClientID; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Save Method
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            return true;
        }

        public override void Load()
        {
            try
            {
                // Anonymous visitors get no output, and Load returns normally.
                if (base.WebPageEngine.IsUserAuthorized)
                {
                    // A signed-in user who is not an instructor also leaves the XML empty.
                    if (this.BOInstructor == null)
                        return;

                    // The cast yields null when the environment user is not an account-module
                    // User, and the User element is then left out.
                    User user = this.Environment.User as User;
                    if (user != null)
                    {
                        XML.Element.Start("User");
                        XML.Element.Attribute<int?>("CountLogin", user.CountLogin);
                        // Dates here use the US date-and-time format, unlike the year-first format
                        // the Student component writes.
                        XML.Element.Attribute("DateLastInvalidLogin", user.DateLastInvalidLogin, Gemini.Utility.Normalize.DateTimeFormatType.USFormatAndTime);
                        XML.Element.Attribute("DateLastLogin", user.DateLastLogin, Gemini.Utility.Normalize.DateTimeFormatType.USFormatAndTime);
                        XML.Element.End();
                    }

                    // Marker element with value 1 that identifies this output as an instructor's.
                    XML.Element.Add<int>("InstructorUser", 1);   

                    // Instructor
                    XML.Element.Start("Instructor");
                    XML.Element.Attribute<String>("Email", this.BOInstructor.Email);
                    XML.Element.Attribute<String>("Forename", this.BOInstructor.Forename);
                    XML.Element.Attribute<Int64?>("ID", this.BOInstructor.ID);
                    XML.Element.Attribute<Int64?>("SchoolID", this.BOInstructor.SchoolID);
                    XML.Element.Attribute<String>("Surename", this.BOInstructor.Surename);
                    XML.Element.Attribute<String>("Tel", this.BOInstructor.Tel);
                    XML.Element.Attribute<String>("Title", this.BOInstructor.Title);                 
                    XML.Element.End();

                    // The school is looked up by the instructor's SchoolID, so the School element
                    // belongs to the instructor written just above.
                    School school = this.BLELearning.School.Restore(this.BOInstructor.SchoolID);
                    XML.Element.Start("School");
                    XML.Element.Attribute<String>("AddressLine1", school.AddressLine1);
                    XML.Element.Attribute<String>("AddressLine2", school.AddressLine2);
                    XML.Element.Attribute<String>("Email", school.Email);
                    XML.Element.Attribute<String>("Fax", school.Fax);
                    XML.Element.Attribute<Int64?>("ID", school.ID);
                    XML.Element.Attribute<String>("Name", school.Name);
                    XML.Element.Attribute<String>("PostCode", school.PostCode);
                    XML.Element.Attribute<String>("Tel", school.Tel);
                    XML.Element.Attribute<String>("Town", school.Town);                   
                    XML.Element.End();
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with the project name and the requested domain plus URL, then
                // rethrows so the page still sees the failure.
                Gemini.Utility.Debug.Log(base.Environment.ProjectName, ex, String.Format("{0}{1}", base.Environment.Domain, base.Environment.URL));
                throw ex;
            }
        }

        public override Boolean IsValid
        {
            // Both conditions must hold; reading BOInstructor here performs the cached lookup if
            // Load has not done it yet.
            get { return WebPageEngine.IsUserAuthorized && this.BOInstructor != null; }
        }

        public override Boolean IsParamKey(Int64 ParamKey)
        {
            return false;
        }

        public override Object GetParamKey(Int64 ParamKey, params Object[] Params)
        {
            return null;
        }

        #endregion
    }
}
