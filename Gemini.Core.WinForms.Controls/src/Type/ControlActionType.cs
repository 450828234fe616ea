namespace Gemini.Core.WinForms.Controls.Type
{
    using System;

    /// <summary>
    /// Actions a data manager or screen offers, as flags so a set of allowed actions fits in one
    /// value. The names after Add are other spellings the screens use for the same actions. Add is
    /// a flag of its own that a screen offers as New (UserControl), so a list that allows Add offers
    /// New and one that leaves out Add alone (~Add) keeps New; Edit is editing the list: its rows are
    /// added and saved, removing is Delete; an entity object's editor (EntityObjectNew) saves it as
    /// well. The values are those a screen
    /// spells out (the site templates' list: Save, Delete, Refresh, RefreshCurrent and New).
    /// </summary>
    [Flags]
    public enum ControlActionType
    {
        None = 0x0,
        First = 0x1, Previous = 0x2, Next = 0x4, Last = 0x8,
        MoveDown = 0x10, Save = 0x20, Delete = 0x40, Refresh = 0x80, RefreshCurrent = 0x100, Search = 0x200,
        Help = 0x400, Custom = 0x800, MoveUp = 0x1000, New = 0x2000, MultiSelect = 0x4000,
        DetalisMenu = 0x8000, Filter = 0x10000, MultiSearch = 0x20000, FilterAndSearch = 0x40000,
        All = 0x7FFFF, Add = 0x80000,

        NoMarker = None,
        Up = MoveUp, Down = MoveDown, Move = MoveUp | MoveDown, GridMove = Move,
        Create = New, INSERT = New, GridNew = New, List_Create = New, NewCustom = New, EntityObjectNew = New | Save,
        SaveNewDelete = Save | New | Delete,
        Edit = Save | New, Update = Save, UPDATE = Save, SaveCurrent = Save, Details_Save = Save,
        Remove = Delete, DELETE = Delete, GridDelete = Delete, MultyDelete = Delete, Details_Delete = Delete,
        Load = Refresh, Reload = Refresh, Fresh = Refresh, GridRefresh = Refresh, List_Reload = Refresh, RefreshTool = Refresh, RefreshParent = Refresh,
        Restore = RefreshCurrent, Cancel = RefreshCurrent,
        Find = Search, GridSearch = Search,
        Details = DetalisMenu, ShowDetail = DetalisMenu, View = DetalisMenu, Browse = DetalisMenu,
        Select = MultiSelect, Choice = MultiSelect,
        Tree = Custom, DataGridView = Custom, Action = Custom, Module = Custom, Image = Custom, General = Custom, User = Custom,
        Rotate = Custom, Publish = Custom, Properties = Custom, Copy = Custom, Print = Custom, CreateExport = Custom,
        List_Export = Custom, Close = Custom, FileClose = Custom, Validate = Custom, Check = Custom, DoublePreview = Custom
    }

    /// <summary>
    /// Where an action is shown; the toolbar of a screen is the ribbon of its window.
    /// </summary>
    [Flags]
    public enum ControlActionVisibilityType
    {
        None = 0x0, Toolbar = 0x1, Menu = 0x2, Context = 0x4,
        All = Toolbar | Menu | Context,
        Ribbon = Toolbar, Text = Toolbar, Dropdown = Menu, FullMode = All
    }
}
