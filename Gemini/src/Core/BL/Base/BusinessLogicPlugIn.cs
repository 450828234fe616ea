using System;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.BL.Base
{
    /// <summary>
    /// Wzorcowa klasa biblioteki biznesowej: plugin z opisem z konfiguracji i nazwą sterownika bazy.
    /// </summary>
    public abstract class BusinessLogicPlugIn : BasePlugIn<IEnvironment, IBusinessLogicPlugInDecription>, IBusinessLogicPlugIn
    {
        /// <summary>
        /// Numbers of the modules ("001", "1201") reserve a block of client IDs each.
        /// </summary>
        private const int CLIENT_ID_BLOCK = 1000;

        protected BusinessLogicPlugIn(IEnvironment Environment)
            : base(Environment)
        {
        }

        /// <summary>
        /// The description is the configuration entry named like the plug-in.
        /// </summary>
        protected override void Initialize(IEnvironment Environment)
        {
            base.Initialize(Environment);
            Description = Environment.BusinessLogicPlugInConfig[Name];
        }

        /// <summary>
        /// Nazwa sterownika bazy danych z konfiguracji biblioteki
        /// </summary>
        public string DriverName
        {
            get { return Description.DriverName; }
        }

        /// <summary>
        /// Registers the plug-in as a client of the system; subclasses add their groups and users.
        /// </summary>
        public virtual void Setup()
        {
            Environment.SetupClient(ClientID, delegate() { return this; });
        }

        /// <summary>
        /// First client ID of the block reserved for a module number.
        /// </summary>
        public static int GetBaseClientID(string ModuleNumber)
        {
            return Int32.Parse(ModuleNumber) * CLIENT_ID_BLOCK;
        }
    }

    /// <summary>
    /// Part of a business library that works through its plug-in.
    /// </summary>
    public abstract class BusinessLogicPlugInClass<TBL> where TBL : BusinessLogicPlugIn
    {
        private TBL _blp;

        protected BusinessLogicPlugInClass(TBL BL)
        {
            _blp = BL;
        }

        public TBL BLP
        {
            get { return _blp; }
        }
    }
}
