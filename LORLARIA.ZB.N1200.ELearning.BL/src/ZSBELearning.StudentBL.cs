/*
 * Business logic for students: it removes one student together with statistics, documents, account
 * and sync, deletes all student data, creates new records and reads student view rows. Remove
 * works in stages and goes no further once the combined result reports failure. Delete empties the
 * tables in a fixed order. View creates a ViewBL on first access that reads the view records.
 */
using System;
using LORLARIA.ZB.N1200.ELearning.BL.DBD;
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
        public partial class StudentBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            /// <summary>
            /// A null student returns a fresh result with nothing recorded. Exceptions are caught
            /// and added to the result.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Remove(LORLARIA.ZB.N1200.ELearning.BL.BO.Student Student)
            {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                if (Student != null)
                {
                    try
                    {
                        // Statistics and documents are removed first, and the student row only
                        // when both results kept the combined result successful.
                        result.Add(BLP.Statistic.Student.Remove(Student));
                        result.Add(BLP.StudentDoc.Remove(Student));
                        if (result.Success)
                        {
                            result.SetSuccess = BLP.DAL.Student.Remove(Student);
                            if (result.Success)
                            {
                                // Account clean-up runs only when the student row was removed, the
                                // student has a UserID and that user is found.
                                if (Student.UserID != null)
                                {
                                    LORLARIA.FM.N001.Account.BL.BO.User User = BLP.RBL.Account.User.RestoreByID(Student.UserID);
                                    if (User != null)
                                    {
                                        BLP.APIFenleDex.SyncStudentDelete(Student);
                                        // Course statistics for the user are removed before the
                                        // account itself, which is removed under BLP.ClientID.
                                        result.SetSuccess = BLP.BLELearning.Statistic.Course.Remove(User);
                                        result.Add(BLP.RBL.Account.User.Remove(User, BLP.ClientID));
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception Exception)
                    {
                        result.Add(Exception);
                    }
                }
                return result;
            }

            /// <summary>
            /// Empties all student data, starting with the solution, competence-part, competence
            /// and document tables and ending with the Student table. An exception skips the
            /// remaining steps and is added to the result.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Delete()
            {
                Gemini.Core.BL.Base.MethodResult result = new Gemini.Core.BL.Base.MethodResult();
                try
                {
                    BLP.DAL.Student_CompetencePart_Solution.Delete();

                    BLP.DAL.Student_CompetencePart.Delete();
                    BLP.DAL.Student_Competence.Delete();

                    BLP.DAL.StudentDoc.Delete();
                    BLP.DAL.Student.Delete();
                }
                catch (Exception Exception)
                {
                    result.Add(Exception);
                }
                return result;
            }

            public BO.Student New()
            {
                return this.BLP.DAL.Student.New();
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

            /// <summary>
            /// Reads student view rows through BLP.DAL.StudentView. RestoreByID and RestoreById
            /// make the same call; Restore(BO) needs a non-null BO and uses only its ID.
            /// </summary>
            public class ViewBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>, Gemini.Core.BL.Interface.IBORestoreByID
            {
                public ViewBL(ZSBELearning BL)
                    : base(BL)
                { }

                public List<BO.View.Student> Restore(BO.Student.Search Search)
                {
                    return BLP.DAL.StudentView.Restore(Search);
                }

                public Gemini.Core.BL.Interface.BO.IBaseUnique<long?> RestoreByID(long? ID)
                {
                    return this.BLP.DAL.StudentView.Restore(ID);
                }

                public BO.View.Student Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
                {
                    return this.BLP.DAL.StudentView.Restore(BO.ID);
                }

                public BO.View.Student RestoreById(long? ID)
                {
                    return this.BLP.DAL.StudentView.Restore(ID);
                }

            }
        }
    }
}
