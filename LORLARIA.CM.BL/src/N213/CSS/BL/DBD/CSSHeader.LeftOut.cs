/*
 * Definition of the CSS header table, with WebSiteID, Header and Flags columns taken from
 * dictionary constants and one stored-procedure command that restores by website. It keeps a
 * lazily created shared instance and routes command IDs through DoGetCommand, falling back to the
 * base table for any other ID.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface.DBD;

using LORLARIA.FM.N000.Base.BL.DBD;


namespace LORLARIA.CM.N213.CSS.BL.DBD
{
    #region CSSHeader

    internal class CSSHeader : BaseTable<BO.CSSHeader>
    {
        #region Factory

        private static CSSHeader _factory;

        public static CSSHeader DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new CSSHeader();
                }
                return _factory;
            }
        }

        #endregion


        #region Public enum

        /// <summary>
        /// The member has no explicit value, so its ID is 0, and DoGetCommand intercepts 0 before
        /// the base table sees it.
        /// </summary>
        public enum CSSHeaderCommands
        {
            RestoreByWebSiteID
        }

        #endregion

        #region Basic Methods

        protected override void InitializeTableName()
        {
            _tableName = "PICM213_CSSHeader";
        }

        protected override void InitializeProperties()
        {
            Add(new LongProperty(Dictionary.CSSHeader.WebSiteID, Dictionary.CSSHeader.WebSiteID));
            Add(new StringProperty(Dictionary.CSSHeader.Header, Dictionary.CSSHeader.Header));
            Add(new IntProperty(Dictionary.CSSHeader.Flags, Dictionary.CSSHeader.Flags));
        }


        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)CSSHeaderCommands.RestoreByWebSiteID:
                    return new Command_RestorebyWebSiteID(this);

                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #endregion

        #region Command

        private class Command_RestorebyWebSiteID : BaseCommand<BO.CSSHeader>
        {
            public Command_RestorebyWebSiteID(CSSHeader DBD) : base(DBD, Gemini.Core.BL.DBD.CommandType.StoreProcedure) { }

            protected override void InitializeParametrs()
            {
                // The parameter is named by the same dictionary constant as the column and typed
                // as a 64-bit integer to match the long WebSiteID.
                Add(new Gemini.Core.BL.DBD.Param(Dictionary.CSSHeader.WebSiteID, Gemini.Core.BL.DAL.SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                // Gives PICM213_CSSHeader_RestoreByWebSiteID from the table name.
                _commandText = _DBD.TableName + "_RestoreByWebSiteID";
            }
        }

        #endregion
    }

    #endregion
}
