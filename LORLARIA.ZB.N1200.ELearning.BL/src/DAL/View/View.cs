/*
 * Data-access classes for two views. Each binds its view description and business object type to
 * the base table, and takes its environment and driver name either from a business logic plug-in
 * or directly. Each runs one list restore whose parameters are filled from a search object.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using LORLARIA.ZB.N1200.ELearning.BL.DBD.View;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
    internal class Student : BaseTable<DBD.View.Student, BO.View.Student>
    {
        /// <summary>
        /// The plug-in's Environment is cast to the DAL environment interface, and an object of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        internal Student(IBusinessLogicPlugIn BusinessLogicPlugIn) : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Student(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View.Student.DBD) { }
        internal System.Collections.Generic.List<BO.View.Student> Restore(BO.Student.Search Search)
        {
            // The lambda copies seven search fields into parameters of the RestoreBySearch
            // command, passing null values as they are. Search must not itself be null when the
            // callback runs.
            return InternalRestoreList((int)DBD.View.Student.Commands.RestoreBySearch, (ICommand Command) =>
            {
                Command["InstructorID"].Value = Search.InstructorID;
                Command["ClassID"].Value = Search.ClassID;
                Command["SchoolID"].Value = Search.SchoolID;
                Command["SchoolYearID"].Value = Search.SchoolYearID;
                Command["Surename"].Value = Search.Surename;
                Command["Forename"].Value = Search.Forename;
                Command["Email"].Value = Search.Email;
            });
        }

    }

    internal class StatisticAdvancedLevel : BaseTable<DBD.View.StatisticAdvancedLevel, BO.View.StatisticAdvancedLevel>
    {
        internal StatisticAdvancedLevel(IBusinessLogicPlugIn BusinessLogicPlugIn) : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal StatisticAdvancedLevel(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.View.StatisticAdvancedLevel.DBD) { }
        internal System.Collections.Generic.List<BO.View.StatisticAdvancedLevel> Restore(BO.View.StatisticAdvancedLevel.Search Search)
        {
            // Uses the numeric command id 20 as it stands, and copies four filter fields from
            // Search into the command's parameters.
            return InternalRestoreList(20, (ICommand Command) =>
            {
                Command["ClassID"].Value = Search.ClassID;
                Command["StudentID"].Value = Search.StudentID;
                Command["CompetenceID"].Value = Search.CompetenceID;
                Command["CompetencePartID"].Value = Search.CompetencePartID;
            });
        }
    }

}
