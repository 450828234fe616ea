/*
 * Provides data access for the link rows that tie an exercise to a unit. Every method identifies
 * rows by the same three search values: ExerciseID, UnitID and Weight. Each one sends them through
 * a BaseTable helper, InternalRestoreOne to read the top row and InternalExecuteScalar to remove
 * rows or count them.
 */
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using System;
using LORLARIA.GM.N610.ELearning.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    internal partial class Unit_Exercise : BaseTable<DBD.Unit_Exercise, BO.Unit_Exercise>
    {
        internal Unit_Exercise(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {

        }

        internal Unit_Exercise(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Unit_Exercise.DBD)
        {
        }

        internal BO.Unit_Exercise RestoreTopOne(BO.Unit_Exercise.Search Search)
        {
            return InternalRestoreOne((int)DBD.Unit_Exercise.Commands.RestoreByWeight, delegate(ICommand Command)
            {
                Command[DBD.Unit_Exercise.Properties.ExerciseID].Value = Search.ExerciseID;
                Command[DBD.Unit_Exercise.Properties.UnitID].Value = Search.UnitID;
                Command[DBD.Unit_Exercise.Properties.Weight].Value = Search.Weight;
            });
        }

        /// <summary>
        /// Result stays false when InternalExecuteScalar returns null.
        /// </summary>
        internal bool Remove(BO.Unit_Exercise.Search Search)
        {
            bool Result = false;

            ICommand ScalarCommand = InternalExecuteScalar((int)DBD.Unit_Exercise.Commands.RemoveByWeight, delegate(ICommand Command)
            {
                Command[DBD.Unit_Exercise.Properties.ExerciseID].Value = Search.ExerciseID;
                Command[DBD.Unit_Exercise.Properties.UnitID].Value = Search.UnitID;
                Command[DBD.Unit_Exercise.Properties.Weight].Value = Search.Weight;
                // Each removal is stamped with the local time from DateTime.Now and the current
                // environment user's ID as the editor.
                Command[DBD.Unit_Exercise.Properties.EditDate].Value = DateTime.Now;
                Command[DBD.Unit_Exercise.Properties.EditUser].Value = Environment.User.ID;
            });

            if (ScalarCommand != null)
            {
                // When the command has a result parameter, a value of 0 or more counts as success
                // and a negative value as failure. For example, -1 gives false and 0 gives true.
                // Without a result parameter, success is assumed.
                if (ScalarCommand.ResultParam != null)
                {
                    Result = (ScalarCommand.ResultParamValue >= 0);
                }
                else
                {
                    Result = true;
                }
            }

            return Result;
        }

        internal int Count(BO.Unit_Exercise.Search Search)
        {
            ICommand ScalarCommand = InternalExecuteScalar((int)DBD.Unit_Exercise.Commands.CountByWeight, delegate(ICommand Command)
            {
                Command[DBD.Unit_Exercise.Properties.ExerciseID].Value = Search.ExerciseID;
                Command[DBD.Unit_Exercise.Properties.UnitID].Value = Search.UnitID;
                Command[DBD.Unit_Exercise.Properties.Weight].Value = Search.Weight;
            });
            
            // Unlike the counts in the exercise data access class, this one also checks for
            // DBNull, so a database NULL result gives 0 instead of reaching Convert.ToInt32.
            if ((ScalarCommand != null) && (ScalarCommand["Result"].Value != System.DBNull.Value))
            {
                return Convert.ToInt32(ScalarCommand["Result"].Value);
            }
            else
            {
                return 0;
            }
        }
    }
}
