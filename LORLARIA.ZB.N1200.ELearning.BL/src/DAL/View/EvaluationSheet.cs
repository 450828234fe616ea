/*
 * Reads rows of the evaluation sheet view. Both restore methods run command id 10 with the same
 * three search values; one returns a single business object and the other a list. The plug-in
 * constructor casts the plug-in's Environment to the DAL environment type, which throws if it is
 * another type, and forwards it with the driver name.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;


using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using LORLARIA.ZB.N1200.ELearning.BL.DBD.View;


using LORLARIA.ZB.N1200.ELearning.BL.BO;


namespace LORLARIA.ZB.N1200.ELearning.BL.DAL.View
{
    ///<summary>
    /// Created: 2017/3/15 13:23:36; 
    /// bapi customization functions
    ///</summary>
    internal class EvaluationSheet : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<LORLARIA.ZB.N1200.ELearning.BL.DBD.View.EvaluationSheet, LORLARIA.ZB.N1200.ELearning.BL.BO.View.EvaluationSheet>
    {
        
        ///<summary>
        ///</summary>
        internal EvaluationSheet(IBusinessLogicPlugIn BusinessLogicPlugIn) : this((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        
        ///<summary>
        ///</summary>
        internal EvaluationSheet(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, LORLARIA.ZB.N1200.ELearning.BL.DBD.View.EvaluationSheet.DBD) { }
        
        
        #region Restore SQL

        ///<summary>
        ///Create by PI.FM.N000.GeneratorDALForSQLServerWithBORuleDBD_v1.vm
        ///</summary>
        internal LORLARIA.ZB.N1200.ELearning.BL.BO.View.EvaluationSheet RestoreTopOne ( LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet.Search Search)
        {
            // The callback writes ID, ClassID and PointPercent by parameter name into the command
            // that id selects, so these names must match the parameters that command declares.
            return InternalRestoreOne(10, Command =>
                                                     {
														Command["ID"].Value = Search.ID;
														Command["ClassID"].Value = Search.ClassID;
														Command["PointPercent"].Value = Search.PointPercent;
														
                                                     });
        }
        ///<summary>
        ///Create by PI.FM.N000.GeneratorDALForSQLServerWithBORuleDBD_v1.vm
        ///</summary>
        internal List<LORLARIA.ZB.N1200.ELearning.BL.BO.View.EvaluationSheet> Restore ( LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet.Search Search)
        {
            // Same command id and parameter values as RestoreTopOne, so any change to the search
            // parameters has to be made in both callbacks.
            return InternalRestoreList(10, Command =>
                                                     {
														Command["ID"].Value = Search.ID;
														Command["ClassID"].Value = Search.ClassID;
														Command["PointPercent"].Value = Search.PointPercent;
														
                                                     });
        }
        #endregion
    }
}
