using System;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.ZB.N1200.ELearning.BL.BO;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    /// <summary>
    /// Objektový přístup. Datové objekty jsou v DBD a v BO
    /// </summary>
    internal class Competence : BaseTable<DBD.Competence, BO.Competence>
    {
        #region Constructors

        /// <summary>
        /// Konstruktor s autodetekcí Enviromentu a DriverName
        /// </summary>
        /// <param name="BusinessLogicPlugIn">Rodičovský businesslogic plugin</param>
        internal Competence(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Konstruktor s autodetekcí DriverName
        /// </summary>
        /// <param name="Environment">Prostředí</param>
        /// <param name="DriverName">Název driveru databáze</param>
        internal Competence(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.Competence.DBD) { }

        #endregion
    }
}
