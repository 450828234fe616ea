/*
 * Reads and counts per-unit statistic rows through the data layer. The lookup returns the one row
 * for a given user, context, course and unit.
 */
using System;
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning
    {
        public partial class StatisticBL
        {
            #region UnitBL

            public partial class UnitBL : BusinessLogicPlugInClass<LORLARIA.GM.N610.ELearning.BL.ELearning>
            {
                #region methodes

                #region Count

                public int Count(Statistic_Unit.Search Search)
                {
                    return BLP.DAL.Statistic_Unit.Count(Search);
                }

                #endregion Count

                #region Restore

                /// <summary>
                /// Course, Unit and User are read without null checks, so all three must be set. A
                /// null ContextObjectID goes into the search unchanged, and the row RestoreTopOne
                /// returns is passed back.
                /// </summary>
                public Statistic_Unit Restore(IUser User, Nullable<long> ContextObjectID, Course Course, Unit Unit)
                {
                    Statistic_Unit.Search oSearch = new Statistic_Unit.Search();
                    oSearch.ContextObjectID = ContextObjectID;
                    oSearch.CourseID = Course.ID;
                    oSearch.UnitID = Unit.ID;
                    oSearch.UserID = User.ID;
                    return BLP.DAL.Statistic_Unit.RestoreTopOne(oSearch);
                }

                #endregion Restore

                #endregion methodes

                #region constructor

                /// <summary>
                /// Passes the owning plug-in to the base class, and BLP is reached from there.
                /// </summary>
                public UnitBL(LORLARIA.GM.N610.ELearning.BL.ELearning BL)
                    : base(BL)
                {
                }
                #endregion constructor
            }
            #endregion UnitBL
        }
    }
}
