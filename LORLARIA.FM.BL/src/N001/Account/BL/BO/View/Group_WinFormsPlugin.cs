/*
 * View row that pairs a group with a WinForms plugin, carrying the view, create, remove and save
 * flags for that pairing plus group and plugin columns. Every property reads and writes through
 * the base GetValue and SetValue under a string key equal to its own name. The getter and setter
 * of a property must therefore use the same key and type, or a stored value is not read back.
 */
using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.FM.N001.Account.BL.BO.View
{
    public class Group_WinFormsPlugin : BaseViewEx
    {
        #region Constructors(s)

        /// <summary>
        /// Passes the IDBDBase description unchanged to BaseViewEx and sets no values, so each
        /// property returns whatever GetValue yields for a key that was never set.
        /// </summary>
        public Group_WinFormsPlugin(IDBDBase DBDBase)
            : base(DBDBase)
        {

        }

        #endregion Constructors(s)
        #region Properties
        public Int64? GroupID
        {
            set { SetValue<Int64?>("GroupID", value); }
            get { return GetValue<Int64?>("GroupID"); }
        }
        public Int64? WinFormsPluginID
        {
            set { SetValue<Int64?>("WinFormsPluginID", value); }
            get { return GetValue<Int64?>("WinFormsPluginID"); }
        }
        /// <summary>
        /// The four Is flags are nullable and nothing here maps null to false, so code that checks
        /// a permission must decide how to treat an unset flag.
        /// </summary>
        public Boolean? IsView
        {
            set { SetValue<Boolean?>("IsView", value); }
            get { return GetValue<Boolean?>("IsView"); }
        }
        public Boolean? IsCreate
        {
            set { SetValue<Boolean?>("IsCreate", value); }
            get { return GetValue<Boolean?>("IsCreate"); }
        }
        public Boolean? IsRemove
        {
            set { SetValue<Boolean?>("IsRemove", value); }
            get { return GetValue<Boolean?>("IsRemove"); }
        }
        public Boolean? IsSave
        {
            set { SetValue<Boolean?>("IsSave", value); }
            get { return GetValue<Boolean?>("IsSave"); }
        }
        #endregion Properties
        #region Properties(ViewExtension)
        /// <summary>
        /// Properties from here on carry a Group or WinFormsPlugin prefix and describe the linked
        /// group and plugin; setting one changes only this object's keyed value.
        /// </summary>
        public String GroupName
        {
            set { SetValue<String>("GroupName", value); }
            get { return GetValue<String>("GroupName"); }
        }
        public Boolean? GroupIsWebApplication
        {
            set { SetValue<Boolean?>("GroupIsWebApplication", value); }
            get { return GetValue<Boolean?>("GroupIsWebApplication"); }
        }
        public Boolean? GroupIsWinForms
        {
            set { SetValue<Boolean?>("GroupIsWinForms", value); }
            get { return GetValue<Boolean?>("GroupIsWinForms"); }
        }
        public Int64? GroupClientID
        {
            set { SetValue<Int64?>("GroupClientID", value); }
            get { return GetValue<Int64?>("GroupClientID"); }
        }
        /// <summary>
        /// GroupEnumID is read here as Int64?, while the User view reads the same key as Int32?, so
        /// code that moves values between the two must convert them.
        /// </summary>
        public Int64? GroupEnumID
        {
            set { SetValue<Int64?>("GroupEnumID", value); }
            get { return GetValue<Int64?>("GroupEnumID"); }
        }
        public Int64? WinFormsPluginClientID
        {
            set { SetValue<Int64?>("WinFormsPluginClientID", value); }
            get { return GetValue<Int64?>("WinFormsPluginClientID"); }
        }
        public String WinFormsPluginClient
        {
            set { SetValue<String>("WinFormsPluginClient", value); }
            get { return GetValue<String>("WinFormsPluginClient"); }
        }
        public Int64? WinFormsPluginObjectID
        {
            set { SetValue<Int64?>("WinFormsPluginObjectID", value); }
            get { return GetValue<Int64?>("WinFormsPluginObjectID"); }
        }
        public String WinFormsPluginName
        {
            set { SetValue<String>("WinFormsPluginName", value); }
            get { return GetValue<String>("WinFormsPluginName"); }
        }
        public String WinFormsPluginDescription
        {
            set { SetValue<String>("WinFormsPluginDescription", value); }
            get { return GetValue<String>("WinFormsPluginDescription"); }
        }
        #endregion Properties(ViewExtension)
    }
}
