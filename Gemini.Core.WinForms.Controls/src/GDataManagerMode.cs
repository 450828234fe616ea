namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// How a data manager saves: Collection raises OnSave for every object of the list, every other
    /// mode for the current object only. The names after Data are the screens' other spellings.
    /// </summary>
    public enum GDataManagerSaveMode
    {
        Data, ExpandCurrent, Collection,
        List = Collection, Batch = Collection, AllModified = Collection,
        None, Off = None, DoNotSave = None,
        Automatic, AutomaticUpdate = Automatic, AutomaticByEvent = Automatic, Always = Automatic,
        Manual, OnLeave, BackgroundWorker, SingleRecordOnAction, OnEntityObjectSaveable, GridToBO, Local, NoValidate, Dialog
    }

    /// <summary>
    /// Whether the last refresh reloaded the whole list or only the current object.
    /// </summary>
    public enum GDataManagerRefreshModeType
    {
        RefreshAll, RefreshCurrent, MixedRefresh,
        Current = RefreshCurrent
    }
}
