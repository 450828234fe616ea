/*
 * Serves course business logic by passing restores, counts, saves and removals to the data layer
 * reached through BLP.DAL, and builds an XML menu that lists a course's units. The View and
 * UnitRelation helpers are created the first time they are read and then reused. RestoreFC keeps
 * one restored object per course ID in this instance, so repeated lookups in one context call the
 * data layer once. Remove runs a fixed cascade: statistics, unit relations, the course record,
 * then page-component links. It refuses the whole removal for fixed components.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Gemini.Utility;
using Gemini.Core.BL.Interface.BO;

using LORLARIA.GM.N610.ELearning.BL.BO;

using BO = LORLARIA.GM.N610.ELearning.BL.BO;
using BL = Gemini.Core.BL;

namespace LORLARIA.GM.N610.ELearning.BL {
    public partial class ELearning {

        public partial class CourseBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, Gemini.Core.BL.Interface.IBORestoreByID {
            /// <summary>
            /// These start as null and are filled by the View and UnitRelation getters on first
            /// access, each built with the same BLP as this instance.
            /// </summary>
            private ELearning.CourseBL.ViewBL _View;
            private ELearning.CourseBL.UnitRelationBL _UnitRelation;

            /// <summary>
            /// Holds the RestoreFC cache and is created on first use. A null result from Restore is
            /// stored as well, so a missing course is also not queried again. Nothing in this class
            /// removes or refreshes an entry, so Save or Remove calls made later do not change what
            /// RestoreFC returns.
            /// </summary>
            private Dictionary<long, Course> _dictionaryCourse;

            public ELearning.CourseBL.ViewBL View {
                get {
                    if (_View == null) {
                        _View = new CourseBL.ViewBL(BLP);
                    }
                    return _View;
                }
            }

            public ELearning.CourseBL.UnitRelationBL UnitRelation {
                get {
                    if (_UnitRelation == null) {
                        _UnitRelation = new CourseBL.UnitRelationBL(BLP);
                    }
                    return _UnitRelation;
                }
            }

            public CourseBL(ELearning BL)
                : base(BL) {
            }

            /// <summary>
            /// Builds the menu from the template, adds a Units node that carries the course ID and
            /// context ID, and adds one Unit child per unit. A null ID on either value is written
            /// as 0.
            /// </summary>
            public XmlDocument GetXMLMenu(Course Course, long? ContextObjectID, Dictionary.ModeType Mode, bool IsUserAuthorized) {                
                XmlDocument doc = ELearning.UtilityBL.GetXMLTemplate(-1);
                XmlNode nodeUnits = XML.Node.Add(doc, Dictionary.Exercise.XMLNodes.Units, true);
                XML.Attribute.Add(doc, nodeUnits, Dictionary.Exercise.XMLAttributes.CourseId, Course.ID ?? 0);
                XML.Attribute.Add(doc, nodeUnits, Dictionary.Exercise.XMLAttributes.ContextObjectID, ContextObjectID ?? 0);

                // The data layer is called once for the unit list and once per unit for its first
                // exercise, so a course with 5 units costs 6 calls.
                List<BO.Unit> Units = BLP.DAL.Unit.Restore(Course);

                foreach (BO.Unit Unit in Units) {
                    Exercise exercise;
                    exercise = BLP.DAL.Exercise.RestoreFirstExerciseForUnit(Unit);
                    XmlNode nodeUnit = XML.Node.Add(doc, nodeUnits, Dictionary.Exercise.XMLNodes.Unit, false);

                    XML.Attribute.Add(doc, nodeUnit, Dictionary.Exercise.XMLAttributes.Title, Unit.Title);
                    XML.Node.Set.CDATA(doc, nodeUnit, Unit.Description);

                    // Both branches write the same UnitId and ModeID. Only ExerciseId differs: it
                    // is the real exercise ID, or -3 when the unit has no exercise. Unit.ID.Value
                    // throws if a unit comes back without an ID.
                    if (exercise != null) {
                        XML.Attribute.Add(doc, nodeUnit, Dictionary.Exercise.XMLAttributes.ExerciseId, exercise.ID.Value);
                        XML.Attribute.Add(doc, nodeUnit, Dictionary.Exercise.XMLAttributes.UnitId, Unit.ID.Value);
                        XML.Attribute.Add(doc, nodeUnit, Dictionary.Exercise.XMLAttributes.ModeID, (int)Mode);
                    } else {
                        XML.Attribute.Add(doc, nodeUnit, Dictionary.Exercise.XMLAttributes.ExerciseId, -3);
                        XML.Attribute.Add(doc, nodeUnit, Dictionary.Exercise.XMLAttributes.UnitId, Unit.ID.Value);
                        XML.Attribute.Add(doc, nodeUnit, Dictionary.Exercise.XMLAttributes.ModeID, (int)Mode);
                    }
                }

                return doc;
            }

            #region Stejna metoda, ale restore je udelan jen jednou pro cely kontext bloku
            /// <summary>
            /// A null ID returns null and is not cached. The first call for an ID restores the
            /// course and stores it. Later calls return that same object, so a change one caller
            /// makes to it is seen by every later caller in this instance.
            /// </summary>
            public LORLARIA.GM.N610.ELearning.BL.BO.Course RestoreFC(long? ID) {
                if (ID == null) {
                    return null;
                }

                if (_dictionaryCourse == null) {
                    _dictionaryCourse = new Dictionary<long, Course>();
                }

                if (!_dictionaryCourse.ContainsKey(ID.Value)) {
                    BO.Course course = Restore(ID);                    
                    _dictionaryCourse.Add(ID.Value, course);
                }

                return _dictionaryCourse[ID.Value];
            }
            #endregion

            /// <summary>
            /// Calls the data layer's parameterless Delete. Any exception is caught and recorded in
            /// the result instead of being thrown.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Delete() {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
				try {
                    BLP.DAL.Course.Delete();
				}
				catch (Exception ex) {
					result.Add(ex);
				}

				return result;
            }

            /// <summary>
            /// Course must be non-null because its ID is read first. If it is a fixed page
            /// component, only the denial text is added, with false, and nothing is removed.
            /// Otherwise the four steps run in order. An exception stops the remaining steps and is
            /// added to the result, and the steps already done are not undone here.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Remove(Course Course) {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                if (BLP.RBL.WebPageManager.WebPageComponent.IsFixedComponent(Course.ID, BLP.ClientID)) {
                    result.Add(Gemini.Dictionary.Text.RemoveDeniedObjectIsFixed.Value, false);
                } else {
                    try {
                        result.SetSuccess = BLP.Statistic.Course.Remove(Course);

                        result.SetSuccess = UnitRelation.Remove(Course);

                        result.SetSuccess = BLP.DAL.Course.Remove(Course);

                        result.SetSuccess = BLP.RBL.WebPageManager.WebPageComponent.ClearByComponent(Course.ID, BLP.ClientID);
                    }

                    catch (System.Exception exc) {
                        result.Add(exc);
                    }
                }

                return result;
            }

            /// <summary>
            /// Copies branch, difficulty, title and language code from the unit into a new course,
            /// which starts inactive with no flags. Only when the data layer creates it is the unit
            /// linked in and the course returned; otherwise null is returned.
            /// </summary>
            public Course Create(Unit Unit) {
                Course Course = BLP.DAL.Course.New();
                Course.BranchID = Unit.BranchID;
                Course.DifficultyID = Unit.DifficultyID;
                Course.Flags = Course.FlagsType.None;
                Course.IsActive = false;
                Course.Title = Unit.Title;
                Course.ISO639_3 = Unit.ISO639_3;

                if (BLP.DAL.Course.Create(Course)) {
                    // Pridani lekce do kurzu
                    BLP.Course.UnitRelation.Add(Course, Unit);
                    return Course;
                } else {
                    return null;
                }
            }

            /// <summary>
            /// A null course gives a failed result. A course with an ID is updated, and one whose
            /// ID is still null is inserted.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Save(Course Course) {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                if (Course == null) {
                    result.SetSuccess = false;
                } else if (Course.ID != null) {
                    result.SetSuccess = BLP.DAL.Course.Update(Course);
                } else {
                    result.SetSuccess = BLP.DAL.Course.Create(Course);
                }
                return result;
            }

            public Course New() {
                return BLP.DAL.Course.New();
            }

            /// <summary>
            /// Both point totals come straight from data-layer counts; the second asks the data
            /// layer for the active-only count.
            /// </summary>
            public int GetMaxPoints(Course Course) {
                return BLP.DAL.Course.CountMaxPoints(Course);
            }
            public int GetActiveMaxPoints(Course Course) {
                return BLP.DAL.Course.CountActiveMaxPoints(Course);
            }

            public List<Course> Restore() {
                return BLP.DAL.Course.Restore();
            }

            /// <summary>
            /// Metoda nacte vsechna vsechny kurzy, ktere splnuji vstupni podminky.
            /// </summary>
            public List<Course> Restore(Course.Search Search) {
                // Fields left unset on Search are passed to the data layer as they are.
                return BLP.DAL.Course.Restore(Search);
            }

            /// <summary>
            /// Metoda vrací všechny kurzy, které mají danou lekci.
            /// </summary>
            public List<Course> Restore(Unit Unit) {
                // Only UnitID is set on the filter, so Unit must be non-null. Count(Unit) builds
                // the same filter.
                Course.Search SearchCourse = new Course.Search();
                SearchCourse.UnitID = Unit.ID;
                return BLP.DAL.Course.Restore(SearchCourse);
            }

            public int Count(Course.Search Search) {
                return BLP.DAL.Course.Count(Search);
            }

            public int Count() {
                return BLP.DAL.Course.Count();
            }

            public int Count(Unit Unit) {
                Course.Search SearchCourse = new Course.Search();
                SearchCourse.UnitID = Unit.ID;
                return BLP.DAL.Course.Count(SearchCourse);
            }

            /// <summary>
            /// Metoda nacte konkretni kurz podle jedinecneho identifikatoru
            /// </summary>
            public Course Restore(long? CourseID) {
                // A null ID returns null without calling the data layer.
                if (CourseID != null) {
                    return BLP.DAL.Course.Restore(CourseID);
                } else {
                    return null;
                }
            }

            public void StatisticClear(IUser User, long? ContextObjectID,Course Course) {
                // Clears the course statistics for one user within the given context object.
                BLP.Statistic.Course.Remove(User, ContextObjectID, Course);
            }

            #region IBORestore members
            /// <summary>
            /// This explicit interface method is reachable only through IBORestoreByID. Unlike
            /// Restore(long?), it passes a null ID straight on.
            /// </summary>
            Gemini.Core.BL.Interface.BO.IBaseUnique<long?> Gemini.Core.BL.Interface.IBORestoreByID.RestoreByID(long? ID) {
                return BLP.DAL.Course.Restore(ID);
            }
            #endregion

            public partial class ViewBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, Gemini.Core.BL.Interface.IBORestoreByID {
                public ViewBL(ELearning BL)
                    : base(BL) {
                }

                // Nova metoda jen jako pokus o vylepseni konzistence
                public Gemini.Core.BL.Interface.BO.IBaseUnique<long?> RestoreByID(long? ID) {
                    // A null ID returns null without calling the data layer.
                    if (ID != null) {
                        return BLP.DAL.CourseView.Restore(ID);
                    } else {
                        return null;
                    }
                }

                /// <summary>
                /// Accepts any object that has an ID and restores its course view. A null object or
                /// a null ID gives null.
                /// </summary>
                public BO.View.Course RestoreByID(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO) {
                    if (BO != null) {
                        if (BO.ID != null) {
                            return BLP.DAL.CourseView.Restore(BO.ID);
                        }
                    }
                    return null;
                }
            }            
        }
    }
}
