/*
 * Acts as the plugin's root object: every business-logic area (schools, students, courses,
 * documents, the training-service API and so on) is created on first access, cached, and given
 * this plugin so all of them reach the same DAL and RBL repositories. Setup registers three user
 * groups and the course-type and difficulty codes. A few account helpers look up passwords, send
 * reminder emails, check sessions and set a learner's game cash. APISyncAll pushes schools,
 * instructors, classes and learners to the external service in that order, reporting each item to
 * caller callbacks that may cancel the run.
 */
using System;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        /// <summary>
        /// Each backing field stays null until its property is first read; the property then
        /// creates one instance and keeps returning it for the life of this plugin object.
        /// </summary>
        private SchoolBL _SchoolBL;
        private StatisticBL _StatisticBL;
        private APIMobileBL _APIMobile;
        private SchoolYearBL _SchoolYearBL;
        private CompetenceBL _CompetenceBL;
        private EvaluationSheetBL _EvaluationSheetBL;
        private CompetencePartBL _CompetencePartBL;
        private StudentBL _StudentBL;
        private ClassBL _ClassBL;
        private CourseBL _CourseBL;
        private InstructorBL _InstructorBL;
        private ExerciseBL _ExerciseBL;
        private AvatarBL _AvatarBL;
        private DALRepozitory _dal;
        private AdvancedLevelBL _AdvancedLevelBL;
        private RBLRepository _rbl;
        private APIFenleDexType _api;
        private StudentDocBL _StudentDocBL;
        private UtilityBL _UtilityBL;
        private UnitBL _UnitBL;

        /// <summary>
        /// No area object is built here; each is built lazily by its property.
        /// </summary>
        public ZSBELearning(IEnvironment Environment) : base(Environment) { }

        /// <summary>
        /// Same lazy pattern as every area property below: create on first read, then return the
        /// cached instance.
        /// </summary>
        public SchoolBL School
        {
            get
            {
                if (_SchoolBL == null)
                    _SchoolBL = new SchoolBL(this);
                return _SchoolBL;
            }
        }

        public StatisticBL Statistic
        {
            get
            {
                if (_StatisticBL == null)
                    _StatisticBL = new StatisticBL(this);
                return _StatisticBL;
            }
        }

        /// <summary>
        /// Base setup runs first, then groups and category codes are registered. In each Register
        /// call the first number is shared by a family (course types use 7, difficulty types use 1)
        /// and the second number is paired with the enum name text, so changing a number changes
        /// which name that code maps to.
        /// </summary>
        public override void Setup()
        {
            base.Setup();
            // The IDs 3, 2 and 1 passed here match the EnumID set in the instructor, student and
            // teacher factories, so each registered group gets the stub with the same ID.
            Environment.SetupGroup(ClientID, 3, CreateInstruktorGroupStub);
            Environment.SetupGroup(ClientID, 2, CreateStudentGroupStub);
            Environment.SetupGroup(ClientID, 1, CreateTeacherGroupStub);
            RBL.ELearning.Categorizatoin.Register(7, 2, Category.CourseType.AdvancedTest.ToString());
            RBL.ELearning.Categorizatoin.Register(7, 5, Category.CourseType.Case.ToString());
            RBL.ELearning.Categorizatoin.Register(7, 3, Category.CourseType.CompetenceCourse.ToString());
            RBL.ELearning.Categorizatoin.Register(7, 4, Category.CourseType.CompetenceTheory.ToString());
            RBL.ELearning.Categorizatoin.Register(7, 1, Category.CourseType.KnowledgeTest.ToString());
            RBL.ELearning.Categorizatoin.Register(1, 1, Category.DifficultyType.A.ToString());
            RBL.ELearning.Categorizatoin.Register(1, 2, Category.DifficultyType.B.ToString());
            RBL.ELearning.Categorizatoin.Register(1, 3, Category.DifficultyType.C.ToString());
            RBL.ELearning.Categorizatoin.Register(1, 4, Category.DifficultyType.Instructor.ToString());
        }

        /// <summary>
        /// The instructor group is visible in both web and WinForms clients, while the student and
        /// teacher groups are web-only and hidden.
        /// </summary>
        private IGroupStub CreateInstruktorGroupStub()
        {
            return new Gemini.Core.BL.BO.GroupStub()
            {
                ClientID = ClientID,
                EnumID = 3,
                IsWebApplication = true,
                IsWinForms = true,
                Name = Text.Group.Instructor.Value
            };
        }

        private IGroupStub CreateStudentGroupStub()
        {
            return new Gemini.Core.BL.BO.GroupStub()
            {
                ClientID = ClientID,
                EnumID = 2,
                IsWebApplication = true,
                IsWinForms = false,
                Name = Text.Group.Student.Value,
                IsHidden = true
            };
        }

        private IGroupStub CreateTeacherGroupStub()
        {
            return new Gemini.Core.BL.BO.GroupStub()
            {
                ClientID = ClientID,
                EnumID = 1,
                IsWebApplication = true,
                IsWinForms = false,
                Name = Text.Group.Teacher.Value,
                IsHidden = true
            };
        }

        public APIMobileBL APIMobile
        {
            get
            {
                if (_APIMobile == null)
                    _APIMobile = new APIMobileBL(this);
                return _APIMobile;
            }
        }

        /// <summary>
        /// The client ID used for group registration and for every group stub comes from this
        /// property.
        /// </summary>
        public override long ClientID
        {
            get { return Clients.PlugIn; }
        }

        public override string Name
        {
            get { return "LORLARIA.ZB.1200.ELearning.BL"; }
        }

        public LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            get { return RBL.ELearning; }
        }

        /// <summary>
        /// Returns the stored password of the user found by email, or null when no user has that
        /// email.
        /// </summary>
        public string GetUserPassword(string Email)
        {
            var User = RBL.Account.User.View.RestoreByEmail(Email);
            if (User != null)
                return User.Password;
            return null;
        }

        /// <summary>
        /// The looked-up user is passed on as is, with no null check here; a null MethodResult
        /// counts as failure.
        /// </summary>
        public bool SendRemindPasswordEmail(string Email)
        {
            MethodResult Result = RBL.Account.User.EmailPassword(RBL.Account.User.View.RestoreByEmail(Email));
            if (Result == null)
                return false;
            return Result.Success;
        }

        /// <summary>
        /// The ID is read with long.Parse, so a non-numeric value throws instead of returning
        /// false. True only when the user exists, the login matches exactly, a session manager
        /// exists, the session is found, and that session belongs to the same user.
        /// </summary>
        public bool IsUserSessionActive(string Id, string Login, string Sessionuid)
        {
            var User = RBL.Account.User.RestoreByID(long.Parse(Id));
            ISession Session = null;
            if (Environment.SessionManager != null)
                Session = Environment.SessionManager.Get(Sessionuid);
            return User != null && User.Login == Login && Session != null && Session.UserID == User.ID;
        }

        /// <summary>
        /// Same check as the overload above but without comparing the login.
        /// </summary>
        public bool IsUserSessionActive(string Id, string SessionUID)
        {
            var User = RBL.Account.User.RestoreByID(long.Parse(Id));
            ISession Session = null;
            if (Environment.SessionManager != null)
                Session = Environment.SessionManager.Get(SessionUID);
            if (User != null && Session != null)
                return Session.UserID == User.ID;
            return false;
        }

        /// <summary>
        /// The money value replaces GameCash rather than adding to it. False is returned when the
        /// user or its learner record is missing, or when the save reports failure.
        /// </summary>
        public bool UpdateStudentMoney(long UserID, int Money)
        {
            var User = RBL.Account.User.RestoreByID(UserID);
            if (User != null)
            {
                var StudentItem = Student.RestoreByUser(User);
                if (StudentItem != null)
                {
                    StudentItem.GameCash = Money;
                    return Student.Save(StudentItem).Success;
                }
            }
            return false;
        }

        public SchoolYearBL SchoolYear
        {
            get
            {
                if (_SchoolYearBL == null)
                    _SchoolYearBL = new SchoolYearBL(this);
                return _SchoolYearBL;
            }
        }

        public CompetenceBL Competence
        {
            get
            {
                if (_CompetenceBL == null)
                    _CompetenceBL = new CompetenceBL(this);
                return _CompetenceBL;
            }
        }

        public EvaluationSheetBL EvaluationSheet
        {
            get
            {
                if (_EvaluationSheetBL == null)
                    _EvaluationSheetBL = new EvaluationSheetBL(this);
                return _EvaluationSheetBL;
            }
        }

        public CompetencePartBL CompetencePart
        {
            get
            {
                if (_CompetencePartBL == null)
                    _CompetencePartBL = new CompetencePartBL(this);
                return _CompetencePartBL;
            }
        }

        public StudentBL Student
        {
            get
            {
                if (_StudentBL == null)
                    _StudentBL = new StudentBL(this);
                return _StudentBL;
            }
        }

        public ClassBL Class
        {
            get
            {
                if (_ClassBL == null)
                    _ClassBL = new ClassBL(this);
                return _ClassBL;
            }
        }

        public CourseBL Course
        {
            get
            {
                if (_CourseBL == null)
                    _CourseBL = new CourseBL(this);
                return _CourseBL;
            }
        }

        public InstructorBL Instructor
        {
            get
            {
                if (_InstructorBL == null)
                    _InstructorBL = new InstructorBL(this);
                return _InstructorBL;
            }
        }

        public ExerciseBL Exercise
        {
            get
            {
                if (_ExerciseBL == null)
                    _ExerciseBL = new ExerciseBL(this);
                return _ExerciseBL;
            }
        }

        public AvatarBL Avatar
        {
            get
            {
                if (_AvatarBL == null)
                    _AvatarBL = new AvatarBL(this);
                return _AvatarBL;
            }
        }

        /// <summary>
        /// Internal data-access entry point that area classes such as StudentDocBL reach through
        /// BLP.DAL.
        /// </summary>
        internal DALRepozitory DAL
        {
            get
            {
                if (_dal == null)
                    _dal = new DALRepozitory(this);
                return _dal;
            }
        }

        public AdvancedLevelBL AdvancedLevel
        {
            get
            {
                if (_AdvancedLevelBL == null)
                    _AdvancedLevelBL = new AdvancedLevelBL(this);
                return _AdvancedLevelBL;
            }
        }

        /// <summary>
        /// Unlike the area objects, the repository is built from the environment rather than from
        /// this plugin.
        /// </summary>
        public RBLRepository RBL
        {
            get
            {
                if (_rbl == null)
                    _rbl = new RBLRepository(Environment);
                return _rbl;
            }
        }

        /// <summary>
        /// Cached client for the external training service that APISyncAll calls for each synced
        /// item.
        /// </summary>
        public APIFenleDexType APIFenleDex
        {
            get
            {
                if (_api == null)
                    _api = new APIFenleDexType(this);
                return _api;
            }
        }

        /// <summary>
        /// All four lists are restored before any syncing so the start callback gets the full
        /// count; for example 2 schools, 3 instructors, 1 class and 10 learners give a total of 16.
        /// If the start callback returns false nothing is synced and the end callback is not
        /// called. A null callback is simply skipped.
        /// </summary>
        public void APISyncAll(Func<int, bool> StartEventFunction, Func<LORLARIA.FM.N000.Base.BL.BO.Base, int, bool, string, bool> ProgressEventFunction, Func<bool> EndEventFunction)
        {
            var Schools = School.Restore();
            var Instructors = Instructor.Restore();
            var Classes = Class.Restore();
            var Students = Student.Restore();
            int Total = Schools.Count + Instructors.Count + Classes.Count + Students.Count;
            if (StartEventFunction != null && !StartEventFunction(Total))
                return;

            bool IsCanceled = false;
            int Index = 0;
            MethodResult Result = null;
            LORLARIA.FM.N001.Account.BL.BO.User User = null;

            // The progress callback gets the item, its zero-based index within its own group, the
            // success flag and all result text. Returning false stops this loop and skips every
            // later group.
            foreach (var SchoolItem in Schools)
            {
                Result = APIFenleDex.SyncSchoolSave(SchoolItem);
                if (ProgressEventFunction != null && !ProgressEventFunction(SchoolItem, Index, Result.Success, Result.GetAllText()))
                {
                    IsCanceled = true;
                    break;
                }
                Index++;
            }

            if (!IsCanceled)
            {
                // Index restarts at zero for each group, so it counts position within the group,
                // not within the whole run.
                Index = 0;
                foreach (var InstructorItem in Instructors)
                {
                    // The user's password is copied to TmpPassword before syncing. An instructor
                    // with no user record is skipped without a progress call, yet Index still
                    // advances, so reported indexes can have gaps.
                    User = RBL.Account.User.RestoreByID(InstructorItem.UserID);
                    if (User != null)
                    {
                        InstructorItem.TmpPassword = User.Password;
                        Result = APIFenleDex.SyncInstructorSave(InstructorItem);
                        if (ProgressEventFunction != null && !ProgressEventFunction(InstructorItem, Index, Result.Success, Result.GetAllText()))
                        {
                            IsCanceled = true;
                            break;
                        }
                    }
                    Index++;
                }
            }

            if (!IsCanceled)
            {
                Index = 0;
                foreach (var ClassItem in Classes)
                {
                    Result = APIFenleDex.SyncClassSave(ClassItem);
                    if (ProgressEventFunction != null && !ProgressEventFunction(ClassItem, Index, Result.Success, Result.GetAllText()))
                    {
                        IsCanceled = true;
                        break;
                    }
                    Index++;
                }
            }

            if (!IsCanceled)
            {
                Index = 0;
                // Learners follow the same rule as instructors: the password is copied from the
                // user record, and a learner without one is skipped while Index still moves on.
                foreach (var StudentItem in Students)
                {
                    User = RBL.Account.User.RestoreByID(StudentItem.UserID);
                    if (User != null)
                    {
                        StudentItem.TmpPassword = User.Password;
                        Result = APIFenleDex.SyncStudentSave(StudentItem);
                        if (ProgressEventFunction != null && !ProgressEventFunction(StudentItem, Index, Result.Success, Result.GetAllText()))
                        {
                            IsCanceled = true;
                            break;
                        }
                    }
                    Index++;
                }
            }

            // Reached after a full run or after a cancel from the progress callback, but not when
            // the start callback declined.
            if (EndEventFunction != null)
                EndEventFunction();
        }

        /// <summary>
        /// Document access used for learner files; its save and remove methods report errors in the
        /// result instead of throwing.
        /// </summary>
        public StudentDocBL StudentDoc
        {
            get
            {
                if (_StudentDocBL == null)
                    _StudentDocBL = new StudentDocBL(this);
                return _StudentDocBL;
            }
        }

        /// <summary>
        /// Holds the percentage helper and the next-step selection that returns the learner's next
        /// context.
        /// </summary>
        public UtilityBL Utility
        {
            get
            {
                if (_UtilityBL == null)
                    _UtilityBL = new UtilityBL(this);
                return _UtilityBL;
            }
        }

        /// <summary>
        /// Unit lists and the choice of the next unit in a context, based on completion percentage.
        /// </summary>
        public UnitBL Unit
        {
            get
            {
                if (_UnitBL == null)
                    _UnitBL = new UnitBL(this);
                return _UnitBL;
            }
        }
    }
}
