/*
 * Data access for the per-student statistics view, built on BaseTable with the view's table
 * definition. Restore sends the class, student and instructor filters to command 10 and returns
 * the rows as statistic business objects.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.DBD.View;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
    internal class StatisticStudent : BaseTable<DBD.View.StatisticStudent, BO.View.StatisticStudent>
    {
        #region Konštruktory

        internal StatisticStudent(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal StatisticStudent(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.View.StatisticStudent.DBD) { }

        #endregion

        #region Metódy
        
        #region Select

        /// <summary>
        /// Null IDs in Search are passed to the command as they are. The list holds whatever rows
        /// command 10 returns.
        /// </summary>
        internal List<BO.View.StatisticStudent> Restore(BO.View.StatisticStudent.Search Search)
        {
            return InternalRestoreList(10, delegate(ICommand Command)
            {
                Command["ClassID"].Value = Search.ClassID;
                Command["StudentID"].Value = Search.StudentID;
                Command["InstructorID"].Value = Search.InstructorID;
            });
        }
        #endregion
        #endregion
    }
}
