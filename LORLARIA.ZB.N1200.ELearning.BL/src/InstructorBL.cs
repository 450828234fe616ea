/*
 * InstructorBL manages instructor records together with the account users linked to them. Save
 * first validates the email. For an existing instructor it then updates the record and its user,
 * and syncs through APIFenleDex. For a new one it creates a user with a random password, emails
 * that password, saves the user, creates the record and syncs. Remove refuses while classes
 * reference the instructor; otherwise it removes the record, syncs the deletion and removes the
 * linked user. The Restore overloads pass through to the DAL and give null or an empty list for
 * missing inputs, while ViewBL reads view rows.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using Gemini.Utility;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Dictionary;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.ZB.N1200.ELearning.BL;
using Gemini.Core.BL.Interface;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        public class InstructorBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>, IBORestoreByID
        {
            private ViewBL _view;

            public InstructorBL(ZSBELearning BL) : base(BL) { }

            public MethodResult Save(Instructor Instructor)
            {
                MethodResult result = new MethodResult();

                try
                {
                    // A null instructor fails without a message.
                    if (Instructor == null) result.SetSuccess = false;
                    else
                    {
                        LORLARIA.FM.N001.Account.BL.BO.View.User _UserEmail = BLP.RBL.Account.User.View.RestoreByEmail(Instructor.Email);
                        // An email held by a different user is rejected as already registered. The
                        // format check runs only when the email is not taken, so at most one email
                        // message is added.
                        if (_UserEmail != null && !_UserEmail.ID.Equals(Instructor.UserID)) result.Add(Gemini.Dictionary.Text.Email.AlreadyRegistered.Value, false);
                        else if (!Gemini.Core.BL.Utility.Validate.IsValidEmail(Instructor.Email)) result.Add(Gemini.Dictionary.Text.Email.NotValid.Value, false);

                        if (result.Success)
                        {
                            // An ID means an existing instructor. The instructor row is updated
                            // first, and the linked user is updated only if that succeeds.
                            if (Instructor.ID != null)
                            {
                                result.SetSuccess = BLP.DAL.Instructor.Update(Instructor);
                                if (result.Success)
                                {
                                    LORLARIA.FM.N001.Account.BL.BO.User _user = BLP.RBL.Account.User.RestoreByID(Instructor.UserID);
                                    if (_user != null)
                                    {
                                        // Login and email both follow the instructor's email, so
                                        // changing the email also changes the login name.
                                        _user.Login = Instructor.Email;
                                        _user.Email = Instructor.Email;
                                        _user.Name = Instructor.Forename;
                                        _user.Surname = Instructor.Surename;
                                        // The password is replaced only when a temporary password
                                        // was supplied; otherwise the user keeps the existing one.
                                        if (!string.IsNullOrEmpty(Instructor.TmpPassword)) _user.Password = Instructor.TmpPassword;
                                        result.Add(BLP.RBL.Account.User.Save(_user));

                                        if(result.Success)
                                        {
                                            // Copies the saved user's Password value into
                                            // TmpPassword, so the sync call that follows receives
                                            // it.
                                            Instructor.TmpPassword = _user.Password;
                                            result.Add(BLP.APIFenleDex.SyncInstructorSave(Instructor));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                LORLARIA.FM.N001.Account.BL.BO.User _user = BLP.RBL.Account.User.New();
                                _user.Flags = 0;
                                _user.GroupID = BLP.RBL.Account.Group.Restore(BLP.ClientID, 1).ID;
                                _user.Email = Instructor.Email;
                                _user.Name = Instructor.Forename;
                                _user.Surname = Instructor.Surename;
                                // The random password length is the configured minimum password
                                // length for the account client, or the global default length when
                                // no setting exists.
                                _user.Password = Gemini.Utility.Text.GetRandomString((BLP.RBL.VariableRepository.GetInt(LORLARIA.FM.N001.Account.BL.Dictionary.Options.PasswordMinLength, BLP.RBL.Account.ClientID, Gemini.Dictionary.GlobalParams.MPasswordLength)));
                                _user.ClientID = BLP.ClientID;
                                // The password email is sent before anything is saved. If sending
                                // fails, no user or instructor is created, and the
                                // CreateFailedCauseEmail message is returned.
                                if (BLP.RBL.Account.User.BLP.User.EmailPassword(_user).Success)
                                {
                                    result.Add(BLP.RBL.Account.User.Save(_user));
                                    if (result.Success)
                                    {
                                        // The user is saved first so that its ID can be linked to
                                        // the new instructor before the instructor row is created.
                                        Instructor.UserID = _user.ID;
                                        Instructor.TmpPassword = _user.Password;
                                        result.SetSuccess = BLP.DAL.Instructor.Create(Instructor);
                                        if (result.Success)
                                            result.Add(BLP.APIFenleDex.SyncInstructorAdd(Instructor));
                                    }
                                }
                                else
                                {
                                    result.Add(string.Format(Dictionary.Text.Instructor.CreateFailedCauseEmail.Value, Instructor.Email), false);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception is turned into the SaveFailed message, formatted with the
                    // instructor's display value and the exception.
                    result.Add(string.Format(Dictionary.Text.Instructor.SaveFailed.Value, Instructor.DisplayValue, e));
                }

                return result;
            }

            public MethodResult Delete()
            {
                MethodResult result = new MethodResult();

                try
                {
                    // Exceptions from the DAL call are captured into the result instead of being
                    // thrown.
                    BLP.DAL.Instructor.Delete();
                }
                catch (Exception e)
                {
                    result.Add(e);
                }

                return result;
            }

            public int Count()
            {
                return BLP.DAL.Instructor.Count();
            }

            public List<Instructor> Restore()
            {
                return BLP.DAL.Instructor.Restore();
            }

            /// <summary>
            /// A null instructor, or one without an ID, returns the new MethodResult unchanged, and
            /// nothing is removed.
            /// </summary>
            public MethodResult Remove(Instructor Instructor)
            {
                MethodResult result = new MethodResult();

                if (Instructor != null)
                {
                    if (Instructor.ID != null)
                    {
                        try
                        {
                            // An instructor still assigned to one or more classes cannot be
                            // removed.
                            if (BLP.Class.Count(Instructor) > 0) result.Add(Dictionary.Text.Instructor.RemoveFailes_ExistsClass.Value, false);
                            else
                            {
                                result.SetSuccess = BLP.DAL.Instructor.Remove(Instructor);
                                if (result.Success)
                                {
                                    // The deletion is synced only after the DAL remove succeeds;
                                    // its return value is not added to the result.
                                    BLP.APIFenleDex.SyncInstructorDelete(Instructor);

                                    // The account user is removed only when one is linked and can
                                    // still be restored.
                                    if (Instructor.UserID != null)
                                    {

                                        LORLARIA.FM.N001.Account.BL.BO.User _user = BLP.RBL.Account.User.RestoreByID(Instructor.UserID);
                                        if (_user != null)
                                        {
                                            result.Add(BLP.RBL.Account.User.Remove(_user, BLP.ClientID));
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            result.Add(Gemini.Dictionary.Text.RemoveEvents.Exception.Value, e);
                        }
                    }
                }

                return result;
            }

            public Instructor New()
            {
                return BLP.DAL.Instructor.New();
            }
            public Instructor Restore(long? ID)
            {
                return BLP.DAL.Instructor.Restore(ID);
            }
            public Instructor Restore(IBaseUnique<long?> BO)
            {
                // A null BO, or one with a null ID, gives null without calling the DAL.
                Instructor _event = null;
                if (BO != null)
                {
                    if (BO.ID != null)
                    {
                        _event = Restore(BO.ID);
                    }
                }
                return _event;
            }

            public List<Instructor> Restore(Instructor.Search Search)
            {
                return BLP.DAL.Instructor.Restore(Search);
            }

            public List<Instructor> Restore(School School)
            {
                // A null school, or one without an ID, gives an empty list rather than null.
                List<Instructor> _list = new List<Instructor>();

                if (School != null)
                {
                    if (School.ID != null)
                    {
                        Instructor.Search _search = new Instructor.Search();
                        _search.SchoolID = School.ID;

                        _list = BLP.DAL.Instructor.Restore(_search);
                    }
                }

                return _list;
            }

            public Instructor RestoreByUser(IUser User)
            {
                Instructor _instructor = null;

                if (User != null)
                {
                    if (User.ID != null)
                    {
                        Instructor.Search _search = new Instructor.Search();
                        _search.UserID = User.ID;

                        // Searches by user ID and takes a single match through RestoreTopOne; a
                        // null user or a null ID gives null.
                        _instructor = BLP.DAL.Instructor.RestoreTopOne(_search);
                    }
                }

                return _instructor;
            }

            public Instructor Restore(Class Class)
            {
                Instructor _Instructor = null;

                if (Class != null)
                {
                    if (Class.InstructorID != null)
                    {
                        // The instructor comes from the class's InstructorID, so a class with no
                        // instructor gives null.
                        _Instructor = BLP.DAL.Instructor.Restore(Class.InstructorID);
                    }
                }

                return _Instructor;
            }

            public ViewBL View
            {
                get
                {
                    if (_view == null) _view = new ViewBL(BLP);
                    return _view;
                }
            }

            /// <summary>
            /// Explicit IBORestoreByID implementation that forwards to Restore(long?).
            /// </summary>
            IBaseUnique<long?> IBORestoreByID.RestoreByID(long? ID)
            {
                return Restore(ID);
            }
            #region ViewBL

            public class ViewBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
            {
                public ViewBL(ZSBELearning BL) : base(BL) { }

                public List<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Instructor> Restore(Instructor.Search Search)
                {
                    return BLP.DAL.InstructorView.Restore(Search);
                }

                /// <summary>
                /// Unlike the outer Restore(IBaseUnique), this reads BO.ID directly, so BO must not
                /// be null.
                /// </summary>
                public LORLARIA.ZB.N1200.ELearning.BL.BO.View.Instructor Restore(IBaseUnique<long?> BO)
                {
                    return BLP.DAL.InstructorView.Restore(BO.ID);
                }

            }
            #endregion
        }

    }
}
