using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
    /// <summary>
    /// Objektový přístup. Datové objekty jsou v DBD a v BO
    /// </summary>
    internal class Unit : BaseTable<DBD.View.Unit, BO.View.Unit >
    {
        #region Constructors

        /// <summary>
        /// Konstruktor s autodetekcí Enviromentu a DriverName
        /// </summary>
        /// <param name="BusinessLogicPlugIn">Rodičovský businesslogic plugin</param>
        internal Unit(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Konstruktor s autodetekcí DriverName
        /// </summary>
        /// <param name="Environment">Prostředí</param>
        /// <param name="DriverName">Název driveru databáze</param>
        internal Unit(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View.Unit.DBD) { }

        #endregion
        #region Methods

        /// <summary>
        /// Each unit row carries exercise totals worked out for the given user, course, context and
        /// difficulty.
        /// </summary>
        internal List<BO.View.Unit> Restore(BO.View.Unit.Search Search)
        {
            return InternalRestoreList(
                (int)DBD.View.Unit.Commands.Restore,
                Command =>
                {
                    Command["ContextObjectID"].Value = Search.ContextObjectID;
                    Command["CourseID"].Value = Search.CourseID;
                    Command["UserID"].Value = Search.UserID;
                    Command["ExerciseDifficultyID"].Value = Search.ExerciseDifficultyID;
                }
            );
        }

        #endregion
    }
}
