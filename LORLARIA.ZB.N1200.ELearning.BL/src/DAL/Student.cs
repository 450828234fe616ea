/*
 * Data access for students, built on BaseTable with the DBD.Student definition. Every method fills
 * the command's parameters from a BO.Student.Search by column name and then runs it as a single
 * read, a list read or a scalar call. The filters are ClassID, IndexNr, InstructorID, SchoolID,
 * SchoolYearID and UserID; the reads also pass SortOrderID, and Remove adds audit stamps.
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
    internal class Student : BaseTable<DBD.Student, BO.Student>
    {
        #region Konstruktor
        /// <summary>
        /// Delegates to the second constructor with the plug-in's Environment and DriverName.
        /// </summary>
        internal Student(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Student(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.Student.DBD) { }
        #endregion

        /// <summary>
        /// Sends the same Restore command and filters as Restore, but through InternalRestoreOne,
        /// so one BO.Student comes back instead of a list.
        /// </summary>
        internal BO.Student RestoreTopOne(BO.Student.Search Search)
        {
            return InternalRestoreOne((int)DBD.Student.Commands.Restore, Command =>
            {
                Command[DBD.Student.DBD.ClassID.Name].Value = Search.ClassID;
                Command[DBD.Student.DBD.IndexNr.Name].Value = Search.IndexNr;
                Command[DBD.Student.DBD.InstructorID.Name].Value = Search.InstructorID;
                Command[DBD.Student.DBD.SchoolID.Name].Value = Search.SchoolID;
                Command[DBD.Student.DBD.SchoolYearID.Name].Value = Search.SchoolYearID;
                Command[DBD.Student.DBD.SortOrderID.Name].Value = Search.SortOrderID;
                Command[DBD.Student.DBD.UserID.Name].Value = Search.UserID;
            });
        }

        internal List<BO.Student> Restore(BO.Student.Search Search)
        {
            return InternalRestoreList((int)DBD.Student.Commands.Restore, Command =>
            {
                Command[DBD.Student.DBD.ClassID.Name].Value = Search.ClassID;
                Command[DBD.Student.DBD.IndexNr.Name].Value = Search.IndexNr;
                Command[DBD.Student.DBD.InstructorID.Name].Value = Search.InstructorID;
                Command[DBD.Student.DBD.SchoolID.Name].Value = Search.SchoolID;
                Command[DBD.Student.DBD.SchoolYearID.Name].Value = Search.SchoolYearID;
                Command[DBD.Student.DBD.SortOrderID.Name].Value = Search.SortOrderID;
                Command[DBD.Student.DBD.UserID.Name].Value = Search.UserID;
            });
        }

        /// <summary>
        /// Unlike the reads, it does not pass SortOrderID. The count comes from the output named
        /// Result, and a null result gives 0.
        /// </summary>
        internal int Count(BO.Student.Search Search)
        {
            var Result = InternalExecuteScalar((int)DBD.Student.Commands.Count, Command =>
            {
                Command[DBD.Student.DBD.ClassID.Name].Value = Search.ClassID;
                Command[DBD.Student.DBD.IndexNr.Name].Value = Search.IndexNr;
                Command[DBD.Student.DBD.InstructorID.Name].Value = Search.InstructorID;
                Command[DBD.Student.DBD.SchoolID.Name].Value = Search.SchoolID;
                Command[DBD.Student.DBD.SchoolYearID.Name].Value = Search.SchoolYearID;
                Command[DBD.Student.DBD.UserID.Name].Value = Search.UserID;
            });
            if (Result != null) return Convert.ToInt32(Result["Result"].Value);
            return 0;
        }

        /// <summary>
        /// Removes the students matching the filters and stamps EditDate with the local time and
        /// EditUser with the current user's ID. Returns false when nothing comes back or the result
        /// parameter is negative, and true when the result exists and its result parameter is
        /// non-negative or absent.
        /// </summary>
        internal bool Remove(BO.Student.Search Search)
        {
            bool b = false;

            var Result = InternalExecuteScalar((int)DBD.Student.Commands.Remove, Command =>
            {
                Command[DBD.Student.DBD.ClassID.Name].Value = Search.ClassID;
                Command[DBD.Student.DBD.IndexNr.Name].Value     = Search.IndexNr;
                Command[DBD.Student.DBD.InstructorID.Name].Value = Search.InstructorID;
                Command[DBD.Student.DBD.SchoolID.Name].Value = Search.SchoolID;  
                Command[DBD.Student.DBD.SchoolYearID.Name].Value = Search.SchoolYearID;
                Command[DBD.Student.DBD.UserID.Name].Value = Search.UserID;
                Command[DBD.Student.DBD.EditDate.Name].Value = DateTime.Now;
                Command[DBD.Student.DBD.EditUser.Name].Value = Environment.User.ID;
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
