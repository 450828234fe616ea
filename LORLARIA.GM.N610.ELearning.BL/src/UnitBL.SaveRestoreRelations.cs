/*
 * Serves unit business logic: saving, restoring, counting and point totals, a ViewBL for unit
 * views, and ExerciseRelationBL for the links between units and exercises. Each link's Weight is
 * the exercise's position within its unit. ExerciseRelationBL renumbers these weights from 1 after
 * removals and appends new links after the last one, which keeps positions contiguous. Removing a
 * unit runs a fixed cascade through statistics, course links, exercise links, the unit record and
 * page components, then renumbers the courses that held the unit.
 */
using System;
using System.IO;
using System.Collections.Generic;

using LORLARIA.GM.N610.ELearning.BL.BO;

using Gemini.Utility;



using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using BL = Gemini.Core.BL;

namespace LORLARIA.GM.N610.ELearning.BL {    
    public partial class ELearning {
        public partial class UnitBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, Gemini.Core.BL.Interface.IBORestoreByID {
            /// <summary>
            /// Unit must be non-null. A fixed page component gets only the denial text, with false.
            /// An exception stops the remaining steps, is recorded in the result, and leaves
            /// earlier steps in place.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Remove(Unit Unit) {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                if (BLP.RBL.WebPageManager.WebPageComponent.IsFixedComponent(Unit.ID, BLP.ClientID)) {
					result.Add(Gemini.Dictionary.Text.RemoveDeniedObjectIsFixed.Value, false);
                } else {
					try {
						// The courses are fetched before the unit's course links are removed, so
						// the final loop still knows which courses to renumber.
						LORLARIA.GM.N610.ELearning.BL.BO.Course.Search SearchCourse = new LORLARIA.GM.N610.ELearning.BL.BO.Course.Search();
						SearchCourse.UnitID = Unit.ID;
						List<LORLARIA.GM.N610.ELearning.BL.BO.Course> Courses = BLP.Course.Restore(SearchCourse);
						
						result.SetSuccess = BLP.Statistic.Unit.Remove(Unit);

						result.SetSuccess = BLP.Course.UnitRelation.Remove(Unit);

						result.SetSuccess = BLP.Unit.ExerciseRelation.Remove(Unit);

						result.SetSuccess = BLP.DAL.Unit.Remove(Unit);

						result.SetSuccess = BLP.RBL.WebPageManager.WebPageComponent.ClearByComponent(Unit.ID, BLP.ClientID);

						foreach (Course course in Courses) {
							BLP.Course.UnitRelation.UpdateWeight(course);
						}
					}
					catch (Exception ex) {
						result.Add(ex);
					}
			    }
                
                return result;
            }

            public int Count() {
                return BLP.DAL.Unit.Count();
            }

