using System;
using System.Collections.Generic;
using System.Linq;

using Gemini.Core.BL.Dictionary;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N001.Account.BL.BO;

namespace LORLARIA.FM.N000.Base.WinForms.Classes
{
    /// <summary>
    /// Keeps the plug-in's screens keyed by ObjectBID, builds them by reflection and checks run,
    /// create, save and delete rights per screen.
    /// </summary>
    public abstract class BasePlugin : PlugIn
    {
        private Dictionary<int, IAccessDescription> _panelDictionary;

        /// <summary>
        /// This field is static, so every BasePlugin constructor replaces it. All plug-ins share
        /// the Account of the one constructed last.
        /// </summary>
        private static Account _accountLogic;

        protected void Register(int ObjectBID, Type ObjectType)
        {
            Register(new AccessDescription(ObjectBID, ObjectType));
        }

        private void Register(IAccessDescription AccessDescription)
        {
            // Dictionary.Add throws on a duplicate ObjectBID, so each screen ID may be registered
            // only once per plug-in.
            _panelDictionary.Add(AccessDescription.ObjectBID, AccessDescription);
        }

        /// <summary>
        /// Returns a new list, so callers cannot change the registry through it.
        /// </summary>
        protected override List<IAccessDescription> DoGetAllControls()
        {
            return _panelDictionary.Values.ToList<IAccessDescription>();
        }

        protected User User
        {
            get
            {
                // Returns null when there is no Environment or when its user is not an account
                // User.
                if (Environment == null) return null;
                return Environment.User as User;
            }
        }

        public static Account AccountLogic
        {
            get { return _accountLogic; }
        }

        public BasePlugin(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
            : base(Environment, WindowsDescription)
        {
            _accountLogic = new Account(Environment);
            _panelDictionary = new Dictionary<int, IAccessDescription>();
        }

        /// <summary>
        /// The right check comes before the registry lookup. A screen the user may not run is
        /// refused even if it is registered, and a registered screen with rights is built by
        /// Activator, which needs a public parameterless constructor.
        /// </summary>
        protected override IControl DoCreate(IAccessDescription ControlDescription, Gemini.Core.WinForms.Interface.IParam Param, Gemini.Core.BL.Interface.IParamSearch ParamSearch)
        {
            if (!CheckRun(ControlDescription))
            {
                // Są tutaj dwa tryby jeżeli nie ma przypisanego prawa dostępu a my wiemy że obiekt jest przypisany w drzewie to który wybrać?
                // 1) A może słusznie powinien zwracac nulla co by oznaczało że go nie ma w drzewie
                // 2) A może wyświetlic plusk na ekranie z informacją o braku uprawnień. <= Ja bym wybrał ten bo w drzewie jednak obiekt jest
                if (!(Param as IParam).DisplayNoRightsMessage)
                    return null;

                // A warning is shown only when the caller asked for it. In both cases the result
                // is null.
                MsgBox.Warning(Environment, Gemini.Dictionary.Text.WarningAccessDenied);
                return null;
            }

            // An allowed but unregistered ObjectBID yields null, with no message.
            if (!_panelDictionary.ContainsKey(ControlDescription.ObjectBID))
                return null;

            return (IControl)Activator.CreateInstance(_panelDictionary[ControlDescription.ObjectBID].ObjectType);
        }

        protected override List<IAccessDescription> DoGetMenuControls()
        {
            List<IAccessDescription> list = new List<IAccessDescription>();
            foreach (IAccessDescription accessDescription in _panelDictionary.Values)
            {
                list.Add(accessDescription);
            }

            return list;
        }

        /// <summary>
        /// Wywoływana przed uruchomieniem przystawki przez Framework
        /// </summary>
        public override bool IsAccessGranted(IAccessDescription ControlDescription)
        {
            return CheckRun(ControlDescription);
        }

        /// <summary>
        /// Records the screen with the account BL under this client, under the full name of the type
        /// registered for its ID (a menu entry carries the ID alone, and screens of one plug-in may
        /// share a class name in different namespaces), using the plug-in name
        /// translated in the screen's namespace.
        /// </summary>
        public override void RegisterWinFormsPlugIn(Gemini.Core.WinForms.Interface.IAccessDescription ControlDescription)
        {
            IAccessDescription registered;
            BasePlugin.AccountLogic.WinForms.RegisterWinFormsPlugIn(ClientID,
                                                                    ControlDescription.ObjectBID,
                                                                    _panelDictionary.TryGetValue(ControlDescription.ObjectBID, out registered) ? registered.ObjectType.FullName : ControlDescription.ObjectName,
                                                                    Environment.Translator[Name, ControlDescription.TranslationNamespace]);
        }

        /// <summary>
        /// Registration runs on every run check, so IsAccessGranted and DoCreate both register the
        /// screen before its Run right is read.
        /// </summary>
        protected bool CheckRun(IAccessDescription ControlDescription)
        {
            RegisterWinFormsPlugIn(ControlDescription);
            return CheckRight(ControlDescription, LORLARIA.FM.N001.Account.BL.Dictionary.RightType.Run);
        }

        protected bool CheckCreate(IAccessDescription ControlDescription)
        {
            return CheckRight(ControlDescription, LORLARIA.FM.N001.Account.BL.Dictionary.RightType.Create);
        }

        protected bool CheckDelete(IAccessDescription ControlDescription)
        {
            return CheckRight(ControlDescription, LORLARIA.FM.N001.Account.BL.Dictionary.RightType.Delete);
        }

        protected bool CheckSave(IAccessDescription ControlDescription)
        {
            return CheckRight(ControlDescription, LORLARIA.FM.N001.Account.BL.Dictionary.RightType.Save);
        }

        /// <summary>
        /// Access is decided by the Environment for the current user, client and screen, with the
        /// right passed as its int value.
        /// </summary>
        protected bool CheckRight(IAccessDescription ControlDescription, LORLARIA.FM.N001.Account.BL.Dictionary.RightType Right)
        {
            return Environment.CheckAccess(Environment.User,
                                           ClientID,
                                           ControlDescription.ObjectBID,
                                           ControlDescription.ObjectName,
                                           (int)Right);
        }
    }
}
