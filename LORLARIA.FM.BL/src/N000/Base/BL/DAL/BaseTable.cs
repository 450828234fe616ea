/*
 * Gives each table-backed data-access class a fixed set of public operations. Each is a single
 * call into the framework with a command ID taken from the table's DBD Commands enum. Calls pass
 * through the hooks of Base, so Create and Update stamp users and dates, and Remove archives the
 * object.
 */
#region Using
using System;
using System.Collections.Generic;


using Gemini.Core.BL.Interface.BO;

using Gemini.Core.BL.Interface.DAL;

using Gemini.Core.BL.Interface.DBD;

using Gemini.Core.BL.BO;

using Gemini.Core.BL.DAL;

using Gemini.Core.BL.DBD;

using LORLARIA.FM.N000.Base.BL.BO;

using LORLARIA.FM.N000.Base.BL.DBD;

using Gemini.Core.BL.Interface;
#endregion

namespace LORLARIA.FM.N000.Base.BL.DAL
{
    public abstract class BaseTable<TDBD, TBase> : Base<TDBD, TBase>
        where TDBD : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<TBase>
        where TBase : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Constructors
        /// <summary>
        /// Takes the environment and driver name from the plug-in that owns this data-access
        /// object.
        /// </summary>
        protected BaseTable(IBusinessLogicPlugIn BusinessLogicPlugIn, TDBD DBD) :
            this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD)
        {
        }

        protected BaseTable(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName, TDBD DBD) :
            base(Environment, DriverName, DBD)
        {
        }
        #endregion
        
        #region Get
        public TBase Restore(long? ID)
        {
            // Fills the single ID parameter before the restore command runs; a null ID is passed
            // through as it is.
            return InternalRestoreOne((int)DBD.Commands.Restore, delegate(ICommand Command)
            {
                Command["ID"].Value = ID;
            });
        }

        public List<TBase> Restore()
        {
            // No parameters are set, so what the RestoreAll command returns depends on that
            // command alone.
            return InternalRestoreList((int)DBD.Commands.RestoreAll, null);
        }
        #endregion

        #region Create
        public bool Create(TBase BOBase)
        {
            return InternalCreate((int)DBD.Commands.Create, BOBase, null);
        }
        #endregion
        
        #region Remove
        public bool Remove(TBase BOBase)
        {
            return base.InternalRemove((int)DBD.Commands.Remove, BOBase, null);
        }
        #endregion

        #region Delete
        public bool Delete()
        {
            // Takes no object, only the Delete command ID. Base defines no delete hooks, so no
            // audit stamping happens here.
            return base.InternalDelete((int)DBD.Commands.Delete);
        }
        #endregion

        #region Update
        public bool Update(TBase BOBase)
        {
            return InternalUpdate((int)DBD.Commands.Update, BOBase, null);
        }
        #endregion

        #region Count
        public int Count()
        {
            return InternalCount((int)DBD.Commands.Count, null);
        }
        #endregion
    }
}
