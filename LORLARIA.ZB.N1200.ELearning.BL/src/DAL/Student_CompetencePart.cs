/*
 * Maps search criteria for a student's progress on competence parts onto stored-procedure commands
 * and turns their results into business objects, counts or a success flag. Both constructors end
 * in the base table with the shared `DBD.Student_CompetencePart.DBD` definition. Every query
 * method fills the same five filter parameters from a `Search` object, then hands off to one of
 * the base helpers: scalar execution, list restore or single-row restore. `Restore` and
 * `RestoreTopOne` run the same `RestoreBySearch` command, so they always filter identically and
 * differ only in how many rows come back.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Dictionary;
using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL;
using Gemini.Core.BL.DBD;
using Student_CompetencePart_BO = LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    internal class Student_CompetencePart : BaseTable<DBD.Student_CompetencePart, Student_CompetencePart_BO>
    {
        /// <summary>
        /// Convenience overload that takes the environment and driver name from the plug-in, so
        /// callers inside a plug-in need not pass them separately.
        /// </summary>
        internal Student_CompetencePart(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal Student_CompetencePart(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Student_CompetencePart.DBD)
        { }


        internal bool Remove(Student_CompetencePart_BO.Search Search)
        {
            bool Result = false;

            // The delegate runs against the command before it executes, so any filter the stored
            // procedure needs has to be set here by parameter name.
            ICommand ScalarCommand = InternalExecuteScalar((int)DBD.Student_CompetencePart.Commands.RemoveBySearch, delegate (ICommand Command)
            {
                Command["StudentID"].Value = Search.StudentID;
                Command["CompetenceID"].Value = Search.CompetenceID;
                Command["CompetencePartID"].Value = Search.CompetencePartID;
                Command["IsStarted"].Value = Search.IsStarted;
                Command["IsEnded"].Value = Search.IsEnded;
            });

            // A null command yields false, so callers cannot tell an execution that never happened
            // from a removal that reported failure.
            if (ScalarCommand != null)
            {
                // When the procedure declares a result parameter, a negative value means failure:
                // -1 gives false, while 0 or 5 give true. Without a result parameter, execution
                // alone counts as success.
                if (ScalarCommand.ResultParam != null)
                    Result = ScalarCommand.ResultParamValue >= 0;
                else
                    Result = true;
            }
            return Result;
        }

        internal List<Student_CompetencePart_BO> Restore(Student_CompetencePart_BO.Search Search)
        {
            return InternalRestoreList((int)DBD.Student_CompetencePart.Commands.RestoreBySearch, delegate (ICommand Command)
            {
                Command["StudentID"].Value = Search.StudentID;
                Command["CompetenceID"].Value = Search.CompetenceID;
                Command["CompetencePartID"].Value = Search.CompetencePartID;
                Command["IsStarted"].Value = Search.IsStarted;
                Command["IsEnded"].Value = Search.IsEnded;
            });
        }

        /// <summary>
        /// Runs the same search as `Restore` but returns one object instead of a list. Callers use
        /// it to pick, for example, a part that is started but not ended.
        /// </summary>
        internal Student_CompetencePart_BO RestoreTopOne(Student_CompetencePart_BO.Search Search)
        {
            return InternalRestoreOne((int)DBD.Student_CompetencePart.Commands.RestoreBySearch, delegate (ICommand Command)
            {
                Command["StudentID"].Value = Search.StudentID;
                Command["CompetenceID"].Value = Search.CompetenceID;
                Command["CompetencePartID"].Value = Search.CompetencePartID;
                Command["IsStarted"].Value = Search.IsStarted;
                Command["IsEnded"].Value = Search.IsEnded;
            });
        }

        internal int Count(Student_CompetencePart_BO.Search Search)
        {
            ICommand ScalarCommand = InternalExecuteScalar((int)DBD.Student_CompetencePart.Commands.CountBySearch, delegate (ICommand Command)
            {
                Command["StudentID"].Value = Search.StudentID;
                Command["CompetenceID"].Value = Search.CompetenceID;
                Command["CompetencePartID"].Value = Search.CompetencePartID;
                Command["IsStarted"].Value = Search.IsStarted;
                Command["IsEnded"].Value = Search.IsEnded;
            });

            // The count comes from the command's `Result` parameter rather than from a returned
            // row, and a null command gives 0.
            if (ScalarCommand != null)
                return Convert.ToInt32(ScalarCommand["Result"].Value);
            else
                return 0;
        }

    }



}
