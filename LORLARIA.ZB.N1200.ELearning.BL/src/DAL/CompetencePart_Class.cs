/*
 * Data access for the link between a competence part and a class, using the commands of the
 * matching DBD mapping. Both restore methods and Remove fill the ClassID and CompetencePartID
 * parameters from the same Search object. Restore returns a list and RestoreTopOne returns a
 * single object. Remove runs a delete by search that also records the edit time and current user,
 * then turns the command result into a success flag.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    /// <summary>
    /// Objektový přístup. Datové objekty jsou v DBD a v BO
    /// </summary>
    internal class CompetencePart_Class : BaseTable<DBD.CompetencePart_Class, BO.CompetencePart_Class>
    {
        #region Constructors

        /// <summary>
        /// Konstruktor s autodetekcí Enviromentu a DriverName
        /// </summary>
        /// <param name="BusinessLogicPlugIn">Rodičovský businesslogic plugin</param>
        internal CompetencePart_Class(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Konstruktor s autodetekcí DriverName
        /// </summary>
        /// <param name="Environment">Prostředí</param>
        /// <param name="DriverName">Název driveru databáze</param>
        internal CompetencePart_Class(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.CompetencePart_Class.DBD) { }

        #endregion
        #region Methods

        internal List<BO.CompetencePart_Class> Restore(BO.CompetencePart_Class.Search Search)
        {
            return InternalRestoreList(
                (int)DBD.CompetencePart_Class.Commands.Restore,
                Command =>
                {
                    // Only these two Search values are passed as filters to the Restore command.
                    Command["ClassID"].Value = Search.ClassID;
					Command["CompetencePartID"].Value = Search.CompetencePartID;					
                }
            );
        }

        internal BO.CompetencePart_Class RestoreTopOne(BO.CompetencePart_Class.Search Search)
        {
            return InternalRestoreOne(
                (int)DBD.CompetencePart_Class.Commands.TopOne,
                Command =>
                {
                    // Same filters as Restore, but the TopOne command yields one object.
                    Command["ClassID"].Value = Search.ClassID;
					Command["CompetencePartID"].Value = Search.CompetencePartID;					
                }
            );
        }
        
        internal bool Remove(BO.CompetencePart_Class.Search Search)
        {
            bool Return = false;
            
            ICommand iCommand = InternalExecuteScalar(
                (int)DBD.CompetencePart_Class.Commands.DeleteBySearch, 
                Command =>
                {
                Command["ClassID"].Value = Search.ClassID;
				Command["CompetencePartID"].Value = Search.CompetencePartID;				
                    // Audit values go with the delete: local time from DateTime.Now and the ID of
                    // the environment's current user.
                    Command["EditDate"].Value = DateTime.Now;
                    Command["EditUser"].Value = Environment.User.ID;
                }
            );
            
            // If no command object comes back, Return stays false.
            if (iCommand != null)
            {
                if (iCommand.ResultParam != null)
                {
                    // With a result parameter, success means a value of zero or more. For example,
                    // -1 gives false and 0 gives true.
                    Return = (iCommand.ResultParamValue >= 0);
                }
                else
                {
                    // Without a result parameter, the delete counts as successful as soon as a
                    // command object exists.
                    Return = true;
                }
            }

            return Return;
        }
        #endregion
    }
}
