// Stand-in for MSDN.Html.Editor (commercial/unavailable, not served by any registry here): the
// toolbar side: command objects carried by toolbar items, the toolbar interface and the binder
// that sends each command to the active editor.
using System;
using System.Collections.Generic;

namespace MSDN.Html.Editor
{
    #region Commands

    /// <summary>
    /// A toolbar command, e.g. "FormatBold"; see HtmlEditorControl.ExecuteCommand for the names.
    /// </summary>
    public class HtmlControlToolbarEvent
    {
        public HtmlControlToolbarEvent(string Command)
        {
            this.Command = Command;
        }

        public string Command { get; private set; }
    }

    /// <summary>
    /// A command with a parameter, e.g. "CSSFormat" with the ID of a CSS template.
    /// </summary>
    public class HtmlControlToolbarFormatEvent : HtmlControlToolbarEvent
    {
        public HtmlControlToolbarFormatEvent(string Command, string Param) : base(Command)
        {
            this.Param = Param;
        }

        public string Param { get; private set; }
    }

    /// <summary>
    /// "AddNewImage" or "AddNewThumbnail": GetInformation asks the user for the image and returns
    /// its attributes (null in the first slot when cancelled).
    /// </summary>
    public class HtmlControlToolbarFTPEvent : HtmlControlToolbarEvent
    {
        public HtmlControlToolbarFTPEvent(string Command, Func<bool, string[]> GetInformation) : base(Command)
        {
            this.GetInformation = GetInformation;
        }

        public Func<bool, string[]> GetInformation { get; private set; }
    }

    #endregion

    public delegate void ToolbarCommandEventHandler(HtmlControlToolbarEvent Command);
    public delegate void ToolbarActiveChangedEventHandler();
    public delegate void ToolbarBindEventHandler(HtmlEditorControl sender);

    /// <summary>
    /// A toolbar that raises OnCommand with the command of the item clicked.
    /// </summary>
    public interface IToolbarControl
    {
        event ToolbarCommandEventHandler OnCommand;
    }

    /// <summary>
    /// Shares one toolbar between editors. The editor entered last is Active and gets the commands.
    /// </summary>
    public class ToolbarBinder
    {
        #region Fields

        private readonly List<HtmlEditorControl> _editors = new List<HtmlEditorControl>();
        private IToolbarControl _toolbarControl;

        #endregion

        #region Events and properties

        public event ToolbarActiveChangedEventHandler OnActiveChanged;
        public event ToolbarBindEventHandler OnBind;
        public event ToolbarBindEventHandler OnUnbind;

        public int Count
        {
            get { return _editors.Count; }
        }

        public HtmlEditorControl Active { get; private set; }

        public IToolbarControl ToolbarControl
        {
            get { return _toolbarControl; }
            set
            {
                if (_toolbarControl != null)
                {
                    _toolbarControl.OnCommand -= ToolbarControl_OnCommand;
                }
                _toolbarControl = value;
                if (_toolbarControl != null)
                {
                    _toolbarControl.OnCommand += ToolbarControl_OnCommand;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// An editor bound twice counts once. A disposed editor unbinds itself.
        /// </summary>
        public void Bind(HtmlEditorControl Editor)
        {
            if (Editor == null || _editors.Contains(Editor))
            {
                return;
            }
            _editors.Add(Editor);
            Editor.Enter += Editor_Enter;
            Editor.Disposed += Editor_Disposed;
            OnBind?.Invoke(Editor);
        }

        public void Unbind(HtmlEditorControl Editor)
        {
            if (!_editors.Remove(Editor))
            {
                return;
            }
            Editor.Enter -= Editor_Enter;
            Editor.Disposed -= Editor_Disposed;
            if (Active == Editor)
            {
                SetActive(null);
            }
            OnUnbind?.Invoke(Editor);
        }

        private void SetActive(HtmlEditorControl Editor)
        {
            if (Active != Editor)
            {
                Active = Editor;
                OnActiveChanged?.Invoke();
            }
        }

        private void Editor_Enter(object sender, EventArgs e)
        {
            SetActive((HtmlEditorControl)sender);
        }

        private void Editor_Disposed(object sender, EventArgs e)
        {
            Unbind((HtmlEditorControl)sender);
        }

        private void ToolbarControl_OnCommand(HtmlControlToolbarEvent Command)
        {
            Active?.ExecuteCommand(Command);
        }

        #endregion
    }
}
