/*
 * Reads links between forums and site components for the data layer, with the component link table
 * description bound to a plug-in's environment and driver. Its single lookup hands both IDs to the
 * stored procedure command and returns the one link the base class restores.
 */
using System;

using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.BO;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.BL.DAL
{
    internal class Forum_AssociatedComponent : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.Forum_AssociatedComponent, BO.Forum_AssociatedComponent>
    {
        /// <summary>
        /// Takes the environment and driver name from the plug-in.
        /// </summary>
        internal Forum_AssociatedComponent(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        {
        }

        internal Forum_AssociatedComponent(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Forum_AssociatedComponent.DBD)
        {
        }

        /// <summary>
        /// The arguments are ClientID first, then ComponentID; swapping them compiles without error
        /// because both are long?.
        /// </summary>
        internal BO.Forum_AssociatedComponent Restore(Nullable<long> ClientID, Nullable<long> ComponentID)
        {
            // The command is picked by its enum ID, and this delegate fills its parameters before
            // execution.
            return InternalRestoreOne((int)DBD.Forum_AssociatedComponent.Commands.RestoreByComponentIDClientID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                // Parameters are set by name, so the order of these two assignments does not
                // matter.
                Command["ComponentID"].Value = ComponentID;
                Command["ClientID"].Value = ClientID;
            });

        }
    }
}
