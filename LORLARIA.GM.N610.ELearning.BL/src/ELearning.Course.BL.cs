/*
 * Business logic for the course side of the e-learning plug-in: reading course view rows, and
 * linking units to courses as ordered Course_Unit records. UnitRelationBL keeps each course's
 * links numbered by Weight. Add appends a new link after the existing ones, Swap exchanges two
 * positions, and every removal except Remove(Course) then renumbers the affected courses through
 * UpdateWeight. All reads and writes go through the plug-in's DAL.
 */
using System.Collections.Generic;
using System.Linq;
using LORLARIA.GM.N610.ELearning.BL.BO;
using P = LORLARIA.GM.N610.ELearning.BL;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

namespace LORLARIA.GM.N610.ELearning.BL
{
	public partial class ELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
	{
	    public partial class CourseBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, IBORestoreByID
		{

	        public partial class ViewBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, IBORestoreByID
	        {
	            /// <summary>
	            /// Passes the search straight to the DAL course view with no added filtering.
	            /// </summary>
	            public List<BO.View.Course> Restore(Course.Search Search)
	            {
	                return this.BLP.DAL.CourseView.Restore(Search);
	            }
	        }

	        public partial class UnitRelationBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>
		    {
		        public UnitRelationBL(ELearning BL) : base(BL)
		        {
		        }

		        /// <summary>
		        /// Returns false and writes nothing when the course already holds this unit, so a
		        /// unit is never linked twice to one course.
		        /// </summary>
		        public bool Add(global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course, global::LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit)
		        {
		            bool IsOK = false;
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.CourseID = Course.ID;
                    S.UnitID = Unit.ID;
		            Course_Unit BO = this.BLP.DAL.Course_Unit.RestoreTopOne(S);
		            if (BO != null)
		            {
		                IsOK = false;
		            }
		            else
		            {
                        BO = this.BLP.DAL.Course_Unit.New();
		                BO.CourseID = Course.ID;
		                BO.Flags = 0;
		                BO.UnitID = Unit.ID;
		                // The weight is taken before Create runs, so the new link is placed after
		                // all existing links; with 3 links it gets weight 4.
		                BO.Weight = GetNextFreeWeigt(Course);
		                IsOK = this.BLP.DAL.Course_Unit.Create(BO);
		            }
		            return IsOK;
		        }

                /// <summary>
                /// Both links must exist in the same course, otherwise nothing is changed and false
                /// is returned.
                /// </summary>
                public bool Swap(global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course, global::LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit1, global::LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit2)
                {
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.CourseID = Course.ID;
                    
                    // The same search object is reused: only UnitID changes between the two
                    // lookups, while CourseID stays fixed.
                    S.UnitID = Unit1.ID;
                    Course_Unit BO1 = this.BLP.DAL.Course_Unit.RestoreTopOne(S);
                    S.UnitID = Unit2.ID;
                    Course_Unit BO2 = this.BLP.DAL.Course_Unit.RestoreTopOne(S);
                    if ((BO1 == null) || (BO2 == null))
                    {
                        return false;
                    }
                    // The nullable temporary keeps a missing weight as null while the values are
                    // exchanged.
                    int? tmp = BO1.Weight;
                    BO1.Weight = BO2.Weight;
                    BO2.Weight = tmp;
                    // Because of &&, BO2 is only written when the update of BO1 succeeded.
                    return this.BLP.DAL.Course_Unit.Update(BO1) && this.BLP.DAL.Course_Unit.Update(BO2);
                }
                
                public bool Remove(global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course, global::LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit)
                {
                    bool IsOK = false;
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.CourseID = Course.ID;
                    S.UnitID = Unit.ID;
                    IsOK = this.BLP.DAL.Course_Unit.Remove(S);
                    if (IsOK)
                    {
                        // After a link is deleted the remaining weights are renumbered, so weights
                        // 1,2,3 with the second removed become 1,2.
                        IsOK = this.UpdateWeight(Course);
                    }
                    return IsOK;
                }

                /// <summary>
                /// Deletes every unit link of the course; no renumbering follows because the course
                /// has no links left.
                /// </summary>
                public bool Remove(global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course)
                {
                    bool IsOK = false;
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.CourseID = Course.ID;
                    IsOK = this.BLP.DAL.Course_Unit.Remove(S);
                    return IsOK;
                }

                public bool Remove(global::LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit)
                {
                    bool IsOK = true;
                    // The course list is read before the links are deleted, and each of those
                    // courses is renumbered after the delete.
                    List<global::LORLARIA.GM.N610.ELearning.BL.BO.Course> Courses = this.BLP.Course.Restore(Unit);
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.UnitID = Unit.ID;
                    IsOK = this.BLP.DAL.Course_Unit.Remove(S);
                    foreach (global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course in Courses)
                    {
                        // The result of each renumbering is discarded; the return value reflects
                        // only the delete.
                        this.UpdateWeight(Course);
                    }
                    return IsOK;
                }
 
                /// <summary>
                /// Gives the course's links consecutive weights starting at 1, in the order the DAL
                /// returns them.
                /// </summary>
                public bool UpdateWeight(global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course)
                {
                    bool IsOK = true;
                    int N = 1;
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.CourseID = Course.ID;
                    List<Course_Unit> CU = this.BLP.DAL.Course_Unit.Restore(S);
                    foreach (Course_Unit BO in CU)
                    {
                        BO.Weight = N;
                        N++;
                        // Each link is written back even if its weight did not change.
                        IsOK |= this.BLP.DAL.Course_Unit.Update(BO);
                    }
                    return IsOK;
                }

                /// <summary>
                /// Derives the next weight from the link count rather than the highest weight, so
                /// it relies on weights being consecutive from 1, as UpdateWeight leaves them.
                /// </summary>
                public int GetNextFreeWeigt(global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course)
                {
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.CourseID = Course.ID;
                    return this.BLP.DAL.Course_Unit.Count(S) + 1;
                }

                /// <summary>
                /// Returns the link record for this course and unit as found by the DAL, or
                /// whatever RestoreTopOne gives when none exists.
                /// </summary>
                public global::LORLARIA.GM.N610.ELearning.BL.BO.Course_Unit Restore(global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course, global::LORLARIA.GM.N610.ELearning.BL.BO.Unit Unit)
                {
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.CourseID = Course.ID;
                    S.UnitID = Unit.ID;
                    return this.BLP.DAL.Course_Unit.RestoreTopOne(S);
                }

                /// <summary>
                /// Same lookup as the overload above, but takes the unit as a view object and uses
                /// only its ID.
                /// </summary>
                public global::LORLARIA.GM.N610.ELearning.BL.BO.Course_Unit Restore(global::LORLARIA.GM.N610.ELearning.BL.BO.Course Course, BO.View.Unit Unit)
                {
                    Course_Unit.Search S = new Course_Unit.Search();
                    S.CourseID = Course.ID;
                    S.UnitID = Unit.ID;
                    return this.BLP.DAL.Course_Unit.RestoreTopOne(S);
                }
            }

        }
	}
}
