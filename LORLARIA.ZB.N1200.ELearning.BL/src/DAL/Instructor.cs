/*
 * Reads instructor records through the RestoreBySearch command of the shared instructor table
 * definition, either as a full list or as a single record. Both methods copy the same five search
 * fields into the command's parameters. Execution and mapping into business objects are left to
 * the BaseTable helpers.
 */
using System;
using System.Collections.Generic;

using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    using Gemini.Core.BL.DAL;
    using Gemini.Core.BL.Interface.DAL;

    using LORLARIA.ZB.N1200.ELearning.BL.BO;
    using LORLARIA.ZB.N1200.ELearning.BL.DBD;


   
    #region Instructor

    class Instructor : BaseTable<DBD.Instructor, BO.Instructor>
    {
        #region Constructor

        internal Instructor(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn) : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Both constructors end here. The definition passed to the base is the shared
        /// DBD.Instructor.DBD instance, so the command IDs used below are resolved by that
        /// definition.
        /// </summary>
        internal Instructor(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.Instructor.DBD) { }

        #endregion

        #region Public Commands

        internal List<BO.Instructor> Restore(BO.Instructor.Search Search)
        {
            return InternalRestoreList((int)DBD.Instructor.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // These strings are lookup keys into the command's parameters, so they must match
                // the names the RestoreBySearch command declares.
                Command["Forename"].Value = Search.Forename;
                Command["Surename"].Value = Search.Surename;
                Command["SchoolID"].Value = Search.SchoolID;
                Command["UserID"].Value = Search.UserID;
                Command["Email"].Value = Search.Email;
            });
        }

        #endregion

        #region Custom Public Commands

        internal BO.Instructor RestoreTopOne(BO.Instructor.Search Search)
        {
            // This uses the same command and the same five parameters as Restore. The result goes
            // through InternalRestoreOne instead, so one Instructor comes back instead of a list.
            return InternalRestoreOne((int)DBD.Instructor.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["Forename"].Value = Search.Forename;
                Command["Surename"].Value = Search.Surename;
                Command["SchoolID"].Value = Search.SchoolID;
                Command["UserID"].Value = Search.UserID;
                Command["Email"].Value = Search.Email;
            });
        }
        #endregion
    }

    #endregion
}
