/*
 * Ties a plug-in to the client identifier Clients.PlugIn and maps six UI object identifiers to the
 * user control types that implement them: config editing, client, WinForms plug-in, group, user
 * and session lists. The constructor only forwards the environment, window description and profile
 * name to BasePlugin. DoInitialize receives a host but does not use it; it only calls Register.
 */
using System;
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Classes;
using static LORLARIA.FM.N001.Account.BL.Dictionary;
using LORLARIA.FM.N001.Account.WinForms.Config;
using LORLARIA.FM.N001.Account.WinForms.Client;
using LORLARIA.FM.N001.Account.WinForms.WinFormsPlugin;
using LORLARIA.FM.N001.Account.WinForms.Group;
using LORLARIA.FM.N001.Account.WinForms.User;
using LORLARIA.FM.N001.Account.WinForms.Session;

namespace LORLARIA.FM.N001.Account.WinForms
{
    /// <summary>
    /// Plug-in
    /// </summary>
    public class PlugIn : BasePlugin
    {
        /// <summary>
        /// Инициализация экземпляра
        /// </summary>
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, String ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        {

        }

        /// <summary>
        /// Идентификатор Клиента, к которому привязан данный Plug-In
        /// </summary>
        public override long ClientID { get { return Clients.PlugIn; } }

        /// <summary>
        /// Выполнить инициализацию Plug-In
        /// </summary>
        protected override void DoInitialize(IPlugInHandler Host)
        {
            // Регистрация Objects
            Register(Objects.UI.ConfigEdit, typeof(UCConfigEdit));
            // Each call passes a type obtained with typeof, not an instance, so no control is
            // built during initialization.
            Register(Objects.UI.ClientList, typeof(UCClientList));
            Register(Objects.UI.WinFormsPluginList, typeof(UCWinFormsPluginList));
            Register(Objects.UI.GroupList, typeof(UCGroupList));
            Register(Objects.UI.UserList, typeof(UCUserList));
            // Adding another screen takes one more Register line here, with its own Objects.UI
            // identifier.
            Register(Objects.UI.SessionList, typeof(UCSessionList));
        }
    }
}
