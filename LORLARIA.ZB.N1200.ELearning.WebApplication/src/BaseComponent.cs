using System;
using System.Collections.Generic;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static Gemini.Utility.Normalize;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication
{
    /// <summary>
    /// Base of the school e-learning page components (login, user details, statistics): the
    /// business logic of the plug-in and the writers of its objects to the component XML, under
    /// the element and attribute names the views (c_userdetails, c_stats_i, c_stats_s) read.
    /// </summary>
    public abstract class BaseComponent : Gemini.Core.WebApplication.Base.WebPageComponent
    {
        #region Fields

        // BL Business Logic
        private ZSBELearning _blELearning;

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="WebPageComponentParam"></param>
        public BaseComponent(IWebPageComponentParam WebPageComponentParam)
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
                if (_blELearning == null)
                    _blELearning = new ZSBELearning(this.Environment);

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
        /// The components answer anonymous visitors too (the login form, the "not logged in"
        /// panels), so they are always valid.
        /// </summary>
        public override Boolean IsValid
        {
            get { return true; }
        }

        #endregion

        #region Methods

        public override Boolean IsParamKey(Int64 ParamKey)
        {
            return false;
        }

        public override Object GetParamKey(Int64 ParamKey, params Object[] Params)
        {
            return null;
        }

        /// <summary>
        /// The group of the signed-in user: Group with its ID and EnumID and the flags IsStudent,
        /// IsInstructor and IsAdmin ("1" or "0"); a user of neither plug-in group (the teachers,
        /// the administrators) is the admin.
        /// </summary>
        protected void AppendGroupToXML()
        {
            Boolean isStudent = Environment.User.GroupEnumID == (Int32)Dictionary.GroupType.Student;
            Boolean isInstructor = Environment.User.GroupEnumID == (Int32)Dictionary.GroupType.Instructor;

            XML.Element.Start("Group");
            XML.Element.Attribute<Int64?>("ID", Environment.User.GroupID);
            XML.Element.Attribute<Int32?>("EnumID", Environment.User.GroupEnumID);
            XML.Element.Attribute<Boolean>("IsStudent", isStudent);
            XML.Element.Attribute<Boolean>("IsInstructor", isInstructor);
            XML.Element.Attribute<Boolean>("IsAdmin", !isStudent && !isInstructor);
            XML.Element.End();
        }

        /// <summary>
        /// The signed-in user: User with the kind of profile that follows (student or instructor)
        /// and, for an account user, the login counts and dates.
        /// </summary>
        protected void AppendUserToXML(Boolean IsStudent)
        {
            XML.Element.Start("User");
            XML.Element.Attribute<Int64?>("ID", Environment.User.ID);
            XML.Element.Attribute<String>("DisplayName", Environment.User.DisplayName);
            XML.Element.Attribute<Int32>("student", IsStudent ? 1 : 0);
            XML.Element.Attribute<Int32>("instructor", IsStudent ? 0 : 1);

            LORLARIA.FM.N001.Account.BL.BO.User user = Environment.User as LORLARIA.FM.N001.Account.BL.BO.User;
            if (user != null)
            {
                XML.Element.Attribute<Int32?>("CountLogin", user.CountLogin);
                XML.Element.Attribute("DateLastInvalidLogin", user.DateLastInvalidLogin, DateTimeFormatType.YYYY_MM_DD_HH_MM_SS);
                XML.Element.Attribute("DateLastLogin", user.DateLastLogin, DateTimeFormatType.YYYY_MM_DD_HH_MM_SS);
            }

            XML.Element.End();
        }

        /// <summary>
        /// Student with its data; nothing for no student.
        /// </summary>
        public void AppendToXML(LORLARIA.ZB.N1200.ELearning.BL.BO.Student Student)
        {
            if (Student == null)
                return;

            XML.Element.Start("Student");
            XML.Element.Attribute<Int64?>("ID", Student.ID);
            XML.Element.Attribute<Int64?>("UserBID", Student.UserID);
            XML.Element.Attribute<Int64?>("ClassID", Student.ClassID);
            XML.Element.Attribute<Int32?>("IndexNr", Student.IndexNr);
            XML.Element.Attribute<String>("Forename", Student.Forename);
            XML.Element.Attribute<String>("Surename", Student.Surename);
            XML.Element.Attribute<String>("Email", Student.Email);
            XML.Element.Attribute<Boolean?>("Sex", Student.Sex);
            XML.Element.Attribute<Int64?>("CurrentAdvancedLevelID", Student.CurrentAdvancedLevelID);
            XML.Element.Attribute<Int64?>("CurrentEvaluationSheetID", Student.CurrentEvaluationSheetID);
            XML.Element.Attribute<Int64?>("CompetenceEvaluationSheetID", Student.CompetenceEvaluationSheetID);
            XML.Element.End();
        }

        /// <summary>
        /// The student's documents (certificates): StudentDocs with a StudentDoc per document.
        /// </summary>
        public void AppendToXML(List<StudentDoc> StudentDocList)
        {
            XML.Element.Start("StudentDocs");

            foreach (StudentDoc studentDoc in StudentDocList)
            {
                XML.Element.Start("StudentDoc");
                XML.Element.Attribute<Int64?>("ID", studentDoc.ID);
                XML.Element.Attribute<Int64?>("StudentID", studentDoc.StudentID);
                XML.Element.Attribute<String>("Name", studentDoc.Name);
                XML.Element.Attribute<String>("Path", studentDoc.Path);
                XML.Element.Attribute("CreateDate", studentDoc.Extension.CreateDate, DateTimeFormatType.YYYY_MM_DD_HH_MM_SS);
                XML.Element.End();
            }

            XML.Element.End();
        }

        /// <summary>
        /// Class with its school year's name; nothing for no class.
        /// </summary>
        public void AppendToXML(Class Class)
        {
            if (Class == null)
                return;

            XML.Element.Start("Class");
            AppendClassAttributes(Class);
            XML.Element.End();
        }

        /// <summary>
        /// A class list (the instructor's classes): Classes with a Class per class.
        /// </summary>
        public void AppendToXML(List<Class> ClassList)
        {
            XML.Element.Start("Classes");

            foreach (Class schoolClass in ClassList)
            {
                XML.Element.Start("Class");
                AppendClassAttributes(schoolClass);
                XML.Element.End();
            }

            XML.Element.End();
        }

        /// <summary>
        /// School with its address; nothing for no school.
        /// </summary>
        public void AppendToXML(School School)
        {
            if (School == null)
                return;

            XML.Element.Start("School");
            XML.Element.Attribute<Int64?>("ID", School.ID);
            XML.Element.Attribute<String>("Name", School.Name);
            XML.Element.Attribute<String>("AddressLine1", School.AddressLine1);
            XML.Element.Attribute<String>("AddressLine2", School.AddressLine2);
            XML.Element.Attribute<String>("PostCode", School.PostCode);
            XML.Element.Attribute<String>("Town", School.Town);
            XML.Element.Attribute<String>("Tel", School.Tel);
            XML.Element.Attribute<String>("Fax", School.Fax);
            XML.Element.Attribute<String>("Email", School.Email);
            XML.Element.End();
        }

        /// <summary>
        /// Instructor with his data; nothing for no instructor.
        /// </summary>
        public void AppendToXML(LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor Instructor)
        {
            if (Instructor == null)
                return;

            XML.Element.Start("Instructor");
            XML.Element.Attribute<Int64?>("ID", Instructor.ID);
            XML.Element.Attribute<Int64?>("UserBID", Instructor.UserID);
            XML.Element.Attribute<Int64?>("SchoolID", Instructor.SchoolID);
            XML.Element.Attribute<String>("Title", Instructor.Title);
            XML.Element.Attribute<String>("Forename", Instructor.Forename);
            XML.Element.Attribute<String>("Surename", Instructor.Surename);
            XML.Element.Attribute<String>("Email", Instructor.Email);
            XML.Element.Attribute<String>("Tel", Instructor.Tel);
            XML.Element.End();
        }

        private void AppendClassAttributes(Class Class)
        {
            XML.Element.Attribute<Int64?>("ID", Class.ID);
            XML.Element.Attribute<String>("Name", Class.Name);
            XML.Element.Attribute<Int64?>("SchoolID", Class.SchoolID);
            XML.Element.Attribute<Int64?>("InstructorID", Class.InstructorID);
            XML.Element.Attribute<Int64?>("SchoolYearID", Class.SchoolYearID);
            XML.Element.Attribute<String>("SchoolYear", this.BLELearning.SchoolYear.Cache.RestoreName(Class));
        }

        #endregion
    }
}
