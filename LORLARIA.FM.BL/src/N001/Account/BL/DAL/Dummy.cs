using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;

// CLASSE AUTO-GERADA, BASEADO NO PROJETO *MODELADOR*.
// NAO DEVEM SER FEITAS ALTERAÇÕES NESTA CLASSE. A CLASSE NAO DEVE GERADA NOVAMENTE.

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    /// <summary>
    /// Placeholder table used when a query needs a join but the caller expects a single entity
    /// back.
    /// </summary>
    internal class Dummy : BaseTable<LORLARIA.FM.N001.Account.BL.DBD.Dummy, LORLARIA.FM.N001.Account.BL.BO.Dummy>
    {
        /// <summary>
        /// Flag que seta 0 on FieldDummyID para apenas restaurar a linha do banco que tem o zero.
        /// </summary>
        public const int DUMMY_ID = 0;

        /// <summary>
        /// Construtor
        /// </summary> 
        internal Dummy(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        /// <summary>
        /// Construtor
        /// </summary> 
        internal Dummy(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.FM.N001.Account.BL.DBD.Dummy.DBD)
        {
        }

        #region Dummy Entidade

        /// <summary>
        /// Função para retornar um objeto dummy. Caso para retornar um Join no banco mas ao fim retornar um objeto
        /// </summary>
        internal LORLARIA.FM.N001.Account.BL.BO.Dummy ReturnDummy()
        {
            LORLARIA.FM.N001.Account.BL.BO.Dummy boDummy = this.New();

            // ID zero restricts a restore to the single database row keyed zero.
            boDummy.ID = DUMMY_ID;

            return boDummy;
        }

        #endregion

        #region Dummy Tipado

        /// <summary>
        /// Função para retornar um array para ser usack na Trigger de FillGrid.  Caso para retornar um Join no banco mas ao fim retornar um objeto
        /// </summary>
        internal System.Collections.Generic.List<LORLARIA.FM.N001.Account.BL.BO.Dummy> ReturnDummyList()
        {
            // Always a one-element list holding the dummy with ID zero, for grid-fill triggers
            // that expect a list.
            System.Collections.Generic.List<LORLARIA.FM.N001.Account.BL.BO.Dummy> list = new System.Collections.Generic.List<LORLARIA.FM.N001.Account.BL.BO.Dummy>();

            list.Add(this.ReturnDummy());

            return list;
        }

        #endregion
    }
}
