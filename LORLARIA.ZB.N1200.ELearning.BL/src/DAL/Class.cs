/*
 * Data access for class records, built on BaseTable. Each public method copies the four Search
 * criteria into a command chosen by a numeric ID: 20 to restore one row or a list, 21 to count, 22
 * to remove. The base table resolves that ID against the class table definition. Count and Remove
 * read the command that the base returns after execution and turn it into a plain integer or
 * success flag.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.ZB.N1200.ELearning.BL.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    internal class Class : BaseTable<DBD.Class, BO.Class>
    {
        #region Konštruktory

        /// <summary>
        /// Takes the environment and driver name from the plug-in and forwards them to the second
        /// constructor.
        /// </summary>
        internal Class(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Class(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Class.DBD) { }

        #endregion
        #region Metódy

        #region SELECT
        /// <summary>
        /// Uses the same command 20 as Restore, so the same filters apply. The base returns a
        /// single business object instead of a list.
        /// </summary>
        internal BO.Class RestoreTopOne(BO.Class.Search Search)
        {
            return InternalRestoreOne(20, delegate(ICommand Command)
                {
                    Command["InstructorID"].Value = Search.InstructorID;
                    Command["Name"].Value = Search.Name;
                    Command["SchoolID"].Value = Search.SchoolID;
                    Command["SchoolYearID"].Value = Search.SchoolYearID;
                });
        }
        internal List<BO.Class> Restore(BO.Class.Search Search)
        {
            return InternalRestoreList(20, delegate(ICommand Command)
                    {
                        Command["InstructorID"].Value = Search.InstructorID;
                        Command["Name"].Value = Search.Name;
                        Command["SchoolID"].Value = Search.SchoolID;
                        Command["SchoolYearID"].Value = Search.SchoolYearID;
                    });
        }
        /// <summary>
        /// Command 21 takes the same four filters as Restore, so the count matches the rows Restore
        /// would return.
        /// </summary>
        internal Int32 Count(BO.Class.Search Search)
        {
            ICommand ResultCommand = InternalExecuteScalar(21, delegate(ICommand Command)
                    {
                        Command["InstructorID"].Value = Search.InstructorID;
                        Command["Name"].Value = Search.Name;
                        Command["SchoolID"].Value = Search.SchoolID;
                        Command["SchoolYearID"].Value = Search.SchoolYearID;
                    });
            // With no result command the count is 0. Otherwise the "Result" value is converted to
            // Int32.
            return (ResultCommand != null) ? Convert.ToInt32(ResultCommand["Result"].Value) : 0;
        }
        #endregion

        #region REMOVE
        /// <summary>
        /// Command 22 takes the same filters as the select commands. It also records who made the
        /// change and when.
        /// </summary>
        internal Boolean Remove(BO.Class.Search Search)
        {
            Boolean Result = false;
            ICommand ResultCommand = InternalExecuteScalar(22, delegate(ICommand Command)
            {
                Command["InstructorID"].Value = Search.InstructorID;
                Command["Name"].Value = Search.Name;
                Command["SchoolID"].Value = Search.SchoolID;
                Command["SchoolYearID"].Value = Search.SchoolYearID;

                // DateTime.Now is the local time of the machine running this code.
                Command["EditDate"].Value = DateTime.Now;
                Command["EditUser"].Value = Environment.User.ID;
            });

            // The result stays false when no result command comes back. If a result parameter
            // exists, a negative value such as -1 means failure and 0 or more means success. With
            // no result parameter, the call counts as a success.
            if (ResultCommand != null)
            {
                if ((ResultCommand.ResultParam != null))
                {
                    Result = ResultCommand.ResultParamValue < 0 ? false : true;
                }
                else
                {
                    Result = true;
                }
            }

            return Result;
        }
        #endregion
        #endregion
    }
}
