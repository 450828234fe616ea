/*
 * Business logic for classes: it counts, restores, saves and removes class records through
 * BLP.DAL.Class, and it keeps dependent records in step with them. Save first checks that the name
 * is unique within the active school year, then either updates the class or creates it. After a
 * successful create it also syncs through BLP.APIFenleDex and creates the class's evaluation-sheet
 * and competence-part links. Remove takes the same pieces down once the class row itself is gone.
 * The nested ViewBL is created on the first read of View and reads class view records instead of
 * class rows.
 */
using System;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using System.Collections.Generic;
using DAL = LORLARIA.ZB.N1200.ELearning.BL.DBD;
using
Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning
    {
        /// <summary>
        /// Implements IBORestoreByID explicitly, so code that only knows the interface can still
        /// restore a class by ID through RestoreByID.
        /// </summary>
        public class ClassBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>, Gemini.Core.BL.Interface.IBORestoreByID
        {
            /// <summary>
            /// Cache for the View property; it stays null until View is first read, and the same
            /// instance is reused after that.
            /// </summary>
            private ViewBL _view;

            public ClassBL(ZSBELearning BL)
                : base(BL)
            { }

            public int Count()
            {
                return BLP.DAL.Class.Count();
            }

            /// <summary>
            /// Empties all class data. The link tables pairing classes with evaluation sheets and
            /// competence parts are cleared before the class table. An exception from any step
            /// skips the later steps and is added to the result instead of being thrown.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Delete()
            {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                try
                {
                    BLP.DAL.EvaluationSheet_Class.Delete();
                    BLP.DAL.CompetencePart_Class.Delete();
                    BLP.DAL.Class.Delete();
                }
                catch (Exception Exception)
                {
                    result.Add(Exception);
                }
                return result;
            }

            public List<BO.Class> Restore()
            {
                return BLP.DAL.Class.Restore();
            }

            /// <summary>
            /// The Instructor must not be null, because its ID is read directly. Only InstructorID
            /// is set, so the other search fields keep their defaults.
            /// </summary>
            public List<BO.Class> Restore(Instructor Instructor)
            {
                BO.Class.Search search = new BO.Class.Search();
                search.InstructorID = Instructor.ID;
                return BLP.DAL.Class.Restore(search);
            }

            /// <summary>
            /// Same pattern as the instructor overload, filtering on SchoolID alone; School must
            /// not be null.
            /// </summary>
            public List<BO.Class> Restore(School School)
            {
                BO.Class.Search search = new BO.Class.Search();
                search.SchoolID = School.ID;
                return BLP.DAL.Class.Restore(search);
            }

            public List<BO.Class> Restore(SchoolYear SchoolYear)
            {
                BO.Class.Search search = new BO.Class.Search();
                search.SchoolYearID = SchoolYear.ID;
                return BLP.DAL.Class.Restore(search);
            }

            public List<BO.Class> Restore(BO.Class.Search Search)
            {
                return BLP.DAL.Class.Restore(Search);
            }

            /// <summary>
            /// A null ID returns null without querying the data layer.
            /// </summary>
            public BO.Class RestoreById(long? ID)
            {
                BO.Class BO = null;
                if (ID != null)
                {
                    BO = BLP.DAL.Class.Restore(ID);
                }
                return BO;
            }

            /// <summary>
            /// Finds the class a student belongs to through the student's ClassID. A null student
            /// returns null, and so does a null ClassID, by way of RestoreById.
            /// </summary>
            public BO.Class Restore(BO.Student Student)
            {
                BO.Class BO = null;
                if (Student != null)
                {
                    BO = RestoreById(Student.ClassID);
                }
                return BO;
            }

            /// <summary>
            /// Validates, then updates or creates the class and reports everything in one
            /// MethodResult. Exceptions are caught and recorded rather than thrown.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Save(BO.Class Class)
            {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                try
                {
                    // A null class fails without a message.
                    if (Class == null)
                    {
                        result.SetSuccess = false;
                    }
                    else
                    {
                        // The active school year scopes the name check and is stamped on new
                        // classes. With no active year, the save fails with the SaveFailed text.
                        BO.SchoolYear SchoolYear = BLP.SchoolYear.RestoreActive();
                        if (SchoolYear != null)
                        {
                            BO.Class.Search search = new BO.Class.Search();
                            search.Name = Class.Name;
                            search.SchoolYearID = SchoolYear.ID;
                            // Example: saving "3A" with ID 7 while the store holds "3A" with ID 7
                            // finds the same record and passes. If the stored "3A" has ID 9, or
                            // the class is new with a null ID, the save is rejected with
                            // NameAlreadyExist.
                            BO.Class BOInDB = BLP.DAL.Class.RestoreTopOne(search);
                            if (BOInDB != null)
                            {
                                if (BOInDB.ID != Class.ID)
                                {
                                    result.Add(string.Format(Dictionary.Text.Class.NameAlreadyExist.Value, BOInDB.Name), false);
                                    return result;
                                }
                            }

                            // A non-null ID means an existing record, so it is updated; the sync
                            // call runs only when the update succeeded.
                            if (Class.ID != null)
                            {
                                result.SetSuccess = BLP.DAL.Class.Update(Class);
                                if (result.Success)
                                {
                                    result.Add(BLP.APIFenleDex.SyncClassSave(Class));
                                }
                            }
                            else
                            {
                                // New classes always get the active school year, overriding any
                                // year already set on the object.
                                Class.SchoolYearID = SchoolYear.ID;
                                result.SetSuccess = BLP.DAL.Class.Create(Class);
                                if (result.Success)
                                {
                                    result.Add(BLP.APIFenleDex.SyncClassAdd(Class));
                                    // Once the class row exists, its evaluation-sheet and
                                    // competence-part links are created, and their results are
                                    // added to the same result.
                                    result.Add(BLP.EvaluationSheet.Class.Create(Class));
                                    result.Add(BLP.CompetencePart.Class.Create(Class));
                                }
                            }
                        }
                        else
                        {
                            result.Add(string.Format(Dictionary.Text.Class.SaveFailed.Value, Class.DisplayValue), false);
                        }
                    }
                }
                catch (Exception Exception)
                {
                    result.Add(string.Format(Dictionary.Text.Class.SaveFailed.Value, Class.DisplayValue), Exception);
                }
                return result;
            }

            /// <summary>
            /// A null class returns a fresh result with nothing recorded.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Remove(BO.Class Class)
            {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                if (Class != null)
                {
                    try
                    {
                        // Link removal and the delete sync run only after the class row was
                        // removed; otherwise the generic removal-failed text is added.
                        result.SetSuccess = BLP.DAL.Class.Remove(Class);
                        if (result.Success)
                        {
                            result.Add(BLP.EvaluationSheet.Class.Remove(Class));
                            result.Add(BLP.CompetencePart.Class.Remove(Class));
                            result.Add(BLP.APIFenleDex.SyncClassDelete(Class));
                        }
                        else
                        {
                            result.Add(Gemini.Dictionary.Text.RemoveEvents.Failed.Value, false);
                        }
                    }
                    catch (Exception Exception)
                    {
                        result.Add(string.Format(Dictionary.Text.Class.RemoveFailed.Value, Class.Name), Exception);
                    }
                }
                return result;
            }

            public BO.Class New()
            {
                return this.BLP.DAL.Class.New();
            }

            /// <summary>
            /// Uses the same single-field filter as the matching Restore overload; School must not
            /// be null.
            /// </summary>
            public int Count(School School)
            {
                BO.Class.Search search = new BO.Class.Search();
                search.SchoolID = School.ID;
                return BLP.DAL.Class.Count(search);
            }

            /// <summary>
            /// Counts by InstructorID alone; Instructor must not be null.
            /// </summary>
            public int Count(Instructor Instructor)
            {
                BO.Class.Search search = new BO.Class.Search();
                search.InstructorID = Instructor.ID;
                return BLP.DAL.Class.Count(search);
            }

            /// <summary>
            /// Builds ViewBL on first access and returns the cached instance afterwards.
            /// </summary>
            public ViewBL View
            {
                get
                {
                    if (_view == null)
                    {
                        _view = new ViewBL(BLP);
                    }
                    return _view;
                }
            }


            #region IBORestoreByID Members

            /// <summary>
            /// Forwards to RestoreById, so a null ID gives null here as well.
            /// </summary>
            Gemini.Core.BL.Interface.BO.IBaseUnique<long?> Gemini.Core.BL.Interface.IBORestoreByID.RestoreByID(long? ID)
            {
                return RestoreById(ID);
            }

            #endregion

            /// <summary>
            /// Reads class view rows through BLP.DAL.ClassView. RestoreByID and RestoreById make
            /// the same call and differ only in return type.
            /// </summary>
            public class ViewBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>, Gemini.Core.BL.Interface.IBORestoreByID
            {
                public ViewBL(ZSBELearning BL)
                    : base(BL)
                { }

                public List<BO.View.Class> Restore(BO.Class.Search Search)
                {
                    return BLP.DAL.ClassView.Restore(Search);
                }

                public Gemini.Core.BL.Interface.BO.IBaseUnique<long?> RestoreByID(long? ID)
                {
                    return this.BLP.DAL.ClassView.Restore(ID);
                }

                /// <summary>
                /// BO must not be null; only its ID is used for the lookup.
                /// </summary>
                public BO.View.Class Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
                {
                    return this.BLP.DAL.ClassView.Restore(BO.ID);
                }

                public BO.View.Class RestoreById(long? ID)
                {
                    return this.BLP.DAL.ClassView.Restore(ID);
                }
            }
        }
    }
}
