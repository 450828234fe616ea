/*
 * Data access for school years, built on the base table with the shared DBD description.
 * RestoreTopOne and Restore bind the same IsActive and IsClosed filters to the reader search
 * command; the first returns one matching row and the second returns all of them. Count runs the
 * search-count command as a scalar and reads its Result parameter.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    using System.Collections.Generic;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.DAL;
    using LORLARIA.ZB.N1200.ELearning.BL.DBD;
    using LORLARIA.ZB.N1200.ELearning.BL.BO;
    using Gemini.Core.BL.DBD;
    using System;

    class SchoolYear : BaseTable<DBD.SchoolYear, BO.SchoolYear>
    {
        /// <summary>
        /// Takes the environment and driver name from the plug-in and chains to the other
        /// constructor.
        /// </summary>
        internal SchoolYear(
            IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal SchoolYear(
            IEnvironment Environment,
            string DriverName)
            : base(Environment, DriverName, DBD.SchoolYear.DBD)
        { 
        }

        /// <summary>
        /// Zwraca pierwszą pozycję zgodnie z kryteriami przeszukiwania
        /// (np. rok szkolny aktywny lub nie aktywny, zamknięty lub nie zamknięty)
        /// </summary>
        /// <param name="Search">Kryteria przeszukiwania</param>
        /// <returns>Pierwsza pozycja zgodna z kryteriami</returns> 
        internal BO.SchoolYear RestoreTopOne(
            BO.SchoolYear.Search Search)
        {
            // Uses the same command and parameters as Restore, but InternalRestoreOne gives back a
            // single entity instead of a list.
            return InternalRestoreOne((int)ECommandTypeReader.RestoreSearch
                , delegate(ICommand Command)
                {
                    Command["IsActive"].Value = Search.IsActive;
                    Command["IsClosed"].Value = Search.IsClosed;
                });
        }


        internal List<BO.SchoolYear> Restore(
            BO.SchoolYear.Search Search)
        {
            return InternalRestoreList((int)ECommandTypeReader.RestoreSearch
                , delegate(ICommand Command)
                {
                    Command["IsActive"].Value = Search.IsActive;
                    Command["IsClosed"].Value = Search.IsClosed;
                });
        }

        internal int Count(BO.SchoolYear.Search Search)
        {
            ICommand Command = InternalExecuteScalar((int)ECommand.SearchCount,
                delegate(ICommand command)
                {
                    command["IsActive"].Value = Search.IsActive;
                    command["IsClosed"].Value = Search.IsClosed;
                });
            if (Command != null)
            {
                // Convert.ToInt32 turns a null Result into 0, and a null command object also
                // returns 0, so callers see a zero count and a null command as the same result.
                return Convert.ToInt32(Command["Result"].Value);
            }
            return 0;
        }
    }
}
