using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N001.Account.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    /// <summary>
    /// Klasa DAL Group_WinFormsPlugin
    /// </summary>
    class Group_WinFormsPlugin : BaseTable<DBD.Group_WinFormsPlugin, BO.Group_WinFormsPlugin>
    {
        /// <summary>
        /// Takes the environment and driver name from the owning plug-in.
        /// </summary>
        internal Group_WinFormsPlugin(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Group_WinFormsPlugin(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Group_WinFormsPlugin.DBD) { }

        /// <summary>Wczytuje listę pakietów przypisaną do grupy</summary>
        /// <param name="Group">Grupa</param>
        /// <returns>Lista WinFormsPlugin</returns>
        internal List<BO.Group_WinFormsPlugin> Restore(BO.Group Group)
        {
            // Command 10: every assignment of the given group.
            return InternalRestoreList(10, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["GroupID"].Value = Group.ID;
            }
            );

        }


        /// <summary>Wczytuje listę pakietów przypisaną do grupy</summary>
        /// <param name="WinFormsPlugin">Pakiet</param>
        /// <returns>Lista WinFormsPlugin</returns>
        internal List<BO.Group_WinFormsPlugin> Restore(BO.WinFormsPlugin WinFormsPlugin)
        {
            // Command 11: every assignment of the given panel, across groups.
            return InternalRestoreList(11, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["WinFormsPluginID"].Value = WinFormsPlugin.ID;
            }
            );

        }

        /// <summary>Wczytuje Przypisanie panelu i klienta do grupy przypisanej do użytkownika.</summary>
        /// <param name="User">Użytkownik</param>
        /// <param name="ClientID">ID Klienta <see cref="Clients"/></param>
        /// <param name="PlugInName">Nazwa pakietu</param>
        /// <returns>Przypisanie</returns>
        internal BO.Group_WinFormsPlugin Restore(IUser User, Int64? ClientID, String PlugInName)
        {
            // Command 12: the lookup goes by the user's GroupID, not the user's ID, so all users
            // of one group get the same result. ClientID may be null.
            return InternalRestoreOne(12, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["GroupID"].Value = User.GroupID;
                Command["ClientID"].Value = ClientID;
                Command["PlugInName"].Value = PlugInName;
            }
            );
        }

        /// <summary>Wczytuje Przypisanie panelu i klienta do grupy przypisanej do użytkownika.</summary>
        /// <param name="User">Użytkownik</param>
        /// <param name="ClientID">ID Klienta <see cref="Clients"/></param>
        /// <param name="ObjectID">ID Obiektu</param>
        /// <returns>Przypisanie</returns>
        internal BO.Group_WinFormsPlugin Restore(IUser User, Int64? ClientID, Int64? ObjectID)
        {
            // Command 13. This overload and the one above differ only in the third parameter type.
            // A call like Restore(user, id, null) is ambiguous and will not compile without a
            // cast.
            return InternalRestoreOne(13, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["GroupID"].Value = User.GroupID;
                Command["ClientID"].Value = ClientID;
                Command["ObjectID"].Value = ObjectID;
            }
            );
        }
    }
}