            /// <summary>
            /// A null unit gives a failed result. A unit with an ID is updated, and one without an
            /// ID is inserted.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Save(Unit Unit) {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                if (Unit == null) {
                    result.SetSuccess = false;
                } else if (Unit.ID != null) {
                    result.SetSuccess = BLP.DAL.Unit.Update(Unit);
                } else {
                    result.SetSuccess = BLP.DAL.Unit.Create(Unit);
                }
                return result;
            }

            public Unit New() {
                return BLP.DAL.Unit.New();
            }

            public List<Unit> Restore(Exercise Exercise) {
                // Finds the units that contain the exercise by filtering on ExerciseID alone.
                Unit.Search SearchBO = new Unit.Search();
                SearchBO.ExerciseID = Exercise.ID;
                return BLP.DAL.Unit.Restore(SearchBO);
            }

            public List<Unit> Restore(Course Course) {
                return BLP.DAL.Unit.Restore(Course);
            }

            public List<Unit> RestoreActive(Course Course) {
                return BLP.DAL.Unit.RestoreActive(Course);
            }

            public Unit Restore(long? UnitID) {
                return BLP.DAL.Unit.Restore(UnitID);
            }

            /// <summary>
            /// Course must be non-null because only its ID is passed on.
            /// </summary>
            public Unit RestoreFirstForCourse(Course Course) {
                return BLP.DAL.Unit.RestoreFirstUnitByCourseID(Course.ID);
            }

            public Unit RestoreFirstActiveForCourse(Course Course) {
                return BLP.DAL.Unit.RestoreFirstActiveUnitByCourseID(Course.ID);
            }

            /// <summary>
            /// Metoda vraci pocet ziskanych bodu v konkretni lekci
            /// </summary>
            public int GetPoints(long? ContextObjectID, Course Course, Unit Unit, Gemini.Core.BL.Interface.BO.IUser User) {
                // Returns -1 when any argument is null, which keeps a missing input apart from a
                // real score of 0. For example, a null User gives -1 without calling the data
                // layer.
                int Points = 0;
                if (ContextObjectID == null || Course == null || Unit == null || User == null) {
                    Points = -1;
                } else {
                    Points = BLP.DAL.Unit.CountUnitPointsByUser(ContextObjectID, Course, Unit, User);
                }
                
                return Points;
            }

            #region IBORestore members
            /// <summary>
            /// This explicit interface method is reachable only through IBORestoreByID, and it
            /// passes a null ID straight to the data layer.
            /// </summary>
            Gemini.Core.BL.Interface.BO.IBaseUnique<long?> Gemini.Core.BL.Interface.IBORestoreByID.RestoreByID(long? ID) {
                return BLP.DAL.Unit.Restore(ID);
            }
            #endregion

            public class ViewBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, Gemini.Core.BL.Interface.IBORestoreByID {
                public ViewBL(ELearning BL)
                    : base(BL) {
                }

                // Nova metoda jen jako pokus o vylepseni konzistence
                public Gemini.Core.BL.Interface.BO.IBaseUnique<long?> RestoreByID(long? ID) {
                    // A null ID returns null without calling the data layer.
                    if (ID != null) {
                        return BLP.DAL.UnitView.Restore(ID);
                    } else {
                        return null;
                    }
                }

                /// <summary>
                /// A null object or a null ID gives null. Otherwise the view is restored by the
                /// object's ID.
                /// </summary>
                public BO.View.Unit RestoreByID(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO) {
                    if (BO != null) {
                        if (BO.ID != null) {
                            return BLP.DAL.UnitView.Restore(BO.ID);
                        }
                    }
                    return null;
                }

                /// <summary>
                /// Metoda nacte konkretni lekci podle jedinecneho identifikatoru
                /// </summary>
                public List<LORLARIA.GM.N610.ELearning.BL.BO.View.Unit> Restore(BO.Unit.Search Search) {
                    // Returns every unit view that matches Search, as a list.
                    return BLP.DAL.UnitView.Restore(Search);
                }
               
                public List<BO.View.Unit> Restore(Course Course) {
                    return BLP.DAL.UnitView.Restore(Course);
                }
            }

            public class ExerciseRelationBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning> {
                public ExerciseRelationBL(ELearning BL)
                    : base(BL) {
                }

                /// <summary>
                /// Returns false and changes nothing when either exercise is not linked to the
                /// unit. Otherwise the two weights trade places, for example 2 and 5 become 5 and
                /// 2.
                /// </summary>
                public bool Swap(Unit Unit, Exercise Exercise1, Exercise Exercise2) {
                    Unit_Exercise UE1 = Restore(Unit, Exercise1);
                    Unit_Exercise UE2 = Restore(Unit, Exercise2);

                    if (UE1 == null || UE2 == null) {
                        return false;
                    }

                    int? OrdID = UE1.Weight;
                    UE1.Weight = UE2.Weight;
                    UE2.Weight = OrdID;

                    // The && means UE2 is not updated if UE1's update fails.
                    return BLP.DAL.Unit_Exercise.Update(UE1) && BLP.DAL.Unit_Exercise.Update(UE2);
                }

                /// <summary>
                /// The weights are renumbered only after the link is deleted. If the delete reports
                /// false, no renumbering happens and false is returned.
                /// </summary>
                public bool Remove(Unit Unit, Exercise Exercise) {
                    bool result = false;

                    Unit_Exercise.Search SearchBO = new Unit_Exercise.Search();
                    SearchBO.UnitID = Unit.ID;
                    SearchBO.ExerciseID = Exercise.ID;

                    result = BLP.DAL.Unit_Exercise.Remove(SearchBO);
                    if (result) {
                        result = UpdateWeight(Unit);
                    }

                    return result;
                }

				/// <summary>
				/// With only UnitID set, the filter matches the unit's links. After they are
				/// deleted, the renumbering has nothing left to renumber.
				/// </summary>
				public bool Remove(Unit Unit) {
					bool result = false;

					Unit_Exercise.Search SearchBO = new Unit_Exercise.Search();
					SearchBO.UnitID = Unit.ID;

					result = BLP.DAL.Unit_Exercise.Remove(SearchBO);
					if (result) {
						result = UpdateWeight(Unit);
					}

					return result;
				}

				/// <summary>
				/// The units are read before the links go, because they are found through those
				/// links. &amp;= keeps renumbering every unit after a failure but still returns
				/// false.
				/// </summary>
				public bool Remove(Exercise Exercise) {
					bool result = true;

					List<Unit> Units = BLP.Unit.Restore(Exercise);
					Unit_Exercise.Search SearchBO = new Unit_Exercise.Search();
					SearchBO.ExerciseID = Exercise.ID;

					result = BLP.DAL.Unit_Exercise.Remove(SearchBO);
					if (result) {
						foreach (Unit Unit in Units) {
							result &= UpdateWeight(Unit);
						}
					}

					return result;
				}
				
                // Pokud cviceni uz je v lekci prirazeno, neprirazuje se znova (return = false)
                public bool Add(Unit Unit, Exercise Exercise) {
                    // A new link takes weight link count + 1, so it goes last. For example, a unit
                    // with 3 links gives the new one weight 4.
                    bool result = false;

                    Unit_Exercise ue = Restore(Unit, Exercise);
                    if (ue != null) {
                        result = false;
                    } else {
                        ue = BLP.DAL.Unit_Exercise.New();
                        ue.BoxID = null;
                        ue.ExerciseID = Exercise.ID;
                        ue.Flags = 0;
                        ue.UnitID = Unit.ID;
                        ue.Weight = GetNextFreeWeight(Unit);

                        result = BLP.DAL.Unit_Exercise.Create(ue);
                    }

                    return result;
                }

                // Vraci true, pokud nedoslo k chybe
                public bool UpdateWeight(Unit Unit) {
                    // Assigns 1, 2, 3 and so on in the order the data layer returns the links. For
                    // example, removing the middle link of three leaves the other two with weights
                    // 1 and 2. &= carries on after a failed update.
                    bool result = true;

                    int Size = 1;
                    Unit_Exercise.Search SearchBO = new Unit_Exercise.Search();
                    SearchBO.UnitID = Unit.ID;
                    List<Unit_Exercise> relations = BLP.DAL.Unit_Exercise.Restore(SearchBO);
                    foreach (Unit_Exercise relation in relations) {
                        relation.Weight = Size;
                        Size++;
                        result &= BLP.DAL.Unit_Exercise.Update(relation);
                    }

                    return result;
                }

                /// <summary>
                /// Add treats a null result from this call as meaning the exercise is not yet
                /// linked.
                /// </summary>
                public Unit_Exercise Restore(Unit Unit, Exercise Exercise) {
                    Unit_Exercise.Search SearchBO = new Unit_Exercise.Search();
                    SearchBO.UnitID = Unit.ID;
                    SearchBO.ExerciseID = Exercise.ID;
                    return BLP.DAL.Unit_Exercise.RestoreTopOne(SearchBO);
                }

                // Pokud je nutne kvuli optimalizaci
                public Unit_Exercise Restore(Unit Unit, BO.View.Exercise Exercise) {
                    // Builds the same filter as the overload above, using the view's ID.
                    Unit_Exercise.Search SearchBO = new Unit_Exercise.Search();
                    SearchBO.UnitID = Unit.ID;
                    SearchBO.ExerciseID = Exercise.ID;
                    return BLP.DAL.Unit_Exercise.RestoreTopOne(SearchBO);
                }

                /// <summary>
                /// The next weight is correct only while the weights stay contiguous from 1, which
                /// UpdateWeight restores after each removal.
                /// </summary>
                public int GetNextFreeWeight(Unit Unit) {
                    Unit_Exercise.Search SearchBO = new Unit_Exercise.Search();
                    SearchBO.UnitID = Unit.ID;
                    return BLP.DAL.Unit_Exercise.Count(SearchBO) + 1;
                }
            }
        }
    }
}
