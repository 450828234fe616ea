using System.ComponentModel;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls.Interface;

namespace Gemini.Core.WinForms.Interface
{
    /// <summary>
    /// A screen as the framework handles it, a form or a user control: it is initialized for a
    /// plug-in, started, shown, refreshed and closed, holds the screens embedded in it and offers
    /// its toolbar actions, which Exec runs by key.
    /// </summary>
    public interface IControl
    {
        event ControlEvent OnCloseControl;
        event ControlEvent OnShowControl;
        event ControlParamEvent OnStartControl;
        event ControlPropertyChangedEventHandler OnPropertyChanged;

        string CaptionTitle { get; }
        string TranslationNamespace { get; }
        bool IsForm { get; }

        IAccessDescription ControlDescription { get; }
        IParam Param { get; }
        IParamSearch ParamSearch { get; }
        IPlugIn Plugin { get; }
        IEnvironment Environment { get; }
        IControlList ControlList { get; }
        IControl ParentControl { get; }
        System.Windows.Forms.Control WindowsFormsControl { get; }
        IControlActionContainer ControlActionContainer { get; }

        void Initialize(IAccessDescription ControlDescription, IPlugIn Plugin, IParam Param, IParamSearch ParamSearch);
        void StartControl();
        void RefreshControl(IParam Param, IParamSearch ParamSearch);
        void ShowControl();
        void CloseControl();
        IContainer GetContainer();

        void DialogResultOK();
        void DialogResultCancel();

        void ExtendToolbarActions();
        void CreateToolbarActions();
        IControlActionResult Exec(IControlActionKey ControlActionKey, object Param, IParamSearch ParamSearch);
    }

    #region Delegate ...

    public delegate void ControlEvent(IControl Control);
    public delegate void ControlParamEvent(IControl Control, IParam Param);
    public delegate void ControlPropertyChangedEventHandler(IControl Control, string PropertyName);

    #endregion
}
