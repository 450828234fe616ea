using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls.Type;

namespace Gemini.Core.WinForms.Controls.Interface
{
    /// <summary>
    /// A list of objects with a current position, driven by a toolbar, a screen or a parent data
    /// manager. The methods return false when the action was not carried out.
    /// </summary>
    public interface IDataManager
    {
        event EventHandler OnDataLoaded;
        event EventHandler OnSelectedChanged;

        string ToolbarName { get; }
        ControlActionType AllowedActions { get; }
        bool Visible { get; }

        int ObjectSelectedIndex { get; }
        int ObjectListCount { get; }

        bool LoadData(object Param, IParamSearch ParamSearch);
        bool Refresh(object Param, IParamSearch ParamSearch);
        bool Exec(IControlActionKey ControlActionKey, object Param, IParamSearch ParamSearch);

        bool First(object Param);
        bool Prev(object Param);
        bool Next(object Param);
        bool Last(object Param);
        bool New(object Param);
        bool Save(object Param);
        bool Delete(object Param);
        bool Move(object Param, bool Up);
    }
}
