/*
 * Data access for evaluation-sheet-to-class links. Both constructors end in the base table with
 * the shared DBD description. Restore loads the matching rows through the reader search command.
 * Remove runs the remove command as a scalar and turns its outcome into a bool.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    using System.Collections.Generic;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.BO;
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.DAL;
    using LORLARIA.ZB.N1200.ELearning.BL.DBD;
    using LORLARIA.ZB.N1200.ELearning.BL.BO;
    using Gemini.Core.BL.DBD;
    using System;
    using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

    class EvaluationSheet_Class : BaseTable<DBD.EvaluationSheet_Class, BO.EvaluationSheet_Class>
    {
        internal EvaluationSheet_Class(
            IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal EvaluationSheet_Class(
            IEnvironment Environment,
            string DriverName)
            : base(Environment, DriverName, DBD.EvaluationSheet_Class.DBD)
        {
        }

        internal List<BO.EvaluationSheet_Class> Restore(
            BO.EvaluationSheet_Class.Search Search)
        {
            return InternalRestoreList((int)ECommandTypeReader.RestoreSearch
                , delegate(ICommand Command)
                {
                    Command["EvaluationSheetID"].Value = Search.EvaluationSheetID;
                    Command["ClassID"].Value = Search.ClassID;
                });
        }

        internal bool Remove(BO.EvaluationSheet_Class.Search Search)
        {
            bool result = false;
            ICommand Command = InternalExecuteScalar((int)ECommand.Remove,
                delegate(ICommand command)
                {
                    command["EvaluationSheetID"].Value = Search.EvaluationSheetID;
                    command["ClassID"].Value = Search.ClassID;
                    // EditDate takes local time from DateTime.Now, and EditUser takes the ID of
                    // the environment's user; the cast throws InvalidCastException if that user is
                    // not an IUser.
                    command["EditDate"].Value = DateTime.Now;
                    command["EditUser"].Value = ((IUser) Environment.User).ID;
                });

            if (Command != null)
            {
                // A null command object gives false, and a command without a result parameter
                // counts as success; otherwise the result value decides, so 0 gives true and -1
                // gives false.
                result = Command.ResultParam == null ? true : (Command.ResultParamValue >= 0 ? true : false);
            }
            return result;
        }

    }
}
