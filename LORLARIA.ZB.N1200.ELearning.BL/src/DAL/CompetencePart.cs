/*
 * Fetches and counts the parts of a competence through command IDs taken from the
 * DBD.CompetencePart.Commands enum. One Restore overload turns the three Search fields into
 * command parameters and returns a list, and the other sends only the ID of a student and returns
 * a single part. Count runs the count command with the same three filters as the list search and
 * reads its answer from the Result parameter.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    /// <summary>
    /// Data access for the parts of a competence; the search and the count filter on the same three
    /// Search fields.
    /// </summary>
    internal class CompetencePart : BaseTable<DBD.CompetencePart, BO.CompetencePart>
    {
        #region Konštruktory

        internal CompetencePart(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal CompetencePart(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.CompetencePart.DBD) { }

        #endregion
        #region Metódy

        #region SELECT
        internal List<BO.CompetencePart> Restore(BO.CompetencePart.Search Search)
        {
            // The command ID is taken from the descriptor's enum and cast to int, so the number
            // here follows the descriptor.
            return InternalRestoreList((int)DBD.CompetencePart.Commands.RestoreBySearch, delegate(ICommand Command)
                    {
                        Command["CompetenceID"].Value = Search.CompetenceID;
                        Command["IsActive"].Value = Search.IsActive;
                        Command["IsValid"].Value = Search.IsValid;
                    });
        }

        /// <summary>
        /// The competence part of the student's current context (the procedure picks it from the
        /// student's statistics).
        /// </summary>
        internal BO.CompetencePart Restore(BO.Student Student)
        {
            return InternalRestoreOne((int)DBD.CompetencePart.Commands.RestoreByStudent, delegate(ICommand Command)
                    {
                        // Only the ID of the student is sent; because the delegate dereferences
                        // Student, a null student fails when the command is filled.
                        Command["StudentID"].Value = Student.ID;
                    });
        }

        internal Int32 Count(BO.CompetencePart.Search Search)
        {
            // The filters match those of the list search, so the count is the number of rows the
            // same Search would restore.
            ICommand ResultCommand = InternalExecuteScalar((int)DBD.CompetencePart.Commands.CountBySearch, delegate(ICommand Command)
                    {
                        Command["CompetenceID"].Value = Search.CompetenceID;
                        Command["IsActive"].Value = Search.IsActive;
                        Command["IsValid"].Value = Search.IsValid;
                    });
            // A missing command gives 0, and Convert.ToInt32 also turns a null Result into 0.
            return (ResultCommand != null) ? Convert.ToInt32(ResultCommand["Result"].Value) : 0;
        }
        #endregion
        #endregion
    }
}
