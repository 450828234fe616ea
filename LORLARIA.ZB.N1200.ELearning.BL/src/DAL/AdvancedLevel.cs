/*
 * Loads advanced-level records through the shared base table, using the DBD.AdvancedLevel schema.
 * Both queries copy PointPercent, ChangePointPercent and Weight from a Search object into the
 * parameters of command 10 inside a delegate that the base class runs on the command.
 * RestoreTopOne yields one business object and Restore yields a list.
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
    /// <summary>
    /// Data access for advanced levels, filtered by percent thresholds and weight.
    /// </summary>
    internal class AdvancedLevel : BaseTable<DBD.AdvancedLevel, BO.AdvancedLevel>
    {
        #region Konštruktory

        /// <summary>
        /// Forwards the plug-in's Environment and DriverName to the other constructor.
        /// </summary>
        internal AdvancedLevel(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Binds this table to the DBD.AdvancedLevel singleton, so command IDs resolve against that
        /// schema.
        /// </summary>
        internal AdvancedLevel(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.AdvancedLevel.DBD) { }

        #endregion
        #region Metódy

        #region SELECT
        internal BO.AdvancedLevel RestoreTopOne(BO.AdvancedLevel.Search Search)
        {
            // Both the find-one and list calls use command 10 with the same three filters;
            // changing one means changing the other.
            return InternalRestoreOne(10, delegate(ICommand Command)
                {
                    // The search values are copied as they are, with no checks or defaults.
                    Command["PointPercent"].Value = Search.PointPercent;
                    Command["ChangePointPercent"].Value = Search.ChangePointPercent;
                    Command["Weight"].Value = Search.Weight;
                });
        }
        internal List<BO.AdvancedLevel> Restore(BO.AdvancedLevel.Search Search)
        {
            // Returns a list of the matching records rather than a single one.
            return InternalRestoreList(10, delegate(ICommand Command)
            {
                Command["PointPercent"].Value = Search.PointPercent;
                Command["ChangePointPercent"].Value = Search.ChangePointPercent;
                Command["Weight"].Value = Search.Weight;
            });
        }
        #endregion
        #endregion
    }
}
