/*
 * A web page component that lets a signed-in user view and edit their own profile as either an
 * instructor or a student, with both records found through Environment.User. Save reads form
 * fields from the request when editmode is 1. It tries the instructor record first and falls back
 * to the student record, checks the password repeat and the required fields, and stores the record
 * only while MethodResult still reports success. Load writes a Config element with the
 * authorization flag, then appends the matching user's related records to the XML output.
 */
using System;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL;

namespace LORLARIA.ZB.N1200.ELearning.WebApplication.Accounts
{
    using Student = LORLARIA.ZB.N1200.ELearning.BL.BO.Student;
    using Instructor = LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor;

    public class UserDetails : BaseComponent
    {
        public UserDetails(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }

        /// <summary>
        /// Returns false only on a password mismatch. It returns true when the user is not
        /// authorized, editmode is not 1, no record exists, or required fields are empty, so
        /// callers must read MethodResult for the real outcome.
        /// </summary>
        public override Boolean Save()
        {
            if (WebPageEngine.IsUserAuthorized)
            {
                // Any editmode value other than 1 leaves both records untouched.
                var editmode = Environment.GetRequestParamInt("editmode");

                if (editmode == 1)
                {
                    // The instructor lookup comes first, so a user with an instructor record never
                    // reaches the student branch.
                    Instructor instructor = BLELearning.Instructor.RestoreByUser(Environment.User);

                    if (instructor != null)
                    {
                        // Form values overwrite the restored object before validation, so empty
                        // inputs are copied in first and then caught by the checks below.
                        instructor.Title = Environment.GetRequestParamString("Instructor_Title");
                        instructor.Forename = Environment.GetRequestParamString("Instructor_Forename");
                        instructor.Surename = Environment.GetRequestParamString("Instructor_Surename");
                        instructor.Tel = Environment.GetRequestParamString("Instructor_Tel");
                        instructor.Email = Environment.GetRequestParamString("Instructor_Email");
                        String pass = Environment.GetRequestParamString("Instructor_Password");
                        String passre = Environment.GetRequestParamString("Instructor_PasswordRe");

                        // An empty password keeps the stored one, and TmpPassword is set only when
                        // a new value is typed. For example, "abc" against "abd" adds the mismatch
                        // message and returns false before any required-field check runs.
                        if (!String.IsNullOrEmpty(pass))
                        {
                            if (pass != passre)
                            {
                                this.MethodResult.Add("Hasło nie zostało poprawnie powtórzone.", false);
                                return false;
                            }

                            instructor.TmpPassword = pass;
                        }

                        // The three checks are independent, so one request can add up to three
                        // messages.
                        if (String.IsNullOrEmpty(instructor.Forename))
                            this.MethodResult.Add("Pole 'Imie' nie może być puste.", false);

                        if (String.IsNullOrEmpty(instructor.Surename))
                            this.MethodResult.Add("Pole 'Nazwisko' nie może być puste.", false);

                        if (String.IsNullOrEmpty(instructor.Email))
                            this.MethodResult.Add("Pole 'Email' nie może być puste.", false);

                        if (this.MethodResult.Success)
                        {
                            // The outcome of the business-layer save is merged into MethodResult.
                            this.MethodResult.Add(BLELearning.Instructor.Save(instructor));
                        }
                    }
                    else
                    {
                        // The student form uses Student_-prefixed fields and has no title or
                        // phone.
                        Student student = BLELearning.Student.RestoreByUser(Environment.User);

                        if (student != null)
                        {
                            String pass = Environment.GetRequestParamString("Student_Password");
                            String passre = Environment.GetRequestParamString("Student_PasswordRe");

                            student.Email = Environment.GetRequestParamString("Student_Email");
                            student.Forename = Environment.GetRequestParamString("Student_Forename");
                            student.Surename = Environment.GetRequestParamString("Student_Surename");

                            if (!String.IsNullOrEmpty(pass))
                            {
                                if (pass != passre)
                                {
                                    this.MethodResult.Add("Hasło nie zostało poprawnie powtórzone.", false);
                                    return false;
                                }

                                student.TmpPassword = pass;
                            }

                            if (String.IsNullOrEmpty(student.Forename))
                                this.MethodResult.Add("Pole 'Imie' nie może być puste.", false);

                            if (String.IsNullOrEmpty(student.Surename))
                                this.MethodResult.Add("Pole 'Nazwisko' nie może być puste.", false);

                            if (String.IsNullOrEmpty(student.Email))
                                this.MethodResult.Add("Pole 'Email' nie może być puste.", false);

                            if (this.MethodResult.Success)
                            {
                                this.MethodResult.Add(BLELearning.Student.Save(student));
                            }
                        }
                    }
                }
            }

            return true;
        }

        public override void Load()
        {
            XML.Element.Start("Config");
            // IUA is "1" for an authorized user and "0" otherwise, and it is written even for
            // anonymous visitors.
            XML.Element.Attribute("IUA", WebPageEngine.IsUserAuthorized ? "1" : "0");
            XML.Element.End();

            if (WebPageEngine.IsUserAuthorized)
            {
                // Group data is appended before the user lookup, so it is present even when no
                // student or instructor record matches.
                this.AppendGroupToXML();
                Student student = BLELearning.Student.RestoreByUser(Environment.User);

                if (student != null)
                {
                    // The flag passed to AppendUserToXML is true on the student path and false on
                    // the instructor path.
                    this.AppendUserToXML(true);
                    this.AppendToXML(student);
                    this.AppendToXML(BLELearning.StudentDoc.Restore(student));

                    Class schoolClass = BLELearning.Class.Restore(student);

                    // A student without a class gets no school or instructor elements.
                    if (schoolClass != null)
                    {
                        this.AppendToXML(schoolClass);

                        School school = BLELearning.School.Restore(schoolClass.SchoolID);
                        this.AppendToXML(school);

                        // This is the instructor assigned to the student's class, not the current
                        // user.
                        Instructor instructor = BLELearning.Instructor.Restore(schoolClass.InstructorID);
                        this.AppendToXML(instructor);
                    }
                }
                else
                {
                    // When neither a student nor an instructor record exists, the output holds
                    // only Config and the group data.
                    Instructor instructor = BLELearning.Instructor.RestoreByUser(Environment.User);

                    if (instructor != null)
                    {
                        this.AppendUserToXML(false);
                        this.AppendToXML(instructor);

                        School school = BLELearning.School.Restore(instructor.SchoolID);
                        this.AppendToXML(school);
                    }
                }
            }
        }
    }
}
