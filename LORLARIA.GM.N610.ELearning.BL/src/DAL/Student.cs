/*
 * Loads the student record linked to a given user by running the descriptor's RestoreByUserID
 * command with the user's ID as its only parameter.
 */
using System;
using Gemini.Core.BL.Interface.DAL;
using BO = LORLARIA.GM.N610.ELearning.BL.BO;
using DBD = LORLARIA.GM.N610.ELearning.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    internal class Student : BaseTable<DBD.Student, BO.Student>
    {
        #region construktors
        internal Student(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }
        internal Student(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Student.DBD)
        {
        }
        #endregion
        #region public methods
        /// <summary>
        /// User is dereferenced inside the parameter callback, so it must not be null; the single
        /// object comes back through InternalRestoreOne.
        /// </summary>
        internal BO.Student Restore(IUser User)
        {
            return InternalRestoreOne((int)DBD.Student.Commands.RestoreByUserID, Command =>
            {
                Command["UserID"].Value = User.ID;
            });
        }
        #endregion
    }
}
