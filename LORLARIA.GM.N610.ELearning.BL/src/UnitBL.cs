/*
 * Unit business logic. It wraps the unit data access layer for counts, position lookups, maximum
 * points, restore and delete. It also creates ViewBL and ExerciseRelationBL helpers on first use
 * and caches units restored by ID for each instance. Null course or unit arguments make the course
 * count and position methods return 0 without calling the DAL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gemini.Core.BL.Interface;
using LORLARIA.GM.N610.ELearning.BL.BO;
using BL = LORLARIA.GM.N610.ELearning.BL;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning
    {

        public partial class UnitBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, IBORestoreByID
        {
            ViewBL _View;
            /// <summary>
            /// Created on first access and reused afterwards by the same UnitBL instance.
            /// </summary>
            public ViewBL View
            {
                get
                {
                    if (_View == null)
                    {
                        _View = new ELearning.UnitBL.ViewBL(BLP);
                    }
                    return _View;
                }
            }

            ExerciseRelationBL _ExerciseRelation;
            /// <summary>
            /// Created lazily in the same way as View, sharing this instance's BLP.
            /// </summary>
            public ExerciseRelationBL ExerciseRelation
            {
                get
                {
                    if (_ExerciseRelation == null)
                    {
                        _ExerciseRelation = new ELearning.UnitBL.ExerciseRelationBL(BLP);
                    }
                    return _ExerciseRelation;
                }
            }

            public UnitBL(ELearning BL)
                : base(BL)
            { }


            /// <summary>
            /// Cache keyed by unit ID and created on first use; RestoreFC adds entries but never
            /// replaces them.
            /// </summary>
            private Dictionary<Int64, Unit> _dictionaryUnit;
            /// <summary>
            /// A null ID returns null without touching the cache. The first request for an ID calls
            /// Restore and stores the result, even a null one, and later requests return that
            /// stored value without calling Restore again.
            /// </summary>
            public Unit RestoreFC(Int64? ID)
            {
                if (ID == null)
                {
                    return null;
                }

                if (_dictionaryUnit == null)
                {
                    _dictionaryUnit = new Dictionary<Int64, Unit>();
                }

                if (!_dictionaryUnit.ContainsKey(ID.Value))
                {
                    Unit tmpUnit = Restore(ID);
                    _dictionaryUnit.Add(ID.Value, tmpUnit);
                }
                return _dictionaryUnit[ID.Value];
            }

            public Int32 Count(Course Course)
            {
                if (Course == null)
                {
                    return 0;
                }
                return BLP.DAL.Unit.Count(Course);
            }

            public Int32 Count(Unit.Search Search)
            {
                return BLP.DAL.Unit.Count(Search);
            }

            /// <summary>
            /// Counts units linked to the exercise by searching on its ExerciseID; Exercise must
            /// not be null, because its ID is read directly.
            /// </summary>
            public Int32 Count(Exercise Exercise)
            {
                Unit.Search search = new Unit.Search();
                search.ExerciseID = Exercise.ID;
                return BLP.DAL.Unit.Count(search);
            }

            /// <summary>
            /// Counts only active units of the course. This is the value the exercise menu compares
            /// against 1.
            /// </summary>
            public Int32 CountActive(Course Course)
            {
                if (Course == null)
                {
                    return 0;
                }

                // The same DAL count as Count(Search), narrowed to this course's ID and to active
                // units.
                Unit.Search search = new Unit.Search();
                search.CourseID = Course.ID;
                search.IsActive = true;

                return BLP.DAL.Unit.Count(search);
            }

            /// <summary>
            /// Returns 0 if either argument is null.
            /// </summary>
            public Int32 CountPositionInCourse(Course Course, Unit Unit)
            {
                if (Course == null)
                {
                    return 0;
                }
                if (Unit == null)
                {
                    return 0;
                }

                return BLP.DAL.Unit.CountUnitPositionInCourse(Course, Unit);
            }

            /// <summary>
            /// Same null handling as CountPositionInCourse, but the position is taken among active
            /// units only.
            /// </summary>
            public int CountActivePositionInCourse(Course Course, Unit Unit)
            {
                if (Course == null)
                {
                    return 0;
                }
                if (Unit == null)
                {
                    return 0;
                }

                return BLP.DAL.Unit.CountActiveUnitPositionInCourse(Course, Unit);
            }

            public Int32 GetMaxPoints(Unit Unit)
            {
                return BLP.DAL.Unit.CountUnitMaxPoints(Unit);
            }

            public System.Collections.Generic.IList<BO.Unit> Restore()
            {
                return BLP.DAL.Unit.Restore();
            }

            /// <summary>
            /// Calls Course_Unit.Delete before Unit.Delete. An exception goes into the result
            /// instead of being thrown, and if the first delete fails the second is never
            /// attempted.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Delete()
            {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                try
                {
                    BLP.DAL.Course_Unit.Delete();
                    BLP.DAL.Unit.Delete();
                }
                catch (Exception exception)
                {
                    result.Add(exception);
                }
                return result;
            }
        }

    }
}
