/*
 * Data access for documents attached to a student, built on BaseTable with the DBD.StudentDoc
 * definition. Each call keys on Student.ID, so the Student passed in must not be null. The reads
 * return all of a student's documents or the one with a given name, and Remove stamps the edit
 * date and user.
 */
using System;
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.DAL;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    internal class StudentDoc : BaseTable<DBD.StudentDoc, BO.StudentDoc>
    {
        #region Konstruktor
        internal StudentDoc(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal StudentDoc(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.StudentDoc.DBD) { }
        #endregion

        /// <summary>
        /// Lists every document whose StudentID equals the student's ID.
        /// </summary>
        internal List<BO.StudentDoc> Restore(BO.Student Student)
        {
            return InternalRestoreList((int)DBD.StudentDoc.Commands.Restore, Command =>
            {
                Command[DBD.StudentDoc.DBD.StudentID.Name].Value = Student.ID;
            });

        }

        /// <summary>
        /// Uses the separate RestoreByName command and returns a single document matched by student
        /// ID and Name.
        /// </summary>
        internal BO.StudentDoc Restore(BO.Student Student, string Name)
        {
            return InternalRestoreOne((int)DBD.StudentDoc.Commands.RestoreByName, Command =>
            {
                Command[DBD.StudentDoc.DBD.StudentID.Name].Value = Student.ID;
                Command[DBD.StudentDoc.DBD.Name.Name].Value = Name;
            });
        }

        /// <summary>
        /// Same result rule as Student.Remove: false when nothing comes back or the result
        /// parameter is negative, and true otherwise.
        /// </summary>
        internal bool Remove(BO.Student Student)
        {
            bool b = false;

            var Result = InternalExecuteScalar((int)DBD.StudentDoc.Commands.Remove, Command =>
            {
                Command[DBD.StudentDoc.DBD.StudentID.Name].Value = Student.ID;
                Command[DBD.StudentDoc.DBD.EditDate.Name].Value = DateTime.Now;
                Command[DBD.StudentDoc.DBD.EditUser.Name].Value = Environment.User.ID;
            });
            if (Result != null)
            {
                if (Result.ResultParam != null) b = (Result.ResultParamValue < 0) ? false : true; // kontrola bledow SP
                else b = true; // brak kontroli bledow SP
            }

            return b;
        }
    }
}
