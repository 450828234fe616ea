/*
 * Definition of the CSS template table. It registers the UseInHtml, ClassCSS, InlineCSS and Flags
 * columns under dictionary names and adds one parameterless stored-procedure command. The
 * definition is a lazily created shared instance. DoGetCommand returns a new command for ID 10 and
 * hands every other ID to the base table.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.BL.Interface.DBD;

using LORLARIA.FM.N000.Base.BL.DBD;


namespace LORLARIA.CM.N213.CSS.BL.DBD
{
    #region CSS

    internal class CSS : BaseTable<BO.CSS>
    {
        #region Factory

        private static CSS _factory;

        public static CSS DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new CSS();
                }
                return _factory;
            }
        }

        #endregion
        #region Public enum

        /// <summary>
        /// ID 10 is intercepted before the base, so any base command sharing that number is
        /// unreachable here.
        /// </summary>
        public enum CSSCommands
        {
            RestoreNotNull = 10
        }

        #endregion

        #region Basic methods

        protected override void InitializeTableName()
        {
            _tableName = "PICM213_CSSTemplate";
        }

        protected override void InitializeProperties()
        {
            // Each column name and its property name come from the same dictionary constant, which
            // keeps business object keys and columns aligned.
            Add(new BooleanProperty(Dictionary.CSS.UseInHtml, Dictionary.CSS.UseInHtml));
            Add(new StringProperty(Dictionary.CSS.ClassCSS, Dictionary.CSS.ClassCSS));
            Add(new StringProperty(Dictionary.CSS.InlineCSS, Dictionary.CSS.InlineCSS));
            Add(new IntProperty(Dictionary.CSS.Flags, Dictionary.CSS.Flags));
        }


        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)CSSCommands.RestoreNotNull :
                    return new Command_RestoreNotNull(this);
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #endregion

        #region Command

        private class Command_RestoreNotNull : BaseCommand<BO.CSS>
        {
            public Command_RestoreNotNull(CSS DBD) : base(DBD, Gemini.Core.BL.DBD.CommandType.StoreProcedure) { }

            protected override void InitializeParametrs()
            {
            }

            protected override void InitializeCommandText()
            {
                // Resolves to PICM213_CSSTemplate_RestoreActiveNotNull, because the table name is
                // PICM213_CSSTemplate.
                _commandText = _DBD.TableName + "_RestoreActiveNotNull";
            }
        }

        #endregion
    }

    #endregion
}
