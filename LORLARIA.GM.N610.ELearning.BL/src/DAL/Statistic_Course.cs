/*
 * Reads, counts and removes course statistics. Each method fills a command's named parameters from
 * a Search and passes the work to an inherited Internal helper together with a command number.
 * RestoreTopOne and Restore both use number 10 with identical parameters and differ only in
 * returning one object or a list; Count uses 11 and Remove uses 12. Both constructors end in the
 * base constructor with DBD.Statistic_Course.DBD.
 */
namespace LORLARIA.GM.N610.ELearning.BL.DAL
{
    using System;
    using System.Collections.Generic;
    using LORLARIA.GM.N610.ELearning.BL;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL.DBD;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;
 
 


    internal class Statistic_Course : FM.N000.Base.BL.DAL.BaseTable<LORLARIA.GM.N610.ELearning.BL.DBD.Statistic_Course, BO.Statistic_Course>
    {
        /// <summary>
        /// This casts the plug-in's Environment to the DAL IEnvironment, so an environment of any
        /// other type throws InvalidCastException here.
        /// </summary>
        internal Statistic_Course(IBusinessLogicPlugIn BusinessLogicPlugIn) : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }


        internal Statistic_Course(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Statistic_Course.DBD)
        {
        }


        /// <summary>
        /// Binds all nine filters: the three IDs plus the create and edit bounds and users from the
        /// base Search. The date ranges are read directly, so they would throw if they were null.
        /// </summary>
        internal BO.Statistic_Course RestoreTopOne(BO.Statistic_Course.Search Search)
        {

            return this.InternalRestoreOne(10, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });
        }

        /// <summary>
        /// Uses the same command number and bindings as RestoreTopOne, so both apply the same
        /// filter; this one returns the whole list.
        /// </summary>
        internal List<BO.Statistic_Course> Restore(BO.Statistic_Course.Search Search)
        {
            return this.InternalRestoreList(10, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });
        }
        

        /// <summary>
        /// Binds only the three IDs, with no date or user filters. It returns false when no command
        /// comes back and true when one comes back without a result parameter. Otherwise success
        /// means ResultParamValue is 0 or more, so -1 gives false.
        /// </summary>
        internal bool Remove(BO.Statistic_Course.Search Search)
        {
            bool Result = false;

            ICommand ICommand = this.InternalExecuteScalar(12, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
            });

            if (ICommand != null)
            {
                if (ICommand.ResultParam != null)
                {
                    Result = (ICommand.ResultParamValue >= 0);
                }
                else
                {
                    Result = true;
                }
            }

            return Result;
        }

        /// <summary>
        /// Reads the command's "Result" parameter. A missing command or a DBNull result gives 0,
        /// and any other value goes through Convert.ToInt32, which throws on a value outside the
        /// Int32 range.
        /// </summary>
        internal int Count(BO.Statistic_Course.Search Search)
        {
            ICommand ICommand = this.InternalExecuteScalar(11, delegate(ICommand Command)
            {
                Command["UserID"].Value = Search.UserID;
                Command["ContextObjectID"].Value = Search.ContextObjectID;
                Command["CourseID"].Value = Search.CourseID;
                Command["CreateDateMax"].Value = Search.CreateDate.To;
                Command["CreateDateMin"].Value = Search.CreateDate.From;
                Command["CreateUser"].Value = Search.CreateUser;
                Command["EditDateMax"].Value = Search.EditDate.To;
                Command["EditDateMin"].Value = Search.EditDate.From;
                Command["EditUser"].Value = Search.EditUser;
            });

            if ((ICommand != null) && (ICommand["Result"].Value != System.DBNull.Value))
            {
                return Convert.ToInt32(ICommand["Result"].Value);
            }

            return 0;
        }
            
        

    }




}
