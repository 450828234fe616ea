/*
 * Reads, counts and deletes per-unit statistic rows by turning a BO.Statistic_Unit.Search into
 * stored procedure parameters. Each method picks a command ID from DBD.Statistic_Unit.Commands and
 * hands the base class a delegate that copies search fields into that command's named parameters.
 * The base class then runs the command. The restore and count paths send the same ten filters,
 * while removal sends only the four ID filters. Parameter names used here have to match the names
 * declared in the DBD command classes, so renaming one side means renaming the other.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    internal class Statistic_Unit : FM.N000.Base.BL.DAL.BaseTable<DBD.Statistic_Unit, BO.Statistic_Unit>
    {
        //constructors
        internal Statistic_Unit(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }
        /// <summary>
        /// Binds this data access class to the single shared descriptor from
        /// DBD.Statistic_Unit.DBD. The plug-in constructor above forwards its environment and
        /// driver name here.
        /// </summary>
        internal Statistic_Unit(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Statistic_Unit.DBD)
        { }

        /// <summary>
        /// Runs the same RestoreBySearch procedure as Restore with the same filters, but asks the
        /// base class for a single object instead of a list.
        /// </summary>
        internal BO.Statistic_Unit RestoreTopOne(BO.Statistic_Unit.Search Search)
        {
            return InternalRestoreOne((int)DBD.Statistic_Unit.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                // Each date range fills two parameters: To goes into the Max parameter and From
                // goes into the Min parameter.
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });
        }

        internal List<BO.Statistic_Unit> Restore(BO.Statistic_Unit.Search Search)
        {
            return InternalRestoreList((int)DBD.Statistic_Unit.Commands.RestoreBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });
        }

        internal bool Remove(BO.Statistic_Unit.Search Search)
        {
            Boolean Delete = false;

            // Only the four ID filters are sent. The date and user filters of the search play no
            // part in what is removed.
            Gemini.Core.BL.Interface.DBD.ICommand ExecutedCommand = InternalExecuteScalar((int)DBD.Statistic_Unit.Commands.RemoveBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
            });

            // A null command skips both branches and leaves Delete false.
            if (ExecutedCommand != null)
            {
                if (ExecutedCommand.ResultParam != null)
                {
                    // A negative value reported by the procedure counts as failure: -1 gives
                    // false, while 0 or 5 gives true.
                    Delete = !(ExecutedCommand.ResultParamValue < 0);
                }
                else
                {
                    // When no result parameter is declared, getting a command back is taken as
                    // success.
                    Delete = true;
                }
            }
            return Delete;
        }

        internal Int32 Count(BO.Statistic_Unit.Search Search)
        {
            Gemini.Core.BL.Interface.DBD.ICommand ExecutedCommand = InternalExecuteScalar((int)DBD.Statistic_Unit.Commands.CountBySearch, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["UnitID"].Value = Search.UnitID;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });

            // The count comes back through the Result output parameter, and a null command or a
            // DBNull value yields 0. Convert.ToInt32 throws OverflowException if the Int64 value
            // lies outside Int32 range.
            if (ExecutedCommand != null && ExecutedCommand["Result"].Value != DBNull.Value)
            {
                return Convert.ToInt32(ExecutedCommand["Result"].Value);
            }

            return 0;
        }
    }//class
}
