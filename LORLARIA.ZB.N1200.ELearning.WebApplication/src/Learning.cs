/*
 * Builds the XML data for an e-learning page for a logged-in student or instructor. Load writes
 * the user's own records and a random value, then reads the "pt" request parameter and hands off
 * to one Render_Panel_* method. That method adds the panel's competences, courses or course-start
 * data. Business objects are created lazily and cached in fields, so each is restored at most once
 * per component instance. Long description texts go into WebPageEngine.HTMLCode under generated
 * keys, and the XML carries only those keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Gemini.Core.WebApplication.Interface;
using Gemini.Core.WebApplication;
using Gemini.Core.WebApplication.Base;
using Gemini.Utility;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.FM.N005.VariableRepository.BL;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.GM.N610.ELearning.BL;
using Config = LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Config;
using CourseType = LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Category.CourseType;
namespace LORLARIA.ZB.N1200.ELearning.WebApplication
{
    /// <summary>
    /// Page component that writes nothing on Save and handles no parameter keys. Its whole output
    /// is the XML and HTMLCode entries produced during Load.
    /// </summary>
    public class Learning : WebPageComponent
    {
        #region Fields
        private const string COMPETENCE_BANER_PARAM = "CompetenceBaner";
        private const string COURSE_BANER_PARAM = "CourseBaner";
        private const string COURSE_IMAGE_PARAM = "CourseImg";
        private const string COURSE_AUDIO_PARAM = "CourseAudio"; 
        /// <summary>
        /// Backing field for the ZSBELearning property, created on first access.
        /// </summary>
        private ZSBELearning _blZSBELearning;
        private VariableRepository _blVariableRepository;
        /// <summary>
        /// Set once the instructor lookup has run. It is kept apart from _instructor so that a null
        /// result is cached too and the lookup is not repeated.
        /// </summary>
        private bool _instructorRestored = false;
        private BL.BO.Instructor _instructor;
        /// <summary>
        /// Set once the student lookup has run, so that a null student, meaning the user is not a
        /// student, is remembered and not looked up again.
        /// </summary>
        private bool _studentrestored = false;
        private BL.BO.Student _student;
        /// <summary>
        /// Class of the current student. Load fills it only in the student branch.
        /// </summary>
        private Class _class;
        #endregion

        #region Data dependency menagement
        public Learning(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }
        #endregion

        #region Business logic & props
       /// <summary>
       /// Lazily creates the e-learning business object from this component's Environment. Every
       /// restore call in this class goes through this single instance.
       /// </summary>
       public  ZSBELearning ZSBELearning
        {
            get 
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(this.Environment);
                }
                return _blZSBELearning;
            }
        }
      /// <summary>
      /// Lazily created repository for configuration values. Course IDs, image URLs and the
      /// fenleDex address are all read from it with the Clients.PlugIn client key.
      /// </summary>
      public VariableRepository BLVariableRepository
      {
          get
          {
              if (_blVariableRepository == null)
              {
                  _blVariableRepository = new VariableRepository(this.Environment);
              }
              return _blVariableRepository;
          }
      }

      /// <summary>
      /// Instructor record of the logged-in user, or null if the user is not an instructor. The
      /// restore runs on first access only; later reads return the cached value, even when it is
      /// null.
      /// </summary>
      public BL.BO.Instructor BOInstructor
      {
          get
          {
              if (!_instructorRestored)
              {
                  _instructor = ZSBELearning.Instructor.RestoreByUser(Environment.User);
                  _instructorRestored = true;
              }
              return _instructor;
          }
      }
      /// <summary>
      /// Student record of the logged-in user, or null. It is cached the same way as BOInstructor.
      /// Load, IsValid and both render paths that call GetValidContext read it.
      /// </summary>
      BL.BO.Student BOStudent
      {
          get
          {
              if (!_studentrestored)
              {
                  _student = ZSBELearning.Student.RestoreByUser(Environment.User);
                  _studentrestored = true;
              }
              return _student;
          }
      }

        #endregion

        #region Methods and props
        /// <summary>
        /// Client ID
        /// </summary>
        public override long ClientID
        {
            // The client ID is taken from the business object, which is created here if it does
            // not exist yet.
            get { return ZSBELearning.ClientID; }
        }

        public override bool Save()
        {
            // Nothing is persisted; the component is read-only, so saving always reports success.
            return true;
        }

        public override void Load()
        {
            try
            {
                // Anonymous requests produce no XML at all.
                if (WebPageEngine.IsUserAuthorized)
                {
                    // A user who restores as both student and instructor is rendered as a student,
                    // because this branch is checked first.
                    if (BOStudent != null)
                    {
                        // Flag element that tells the page the current user is a student, as
                        // opposed to "UserInstructor" in the other branch.
                        XML.Element.Add("UserStudent",1);

                        XML.Element.Start("Student");
                        XML.Element.Attribute("CurrentAdvancedLevelID", BOStudent.CurrentAdvancedLevelID);
                        XML.Element.Attribute("ClassID", BOStudent.ClassID);
                        XML.Element.Attribute("Email", BOStudent.Email);
                        XML.Element.Attribute("CompetenceEvaluationSheetID", BOStudent.CompetenceEvaluationSheetID);
                        XML.Element.Attribute("Forename", BOStudent.Forename);
                        XML.Element.Attribute("ID", BOStudent.ID);
                        XML.Element.Attribute("IndexNr", BOStudent.IndexNr);
                        XML.Element.Attribute("Sex", BOStudent.Sex);
                        XML.Element.Attribute("Surename", BOStudent.Surename);
                        XML.Element.Attribute("UserBID", BOStudent.UserID);
                        XML.Element.End();

                        // The student branch follows a chain: the student's class, then the school
                        // of that class, then the instructor of that class. Each step uses an ID
                        // from the step before it, so the order cannot change.
                        _class = ZSBELearning.Class.Restore(BOStudent);
                        XML.Element.Start("Class");
                        XML.Element.Attribute("ID", _class.ID);
                        XML.Element.Attribute("InstructorID", _class.InstructorID);
                        XML.Element.Attribute("Name", _class.Name);
                        XML.Element.Attribute("SchoolID", _class.SchoolID);
                        XML.Element.End();

                        // School is looked up by the class's SchoolID, not by any field on the
                        // student.
                        School s = ZSBELearning.School.Restore(_class.SchoolID);
                        XML.Element.Start("School");
                        XML.Element.Attribute("AddressLine1", s.AddressLine1);
                        XML.Element.Attribute("AddressLine2", s.AddressLine2);
                        XML.Element.Attribute("Email", s.Email);
                        XML.Element.Attribute("Fax", s.Fax);
                        XML.Element.Attribute("ID", s.ID);
                        XML.Element.Attribute("Name", s.Name);
                        XML.Element.Attribute("PostCode", s.PostCode);
                        XML.Element.Attribute("Tel", s.Tel);
                        XML.Element.Attribute("Town", s.Town);
                        XML.Element.End();

                        // This is the class's instructor, found through _class.InstructorID. It is
                        // not BOInstructor, which is null for a pure student.
                        BL.BO.Instructor i = ZSBELearning.Instructor.Restore(_class.InstructorID);
                        XML.Element.Start("Instructor");
                        XML.Element.Attribute("Email", i.Email);
                        XML.Element.Attribute("Forename", i.Forename);
                        XML.Element.Attribute("ID", i.ID);
                        XML.Element.Attribute("SchoolID", i.SchoolID);
                        XML.Element.Attribute("Surename", i.Surename);
                        XML.Element.Attribute("Tel", i.Tel);
                        XML.Element.Attribute("Title", i.Title);
                        XML.Element.End();

                        
                    }
                    else if (BOInstructor != null)
                    {
                        // Instructor branch: the instructor's own record, then their school by
                        // SchoolID. No class data is written.
                        XML.Element.Add("UserInstructor",1);
                        XML.Element.Start("Instructor");
                        XML.Element.Attribute("Email", BOInstructor.Email);
                        XML.Element.Attribute("Forename", BOInstructor.Forename);
                        XML.Element.Attribute("ID", BOInstructor.ID);
                        XML.Element.Attribute("SchoolID", BOInstructor.SchoolID);
                        XML.Element.Attribute("Surename", BOInstructor.Surename);
                        XML.Element.Attribute("Tel", BOInstructor.Tel);
                        XML.Element.Attribute("Title", BOInstructor.Title);
                        XML.Element.End();

                        School s = ZSBELearning.School.Restore(BOInstructor.SchoolID);
                        XML.Element.Start("School");
                        XML.Element.Attribute("AddressLine1", s.AddressLine1);
                        XML.Element.Attribute("AddressLine2", s.AddressLine2);
                        XML.Element.Attribute("Email", s.Email);
                        XML.Element.Attribute("Fax", s.Fax);
                        XML.Element.Attribute("ID", s.ID);
                        XML.Element.Attribute("Name", s.Name);
                        XML.Element.Attribute("PostCode", s.PostCode);
                        XML.Element.Attribute("Tel", s.Tel);
                        XML.Element.Attribute("Town", s.Town);
                        XML.Element.End();
                    }
                    else
                    {
                        // A user who is authorized but is neither student nor instructor gets no
                        // XML and no panel. IsValid is false for such a user.
                        return;
                    }

                    // The login statistics element is written only when Environment.User is of the
                    // User type.
                    User u = Environment.User as User;
                    if (u != null)
                    {
                        XML.Element.Start("User");
                        XML.Element.Attribute("CountLogin", u.CountLogin);
                        // Dates are written in SQL standard format without milliseconds.
                        XML.Element.Attribute("DateLastInvalidLogin", u.DateLastInvalidLogin, Gemini.Utility.Normalize.DateTimeFormatType.SQLStandardDateTimeNoMiliseconds);
                        XML.Element.Attribute("DateLastLogin", u.DateLastLogin, Gemini.Utility.Normalize.DateTimeFormatType.SQLStandardDateTimeNoMiliseconds);
                        XML.Element.End();
                    }

                    // Random.Next's upper bound is exclusive, so the value lies in 1..999998.
                    Random r = new Random();
                    XML.Element.Add("RandomValue", r.Next(1, 999999));

                    // The numeric page type is written before rendering. For example, pt=3 writes
                    // PageType 3 and then calls Render_Panel_Course.
                    PageType t = GetPageType();
                    XML.Element.Add("PageType", (int)t);
                    // A pt value outside the enum still casts without error. No case then matches,
                    // and only the common elements are written.
                    switch (t)
                    {
                        case PageType.Panel_Main:
                            Render_Panel_Main();
                            break;

                        case PageType.Panel_Competence:
                            Render_Panel_Competence();
                            break;

                        case PageType.Panel_CompetencePart:
                            Render_Panel_CompetencePart(true);
                            break;

                        case PageType.Panel_Course:
                            Render_Panel_Course();
                            break;
                        case PageType.Panel_fenleDex:
                            Render_Panel_fenleDex();
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the project name and the request's domain plus URL,
                // then thrown again to the caller.
                Gemini.Utility.Debug.Log(Environment.ProjectName, ex, String.Format("{0}{1}", Environment.Domain, Environment.URL));
                throw ex;
            }
        }

        /// <summary>
        /// True jeżeli strona jest w pełni zainicjalizowana (komponenty wymagane są załadowane)
        /// False jeżeli strona nie ma komponentów (części komponentów) niezbędnych do wyświetlenia tej strony
        /// </summary>
        public override bool IsValid
        {
            // Valid only for an authorized user who restores as a student or an instructor, the
            // same condition under which Load writes the panel. Evaluating it may trigger the
            // cached lookups.
            get { return WebPageEngine.IsUserAuthorized && (BOStudent != null || BOInstructor != null); }
        }

        /// <summary>
        /// This component recognizes no parameter keys.
        /// </summary>
        public override bool IsParamKey(long ParamKey)
        {
            return false;
        }

        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            // No parameter values are provided; always null.
            return null;
        }

        /// <summary>
        /// Values follow declaration order, Panel_Main = 0 through Panel_fenleDex = 4. They travel
        /// as the "pt" request parameter and are written back as pt attributes in
        /// AppendValidContext, so reordering the members changes the meaning of existing links.
        /// </summary>
        public enum PageType
        {
            Panel_Main,
            Panel_Competence,
            Panel_CompetencePart,
            Panel_Course,
            Panel_fenleDex,
        }

        PageType GetPageType()
        {
            try
            {
                // Any failure, including a missing "pt" where .Value throws on a null int?, falls
                // back to the main panel.
                return (PageType)Environment.GetRequestParamInt("pt").Value;
            }
            catch
            {
            }
            return PageType.Panel_Main;
        }

        /// <summary>
        /// Main panel content, written in this order: the pending context (students only), up to
        /// four configured test courses, the fenleDex link, and the list of active competences.
        /// </summary>
        void Render_Panel_Main()
        {
            // Only users whose GroupEnumID equals 2 get a ValidContext element here. BOStudent is
            // passed in and may be null for other users.
            if (Environment.User.GroupEnumID.Value == 2)
            {
                ZSBELearning.ContextParam SampleValidContext = ZSBELearning.Utility.GetValidContext(BOStudent);
                if (SampleValidContext != null)
                    AppendValidContext(SampleValidContext);
            }

            //pobranie id kursow primary/advanced		
            long? StartKnowledgeTestCourseID = BLVariableRepository.GetLong(Config.Tests.StartKnowledgeTest.CourseID, (long)Clients.PlugIn);
            // Each test course ID is optional configuration. A test whose variable has no value is
            // left out of the XML entirely.
            long? StartAdvancedTestCourseID = BLVariableRepository.GetLong(Config.Tests.StartAdvancedTest.CourseID, (long)Clients.PlugIn);
            long? EndKnowledgeTestCourseID = BLVariableRepository.GetLong(Config.Tests.EndKnowledgeTest.CourseID, (long)Clients.PlugIn);
            long? EndAdvancedTestCourseID = BLVariableRepository.GetLong(Config.Tests.EndAdvancedTest.CourseID, (long)Clients.PlugIn);

            if (StartKnowledgeTestCourseID.HasValue)
            {
                // The restored course may still be null; AppendCourseToXML then writes nothing for
                // it.
                GM.N610.ELearning.BL.BO.Course StartKnowledgeTestCourse = ZSBELearning.BLELearning.Course.Restore(StartKnowledgeTestCourseID);
                String ElementTagName = "StartKnowledgeTestCourse";
                // AppendCourseToXML runs this callback after the standard course attributes and
                // before it ends the element, so ImageURL and ContextID become attributes of
                // StartKnowledgeTestCourse.
                VoidEventHandler ad = delegate()
                {
                    XML.Element.Attribute("ImageURL", BLVariableRepository.GetString(Config.Tests.StartKnowledgeTest.ImageURL, (long)Clients.PlugIn));
                    XML.Element.Attribute("ContextID", Config.Tests.StartKnowledgeTest.ContextObjectID);
                };
                AppendCourseToXML(StartKnowledgeTestCourse, ElementTagName, ad);
            }
            if (StartAdvancedTestCourseID.HasValue)
            {
                GM.N610.ELearning.BL.BO.Course StartAdvancedTestCourse = ZSBELearning.BLELearning.Course.Restore(StartAdvancedTestCourseID);
                String ElementTagName = "StartAdvancedTestCourse";
                // The same pattern is used for the start advanced test: the extra attributes come
                // from that test's own config keys.
                VoidEventHandler ad = delegate()
                        {
                            XML.Element.Attribute("ImageURL", BLVariableRepository.GetString(Config.Tests.StartAdvancedTest.ImageURL, (long)Clients.PlugIn));
                            XML.Element.Attribute("ContextID", Config.Tests.StartAdvancedTest.ContextObjectID);
                        };
                AppendCourseToXML(StartAdvancedTestCourse, ElementTagName, ad);
            }
            if (EndKnowledgeTestCourseID.HasValue)
            {
                GM.N610.ELearning.BL.BO.Course EndKnowledgeTestCourse = ZSBELearning.BLELearning.Course.Restore(EndKnowledgeTestCourseID);
                String ElementTagName = "EndKnowledgeTestCourse";
                // End knowledge test: its image URL and context ID come from its own config
                // entries.
                VoidEventHandler ad = delegate()
                {
                    XML.Element.Attribute("ImageURL", BLVariableRepository.GetString(Config.Tests.EndKnowledgeTest.ImageURL, (long)Clients.PlugIn));
                    XML.Element.Attribute("ContextID", Config.Tests.EndKnowledgeTest.ContextObjectID);
                };
                AppendCourseToXML(EndKnowledgeTestCourse, ElementTagName, ad);
            }
            if (EndAdvancedTestCourseID.HasValue)
            {
                GM.N610.ELearning.BL.BO.Course EndAdvancedTestCourse = ZSBELearning.BLELearning.Course.Restore(EndAdvancedTestCourseID);
                String ElementTagName = "EndAdvancedTestCourse";
                // End advanced test, built the same way as the three blocks above.
                VoidEventHandler ad = delegate()
                {
                    XML.Element.Attribute("ImageURL", BLVariableRepository.GetString(Config.Tests.EndAdvancedTest.ImageURL, (long)Clients.PlugIn));
                    XML.Element.Attribute("ContextID", Config.Tests.EndAdvancedTest.ContextObjectID);
                };
                AppendCourseToXML(EndAdvancedTestCourse, ElementTagName, ad);
            }

            //URL to game and image

            string fenleDexAddress = BLVariableRepository.GetString(Config.fenleDex.GameAddress, (long)Clients.PlugIn);
            // This holds the image URL, despite the name. Render_Panel_fenleDex writes the same
            // pair of values.
            string fenleDexURL = BLVariableRepository.GetString(Config.fenleDex.ImageURL, (long)Clients.PlugIn);

            // Unlike Render_Panel_fenleDex, no accessGranted or Config data is written here, only
            // the address and image.
            XML.Element.Start("fenleDex");
            XML.Element.Attribute("fenleDexAddress", fenleDexAddress);
            XML.Element.Attribute("fenleDexImageURL", fenleDexURL);
            XML.Element.End();




            //pobranie kompetencji
            Competence.Search y = new Competence.Search();
            // Only active competences are listed. Their order is whatever the view restore
            // returns.
            y.IsActive = true;
            List<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Competence> Competences = ZSBELearning.Competence.View.Restore(y);

            XML.Element.Start("CompetenceList");
            foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.View.Competence cmp in Competences)
            {
                XML.Element.Start("Competence");
                XML.Element.Attribute("ID", cmp.ID);
                XML.Element.Attribute("ImageFileURL", cmp.ImageFileURL);
                XML.Element.Attribute("IsActive", cmp.IsActive);
                XML.Element.Attribute("Name", cmp.Name);
                XML.Element.Attribute("Weight", cmp.Weight);
                XML.Element.End();
            }
            XML.Element.End();

        }

        /// <summary>
        /// Game panel: writes the game address and image, whether access is granted, and a Config
        /// element with session identifiers.
        /// </summary>
        void Render_Panel_fenleDex()
        {
            string fenleDexAddress = BLVariableRepository.GetString(Config.fenleDex.GameAddress, (long)Clients.PlugIn);
            string fenleDexURL = BLVariableRepository.GetString(Config.fenleDex.ImageURL, (long)Clients.PlugIn);

            XML.Element.Start("fenleDex");
            XML.Element.Attribute("fenleDexAddress", fenleDexAddress);
            XML.Element.Attribute("fenleDexImageURL", fenleDexURL);
            if (Environment.User.GroupEnumID.Value == 2)
            {
                ZSBELearning.ContextParam SampleValidContext = ZSBELearning.Utility.GetValidContext(BOStudent);

                // Access is granted when the student has no pending context or its type is none.
                // Otherwise access is denied, and the pending context is written so the page can
                // send the user there.
                if (SampleValidContext == null || (CourseType)SampleValidContext.CourseType == CourseType.none)
                    XML.Element.Attribute("accessGranted", 1);
                else
                {
                    XML.Element.Attribute("accessGranted", 0);
                    // fenleDex has not been ended yet, so the ValidContext element is written
                    // inside it.
                    AppendValidContext(SampleValidContext);
                }
            }
            else
            {
                // Users outside group 2 are always granted access.
                XML.Element.Attribute("accessGranted", 1);
            }
            XML.Element.End();


            XML.Element.Start("Config");
            // IUA is "1" or "0" depending on WebPageEngine.IsUserAuthorized. Load calls this panel
            // only for authorized users.
            XML.Element.Attribute("IUA", WebPageEngine.IsUserAuthorized ? "1" : "0");
            if (Environment.User != null)
            {
                XML.Element.Attribute("UserID", Environment.User.ID);
            }
            if (Environment.SessionManager != null && Environment.SessionManager.Current != null)
            {
                // SessionUID is written only when both the session manager and its current session
                // exist.
                XML.Element.Attribute("SessionUID", Environment.SessionManager.Current.UID);
            }
            XML.Element.End();
        }

        /// <summary>
        /// Competence detail: a competence chosen by "competenceid" with its parts. A missing,
        /// zero, negative or unknown ID writes nothing.
        /// </summary>
        void Render_Panel_Competence()
        {
            long? CompetenceID = Environment.GetRequestParamLong("competenceid");
            if (CompetenceID.HasValue)
            {
                if (CompetenceID > 0)
                {
                    Competence cmp = ZSBELearning.Competence.Restore(CompetenceID);
                    if (cmp != null)
                    {
                        XML.Element.Start("Competence");
                        XML.Element.Attribute("ID", cmp.ID);
                        XML.Element.Attribute("ImageFileURL", cmp.ImageFileURL);
                        XML.Element.Attribute("IsActive", cmp.IsActive);
                        XML.Element.Attribute("Name", cmp.Name);
                        XML.Element.Attribute("Weight", cmp.Weight);
                        XML.Element.Attribute("Abbreviation", cmp.Abbreviation);
                        XML.Element.End();

                        // The description is registered without an emptiness check, unlike in the
                        // part and course renderers. The XML gets only the generated key.
                        String Description = GetHTMLCodeID();
                        XML.Element.Add("CompetenceDescriptionID", Description);
                        WebPageEngine.HTMLCode.Add(Description, cmp.Description);

                        // Parts are filtered by this competence and must be both active and valid.
                        CompetencePart.Search y = new CompetencePart.Search();
                        y.CompetenceID = CompetenceID;
                        y.IsActive = true;
                        y.IsValid = true;
                        List<LORLARIA.ZB.N1200.ELearning.BL.BO.View.CompetencePart> parts = ZSBELearning.CompetencePart.View.Restore(y);
                        XML.Element.Start("CompetencePartList");
                        foreach (LORLARIA.ZB.N1200.ELearning.BL.BO.View.CompetencePart cmpp in parts)
                        {
                            XML.Element.Start("CompetencePart");
                            XML.Element.Attribute("Abbreviation", cmpp.Abbreviation);
                            XML.Element.Attribute("ID", cmpp.ID);
                            XML.Element.Attribute("ImageFileURL", cmpp.ImageFileURL);
                            XML.Element.Attribute("IsActive", cmpp.IsActive);
                            XML.Element.Attribute("Name", cmpp.Name);
                            XML.Element.Attribute("Weight", cmpp.Weight);
                            XML.Element.End();
                        }
                        XML.Element.End();


                    }
                }
            }
        }

        /// <summary>
        /// Writes the competence and competence part chosen by "competenceid" and "partid". It
        /// returns true only when both were restored. Both IDs must be present and above 0; for
        /// example, competenceid=3 with partid=0 returns false and writes nothing.
        /// </summary>
        bool Render_Panel_CompetencePart(bool WithCourses)
        {
            long? CompetenceID = Environment.GetRequestParamLong("competenceid");
            long? CompetencePartID = Environment.GetRequestParamLong("partid");
            if (CompetenceID.HasValue)
            {
                if (CompetenceID > 0)
                {
                    if (CompetencePartID.HasValue)
                    {
                        if (CompetencePartID > 0)
                        {

                            // A missing competence does not stop the part from being rendered. The
                            // return value still reports it.
                            Competence cmp = ZSBELearning.Competence.Restore(CompetenceID);
                            if (cmp != null)
                            {
                                XML.Element.Start("Competence");
                                XML.Element.Attribute("ID", cmp.ID);
                                XML.Element.Attribute("ImageFileURL", cmp.ImageFileURL);
                                XML.Element.Attribute("IsActive", cmp.IsActive);
                                XML.Element.Attribute("Name", cmp.Name);
                                XML.Element.Attribute("Weight", cmp.Weight);
                                XML.Element.Attribute("Abbreviation", cmp.Abbreviation);
                                XML.Element.End();

                                if (!String.IsNullOrEmpty(cmp.Description))
                                {
                                    String Description = GetHTMLCodeID();
                                    XML.Element.Add("CompetenceDescriptionID", Description);
                                    WebPageEngine.HTMLCode.Add(Description, cmp.Description);
                                }
                            }

                            // The part is looked up by its own ID. The code does not check that
                            // its CompetenceID matches the requested competence.
                            CompetencePart cmpp = ZSBELearning.CompetencePart.Restore(CompetencePartID);
                            if (cmpp != null)
                            {
                                XML.Element.Start("CompetencePart");
                                XML.Element.Attribute("ID", cmpp.ID);
                                XML.Element.Attribute("ImageFileURL", cmpp.ImageFileURL);
                                XML.Element.Attribute("IsActive", cmpp.IsActive);
                                XML.Element.Attribute("IsValid", cmpp.IsValid);
                                XML.Element.Attribute("Name", cmpp.Name);
                                XML.Element.Attribute("Weight", cmpp.Weight);
                                XML.Element.Attribute("Abbreviation", cmpp.Abbreviation);
                                XML.Element.Attribute("CompetenceID", cmpp.CompetenceID);
                                XML.Element.Attribute("CaseAbbreviation",cmpp.CaseAbbreviation);
                                XML.Element.Attribute("CaseID",cmpp.CaseID);
                                XML.Element.Attribute("CaseImageFileID",cmpp.CaseImageFileID);
                                XML.Element.Attribute("CaseImageFileURL",cmpp.CaseImageFileURL);
                                XML.Element.Attribute("CompetenceCourseAbbreviation",cmpp.CompetenceCourseAbbreviation);
                                XML.Element.Attribute("CompetenceCourseID",cmpp.CompetenceCourseID);
                                XML.Element.Attribute("CompetenceCourseImageFileID",cmpp.CompetenceCourseImageFileID);
                                XML.Element.Attribute("CompetenceCourseImageFileURL",cmpp.CompetenceCourseImageFileURL);
                                XML.Element.Attribute("CompetenceTheoryAbbreviation",cmpp.CompetenceTheoryAbbreviation);
                                XML.Element.Attribute("CompetenceTheoryID",cmpp.CompetenceTheoryID);
                                XML.Element.Attribute("CompetenceTheoryImageFileID",cmpp.CompetenceTheoryImageFileID);
                                XML.Element.Attribute("CompetenceTheoryImageFileURL",cmpp.CompetenceTheoryImageFileURL);
                                XML.Element.End();


                                // The CompetencePart panel passes true, so the case, course and
                                // theory courses are written. Render_Panel_Course passes false and
                                // writes only the competence and part.
                                if (WithCourses)
                                {
                                    //course case
                                    GM.N610.ELearning.BL.BO.Course Case = ZSBELearning.BLELearning.Course.Restore(cmpp.CaseID);
                                    GM.N610.ELearning.BL.BO.Course CompetenceCorsue = ZSBELearning.BLELearning.Course.Restore(cmpp.CompetenceCourseID);
                                    GM.N610.ELearning.BL.BO.Course CompetenceTheory = ZSBELearning.BLELearning.Course.Restore(cmpp.CompetenceTheoryID);

                                    // Element names map to the part's three course IDs: CaseID
                                    // goes to CourseCase, CompetenceCourseID to CourseCourse, and
                                    // CompetenceTheoryID to CourseTheory. A course that restores
                                    // to null is skipped.
                                    AppendCourseToXML(Case, "CourseCase", null);
                                    AppendCourseToXML(CompetenceCorsue, "CourseCourse", null);
                                    AppendCourseToXML(CompetenceTheory, "CourseTheory", null);
                                }



                                if (!String.IsNullOrEmpty(cmpp.Description))
                                {
                                    String Description2 = GetHTMLCodeID();
                                    XML.Element.Add("CompetencePartDescriptionID", Description2);
                                    WebPageEngine.HTMLCode.Add(Description2, cmpp.Description);
                                }

                            }
                            // Reaching this line means both IDs were valid numbers; the result
                            // depends only on whether both objects were found.
                            return cmp != null && cmpp != null;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Parameterless callback that AppendCourseToXML uses to add extra attributes inside a
        /// course element.
        /// </summary>
        public delegate void VoidEventHandler();

        /// <summary>
        /// Writes a course as an element with the given name. A null course writes nothing.
        /// AdditionalAtributes, if given, runs while the element is still open.
        /// </summary>
        void AppendCourseToXML(LORLARIA.GM.N610.ELearning.BL.BO.Course Course, String ElementName, VoidEventHandler AdditionalAtributes)
        {
            if (Course == null)
                return;

            XML.Element.Start(ElementName);
            XML.Element.Attribute("ID", Course.ID);
            XML.Element.Attribute("BranchID", Course.BranchID);
            XML.Element.Attribute("DifficultyID", Course.DifficultyID);
            XML.Element.Attribute("IsActive", Course.IsActive);
            XML.Element.Attribute("ISO639_3", Course.ISO639_3);
            XML.Element.Attribute("Title", Course.Title);
            XML.Element.Attribute("TypeID", Course.TypeID);

            if (AdditionalAtributes != null)
            {
                AdditionalAtributes();
            }

            XML.Element.End();

            // The description key is written as a sibling after the element, named ElementName
            // plus "DescriptionID"; for example, "CourseCase" becomes "CourseCaseDescriptionID".
            if (!String.IsNullOrEmpty(Course.Description))
            {
                String Description = GetHTMLCodeID();
                XML.Element.Add(ElementName + "DescriptionID", Description);
                WebPageEngine.HTMLCode.Add(Description, Course.Description);
            }
        }
        /// <summary>
        /// Writes a ValidContext element whose attributes the page uses to build a link to the
        /// Panel_Course panel for the student's pending course. Callers pass a non-null
        /// ContextParam; a null ValidContext or a type of none writes nothing.
        /// </summary>
        void AppendValidContext(ZSBELearning.ContextParam ContextParam)
        {
            if (ContextParam.ValidContext != null && ContextParam.ValidContext.CourseType != CourseType.none)
            {
                XML.Element.Start("ValidContext");
                //if test/knowledge - wzmacniajacy
                if (ContextParam.ValidContext.CourseType == CourseType.knowledge || ContextParam.ValidContext.CourseType == CourseType.practice)
                {
                    XML.Element.Attribute("start", "0");
                    // pt is written as (int)PageType.Panel_Course, which is 3.
                    XML.Element.Attribute("pt", ((int)PageType.Panel_Course).ToString());
                    XML.Element.Attribute("partid", ContextParam.ValidContext.CompetencePart.ID);
                    XML.Element.Attribute("competenceid", ContextParam.ValidContext.CompetencePart.CompetenceID);
                    XML.Element.Attribute("contextid", ContextParam.ValidContext.ContextObjectID);
                    XML.Element.Attribute("courseid", ContextParam.ValidContext.Course.ID);

                    // The request coursetype for these two types is written as a literal: 2 for
                    // practice, 1 for knowledge.
                    switch (ContextParam.ValidContext.CourseType)
                    {
                        case CourseType.practice:
                            XML.Element.Attribute("coursetype", 2);
                            break;

                        case CourseType.knowledge:
                            XML.Element.Attribute("coursetype", 1);
                            break;
                    }
                }
                else
                {
                    // Every other type is identified by matching its context object ID against the
                    // four configured test contexts. Only the start knowledge test gets start="1".
                    if (ContextParam.ValidContext.ContextObjectID == Config.Tests.StartKnowledgeTest.ContextObjectID)
                    {
                        XML.Element.Attribute("start", "1");
                        XML.Element.Attribute("coursetype", (int)CourseType.StartKnowledgeTest);
                    }
                    else if (ContextParam.ValidContext.ContextObjectID == Config.Tests.StartAdvancedTest.ContextObjectID)
                    {
                        XML.Element.Attribute("start", "0");
                        XML.Element.Attribute("coursetype", (int)CourseType.StartAdvancedTest);
                    }
                    else if (ContextParam.ValidContext.ContextObjectID == Config.Tests.EndKnowledgeTest.ContextObjectID)
                    {
                        XML.Element.Attribute("start", "0");
                        XML.Element.Attribute("coursetype", (int)CourseType.EndKnowledgeTest);
                    }
                    else if (ContextParam.ValidContext.ContextObjectID == Config.Tests.EndAdvancedTest.ContextObjectID)
                    {
                        XML.Element.Attribute("start", "0");
                        XML.Element.Attribute("coursetype", (int)CourseType.EndAdvancedTest);
                    }
                    // These three attributes are written even if no test context matched, in which
                    // case start and coursetype are absent.
                    XML.Element.Attribute("pt", ((int)PageType.Panel_Course).ToString());
                    XML.Element.Attribute("contextid", ContextParam.ValidContext.ContextObjectID);
                    XML.Element.Attribute("courseid", ContextParam.ValidContext.Course.ID);
                }
                XML.Element.End();
            }
        }

        /// <summary>
        /// Course start panel: it checks the request, finds where the user should begin in the
        /// course, and writes a Course element. On invalid input it writes the NoValidMaterial
        /// placeholder.
        /// </summary>
        void Render_Panel_Course()
        {
            long? p_CourseType = Environment.GetRequestParamLong("coursetype");
            if (!p_CourseType.HasValue)
            {
                XML.Element.Add("IsPanelValid", 0);
                NoValidMaterial(XML);
                return;
            }
            // Course types numbered below StartKnowledgeTest are tied to a competence part. Such a
            // request must name a valid competence and part, or the panel is marked invalid.
            if (p_CourseType < (int)CourseType.StartKnowledgeTest)
            {
                if (!Render_Panel_CompetencePart(false))
                {
                    XML.Element.Add("IsPanelValid", 0);
                    NoValidMaterial(XML);
                    return;
                }
            }

            long? p_ContextID = Environment.GetRequestParamLong("contextid");
            // From this point the panel counts as valid, even if the course lookup below fails.
            // Those failures write only the placeholder course.
            XML.Element.Add("IsPanelValid", 1);
            XML.Element.Add("CourseType", p_CourseType);
            XML.Element.Add("ContextID", p_ContextID);

            // courseid is read as an int with an explicit null default. A missing value writes the
            // placeholder course.
            int? CourseID = Environment.GetRequestParamInt("courseid", null);
            if (!CourseID.HasValue)
            {
                NoValidMaterial(XML);
                return;
            }

            // The business layer takes the user, context and course and returns the starting
            // position, course, type and mode for this user.
            ZSBELearning.ContextParam Context = ZSBELearning.Exercise.Navigation.RestoreStartExercise(
                Environment.User,
                p_ContextID,
                CourseID,
                null);

            if (Context.Course == null)
            {
                NoValidMaterial(XML);
                return;
            }
            XML.Element.Start("Course");
            XML.Element.Attribute("Title", Context.Course.Title);
            XML.Element.Attribute("BranchID", Context.Course.BranchID);
            XML.Element.Attribute("DifficultyID", Context.Course.DifficultyID);
            XML.Element.Attribute("ID", Context.Course.ID);
            XML.Element.Attribute("IsActive", Context.Course.IsActive);
            XML.Element.Attribute("ISO639_3", Context.Course.ISO639_3);
            // With no auxiliary page, the first unit and exercise come from the restored position.
            // Otherwise firstUnitID is 0 and firstExerciseID carries the auxiliary page type as an
            // int.
            if (Context.AuxyliaryPages == AuxyliaryPagesType.none)
            {
                XML.Element.Attribute("firstUnitID", Context.UnitOut.ID);
                XML.Element.Attribute("firstExerciseID", Context.ExerciseOut.ID);
            }
            else
            {
                XML.Element.Attribute("firstUnitID", 0);
                XML.Element.Attribute("firstExerciseID", (int)Context.AuxyliaryPages);
            }
            XML.Element.Attribute("CousreTypeID", (int)Context.CourseType);
            XML.Element.Attribute("ModeID", (int)Context.Mode);
            XML.Element.End();

            if (!String.IsNullOrEmpty(Context.Course.Description))
            {
                String Description = GetHTMLCodeID();
                XML.Element.Add("CourseDescriptionID", Description);
                WebPageEngine.HTMLCode.Add(Description, Context.Course.Description);
            }
        }

        /// <summary>
        /// Writes a fixed Course element with zero IDs, an empty language code and firstExerciseID
        /// -4 in place of real course data. It is used for every failure path in
        /// Render_Panel_Course.
        /// </summary>
        void NoValidMaterial(GXML XML)
        {
            XML.Element.Start("Course");
            XML.Element.Attribute("Title", "Błąd");
            XML.Element.Attribute("BranchID", 0);
            XML.Element.Attribute("DifficultyID", 0);
            XML.Element.Attribute("ID", 0);
            XML.Element.Attribute("IsActive", 0);
            XML.Element.Attribute("ISO639_3", "");            
            XML.Element.Attribute("firstUnitID", 0);
            XML.Element.Attribute("firstExerciseID", -4);
            XML.Element.End();
        }           
       
        #endregion
    }
}
