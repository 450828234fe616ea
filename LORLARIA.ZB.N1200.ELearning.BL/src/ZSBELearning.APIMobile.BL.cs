/*
 * Maps e-learning business objects into the flat view models that the mobile API returns. These
 * cover student and instructor profiles, school lists and details, student and class indexes, and
 * a competence tree. Every method reads through the plug-in's business layer (base.BLP), unwraps
 * nullable IDs with .Value and turns create and edit dates into Unix timestamps. The email
 * overload of GetGUser resolves an account and then calls the IUserGroup overload.
 * GetGCompetencesIndexList numbers its entries in sequence so that parent_id can link them into a
 * hierarchy.
 */
using System.Collections.Generic;
using System.Linq;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model;
using LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data;
using BO = LORLARIA.ZB.N1200.ELearning.BL.BO;
using Dictionary = Gemini.Dictionary;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using Gemini.Core.BL.BO;
using Gemini.Utility.Collections;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N001.Account.BL.BO.View;
using Gemini.Core.BL.Interface;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public partial class APIMobileBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            private System.Collections.Generic.Dictionary<long?, string> _evaluationNames = new System.Collections.Generic.Dictionary<long?, string>();

            public APIMobileBL(ZSBELearning BL)
                : base(BL)
            {
            }

            /// <summary>
            /// Builds a profile according to the user's group. Students are found by user and get
            /// role 1, and instructors get role 2. Any other group, or a group with no matching
            /// record, falls through to the final return null.
            /// </summary>
            public GUsersView GetGUser(IUserGroup User)
            {
                switch (User.GroupEnumID.Value)
                {
                    case (int)Dictionary.GroupType.Student:
                        {
                            var _student = base.BLP.Student.RestoreByUser(User);
                            if (_student != null)
                            {
                                // class_order falls back to 0 when IndexNr is null. gender is 1
                                // only when Sex is true, and false or null give 0. A student
                                // carries no school ID here, so school_id needs a second lookup
                                // through the student's class record.
                                return new GUsersView
                                {
                                    class_id = _student.ClassID.Value,
                                    class_order = _student.IndexNr.HasValue ? _student.IndexNr.Value : 0,
                                    email = _student.Email,
                                    gender = _student.Sex.GetValueOrDefault() ? 1 : 0,
                                    id = _student.UserID.Value,
                                    name = _student.Forename,
                                    role = 1,
                                    school_id = base.BLP.Class.RestoreById(_student.ClassID).SchoolID.Value,
                                    score = 0,
                                    surname = _student.Surename,
                                    title = string.Empty,
                                    created = _student.Extension.CreateDate.Value.DateToUnixTimestamp(),
                                    modified = _student.Extension.EditDate.Value.DateToUnixTimestamp()
                                };
                            }
                            // No student record exists for this user, so the code leaves the
                            // switch and returns null.
                            break;
                        }
                    case (int)Dictionary.GroupType.Instructor:
                        {
                            var _instructori = base.BLP.Instructor.RestoreByUser(User);
                            if (_instructori != null)
                            {
                                // Unlike the student view, the instructor view fills phone and
                                // title and has no class fields. school_id comes straight from the
                                // instructor record.
                                return new GUsersView
                                {
                                    email = _instructori.Email,
                                    id = _instructori.UserID.Value,
                                    name = _instructori.Forename,
                                    phone = _instructori.Tel,
                                    role = 2,
                                    school_id = _instructori.SchoolID.Value,
                                score = 0,
                                    surname = _instructori.Surename,
                                    title = _instructori.Title,
                                    created = _instructori.Extension.CreateDate.Value.DateToUnixTimestamp(),
                                    modified = _instructori.Extension.EditDate.Value.DateToUnixTimestamp()
                                };
                            }
                            break;
                        }
                }

                return null;
            }

            public List<GSchoolIndex> GetGSchoolsIndexList()
            {
                // Lists each school returned by School.Restore() with its name, ID and last edit
                // time as a Unix timestamp.
                return base.BLP.School.Restore().Select(x => new GSchoolIndex
                {
                    name = x.Name,
                    school_id = x.ID.Value,
                    modified = x.Extension.EditDate.Value.DateToUnixTimestamp()
                }).ToList();
            }

            /// <summary>
            /// Non-positive IDs are rejected before any lookup, and an ID with no school record
            /// also yields null.
            /// </summary>
            public GSchoolView GetGSchoolView(int SchoolID)
            {
                if (SchoolID <= 0)
                {
                    return null;
                }

                var _school = base.BLP.School.Restore(SchoolID);
                if (_school != null)
                {
                    return new GSchoolView
                    {
                        address1 = _school.AddressLine1,
                        address2 = _school.AddressLine2,
                        city = _school.Town,
                        email = _school.Email,
                        fax = _school.Fax,
                        name = _school.Name,
                        phone = _school.Tel,
                        postal = _school.PostCode,
                        school_id = _school.ID.Value,
                        modified = _school.Extension.EditDate.Value.DateToUnixTimestamp()
                    };
                }
                return null;
            }

            /// <summary>
            /// An argument of 0 or less leaves its filter null. InstructoriID is a user ID rather
            /// than an instructor ID, so it is first translated to the instructor record's ID. If
            /// no instructor has that user ID, the filter stays null, exactly as if 0 had been
            /// passed.
            /// </summary>
            public List<GUsersIndex> GetGUsersIndexList(long SchoolID, long InstructoriID, long ClassID)
            {
                long? _school = null;
                long? _instructori = null;
                long? _clas = null;
                if (SchoolID > 0)
                {
                    _school = SchoolID;
                }
                if (InstructoriID > 0)
                {
                    var _instructoriObject = base.BLP.Instructor.Restore(new BO.Instructor.Search { UserID = InstructoriID }).FirstOrDefault();
                    if (_instructoriObject != null)
                    {
                        _instructori = _instructoriObject.ID.Value;
                    }
                }
                if (ClassID > 0)
                {
                    _clas = ClassID;
                }

                // All three filters go into one Student search, and any filter may be null.
                var _result = base.BLP.Student.Restore(new BO.Student.Search { SchoolID = _school, InstructorID = _instructori, ClassID = _clas });
                // gender is sent as text: the first label only when Sex is true, and the second
                // when Sex is false or null. index_nr defaults to 0 when IndexNr is null.
                return _result.Select(x => new GUsersIndex
                    {
                        email = x.Email,
                        id = x.UserID.Value,
                        classid = x.ClassID.Value,
                        index_nr = x.IndexNr.HasValue ? x.IndexNr.Value : 0,
                        name = x.Forename,
                        surname = x.Surename,
                        gender = x.Sex.GetValueOrDefault() && x.Sex.HasValue ? "kobieta" : "mężczyzna",
                        modified = x.Extension.EditDate.Value.DateToUnixTimestamp()
                    }).ToList();
            }

            /// <summary>
            /// Uses the same filter rules as GetGUsersIndexList: non-positive arguments become
            /// null, and the instructor user ID is mapped to the instructor record's ID.
            /// </summary>
            public List<GClassIndex> GetGClassIndexList(long SchoolID, long InstructoriID)
            {
                long? _school = null;
                long? _instructori = null;
                if (SchoolID > 0)
                {
                    _school = SchoolID;
                }
                if (InstructoriID > 0)
                {
                    var _instructoriObject = base.BLP.Instructor.Restore(new BO.Instructor.Search { UserID = InstructoriID }).FirstOrDefault();
                    if (_instructoriObject != null)
                    {
                        _instructori = _instructoriObject.ID.Value;
                    }
                }

                // Resolves each class's SchoolYearID through an AutoDictionary backed by
                // SchoolYear.Restore. name2 then carries the school year's name next to the class
                // name.
                var _dictionarySchoolYear = new AutoDictionary<long?, SchoolYear>(base.BLP.SchoolYear.Restore);
                return base.BLP.Class.Restore(new BO.Class.Search { SchoolID = _school, InstructorID = _instructori}).Select(x => new GClassIndex
                   {
                       id = x.ID.Value,
                       name = x.Name,
                       name2 = _dictionarySchoolYear.Restore(x.SchoolYearID).Name,
                       modified = x.Extension.EditDate.Value.DateToUnixTimestamp()
                   }).ToList();
            }

            /// <summary>
            /// Finds the account by login or email and reuses the IUserGroup overload, so the same
            /// group rules and null results apply. It also returns null when no account matches.
            /// </summary>
            public GUsersView GetGUser(string Email)
            {
                var _user = base.BLP.RBL.Account.User.View.RestoreByLoginOrEmail(Email);
                if (_user != null)
                {
                    return GetGUser(_user);
                }
                return null;
            }

            /// <summary>
            /// True when School.Restore finds a record for the ID. Unlike GetGSchoolView, this
            /// method does not check the sign of the ID first.
            /// </summary>
            public bool SchoolExists(int SchoolId)
            {
                return base.BLP.School.Restore(SchoolId) != null;
            }

            /// <summary>
            /// Builds a flat list that a client can rebuild as a tree. Each entry gets a sequential
            /// id starting at 1 and a parent_id pointing to its parent's id, or 0 at top level.
            /// Entries come in this order: start tests, then each active competence with its parts
            /// and their courses, then end tests. state is always 2 and score always null.
            /// </summary>
            public List<GCompetencesIndex> GetGCompetencesIndexList(Gemini.Core.BL.Interface.IUserGroup User, out long SuggestedContextID, out long SuggestedCourseID)
            {
                // Both out values stay 0 unless the user is a student with a valid context that
                // has a course. In that case they receive the context object ID and the course ID.
                SuggestedContextID = 0;
                SuggestedCourseID = 0;

                var _group = (Dictionary.GroupType)User.GroupEnumID.Value;
                if (_group == Dictionary.GroupType.Student)
                {
                    var _student = base.BLP.Student.RestoreByUser(User);
                    if (_student != null)
                    {
                        var _context = base.BLP.Utility.GetValidContext(_student);
                        if (_context != null && _context.Course != null)
                        {
                            SuggestedContextID = _context.ContextObjectID;
                            SuggestedCourseID = _context.Course.ID.Value;
                        }
                    }
                }

                var _result = new List<GCompetencesIndex>();

                var _competences = base.BLP.Competence.Restore();
                // Only active and valid parts are fetched here, once for all competences. They are
                // grouped under their competences later by CompetenceID.
                var _competencesParts = base.BLP.CompetencePart.Restore(new BO.CompetencePart.Search { IsActive = true, IsValid = true });

                // _i is the running entry id shared by every section, so ids stay unique and rise
                // in list order across the whole result.
                int _i = 0;
                // Each of the four test course IDs is read from configuration for the plug-in
                // client. A test entry is added only when its value is set.
                var _startKnowledgeTest = base.BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.StartKnowledgeTest.CourseID, (int)Dictionary.Clients.PlugIn);
                var _startAdvancedTest = base.BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.StartAdvancedTest.CourseID, (int)Dictionary.Clients.PlugIn);
                var _endKnowledgeTest = base.BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.EndKnowledgeTest.CourseID, (int)Dictionary.Clients.PlugIn);
                var _endAdvancedTest = base.BLP.RBL.VariableRepository.GetLong(Dictionary.Config.Tests.EndAdvancedTest.CourseID, (int)Dictionary.Clients.PlugIn);

                // Test entries are top-level (parent_id 0) with type 4. Their context_id comes
                // from the configured ContextObjectID rather than from a competence part.
                if (_startKnowledgeTest.HasValue)
                {
                    _i++;
                    var _course = base.BLP.BLELearning.Course.Restore(_startKnowledgeTest);
                    _result.Add(new GCompetencesIndex
                    {
                        id = _i,
                        context_id = Dictionary.Config.Tests.StartKnowledgeTest.ContextObjectID,
                        course_id = _course.ID.Value,
                        name = _course.Title,
                        parent_id = 0,
                        score = null,
                        state = 2,
                        type = 4
                    });
                }
                if (_startAdvancedTest.HasValue)
                {
                    _i++;
                    var _course = base.BLP.BLELearning.Course.Restore(_startAdvancedTest);
                    _result.Add(new GCompetencesIndex
                    {
                        id = _i,
                        context_id = Dictionary.Config.Tests.StartAdvancedTest.ContextObjectID,
                        course_id = _course.ID.Value,
                        name = _course.Title,
                        parent_id = 0,
                        score = null,
                        state = 2,
                        type = 4
                    });
                }

                // _c and _cp hold the ids of the latest competence entry and part entry, so that
                // children can point to them. Example: with only a start knowledge test configured
                // and one active competence whose single part has a theory course and a case
                // study, the ids run 1 test, 2 competence, 3 part (parent 2), 4 theory (parent 3),
                // 5 case study (parent 3).
                int _c = 0;
                int _cp = 0;
                foreach (var _loopCompetence in _competences)
                {
                    // Only competences whose IsActive is true are listed. If IsActive is false or
                    // null, the competence and all of its parts are skipped.
                    if (_loopCompetence.IsActive.GetValueOrDefault() && _loopCompetence.IsActive.HasValue)
                    {
                        _i++;
                        _result.Add(new GCompetencesIndex
                        {
                            id = _i,
                            name = _loopCompetence.Name,
                            parent_id = 0,
                            score = null,
                            state = 2,
                            type = 0,
                        });
                        _c = _i;

                        // Parts are matched to the current competence by CompetenceID. The check
                        // below repeats the active and valid test on each part, with null counting
                        // as false.
                        foreach (var _loopCompetencePart in _competencesParts.Where(x => x.CompetenceID == _loopCompetence.ID).ToList())
                        {
                            if (_loopCompetencePart.IsActive.GetValueOrDefault() && _loopCompetencePart.IsActive.HasValue &&
                                _loopCompetencePart.IsValid.GetValueOrDefault() && _loopCompetencePart.IsValid.HasValue)
                            {
                                _i++;
                                _result.Add(new GCompetencesIndex
                                {
                                    id = _i,
                                    name = _loopCompetencePart.Name,
                                    parent_id = _c,
                                    score = null,
                                    state = 2,
                                    type = 0,
                                });
                                _cp = _i;

                                // Up to three course entries follow each part in a fixed order:
                                // theory (type 1), competence course (type 2) and case study (type
                                // 3). A course is left out when Restore returns null, and every
                                // course entry uses the part's ID as its context_id.
                                var _course = base.BLP.BLELearning.Course.Restore(_loopCompetencePart.CompetenceTheoryID);
                                if (_course != null)
                                {
                                    _i++;
                                    _result.Add(new GCompetencesIndex
                                    {
                                        context_id = _loopCompetencePart.ID.Value,
                                        course_id = _course.ID.Value,
                                        id = _i,
                                        name = _course.Title,
                                        parent_id = _cp,
                                        score = null,
                                        state = 2,
                                        type = 1,
                                    });
                                }

                                var _courseCompetenceCourse = base.BLP.BLELearning.Course.Restore(_loopCompetencePart.CompetenceCourseID);
                                if (_courseCompetenceCourse != null)
                                {
                                    _i++;
                                    _result.Add(new GCompetencesIndex
                                    {
                                        context_id = _loopCompetencePart.ID.Value,
                                        course_id = _courseCompetenceCourse.ID.Value,
                                        id = _i,
                                        name = _courseCompetenceCourse.Title,
                                        parent_id = _cp,
                                        score = null,
                                        state = 2,
                                        type = 2,
                                    });
                                }

                                var _courseCaseStudy = base.BLP.BLELearning.Course.Restore(_loopCompetencePart.CaseID);
                                if (_courseCaseStudy != null)
                                {
                                    _i++;
                                    _result.Add(new GCompetencesIndex
                                    {
                                        context_id = _loopCompetencePart.ID.Value,
                                        course_id = _courseCaseStudy.ID.Value,
                                        id = _i,
                                        name = _courseCaseStudy.Title,
                                        parent_id = _cp,
                                        score = null,
                                        state = 2,
                                        type = 3,
                                    });
                                }
                            }
                        }
                    }
                }

                // End tests come after all competences and continue the same id sequence, again at
                // top level with type 4.
                if (_endKnowledgeTest.HasValue)
                {
                    _i++;
                    var _course = base.BLP.BLELearning.Course.Restore(_endKnowledgeTest);
                    _result.Add(new GCompetencesIndex
                    {
                        id = _i,
                        context_id = Dictionary.Config.Tests.EndKnowledgeTest.ContextObjectID,
                        course_id = _course.ID.Value,
                        name = _course.Title,
                        parent_id = 0,
                        score = null,
                        state = 2,
                        type = 4
                    });
                }
                if (_endAdvancedTest.HasValue)
                {
                    _i++;
                    var _course = base.BLP.BLELearning.Course.Restore(_endAdvancedTest);
                    _result.Add(new GCompetencesIndex
                    {
                        id = _i,
                        context_id = Dictionary.Config.Tests.EndAdvancedTest.ContextObjectID,
                        course_id = _course.ID.Value,
                        name = _course.Title,
                        parent_id = 0,
                        score = null,
                        state = 2,
                        type = 4
                    });
                }
                return _result;
            }
        }
    }
}
