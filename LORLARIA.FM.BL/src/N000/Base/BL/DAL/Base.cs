/*
 * Stamps audit data on business objects as the framework's data-access layer creates, removes and
 * updates them. Each Before hook first runs the framework's own hook. It then writes the archive
 * flag, the user ID and timestamps onto the object's extension, and copies the same values into
 * the named parameters of the command about to run. After a create, the ID the command returns is
 * written back to the object. Remove archives the object rather than clearing it, and any update
 * clears that flag again.
 */
#region Using
using System;


using Gemini.Core.BL.Interface.BO;

using Gemini.Core.BL.Interface.DAL;

using Gemini.Core.BL.Interface.DBD;

using Gemini.Core.BL.BO;

using Gemini.Core.BL.DAL;

using Gemini.Core.BL.DBD;

using LORLARIA.FM.N000.Base.BL.BO;

using LORLARIA.FM.N000.Base.BL.DBD;
#endregion

namespace LORLARIA.FM.N000.Base.BL.DAL
{
    /// <summary>
    /// Základní třída pro objektový přístup k plněné tabulce logického modelu tabulky v databázi 
    /// </summary>
    /// <typeparam name="TDBD">objekt pro databázový přístup</typeparam>
    /// <typeparam name="TBase">objekt pro zjednodušený přístup k datům</typeparam>
    public abstract class Base<TDBD, TBase> :
       Gemini.Core.BL.DAL.Base<TDBD, TBase>
        where TDBD : LORLARIA.FM.N000.Base.BL.DBD.Base<TBase>
        where TBase : LORLARIA.FM.N000.Base.BL.BO.Base
    {       
        #region Constructors
        /// <summary>
        /// Passes a null driver name on to the three-argument constructor.
        /// </summary>
        protected Base(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, TDBD DBD) :
            this(Environment, null, DBD)
        {
        }

        protected Base(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName, TDBD DBD) :
            base(Environment, DriverName, DBD)
        {
        }
        #endregion

        #region Internal
        /// <summary>
        /// The cast through object compiles for any TBase, but it throws InvalidCastException at
        /// run time unless the object is a BaseEx&lt;BaseExtension&gt;. When no user is signed in,
        /// CreateUser and EditUser fall back to 0. CreateDate and EditDate come from two separate
        /// DateTime.Now reads, so they can differ by a few ticks.
        /// </summary>
        protected override void BeforeInternalCreate(TBase boBaseObject, ICommand Command)
        {
            base.BeforeInternalCreate(boBaseObject, Command);

            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.Archived = false;
            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.CreateDate = DateTime.Now;
            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.CreateUser = (Environment.User != null) ? Environment.User.ID : 0;
            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditDate = DateTime.Now;
            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditUser = (Environment.User != null) ? Environment.User.ID : 0;
            
            // The create command must expose parameters with exactly these five names. The values
            // are read back from the extension, so the object and the stored row carry the same
            // stamps.
            Command["CreateUser"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.CreateUser;
            Command["CreateDate"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.CreateDate;
            Command["EditUser"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditUser;
            Command["EditDate"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditDate;
            Command["Archived"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.Archived;
        }

        protected override void AfterInternalCreate(TBase boBaseObject, ICommand Command)
        {
            base.AfterInternalCreate(boBaseObject, Command);

            // The object has its key only after this line, which assigns the value the create
            // command returns.
            boBaseObject.ID = Command.ResultParamValue;
        }
        
        /// <summary>
        /// The object is archived here, but only EditUser and EditDate are handed to the command.
        /// </summary>
        protected override void BeforeInternalRemove(TBase boBaseObject, ICommand Command)
        {
            base.BeforeInternalRemove(boBaseObject, Command);

            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.Archived = true;
            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditDate = DateTime.Now;
            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditUser = (Environment.User != null) ? Environment.User.ID : 0;
            
            Command["EditUser"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditUser;
            Command["EditDate"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditDate;
        }

        protected override void AfterInternalRemove(TBase boBaseObject, ICommand Command)
        {
            // Sets the archive flag again after the command has run, so callers see the object as
            // archived once Remove finishes.
            base.AfterInternalRemove(boBaseObject, Command);

            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.Archived = true;
        }

        /// <summary>
        /// Every update sets Archived back to false, so saving an archived object un-archives it.
        /// </summary>
        protected override void BeforeInternalUpdate(TBase boBaseObject, ICommand Command)
        {
            base.BeforeInternalUpdate(boBaseObject, Command);

            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.Archived = false;
            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditDate = DateTime.Now;
            ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditUser = (Environment.User != null) ? Environment.User.ID : 0;
            
            Command["EditUser"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditUser;
            Command["EditDate"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.EditDate;
            Command["Archived"].Value = ((BaseEx<BaseExtension>)(object)boBaseObject).Extension.Archived;
        }

        protected override void AfterInternalUpdate(TBase boBaseObject, ICommand Command)
        {
            base.AfterInternalUpdate(boBaseObject, Command);
        }
        #endregion
    }
}
