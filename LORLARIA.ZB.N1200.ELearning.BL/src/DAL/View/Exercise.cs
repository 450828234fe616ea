using System;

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
    internal class Exercise : BaseTable<DBD.View.Exercise, BO.View.Exercise >
    {
        #region Constructors

        /// <summary>
        /// Konstruktor s autodetekcí Enviromentu a DriverName
        /// </summary>
        /// <param name="BusinessLogicPlugIn">Rodičovský businesslogic plugin</param>
        internal Exercise(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Konstruktor s autodetekcí DriverName
        /// </summary>
        /// <param name="Environment">Prostředí</param>
        /// <param name="DriverName">Název driveru databáze</param>
        internal Exercise(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View.Exercise.DBD) { }

        #endregion
        #region Methods

        /// <summary>
        /// Picks one exercise through the Random command within the given unit, course, context and
        /// difficulty for this user.
        /// </summary>
        internal BO.View.Exercise RestoreRandom(BO.View.Exercise.Search Search)
        {
            return InternalRestoreOne(
                (int)DBD.View.Exercise.Commands.Random,
                Command =>
                {
                    Command["UserID"].Value = Search.UserID;
                    Command["ContextObjectID"].Value = Search.ContextObjectID;
                    Command["CourseID"].Value = Search.CourseID;
                    Command["UnitID"].Value = Search.UnitID;
                    Command["ExerciseDifficultyID"].Value = Search.ExerciseDifficultyID;
                }
            );
        }

        #endregion
    }
}
