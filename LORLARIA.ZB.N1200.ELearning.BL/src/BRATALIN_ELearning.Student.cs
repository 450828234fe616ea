/*
 * Business logic for students. The restore overloads set one filter on a search and delegate to
 * BLP.DAL. Save checks that the index number is unique within the class and that the email is
 * valid and not taken by another account. An existing student is updated, then its user account is
 * updated, then it is synced via SyncStudentSave. A new student first gets an account with a
 * random, emailed password, then a student row with the first evaluation sheet, then
 * SyncStudentAdd. Messages collect in one MethodResult, and exceptions are caught into it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Utility;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Utility;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        #region StudentBL

        public partial class StudentBL : BusinessLogicPlugInClass<ZSBELearning>
        {
            public StudentBL(ZSBELearning BL) : base(BL)
            { }

            #region Fields

            #region PinnedFields

            ViewBL _view;

            #endregion PinnedFields

            #endregion Fields

            #region Properties

            #region PublicReadOnly

            #endregion PublicReadOnly

            #endregion Properties

            #region Methods

            /// <summary>
            /// Metoda vraci pocet radku v tabulce.
            /// </summary>
            /// <returns>Pocet radku v tabulce.</returns>
            public int Count()
            {
                return BLP.DAL.Student.Count();
            }

            public List<BO.Student> Restore()
            {
                return BLP.DAL.Student.Restore();
            }

            public List<BO.Student> Restore(BO.Student.Search Search)
            {
                return BLP.DAL.Student.Restore(Search);
            }

            /// <summary>
            /// This overload and the School, Instructor and SchoolYear ones each set only that
            /// object's ID on the search.
            /// </summary>
            public List<BO.Student> Restore(BO.Class Class)
            {
                BO.Student.Search Search = new BO.Student.Search();
                Search.ClassID = Class.ID;

                return BLP.DAL.Student.Restore(Search);
            }

            public List<BO.Student> Restore(BO.School School)
            {
                BO.Student.Search Search = new BO.Student.Search();
                Search.SchoolID = School.ID;

                return BLP.DAL.Student.Restore(Search);
            }

            public List<BO.Student> Restore(BO.Instructor Instructor)
            {
                BO.Student.Search Search = new BO.Student.Search();
                Search.InstructorID = Instructor.ID;

                return BLP.DAL.Student.Restore(Search);
            }

            public List<BO.Student> Restore(BO.SchoolYear SchoolYear)
            {
                BO.Student.Search Search = new BO.Student.Search();
                Search.SchoolYearID = SchoolYear.ID;

                return BLP.DAL.Student.Restore(Search);
            }

            /// <summary>
            /// Obnovi entitu objekt za pronadeni BO sloupec v tabulce.
            /// </summary>
            /// <param name="BO">BO sloupec</param>
            /// <returns>Entitu objekt nebo null.</returns>
            public BO.Student Restore(IBaseUnique<long?> BO)
            {
                // A null object or null ID returns null without a query. Otherwise it delegates to
                // Restore(long?).
                BO.Student Student = null;
                if (BO != null)
                {
                    if (BO.ID != null)
                    {
                        Student = Restore(BO.ID);
                    }
                }
                return Student;
            }

            /// <summary>
            /// Obnovi entitu objekt za pronadeni ID sloupec v tabulce.
            /// </summary>
            /// <param name="ID">ID sloupce</param>
            /// <returns>Entitu objekt nebo null.</returns>
            public BO.Student Restore(long? ID)
            {
                BO.Student Student = null;
                // A null ID returns null without calling the DAL.
                if (ID != null)
                {
                    Student = BLP.DAL.Student.Restore(ID);
                }

                return Student;
            }

            public BO.Student RestoreByUser(IUser User)
            {
                // Returns the one student that RestoreTopOne finds for the user's ID.
                BO.Student.Search Search = new BO.Student.Search();
                Search.UserID = User.ID;

                return BLP.DAL.Student.RestoreTopOne(Search);
            }

            public MethodResult Save(BO.Student Student)
            {
                MethodResult MethodResult = new MethodResult();
                try
                {
                    if (Student == null)
                    {
                        MethodResult.SetSuccess = false;
                    }
                    else
                    {
                        // Searches for a student with the same index number in the same class.
                        BO.Student.Search Search = new BO.Student.Search();
                        Search.IndexNr = Student.IndexNr;
                        Search.ClassID = Student.ClassID;

                        BO.Student Student_IndexNrExist = BLP.DAL.Student.RestoreTopOne(Search);
                        // A match conflicts only if it is another row. An update may find itself,
                        // but for a new student with a null ID any match conflicts.
                        if (Student_IndexNrExist != null && Student_IndexNrExist.ID != Student.ID)
                        {
                            MethodResult.Add(string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Student.IndexAlreadyExist.Value, Student_IndexNrExist.IndexNr, Student_IndexNrExist.DisplayValue), false);
                        }
                        else
                        {
                            // An account holding this email whose ID differs from Student.UserID
                            // blocks the save. The email format is checked only when no such
                            // account is found.
                            LORLARIA.FM.N001.Account.BL.BO.View.User User_IsRegistered = BLP.RBL.Account.User.View.RestoreByEmail(Student.Email);
                            if (User_IsRegistered != null && User_IsRegistered.ID != Student.UserID)
                            {
                                MethodResult.Add(Gemini.Dictionary.Text.Email.AlreadyRegistered.Value, false);
                            }
                            else if (!Validate.IsValidEmail(Student.Email))
                            {
                                MethodResult.Add(Gemini.Dictionary.Text.Email.NotValid.Value, false);
                            }

                            // Goes on only if no check above added a failure.
                            if (MethodResult.Success)
                            {
                                if (Student.ID != null)//update Student
                                {
                                    // The student row is updated before the account. Account
                                    // changes and the sync run only if that update succeeds.
                                    MethodResult.SetSuccess = BLP.DAL.Student.Update(Student);
                                    if (MethodResult.Success)
                                    {
                                        User User = BLP.RBL.Account.User.RestoreByID(Student.UserID);
                                        if (User != null)
                                        {
                                            // Login and email both take the student's email, and
                                            // the name fields come from Forename and Surename.
                                            User.Login = Student.Email;
                                            User.Email = Student.Email;
                                            User.Name = Student.Forename;
                                            User.Surname = Student.Surename;
                                            // An empty TmpPassword leaves the account's password
                                            // unchanged.
                                            if (!string.IsNullOrEmpty(Student.TmpPassword))
                                            {
                                                User.Password = Student.TmpPassword;
                                            }

                                            MethodResult.Add(BLP.RBL.Account.User.Save(User));
                                            if (MethodResult.Success)
                                            {
                                                // TmpPassword takes whatever Password the saved User
                                                // now holds before the student is synced.
                                                Student.TmpPassword = User.Password;
                                                MethodResult.Add(BLP.APIFenleDex.SyncStudentSave(Student));
                                            }
                                        }
                                    }                                
                                }
                                else//vytvoreni noveho Student
                                {
                                    User User = BLP.RBL.Account.User.New();
                                    // The new account must change its password at the next login.
                                    User.Flags = User.FlagsType.ChangePasswordOnNextLogin;
                                    User.GroupID = BLP.RBL.Account.Group.Restore(BLP.ClientID, 2).ID;
                                    User.Email = Student.Email;
                                    User.Name = Student.Forename;
                                    User.Surname = Student.Surename;
                                    User.ClientID = BLP.ClientID;
                                    // The random password's length comes from the repository's
                                    // PasswordMinLength setting for the account client, with
                                    // MPasswordLength passed as the third argument.
                                    User.Password = Text.GetRandomString(BLP.RBL.VariableRepository.GetInt(LORLARIA.FM.N001.Account.BL.Dictionary.Options.PasswordMinLength, BLP.RBL.Account.ClientID, Gemini.Dictionary.GlobalParams.MPasswordLength));
                                    if (BLP.RBL.Account.User.Save(User).Success)
                                    {
                                        // The student row is written only after the account is
                                        // saved and its password emailed. If either fails, the
                                        // CreateFailedCauseEmail message with the email is added,
                                        // and no student row is created.
                                        if (BLP.RBL.Account.User.BLP.User.EmailPassword(User).Success)
                                        {
                                            List<EvaluationSheet> EvaluationSheetList = BLP.EvaluationSheet.Restore();

                                            Student.UserID = User.ID;
                                            Student.TmpPassword = User.Password;                                       
                                            // The first sheet returned by the evaluation sheet
                                            // Restore becomes the student's current sheet.
                                            Student.CurrentEvaluationSheetID = EvaluationSheetList[0].ID;
                                            MethodResult.SetSuccess = BLP.DAL.Student.Create(Student);
                                            if (MethodResult.Success)
                                            {
                                                // The external sync runs only after the student row
                                                // has been created.
                                                MethodResult.Add(BLP.APIFenleDex.SyncStudentAdd(Student));
                                            }                                        
                                        }
                                        else
                                        {
                                            MethodResult.Add(string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Student.CreateFailedCauseEmail.Value, Student.Email), false);
                                        }

                                    }
                                    else
                                    {
                                        MethodResult.Add(string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Student.CreateFailedCauseEmail.Value, Student.Email), false);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception from the checks, saves, email or sync is reported as the
                    // SaveFailed message with the student's display value and the exception.
                    MethodResult.Add(string.Format(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Student.SaveFailed.Value, Student.DisplayValue, e));
                }

                return MethodResult;
            }
            #endregion Methods
        }

        #endregion StudentBL
    }
}
