/*
 * Data access for evaluation sheets, looked up by a point percentage and a weight. RestoreTopOne
 * and Restore fill the same two parameters, PointPercent and Weight, from the Search object. They
 * run the DBD command through the base table helpers, returning one object or a list respectively.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    /// <summary>
    /// Objektový přístup. Datové objekty jsou v DBD a v BO
    /// </summary>
    internal class EvaluationSheet : BaseTable<DBD.EvaluationSheet, BO.EvaluationSheet>
    {
        #region Constructors

        /// <summary>
        /// Konstruktor s autodetekcí Enviromentu a DriverName
        /// </summary>
        /// <param name="BusinessLogicPlugIn">Rodičovský businesslogic plugin</param>
        internal EvaluationSheet(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Konstruktor s autodetekcí DriverName
        /// </summary>
        /// <param name="Environment">Prostředí</param>
        /// <param name="DriverName">Název driveru databáze</param>
        internal EvaluationSheet(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.EvaluationSheet.DBD) { }

        #endregion
        #region Methods

        internal BO.EvaluationSheet RestoreTopOne(BO.EvaluationSheet.Search Search)
        {
            return InternalRestoreOne(
                (int)DBD.EvaluationSheet.Commands.TopOne,
                Command =>
                {
                    // PointPercent and Weight are the only Search values read. Nothing else from
                    // the Search object reaches the command.
                    Command["PointPercent"].Value = Search.PointPercent;
					Command["Weight"].Value = Search.Weight;
                }
            );
        }

        internal List<BO.EvaluationSheet> Restore(BO.EvaluationSheet.Search Search)
        {
            // The parameter setup matches RestoreTopOne, but the rows come back as a list of
            // business objects.
            return InternalRestoreList(
                (int)DBD.EvaluationSheet.Commands.TopOne,
                Command =>
                {
					Command["PointPercent"].Value = Search.PointPercent;
					Command["Weight"].Value = Search.Weight;					
                }
            );
        }
        #endregion
    }
}
