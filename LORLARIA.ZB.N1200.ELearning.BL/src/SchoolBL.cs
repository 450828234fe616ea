/*
 * Handles school records for the e-learning layer by passing each request to the data access
 * object at BLP.DAL.School. Lookups can start from a search, an ID, or a Class or Instructor that
 * carries a SchoolID, and they return null when no ID is available. Save and Remove call the
 * matching BLP.APIFenleDex sync method only after the data layer reports success, and they merge
 * its outcome into the same MethodResult. Delete, Save and Remove catch exceptions and record them
 * in the returned result, so callers check the result rather than handling throws.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;
using GD = Gemini.Dictionary;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning
    {
        /// <summary>
        /// Implements IBORestoreByID so that generic code can load a school by its ID alone through
        /// the explicit RestoreByID method.
        /// </summary>
        public class SchoolBL : BusinessLogicPlugInClass<ZSBELearning>, IBORestoreByID
        {
            public SchoolBL(ZSBELearning BL) : base(BL) { }

            /// <summary>
            /// Calls the data layer's parameterless Delete; a failure ends up in the returned
            /// result, not as an exception.
            /// </summary>
            public MethodResult Delete()
            {
                MethodResult Result = new MethodResult();
                try
                {
                    BLP.DAL.School.Delete();
                }
                catch (Exception ex)
                {
                    Result.Add(ex);
                }
                return Result;
            }

            public int Count()
            {
                return BLP.DAL.School.Count();
            }

            /// <summary>
            /// Passes a fresh School.Search with no criteria set here.
            /// </summary>
            public List<School> Restore()
            {
                School.Search Search = new School.Search();
                return BLP.DAL.School.Restore(Search);
            }

            public List<School> Restore(School.Search Search)
            {
                return BLP.DAL.School.Restore(Search);
            }

            /// <summary>
            /// A null ID returns null without calling the data layer.
            /// </summary>
            public School Restore(long? ID)
            {
                School Result = null;
                if (ID.HasValue)
                    Result = BLP.DAL.School.Restore(ID);
                return Result;
            }

            /// <summary>
            /// Returns null if the class is null or has no SchoolID.
            /// </summary>
            public School Restore(Class Class)
            {
                School Result = null;
                if (Class != null && Class.SchoolID.HasValue)
                    Result = BLP.DAL.School.Restore(Class.SchoolID);
                return Result;
            }

            /// <summary>
            /// Returns null if the instructor is null or has no SchoolID.
            /// </summary>
            public School Restore(Instructor Instructor)
            {
                School Result = null;
                if (Instructor != null && Instructor.SchoolID.HasValue)
                    Result = BLP.DAL.School.Restore(Instructor.SchoolID);
                return Result;
            }

            /// <summary>
            /// A null school is a failure without an exception. A school with an ID is updated, and
            /// one without an ID is created. The sync to BLP.APIFenleDex runs only when the
            /// data-layer call succeeds, and the sync uses the add method for a create and the save
            /// method for an update.
            /// </summary>
            public MethodResult Save(School School)
            {
                MethodResult Result = new MethodResult();
                try
                {
                    if (School == null)
                    {
                        Result.SetSuccess = false;
                    }
                    else if (School.ID.HasValue)
                    {
                        Result.SetSuccess = BLP.DAL.School.Update(School);
                        if (Result.Success)
                            Result.Add(BLP.APIFenleDex.SyncSchoolSave(School));
                    }
                    else
                    {
                        Result.SetSuccess = BLP.DAL.School.Create(School);
                        if (Result.Success)
                            Result.Add(BLP.APIFenleDex.SyncSchoolAdd(School));
                    }
                }
                catch (Exception ex)
                {
                    Result.Add(ex);
                }
                return Result;
            }

            public School New()
            {
                return BLP.DAL.School.New();
            }

            /// <summary>
            /// Refuses the removal, with the localized message and success set to false, while
            /// BLP.Class counts any class for this school. Only after a successful removal is the
            /// delete synced to BLP.APIFenleDex.
            /// </summary>
            public MethodResult Remove(School School)
            {
                MethodResult Result = new MethodResult();
                try
                {
                    if (BLP.Class.Count(School) > 0)
                    {
                        Result.Add(Text.School.RemoveFailedClassExist.Value, false);
                    }
                    else
                    {
                        Result.SetSuccess = BLP.DAL.School.Remove(School);
                        if (Result.Success)
                            Result.Add(BLP.APIFenleDex.SyncSchoolDelete(School));
                    }
                }
                catch (Exception ex)
                {
                    // Records the exception under the shared remove-exception text.
                    Result.Add(GD.Text.RemoveEvents.Exception.Value, ex);
                }
                return Result;
            }

            /// <summary>
            /// Accepts any object that carries a nullable long ID and delegates to Restore(long?),
            /// so a null object or ID gives null.
            /// </summary>
            public School Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
            {
                School Result = null;
                if (BO != null && BO.ID.HasValue)
                    Result = Restore(BO.ID);
                return Result;
            }

            /// <summary>
            /// The explicit interface form returns the School typed as IBaseUnique and gives null
            /// for a null ID.
            /// </summary>
            Gemini.Core.BL.Interface.BO.IBaseUnique<long?> IBORestoreByID.RestoreByID(long? ID)
            {
                Gemini.Core.BL.Interface.BO.IBaseUnique<long?> Result = null;
                if (ID.HasValue)
                    Result = Restore(ID);
                return Result;
            }
        }
    }
}
