/*
 * Describes the per-user exercise statistics view behind BO.View_UserExerciseStatisticByCategory.
 * It lists the view name and its columns: user, exercise type and statistic context keys with
 * titles, answer counts, points, times, and averages and percentages held as doubles. DBD is a
 * lazily created single instance passed to the DAL class's base. DoGetCommand adds no commands of
 * its own, so every command ID, including the 10 used by the DAL, goes to the base view.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.SW;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.GM.N610.ELearning.BL.DBD
{
    class View_UserExerciseStatisticByCategory : BaseView<BO.View_UserExerciseStatisticByCategory>
    {

        /// <summary>
        /// Created on the first read of DBD; later reads return the same instance.
        /// </summary>
        private static View_UserExerciseStatisticByCategory _factory;
        public static View_UserExerciseStatisticByCategory DBD
        {
            get
            {
                if (_factory == null)
                    _factory = new View_UserExerciseStatisticByCategory();
                return _factory;
            }
        }
        protected override void InitializeDBDName()
        {
            // Database view that rows are read from.
            _DBDName = "view_UserExerciseStatisticByCategory";
        }
        protected override void InitializeProperties()
        {
            // Each property uses one name for both arguments.
            Add(new LongProperty("ID", "ID"));
            Add(new LongProperty("UserID", "UserID"));


            Add(new IntProperty("TypeID", "TypeID"));
            Add(new StringProperty("TypeTitle", "TypeTitle"));

            Add(new IntProperty("StatisticContextID", "StatisticContextID"));
            Add(new StringProperty("StatisticContextTitle", "StatisticContextTitle"));

            Add(new IntProperty("Complete", "Complete"));
            Add(new IntProperty("OK", "OK"));
            Add(new IntProperty("NOK", "NOK"));

            Add(new IntProperty("MaxPoints", "MaxPoints"));
            Add(new IntProperty("Points", "Points"));

            Add(new LongProperty("MaxTime", "MaxTime"));
            Add(new LongProperty("MinTime", "MinTime"));
            Add(new LongProperty("AvgTime", "AvgTime"));

            Add(new DoubleProperty("AvgPoints", "AvgPoints"));
            Add(new DoubleProperty("PointsPercent", "PointsPercent"));
            Add(new DoubleProperty("OKPercent", "OKPercent"));
        }
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {

                // The only case is the default one, so every command ID goes to the base view.
                default:
                    return base.DoGetCommand(CommandID);
            }
        }
    }
}
