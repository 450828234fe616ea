/*
 * Gives the plug-in lazy access to its data-access objects, business logic for advanced levels
 * with an in-memory cache, a repository that opens three other business-logic modules, and a layer
 * that syncs students, instructors, classes and schools with a remote API. Each accessor property
 * creates its object on first read and returns that same instance afterwards. Advanced-level calls
 * pass to BLP.DAL.AdvancedLevel, and Delete, Save and Remove turn exceptions into MethodResult
 * entries. Each sync method builds an API model from a business object and sends it with a method
 * code through one shared request object, mapping the response to a MethodResult. The Get variants
 * work the other way and map account user IDs back to local IDs.
 */
using System.Collections.Generic;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using IEnvironment = Gemini.Core.BL.Interface.IEnvironment;

using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        #region Nested Class

        /// <summary>
        /// ZSB E-Learning BL için gerekli sınıflar repository-act
        /// </summary>
        internal partial class DALRepozitory
        {
            #region DAL Contents

            /// <summary>
            /// Created with the plug-in on first read and reused afterwards, so one data-access
            /// object lives as long as this repository instance. Every property in this region
            /// follows this pattern: names without "View" build from the DAL namespace, names
            /// ending in "View" build from DAL.View.
            /// </summary>
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.Class Class
            {
                get
                {
                    if (_dalClass == null)
                        _dalClass = new LORLARIA.ZB.N1200.ELearning.BL.DAL.Class(_businessLogicPlugIn);
                    return _dalClass;
                }
            }

            /// <summary>
            /// The view variant has its own backing field and instance, so reading ClassView
            /// neither creates nor reuses the Class object above.
            /// </summary>
            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Class ClassView
            {
                get
                {
                    if (_dalClassView == null)
                        _dalClassView = new LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Class(_businessLogicPlugIn);
                    return _dalClassView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Unit UnitView
            {
                get
                {
                    if (_dalUnitView == null)
                        _dalUnitView = new LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Unit(_businessLogicPlugIn);
                    return _dalUnitView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Exercise ExerciseView
            {
                get
                {
                    if (_dalExerciseView == null)
                        _dalExerciseView = new LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Exercise(_businessLogicPlugIn);
                    return _dalExerciseView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.Competence Competence
            {
                get
                {
                    if (_dalCompetence == null)
                        _dalCompetence = new LORLARIA.ZB.N1200.ELearning.BL.DAL.Competence(_businessLogicPlugIn);
                    return _dalCompetence;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Competence CompetenceView
            {
                get
                {
                    if (_dalCompetenceView == null)
                        _dalCompetenceView = new LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Competence(_businessLogicPlugIn);
                    return _dalCompetenceView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.CompetencePart CompetencePart
            {
                get
                {
                    if (_dalCompetencePart == null)
                        _dalCompetencePart = new LORLARIA.ZB.N1200.ELearning.BL.DAL.CompetencePart(_businessLogicPlugIn);
                    return _dalCompetencePart;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.CompetencePart CompetencePartView
            {
                get
                {
                    if (_dalCompetencePartView == null)
                        _dalCompetencePartView = new LORLARIA.ZB.N1200.ELearning.BL.DAL.View.CompetencePart(_businessLogicPlugIn);
                    return _dalCompetencePartView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.CompetencePart_Class CompetencePart_Class
            {
                get
                {
                    if (_dalCompetencePart_Class == null)
                        _dalCompetencePart_Class = new LORLARIA.ZB.N1200.ELearning.BL.DAL.CompetencePart_Class(_businessLogicPlugIn);
                    return _dalCompetencePart_Class;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.CompetencePart_Class CompetencePart_ClassView
            {
                get
                {
                    if (_dalCompetencePart_ClassView == null)
                        _dalCompetencePart_ClassView = new LORLARIA.ZB.N1200.ELearning.BL.DAL.View.CompetencePart_Class(_businessLogicPlugIn);
                    return _dalCompetencePart_ClassView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.Instructor Instructor
            {
                get
                {
                    if (_dalInstructor == null)
                        _dalInstructor = new LORLARIA.ZB.N1200.ELearning.BL.DAL.Instructor(_businessLogicPlugIn);
                    return _dalInstructor;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Instructor InstructorView
            {
                get
                {
                    if (_dalInstructorView == null)
                        _dalInstructorView = new LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Instructor(_businessLogicPlugIn);
                    return _dalInstructorView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.School School
            {
                get
                {
                    if (_dalSchool == null)
                        _dalSchool = new LORLARIA.ZB.N1200.ELearning.BL.DAL.School(_businessLogicPlugIn);
                    return _dalSchool;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.Student Student
            {
                get
                {
                    if (_dalStudent == null)
                        _dalStudent = new LORLARIA.ZB.N1200.ELearning.BL.DAL.Student(_businessLogicPlugIn);
                    return _dalStudent;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Student StudentView
            {
                get
                {
                    if (_dalStudentView == null)
                        _dalStudentView = new LORLARIA.ZB.N1200.ELearning.BL.DAL.View.Student(_businessLogicPlugIn);
                    return _dalStudentView;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.StudentDoc StudentDoc
            {
                get
                {
                    if (_dalStudentDoc == null)
                        _dalStudentDoc = new LORLARIA.ZB.N1200.ELearning.BL.DAL.StudentDoc(_businessLogicPlugIn);
                    return _dalStudentDoc;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_Competence Student_Competence
            {
                get
                {
                    if (_dalStudent_Competence == null)
                        _dalStudent_Competence = new LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_Competence(_businessLogicPlugIn);
                    return _dalStudent_Competence;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_CompetencePart Student_CompetencePart
            {
                get
                {
                    if (_dalStudent_CompetencePart == null)
                        _dalStudent_CompetencePart = new LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_CompetencePart(_businessLogicPlugIn);
                    return _dalStudent_CompetencePart;
                }
            }

            internal LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_CompetencePart_Solution Student_CompetencePart_Solution
            {
                get
                {
                    if (_dalStudent_CompetencePart_Solution == null)
                        _dalStudent_CompetencePart_Solution = new LORLARIA.ZB.N1200.ELearning.BL.DAL.Student_CompetencePart_Solution(_businessLogicPlugIn);
                    return _dalStudent_CompetencePart_Solution;
                }
            }
            #endregion
        }

        #endregion

        #region Non-Statik Members

        /// <summary>
        /// Business logic for advanced levels, reached through the plug-in as BLP. It implements
        /// IBORestoreByID so that generic code can load a level from an ID alone. Most methods
        /// delegate straight to BLP.DAL.AdvancedLevel.
        /// </summary>
        public class AdvancedLevelBL : BusinessLogicPlugInClass<ZSBELearning>, IBORestoreByID
        {
            public AdvancedLevelBL(ZSBELearning BL) : base(BL) { }

            /// <summary>
            /// Returns every stored level; CacheBL builds its dictionary from this list.
            /// </summary>
            public List<AdvancedLevel> Restore() { return BLP.DAL.AdvancedLevel.Restore(); }

            /// <summary>
            /// Deletes through the data layer with no argument. An exception is stored in the
            /// returned result instead of being thrown, so callers must check the result to see a
            /// failure.
            /// </summary>
            public MethodResult Delete()
            {
                MethodResult ret = new MethodResult();
                try
                {
                    BLP.DAL.AdvancedLevel.Delete();

                }
                catch (System.Exception ex) { ret.Add(ex); }
                return ret;
            }

            public int Count() { return BLP.DAL.AdvancedLevel.Count(); }

            /// <summary>
            /// A null ID returns null at once, without calling the data layer.
            /// </summary>
            public AdvancedLevel Restore(long? ID)
            {
                AdvancedLevel ret = null;
                if (ID.HasValue) ret = BLP.DAL.AdvancedLevel.Restore(ID);
                return ret;
            }

            /// <summary>
            /// Interface form of Restore(long?), typed as IBaseUnique&lt;long?&gt;; a null ID
            /// therefore gives null here too.
            /// </summary>
            public IBaseUnique<long?> RestoreByID(long? ID) { return Restore(ID); }

            /// <summary>
            /// Reloads by the ID of the given object and returns the stored version rather than the
            /// instance passed in; a null object gives null without a data-layer call.
            /// </summary>
            public AdvancedLevel Restore(IBaseUnique<long?> BO)
            {
                AdvancedLevel ret = null;
                if (BO != null) ret = BLP.DAL.AdvancedLevel.Restore(BO.ID);
                return ret;
            }

            /// <summary>
            /// Builds a search with only Weight set and returns the single level that RestoreTopOne
            /// selects for it.
            /// </summary>
            public AdvancedLevel RestoreByWeight(int Weight)
            {
                AdvancedLevel.Search search = new AdvancedLevel.Search();
                search.Weight = Weight;
                return BLP.DAL.AdvancedLevel.RestoreTopOne(search);
            }

            /// <summary>
            /// Turns the raw score into a percentage with BLP.Utility.PointPercent and searches on
            /// PointPercent.
            /// </summary>
            public AdvancedLevel Restore(int Point, int MaxPoint)
            {
                AdvancedLevel.Search search = new AdvancedLevel.Search();
                search.PointPercent = BLP.Utility.PointPercent(Point, MaxPoint);
                return BLP.DAL.AdvancedLevel.RestoreTopOne(search);
            }

            /// <summary>
            /// Same percentage as Restore(int, int), but it goes into ChangePointPercent, so the
            /// data layer filters on that field instead of PointPercent.
            /// </summary>
            public AdvancedLevel Change(int Point, int MaxPoint)
            {
                AdvancedLevel.Search search = new AdvancedLevel.Search();
                search.ChangePointPercent = BLP.Utility.PointPercent(Point, MaxPoint);
                return BLP.DAL.AdvancedLevel.RestoreTopOne(search);
            }

            /// <summary>
            /// Create-or-update: a level without an ID goes to Create, one with an ID goes to
            /// Update, and null only marks the result unsuccessful. The data layer's return value
            /// sets the success flag. Exceptions from either call are stored in the result with the
            /// save-exception text.
            /// </summary>
            public MethodResult Save(AdvancedLevel AdvancedLevel)
            {
                MethodResult ret = new MethodResult();
                try
                {
                    if (AdvancedLevel == null)
                        ret.SetSuccess = false;
                    else if (AdvancedLevel.ID.HasValue)
                        ret.SetSuccess = BLP.DAL.AdvancedLevel.Update(AdvancedLevel);
                    else
                        ret.SetSuccess = BLP.DAL.AdvancedLevel.Create(AdvancedLevel);
                }
                catch (System.Exception ex) { ret.Add(Gemini.Dictionary.Text.SaveEvents.Exception.Value, ex); }
                return ret;
            }

            /// <summary>
            /// Null input skips the data layer and returns the result as constructed. Otherwise the
            /// data layer's return value sets success, and an exception is stored with the
            /// remove-exception text.
            /// </summary>
            public MethodResult Remove(AdvancedLevel AdvancedLevel)
            {
                MethodResult ret = new MethodResult();
                if (AdvancedLevel != null)
                {
                    try { ret.SetSuccess = BLP.DAL.AdvancedLevel.Remove(AdvancedLevel); }
                    catch (System.Exception ex) { ret.Add(Gemini.Dictionary.Text.RemoveEvents.Exception.Value, ex); }
                }
                return ret;
            }

            public AdvancedLevel New()
            {
                return BLP.DAL.AdvancedLevel.New();
            }

            /// <summary>
            /// Backing field for Cache: one CacheBL for each AdvancedLevelBL instance.
            /// </summary>
            private CacheBL _CacheBL;

            /// <summary>
            /// The first read creates the cache with the plug-in; later reads return the same
            /// object, so its loaded dictionaries persist across calls.
            /// </summary>
            public CacheBL Cache
            {
                get
                {
                    if (_CacheBL == null)
                        _CacheBL = new CacheBL(BLP);
                    return _CacheBL;
                }
            }

            /// <summary>
            /// In-memory lookup of advanced levels and their difficulty names. Both dictionaries
            /// fill on first use. Nothing in this class clears or refreshes them, so levels created
            /// or removed after the first load are not reflected for the life of the instance.
            /// </summary>
            public class CacheBL : BusinessLogicPlugInClass<ZSBELearning>
            {
                #region Dictionary

                /// <summary>
                /// Keyed by categorization ID. It holds only categorizations of the difficulty type
                /// and is read by RestoreDifficultyName.
                /// </summary>
                private Dictionary<long, LORLARIA.GM.N610.ELearning.BL.BO.Categorization> _cacheDifficultyDictionary;
                private Dictionary<long, AdvancedLevel> _cacheDictionary;
                /// <summary>
                /// Loaded on first read from the full list returned by BLP.AdvancedLevel.Restore(),
                /// keyed by each level's ID.
                /// </summary>
                protected Dictionary<long, AdvancedLevel> CacheDictionary
                {
                    get
                    {
                        if (_cacheDictionary == null)
                        {
                            _cacheDictionary = new Dictionary<long, AdvancedLevel>();
                            List<AdvancedLevel> list = BLP.AdvancedLevel.Restore();
                            foreach (AdvancedLevel item in list)
                            {
                                // Each level must carry an ID, because ID.Value throws
                                // InvalidOperationException when it is empty. IDs must be unique,
                                // because Dictionary.Add throws ArgumentException on a repeated
                                // key.
                                _cacheDictionary.Add(item.ID.Value, item);
                            }
                        }
                        return _cacheDictionary;
                    }
                }

                /// <summary>
                /// Loaded on first read from the other e-learning module through BLP.RBL, keyed by
                /// categorization ID.
                /// </summary>
                protected Dictionary<long, LORLARIA.GM.N610.ELearning.BL.BO.Categorization> CacheDictionaryDictionary
                {
                    get
                    {
                        if (_cacheDifficultyDictionary == null)
                        {
                            _cacheDifficultyDictionary = new Dictionary<long, LORLARIA.GM.N610.ELearning.BL.BO.Categorization>();
                            // Only the difficulty category type is requested. A level whose
                            // DifficultyEnumID points at any other categorization therefore gets
                            // an empty name in RestoreDifficultyName.
                            List<LORLARIA.GM.N610.ELearning.BL.BO.Categorization> list = BLP.RBL.ELearning.Categorizatoin.Restore(LORLARIA.GM.N610.ELearning.BL.Dictionary.CategoryType.Difficulty);
                            foreach (LORLARIA.GM.N610.ELearning.BL.BO.Categorization item in list)
                            {
                                // Same key rules as the level cache: a missing or repeated ID
                                // throws while the dictionary loads.
                                _cacheDifficultyDictionary.Add(item.ID.Value, item);
                            }
                        }
                        return _cacheDifficultyDictionary;
                    }
                }

                #endregion Dictionary

                /// <summary>
                /// Keeps the plug-in so the dictionaries can reach BLP.AdvancedLevel and BLP.RBL
                /// when first used.
                /// </summary>
                public CacheBL(ZSBELearning BL)
                    : base(BL)
                {

                }

                /// <summary>
                /// Memory-only lookup; the first call triggers the full load. A null ID, or an ID
                /// that is not cached, returns null, because TryGetValue leaves ret at its default
                /// on a miss.
                /// </summary>
                public AdvancedLevel Restore(long? ID)
                {
                    AdvancedLevel ret = null;
                    if (ID.HasValue)
                        CacheDictionary.TryGetValue(ID.Value, out ret);
                    return ret;
                }

                /// <summary>
                /// Returns the cached level's Name, or an empty string when Restore finds no level
                /// for the ID.
                /// </summary>
                public string RestoreName(long? ID)
                {
                    string ret = string.Empty;
                    AdvancedLevel bo = Restore(ID);
                    if (bo != null)
                        ret = bo.Name;
                    return ret;
                }

                /// <summary>
                /// Two cached lookups in a row: the level's DifficultyEnumID selects an entry in
                /// the difficulty dictionary, and that categorization's Value is the returned text.
                /// For example, a level with DifficultyEnumID 5 yields the Value of categorization
                /// 5, if it was loaded as a difficulty.
                /// </summary>
                public string RestoreDifficultyName(long? ID)
                {
                    string ret = string.Empty;
                    AdvancedLevel bo = Restore(ID);

                    // Each step returns an empty string instead of throwing: no level, no
                    // difficulty set on it, or a difficulty ID missing from the cache. An ID that
                    // is not in the level cache gives no level from Restore.
                    if (bo != null)
                        if (bo.DifficultyEnumID.HasValue)
                            if (CacheDictionaryDictionary.ContainsKey(bo.DifficultyEnumID.Value))
                                ret = CacheDictionaryDictionary[bo.DifficultyEnumID.Value].Value;

                    return ret;
                }
            }
        }

        #endregion

        /// <summary>
        /// Opens three business-logic modules from other components, all built with the one
        /// environment passed to the constructor, so they share it. Each property creates its
        /// module on first read and keeps it for this repository's lifetime.
        /// </summary>
        public class RBLRepository
        {
            private IEnvironment _environment;

            private LORLARIA.CM.N202.VariableRepository.BL.VariableRepository _blVariableRepository;
            private LORLARIA.FM.N001.Account.BL.Account _blAccount;
            private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning;

            public RBLRepository(IEnvironment Environment)
            {
                _environment = Environment;
            }

            public LORLARIA.CM.N202.VariableRepository.BL.VariableRepository VariableRepository
            {
                get
                {
                    if (_blVariableRepository == null)
                        _blVariableRepository = new LORLARIA.CM.N202.VariableRepository.BL.VariableRepository(_environment);
                    return _blVariableRepository;
                }
            }

            public LORLARIA.FM.N001.Account.BL.Account Account
            {
                get
                {
                    if (_blAccount == null)
                        _blAccount = new LORLARIA.FM.N001.Account.BL.Account(_environment);
                    return _blAccount;
                }
            }

            public LORLARIA.GM.N610.ELearning.BL.ELearning ELearning
            {
                get
                {
                    if (_blELearning == null)
                        _blELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning(_environment);
                    return _blELearning;
                }
            }
        }

        public partial class APIFenleDexType
        {
            /// <summary>
            /// Used to create and restore local business objects when data comes back from the API.
            /// </summary>
            ZSBELearning _plugIn;
            /// <summary>
            /// Built once in the constructor with the same plug-in and reused by every Sync and Get
            /// call.
            /// </summary>
            LORLARIA.ZB.N1200.ELearning.BL.API.GRequest _request;

            public APIFenleDexType(ZSBELearning PlugIn)
            {
                _plugIn = PlugIn;

                _request = new LORLARIA.ZB.N1200.ELearning.BL.API.GRequest(_plugIn);
            }

            #region Student

            /// <summary>
            /// Builds the GStudent model and sends it with the Add code; the Update, Delete and
            /// Save variants below differ only in the method code. The model is built while the
            /// arguments are evaluated, before Sync's try block, so an exception from GetAPIStudent
            /// reaches the caller instead of coming back as a failed result.
            /// </summary>
            public MethodResult SyncStudentAdd(Student Student)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GStudent>(GetAPIStudent(Student), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Add);
            }

            public MethodResult SyncStudentUpdate(Student Student)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GStudent>(GetAPIStudent(Student), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Update);
            }

            public MethodResult SyncStudentDelete(Student Student)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GStudent>(GetAPIStudent(Student), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Delete);
            }

            public MethodResult SyncStudentSave(Student Student)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GStudent>(GetAPIStudent(Student), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Save);
            }

            /// <summary>
            /// Reads the student with this ID from the API and maps it onto a new local Student.
            /// The student's UserID is looked up in the account module; if Student.Restore finds a
            /// local student for that user, its ID is copied over, so the result refers to the
            /// existing record. Otherwise the ID stays as Assign left it.
            /// </summary>
            public Student SyncStudentGet(long? ID, out MethodResult MethodResult)
            {
                LORLARIA.ZB.N1200.ELearning.BL.API.Model.GStudent apiStudent = Get<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GStudent>(ID, out MethodResult);

                if (apiStudent != null)
                {
                    // The object is only built when Get reported success.
                    if (MethodResult == null || MethodResult.Success)
                    {
                        Student s = _plugIn.Student.New();

                        s.Assign(apiStudent);

                        // userid atanıyor.
                        LORLARIA.FM.N001.Account.BL.BO.User u = _plugIn.RBL.Account.User.RestoreByID(s.UserID);

                        if (u != null)
                        {
                            Student restore = _plugIn.Student.Restore(u);

                            if (restore != null)
                                s.ID = restore.ID;
                        }

                        return s;
                    }
                }

                // Reached when the API returned no object or the call failed; MethodResult keeps
                // what Get recorded.
                return null;
            }

            LORLARIA.ZB.N1200.ELearning.BL.API.Model.GStudent GetAPIStudent(Student Student)
            {
                return Student.GetApiObject();
            }

            #endregion

            #region Instructor

            /// <summary>
            /// Same four method codes as the student methods, using the GTeacher model built from
            /// the instructor; the same rule applies that exceptions raised while building the
            /// model reach the caller.
            /// </summary>
            public MethodResult SyncInstructorAdd(Instructor Instructor)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GTeacher>(GetAPIInstructor(Instructor), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Add);
            }

            public MethodResult SyncInstructorUpdate(Instructor Instructor)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GTeacher>(GetAPIInstructor(Instructor), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Update);
            }

            public MethodResult SyncInstructorDelete(Instructor Instructor)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GTeacher>(GetAPIInstructor(Instructor), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Delete);
            }

            public MethodResult SyncInstructorSave(Instructor Instructor)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GTeacher>(GetAPIInstructor(Instructor), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Save);
            }

            /// <summary>
            /// Same mapping as SyncStudentGet, with GTeacher and Instructor: the instructor's
            /// UserID is resolved to an account user, and a local instructor found for that user
            /// supplies the ID.
            /// </summary>
            public Instructor SyncInstructorGet(long? ID, out MethodResult MethodResult)
            {
                LORLARIA.ZB.N1200.ELearning.BL.API.Model.GTeacher apiInstructor = Get<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GTeacher>(ID, out MethodResult);

                if (apiInstructor != null)
                {
                    if (MethodResult == null || MethodResult.Success)
                    {
                        Instructor i = _plugIn.Instructor.New();

                        i.Assign(apiInstructor);

                        // userid atanıyor.
                        LORLARIA.FM.N001.Account.BL.BO.User u = _plugIn.RBL.Account.User.RestoreByID(i.UserID);

                        if (u != null)
                        {
                            Instructor restore = _plugIn.Instructor.Restore(u);

                            if (restore != null)
                                i.ID = restore.ID;
                        }

                        return i;
                    }
                }

                return null;
            }

            LORLARIA.ZB.N1200.ELearning.BL.API.Model.GTeacher GetAPIInstructor(Instructor Instructor)
            {
                return Instructor.GetApiObject();
            }

            #endregion

            #region Class

            /// <summary>
            /// Sends GClass; GetAPIClass replaces the local instructor ID with that instructor's
            /// user ID before the request is made.
            /// </summary>
            public MethodResult SyncClassAdd(Class Class)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GClass>(GetAPIClass(Class), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Add);
            }

            public MethodResult SyncClassUpdate(Class Class)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GClass>(GetAPIClass(Class), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Update);
            }

            public MethodResult SyncClassDelete(Class Class)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GClass>(GetAPIClass(Class), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Delete);
            }

            public MethodResult SyncClassSave(Class Class)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GClass>(GetAPIClass(Class), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Save);
            }

            /// <summary>
            /// Reverse of GetAPIClass: the InstructorID left by Assign is treated as an account
            /// user ID. If a local instructor exists for that user, InstructorID becomes that
            /// instructor's local ID. For example, 340 resolves to user 340 and then to instructor
            /// 12, giving 12; with no such user or instructor, 340 stays.
            /// </summary>
            public Class SyncClassGet(long? ID, out MethodResult MethodResult)
            {
                LORLARIA.ZB.N1200.ELearning.BL.API.Model.GClass apiClass = Get<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GClass>(ID, out MethodResult);

                if (apiClass != null)
                {
                    if (MethodResult == null || MethodResult.Success)
                    {
                        Class c = _plugIn.Class.New();

                        c.Assign(apiClass);

                        // userid atanıyor.
                        LORLARIA.FM.N001.Account.BL.BO.User u = _plugIn.RBL.Account.User.RestoreByID(c.InstructorID);

                        if (u != null)
                        {
                            Instructor restore = _plugIn.Instructor.Restore(u);

                            if (restore != null)
                                c.InstructorID = restore.ID;
                        }

                        return c;
                    }
                }

                return null;
            }

            /// <summary>
            /// Sends teacher_id as an account user ID. The value GetApiObject put there is parsed
            /// as a local instructor ID, that instructor is restored, and its UserID is written
            /// back as a string. For example, "12" for an instructor whose UserID is 340 becomes
            /// "340".
            /// </summary>
            LORLARIA.ZB.N1200.ELearning.BL.API.Model.GClass GetAPIClass(Class Class)
            {
                LORLARIA.ZB.N1200.ELearning.BL.API.Model.GClass apiClass = Class.GetApiObject();

                // A teacher_id that is not numeric, an ID with no instructor, or an instructor
                // without a UserID throws here. This runs before Sync's try block, so the
                // exception reaches the caller.
                apiClass.teacher_id = _plugIn.Instructor.Restore(long.Parse(apiClass.teacher_id)).UserID.Value.ToString();

                return apiClass;
            }

            #endregion

            #region School

            /// <summary>
            /// School sync uses the GSchool model and needs no ID translation, in either direction.
            /// </summary>
            public MethodResult SyncSchoolAdd(School School)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool>(GetAPISchool(School), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Add);
            }

            public MethodResult SyncSchoolUpdate(School School)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool>(GetAPISchool(School), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Update);
            }

            public MethodResult SyncSchoolDelete(School School)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool>(GetAPISchool(School), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Delete);
            }

            public MethodResult SyncSchoolSave(School School)
            {
                return Sync<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool>(GetAPISchool(School), LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Save);
            }

            /// <summary>
            /// Unlike the other Get methods, no user lookup is done; the assigned object is
            /// returned as it is.
            /// </summary>
            public School SyncSchoolGet(long? ID, out MethodResult MethodResult)
            {
                LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool apiSchool = Get<LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool>(ID, out MethodResult);

                if (apiSchool != null)
                {
                    if (MethodResult == null || MethodResult.Success)
                    {
                        School s = _plugIn.School.New();

                        s.Assign(apiSchool);

                        return s;
                    }
                }

                return null;
            }

            LORLARIA.ZB.N1200.ELearning.BL.API.Model.GSchool GetAPISchool(School School)
            {
                return School.GetApiObject();
            }

            #endregion

            /// <summary>
            /// Shared path for every Add, Update, Delete and Save call. It sends the object with
            /// the method code through the shared request and lets ProcessResponse turn the
            /// response into a MethodResult. An exception from sending or processing is caught and
            /// returned as a MethodResult built from it.
            /// </summary>
            private MethodResult Sync<T>(T InputObject, LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType MethodCode)
                where T : LORLARIA.ZB.N1200.ELearning.BL.API.Model.GObject, new()
            {
                try
                {
                    LORLARIA.ZB.N1200.ELearning.BL.API.GResponse<T> response = _request.Process<T>(InputObject, MethodCode);

                    return ProcessResponse(response);
                }
                catch (System.Exception ex)
                {
                    return new MethodResult(ex);
                }
            }

            /// <summary>
            /// Shared read path. It sends a new T that carries only the ID, using the Get code. It
            /// returns the response data when ProcessResponse reports success; otherwise it returns
            /// default(T).
            /// </summary>
            private T Get<T>(long? ID, out MethodResult MethodResult)
                where T : LORLARIA.ZB.N1200.ELearning.BL.API.Model.GObject, new()
            {
                // By the time the method returns, this holds a result: either ProcessResponse's or
                // one built from a caught exception. If ProcessResponse returned null, reading
                // Success throws, and the catch block replaces it.
                MethodResult = null;

                try
                {
                    T t = new T();
                    // The ID travels as a string in the model's id field; no other field of the
                    // request object is set.
                    t.id = ID.ToString();

                    T inputObject = t;

                    LORLARIA.ZB.N1200.ELearning.BL.API.GResponse<T> response = _request.Process<T>(inputObject, LORLARIA.ZB.N1200.ELearning.BL.API.Model.MethodCodeType.Get);

                    MethodResult = ProcessResponse(response);

                    // Callers get response data only on success and default(T) in every other
                    // case, so they can test the returned object for null before reading
                    // MethodResult.
                    if (MethodResult.Success)
                        return response.responseData;
                }
                catch (System.Exception ex)
                {
                    MethodResult = new MethodResult(ex);
                }

                return default(T);
            }
        }
    }
}
