/*
 * For a user group, reads the view rows that link the group to forms plug-ins, using the view
 * descriptor of the same name.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;
using LORLARIA.FM.N001.Account.BL.BO.View;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N001.Account.BL.DBD.View;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DAL.View
{
    /// <summary>
    /// Klasa DAL Group_WinFormsPlugin
    /// </summary>
    class Group_WinFormsPlugin : BaseViewEx<DBD.View.Group_WinFormsPlugin, BO.View.Group_WinFormsPlugin>
    {

        internal Group_WinFormsPlugin(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        /// <summary>
        /// Both constructors end here and always hand the shared DBD.View.Group_WinFormsPlugin
        /// descriptor to the view base.
        /// </summary>
        internal Group_WinFormsPlugin(Gemini.Core.BL.Interface.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.View.Group_WinFormsPlugin.DBD){}

        /// <summary>Wczytuje Listę widoków do jakich grupa ma prawa</summary>
        /// <param name="Group">Grupa</param>
        /// <returns>Listę widoków do jakich grupa ma prawa</returns>
        internal List<BO.View.Group_WinFormsPlugin> Restore(BO.View.Group Group)
        {
            // Uses command 10 of the view descriptor. The delegate copies the group's ID into
            // GroupID, so a null Group makes the delegate throw NullReferenceException when it
            // runs.
            return InternalRestoreList(10, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["GroupID"].Value = Group.ID;
            }
            );

        }
    }
}
