/*
 * Read access to the statistic competence-part view. The constructors attach the base table to the
 * view's DBD description, and Restore binds class, student and competence filters to the reader
 * search command and returns the list of rows.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
    using System.Collections.Generic;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.DAL;
    using LORLARIA.ZB.N1200.ELearning.BL.DBD.View;
    using Gemini.Core.BL.DBD;

    class StatisticCompetencePart : BaseTable<DBD.View.StatisticCompetencePart, BO.View.StatisticCompetencePart>
    {
        internal StatisticCompetencePart(
            IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal StatisticCompetencePart(
            IEnvironment Environment,
            string DriverName)
            : base(Environment, DriverName, DBD.View.StatisticCompetencePart.DBD)
        { 
        }

        /// <summary>
        /// Pobiera części składowe kompetencji
        /// </summary>
        /// <param name="Search">Kryteria</param>
        internal List<BO.View.StatisticCompetencePart> Restore(
            BO.View.StatisticCompetencePart.Search Search)
        {
            return InternalRestoreList((int)ECommandTypeReader.RestoreSearch
                , delegate(ICommand Command)
                {
                    // All three filter values are bound on every call, whatever they hold; if
                    // Search is null, this delegate throws NullReferenceException when the command
                    // is built.
                    Command["ClassID"].Value = Search.ClassID;
                    Command["StudentID"].Value = Search.StudentID;
                    Command["CompetenceID"].Value = Search.CompetenceID;
                });
        }
    }
}
