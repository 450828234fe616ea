/*
 * Lists rows of a per-competence statistics view: Restore copies the class, student and competence
 * IDs from a search object into the RestoreBySearch command and returns the rows as a list.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
    using System.Collections.Generic;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.DAL;

    /// <summary>
    /// Data access for the per-competence statistics view.
    /// </summary>
    class StatisticCompetence : BaseTable<DBD.View.StatisticCompetence, BO.View.StatisticCompetence>
    {
        /// <summary>
        /// Takes the environment and driver name from the plug-in and passes them to the other
        /// constructor.
        /// </summary>
        internal StatisticCompetence(
            IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        /// <summary>
        /// Binds this data access to the shared DBD.View.StatisticCompetence descriptor.
        /// </summary>
        internal StatisticCompetence(
            Gemini.Core.BL.Interface.DAL.IEnvironment Environment,
            string DriverName)
            : base(Environment, DriverName, DBD.View.StatisticCompetence.DBD)
        {
        }

        /// <summary>
        /// Statistics of the competences of a class, a student or one competence.
        /// </summary>
        /// <param name="Search">Kryteria</param>
        internal List<BO.View.StatisticCompetence> Restore(
            BO.View.StatisticCompetence.Search Search)
        {
            // The command ID comes from the descriptor's enum, and the delegate fills that
            // command's parameters.
            return InternalRestoreList((int)DBD.View.StatisticCompetence.Commands.RestoreBySearch
                , delegate(ICommand Command)
                {
                    // These parameter names must match the ones the RestoreBySearch command
                    // declares.
                    Command["ClassID"].Value = Search.ClassID;
                    Command["StudentID"].Value = Search.StudentID;
                    Command["CompetenceID"].Value = Search.CompetenceID;
                });
        }
    }
}
