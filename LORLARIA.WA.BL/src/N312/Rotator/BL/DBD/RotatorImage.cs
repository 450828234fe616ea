/*
 * Database description of the PIWA312_RotatorImage table. It names the table, declares its columns
 * and maps two extra command IDs to stored procedures. One shared instance is built lazily through
 * DBD. Each nested command passes that instance to its base, so the commands and the table share
 * one description. Command IDs outside the Commands enum fall through to the base class.
 */
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.WA.N312.Rotator.BL.BO;

namespace LORLARIA.WA.N312.Rotator.BL.DBD
{
    internal class RotatorImage : BaseTable<BO.RotatorImage>
    {
        /// <summary>
        /// Stays null until DBD is first read, and after that holds the single shared instance.
        /// </summary>
        private static RotatorImage _factory = null;
        public static RotatorImage DBD
        {
            get
            {
                // The instance is created on first access, and every later read returns the same
                // object.
                if (_factory == null)
                {
                    _factory = new RotatorImage();
                }

                return _factory;
            }
        }


        protected override void InitializeTableName()
        {
            _tableName = "PIWA312_RotatorImage";
        }

        protected override void InitializeProperties()
        {
            // Only WebPageID, ValidDateStart and RotatorImageSetID pass true as a third argument.
            // ValidDateEnd, Weight, TargetURL and Title use the two-argument form.
            Add(new LongProperty("WebPageID", "WebPageID", true));
            Add(new DateTimeProperty("ValidDateStart", "ValidDateStart", true));
            Add(new DateTimeProperty("ValidDateEnd", "ValidDateEnd"));
            Add(new LongProperty("Weight", "Weight"));
            Add(new LongProperty("RotatorImageSetID", "RotatorImageSetID", true));
            Add(new StringProperty("TargetURL", "TargetURL"));
            Add(new StringProperty("Title", "Title"));
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            // The int is cast to Commands, so 10 yields the SetID command and 11 the
            // RotatorImageSetID command. Any other value, such as 0, goes to base.DoGetCommand.
            switch ((Commands)CommandID)
            {
                case Commands.RestoreTopBySetID:
                    {
                        return new Command_RestoreTopBySetID();
                    }
                case Commands.RestoreTopByRotatorImageSetID:
                    {
                        return new Command_RestoreTopByRotatorImageSetID();
                    }
                default:
                    {
                        return base.DoGetCommand(CommandID);
                    }
            }
        }

        #region Command

        private class Command_RestoreTopBySetID : BaseCommand<BO.RotatorImage>
        {
            public Command_RestoreTopBySetID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                // Callers fill parameters by these names through the command indexer, in the way
                // Command["Top"].Value is set elsewhere, so the names must match exactly.
                Add(new Param("SetID", SqlTypes.Long));
                Add(new Param("Top", SqlTypes.Long));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA312_RotatorImage_RestoreTopBySetID";
            }
        }


        private class Command_RestoreTopByRotatorImageSetID : BaseCommand<BO.RotatorImage>
        {
            public Command_RestoreTopByRotatorImageSetID()
                : base(DBD, CommandType.StoredProcedure)
            {
            }
            protected override void InitializeParametrs()
            {
                Add(new Param("RotatorImageSetID", SqlTypes.Long));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIWA312_RotatorImage_RestoreTopByRotatorImageSetID";
            }
        }

        #endregion

        /// <summary>
        /// These values are the IDs that DoGetCommand switches on.
        /// </summary>
        public enum Commands
        {
            RestoreTopBySetID = 10,
            RestoreTopByRotatorImageSetID = 11
        }
    }

}
