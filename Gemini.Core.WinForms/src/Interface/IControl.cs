using System.ComponentModel;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls.Interface;

namespace Gemini.Core.WinForms.Interface
{
    /// <summary>
    /// A screen as the framework handles it, a form or a user control: it is initialized for a
    /// plug-in, started, shown, refreshed and closed, holds the screens embedded in it and offers
    /// its toolbar actions.
    /// </summary>
    public interface IControl : IControlAction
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

        void Initialize(IAccessDescription ControlDescription, IPlugIn Plugin, IParam Param, IParamSearch ParamSearch);
        void StartControl();
        void RefreshControl(IParam Param, IParamSearch ParamSearch);
        void ShowControl();
        void CloseControl();
        IContainer GetContainer();

        void DialogResultOK();
        void DialogResultCancel();
    }

    /// <summary>
    /// The toolbar actions of a screen: CreateToolbarActions fills the container, from which the
    /// main window builds its ribbon, ExtendToolbarActions adds the screen's own ribbon parts and
    /// Exec runs an action by its key.
    /// </summary>
    public interface IControlAction
    {
        IControlActionContainer ControlActionContainer { get; }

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
