/*
 * Adds unit-exercise queries to the data access class Unit_Exercise. Each query picks a command by
 * its DBD.Unit_Exercise.Commands ID, fills its parameters, and then restores a list of
 * BO.Unit_Exercise or reads a single output value. Lookups by ID fill parameters in a delegate
 * handed to InternalRestoreList, while the search variants fill them through Search.AssignTo.
 * Counts come back in the command's Result parameter after InternalExecuteNonQuery, not from a row
 * set.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    partial class Unit_Exercise
    {
        internal List<BO.Unit_Exercise> RestoreByUnitIDExerciseID(long UnitID, long ExerciseID)
        {
            // ID 10 is not built by the switch in DBD.Unit_Exercise.DoGetCommand, so its command
            // comes from base.DoGetCommand; the same holds for IDs 11 and 12.
            return InternalRestoreList((int)DBD.Unit_Exercise.Commands.RestoreByUnitIDExerciseID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UnitID"].Value = UnitID;
                Command["ExerciseID"].Value = ExerciseID;
            });
        }

        internal int? CountNextFreeWeightByUnitID(long UnitID)
        {
            using (Gemini.Core.BL.Interface.DBD.ICommand Command = InternalGetCommand((int)DBD.Unit_Exercise.Commands.CountNextFreeWeightByUnitID))
            {
                Command["UnitID"].Value = UnitID;

                // The value comes back through the output parameter Result, which is read only
                // after execution; a null result gives null because of the int? cast.
                InternalExecuteNonQuery(Command, Gemini.Core.BL.Interface.DBD.CommandBehavior.Default);

                return (int?)Command["Result"].Value;
            }
        }

        internal List<BO.Unit_Exercise> RestoreByUnitID(long UnitID)
        {
            return InternalRestoreList((int)DBD.Unit_Exercise.Commands.RestoreByUnitID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UnitID"].Value = UnitID;
            });
        }

        internal List<BO.Unit_Exercise> Restore(BO.Unit_Exercise.Search Search)
        {
            // The using block disposes the command after InternalRestoreList has built the list
            // from it.
            using (Gemini.Core.BL.Interface.DBD.ICommand Command = InternalGetCommand((int)DBD.Unit_Exercise.Commands.RestoreBySearch))
            {
                Search.AssignTo(Command);

                return InternalRestoreList(Command);
            }
        }

        internal int CountBySearch(BO.Unit_Exercise.Search Search)
        {
            using (Gemini.Core.BL.Interface.DBD.ICommand Command = InternalGetCommand((int)DBD.Unit_Exercise.Commands.CountBySearch))
            {
                Search.AssignTo(Command);

                // Result is declared as an output parameter on Command_CountBySearch, so it is
                // read after InternalExecuteNonQuery has run.
                InternalExecuteNonQuery(Command, Gemini.Core.BL.Interface.DBD.CommandBehavior.Default);

                return (int)Command["Result"].Value;
            }
        }

        internal bool RemoveBySearch(BO.Unit_Exercise.Search Search)
        {
            // Passes the enum and the Search to InternalRemoveOrUpdateBySearch instead of calling
            // AssignTo here.
            return InternalRemoveOrUpdateBySearch(DBD.Unit_Exercise.Commands.RemoveBySearch, Search);
        }
    }
}
