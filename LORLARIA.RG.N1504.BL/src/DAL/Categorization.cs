/*
 * Data-access layer for categorization rows. Each method picks a stored-procedure command from the
 * DBD.Categorization descriptor by its enum ID and fills that command's named parameters in a
 * callback. The inherited InternalRestoreList or InternalRestoreOne then runs the command and maps
 * the rows to BO.Categorization objects.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.RG.N1504.BL.BO;
using LORLARIA.RG.N1504.BL.DAL;
using Gemini.Core.BL.Dictionary;
using Gemini.Core.BL.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.RG.N1504.BL.DAL
{
    internal class Categorization : BaseTable<DBD.Categorization, BO.Categorization>
    {
        /// <summary>
        /// Takes the environment and driver name from the plug-in and forwards them to the second
        /// constructor, which binds the table to the shared DBD.Categorization descriptor.
        /// </summary>
        internal Categorization(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        internal Categorization(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Categorization.DBD) { }

        internal List<BO.Categorization> RestoreByTypeID(long? TypeID)
        {
            return InternalRestoreList((int)DBD.Categorization.Commands.RestoreByTypeID, Command =>
            {
                Command["TypeID"].Value = TypeID;
            });
        }
        /// <summary>
        /// Looks up by TypeID and text Value through the RestoreByTypeIDValue command. The keys set
        /// here must match the parameter names that command declares.
        /// </summary>
        internal BO.Categorization RestoreByValue(long? TypeID, string Value)
        {
            return InternalRestoreOne((int)DBD.Categorization.Commands.RestoreByTypeIDValue, Command =>
            {
                Command["TypeID"].Value = TypeID;
                Command["Value"].Value = Value;
            });
        }

        internal BO.Categorization RestoreByTypeIDValueID(long? TypeID, long? ValueID)
        {
            return InternalRestoreOne((int)DBD.Categorization.Commands.RestoreByTypeIDValueID, Command =>
            {
                Command["TypeID"].Value = TypeID;
                Command["ValueID"].Value = ValueID;
            });
        }

        /// <summary>
        /// Unlike the ValueID lookup, this returns a list rather than one object, so a TypeID and
        /// ParentID pair is free to match several rows.
        /// </summary>
        internal List<BO.Categorization> RestoreByTypeIDParentID(long? TypeID, long? ParentID)
        {
            return InternalRestoreList((int)DBD.Categorization.Commands.RestoreByTypeIDParentID, Command =>
            {
                Command["TypeID"].Value = TypeID;
                Command["ParentID"].Value = ParentID;
            });
        }
    }
}
