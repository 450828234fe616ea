/*
 * Windows Forms window that also acts as a framework control: it carries the owning plug-in,
 * environment and parameters, hosts one docked child control plus a list of sub-controls, and
 * forwards each lifecycle call to them. The expected order is Initialize, StartControl,
 * ShowControl, then CloseControl or a user close. StartControl and ShowControl run on the
 * sub-control list first, then the child, then the form itself. Translation is applied at start
 * and again on every language change until OnClosing drops the subscription. The four events use
 * lock-free add and remove accessors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using System.ComponentModel;
using Gemini.Core.WinForms.Controls.Interface;
using IEnvironment = Gemini.Core.WinForms.Interface.IEnvironment;

namespace Gemini.Core.WinForms.Base
{
    public class Form : GForm, IControl, IForm
    {
        private IControlActionContainer _controlActionContainer = new ControlActionContainer();

        /// <summary>
        /// Constructs T and runs the plug-in/environment Initialize overload, which translates the
        /// new form when a translator is available; it does not set Param or ControlDescription.
        /// </summary>
        public static T Create<T>(IPlugIn ParentPlugIn, IEnvironment Environment) where T : Form, new()
        {
            T formT = new T();
            (formT as Form).Initialize(ParentPlugIn, Environment);
            return formT;
        }
        public virtual void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            this._environment = Environment;
            this._plugin = ParentPlugIn;
            // The translator is checked, but LanguageConfig is read without a null check, so it
            // must exist whenever a translator does.
            if (_environment != null && _environment.WinFormsTranslator != null)
            {
                this._environment.WinFormsTranslator.Translate(this._environment.LanguageConfig.Current, this.TranslationNamespace, this);
            }
        }

        /// <summary>
        /// Backing delegates for the custom event accessors; null while no handler is subscribed.
        /// </summary>
        private ControlEvent OnCloseControlEvent;
        private ControlEvent OnShowControlEvent;
        private ControlParamEvent OnStartControlEvent;

        public event ControlEvent OnCloseControl
        {
            // Lock-free subscription: snapshot the field and build the combined delegate, then
            // CompareExchange stores it only if the field still holds the snapshot. The returned
            // value differs when another thread changed the field meanwhile, so the loop retries
            // from that newer value. The other accessors below follow the same pattern.
            add
            {
                ControlEvent currentHandlers = OnCloseControlEvent;
                ControlEvent tmpControlEvent;
                do
                {
                    tmpControlEvent = currentHandlers;
                    currentHandlers = System.Threading.Interlocked.CompareExchange<ControlEvent>(
                        ref OnCloseControlEvent, (ControlEvent)System.Delegate.Combine(
                        tmpControlEvent, value), currentHandlers);
                } while (currentHandlers != tmpControlEvent);
            }
            // Same loop with Delegate.Remove; removing a handler that is not subscribed leaves the
            // field as it was.
            remove
            {
                ControlEvent currentHandlers = OnCloseControlEvent;
                ControlEvent tmpControlEvent;
                do
                {
                    tmpControlEvent = currentHandlers;
                    currentHandlers = System.Threading.Interlocked.CompareExchange<ControlEvent>(
                        ref OnCloseControlEvent, (ControlEvent)System.Delegate.Remove(
                        tmpControlEvent, value), currentHandlers);
                } while (currentHandlers != tmpControlEvent);
            }
        }

        public event ControlEvent OnShowControl
        {
            add
            {
                ControlEvent currentHandlers = OnShowControlEvent;
                ControlEvent tmpControlEvent;
                do
                {
                    tmpControlEvent = currentHandlers;
                    currentHandlers = System.Threading.Interlocked.CompareExchange<ControlEvent>(
                        ref OnShowControlEvent, (ControlEvent)System.Delegate.Combine(
                        tmpControlEvent, value), currentHandlers);
                } while (currentHandlers != tmpControlEvent);
            }
            remove
            {
                ControlEvent currentHandlers = OnShowControlEvent;
                ControlEvent tmpControlEvent;
                do
                {
                    tmpControlEvent = currentHandlers;
                    currentHandlers = System.Threading.Interlocked.CompareExchange<ControlEvent>(
                        ref OnShowControlEvent, (ControlEvent)System.Delegate.Remove(
                        tmpControlEvent, value), currentHandlers);
                } while (currentHandlers != tmpControlEvent);
            }
        }

        public event ControlParamEvent OnStartControl
        {
            add
            {
                ControlParamEvent currentHandlers = OnStartControlEvent;
                ControlParamEvent tmpControlEvent;
                do
                {
                    tmpControlEvent = currentHandlers;
                    currentHandlers = System.Threading.Interlocked.CompareExchange<ControlParamEvent>(
                        ref OnStartControlEvent, (ControlParamEvent)System.Delegate.Combine(
                        tmpControlEvent, value), currentHandlers);
                } while (currentHandlers != tmpControlEvent);
            }
            remove
            {
                ControlParamEvent currentHandlers = OnStartControlEvent;
                ControlParamEvent tmpControlEvent;
                do
                {
                    tmpControlEvent = currentHandlers;
                    currentHandlers = System.Threading.Interlocked.CompareExchange<ControlParamEvent>(
                        ref OnStartControlEvent, (ControlParamEvent)System.Delegate.Remove(
                        tmpControlEvent, value), currentHandlers);
                } while (currentHandlers != tmpControlEvent);
            }
        }

        private ControlPropertyChangedEventHandler OnPropertyChangedEvent;
        private string _captionTitle;


        public event ControlPropertyChangedEventHandler OnPropertyChanged
        {
            add
            {
                ControlPropertyChangedEventHandler currentHandlers = OnPropertyChangedEvent;
                ControlPropertyChangedEventHandler tmpControlPropertyChangedEvent;
                do
                {
                    tmpControlPropertyChangedEvent = currentHandlers;
                    currentHandlers = System.Threading.Interlocked.CompareExchange<ControlPropertyChangedEventHandler>(
                        ref OnPropertyChangedEvent, (ControlPropertyChangedEventHandler)System.Delegate.Combine(
                        tmpControlPropertyChangedEvent, value), currentHandlers);
                } while (currentHandlers != tmpControlPropertyChangedEvent);
            }
            remove
            {
                ControlPropertyChangedEventHandler currentHandlers = OnPropertyChangedEvent;
                ControlPropertyChangedEventHandler tmpControlPropertyChangedEvent;
                do
                {
                    tmpControlPropertyChangedEvent = currentHandlers;
                    currentHandlers = System.Threading.Interlocked.CompareExchange<ControlPropertyChangedEventHandler>(
                        ref OnPropertyChangedEvent, (ControlPropertyChangedEventHandler)System.Delegate.Remove(
                        tmpControlPropertyChangedEvent, value), currentHandlers);
                } while (currentHandlers != tmpControlPropertyChangedEvent);
            }
        }


        public string CaptionTitle
        {
            get
            {
                return this._captionTitle;
            }
            set
            {
                this._captionTitle = value;
                // Raised on every assignment, even when the value is unchanged.
                if (OnPropertyChangedEvent != null)
                    OnPropertyChangedEvent(this, "CaptionTitle");
            }
        }

        public IControl ChildControl
        {
            get
            {
                return this._childControl;
            }
            set
            {
                this._childControl = value;
            }
        }

        public string TranslationNamespace
        {
            get
            {
                // Runtime type name, prefixed with the plug-in name when there is one: plug-in
                // "Sales" and subclass OrderForm give "Sales.OrderForm", and with no plug-in the
                // result is "OrderForm".
                return (_plugin != null ? _plugin.Name + "." : string.Empty) + this.GetType().Name;
            }
        }

        public bool IsForm
        {
            get
            {
                return true;
            }
        }


        protected IAccessDescription _controlDescription;
        protected IParam _param;
        protected IPlugIn _plugin;
        protected IParamSearch _paramSearch;
        protected IEnvironment _environment;

        public IAccessDescription ControlDescription
        {
            get
            {
                return _controlDescription;
            }
        }

        public IParam Param
        {
            get
            {
                return this._param;
            }
        }

        public IParamSearch ParamSearch
        {
            get
            {
                return this._paramSearch;
            }
        }

        public IPlugIn Plugin
        {
            get
            {
                return this._plugin;
            }
        }

        public IEnvironment Environment
        {
            get
            {
                return this._environment;
            }
        }

        protected ControlListClass _controlList;

        public IControlList ControlList
        {
            get
            {
                return this._controlList;
            }
        }

        public System.Windows.Forms.Control WindowsFormsControl
        {
            get
            {
                // The form is itself the Windows Forms control.
                return this;
            }
        }

        protected IControl _parentControl;

        public IControl ParentControl
        {
            get
            {
                return this._parentControl;
            }
            internal set
            {
                this._parentControl = value;
            }
        }

        public Form()
        {
            // The list takes this form as owner, which becomes the ParentControl of each control
            // added to it.
            this._controlList = new ControlListClass(this);
        }

        public void Initialize(IAccessDescription ControlDescription, IPlugIn Plugin, IParam Param, IParamSearch ParamSearch)
        {
            _paramSearch = ParamSearch;
            _param = Param;
            _plugin = Plugin;
            // Plugin must be non-null; the environment is taken from it rather than passed in.
            _environment = Plugin.Environment;
            this._controlDescription = ControlDescription;
        }

        public void StartControl()
        {
            // Sub-controls and the child start before DoStart, so OnStartControl handlers see them
            // already started.
            this._controlList.StartControl();
            if (this._childControl != null)
                this._childControl.StartControl();
            DoStart();
            if (this.Environment != null && this.Environment.WinFormsTranslator != null)
            {
                // Translates once immediately, then on each language change; OnClosing removes
                // this subscription.
                this.InterfaceTranslator_OnChangeLanguage();
                this.Environment.WinFormsTranslator.OnLanguageChange += new WinFormsTranslator.LanguageChange(InterfaceTranslator_OnChangeLanguage);
            }
        }

        protected virtual void DoStart()
        {
            // Overrides that do not call the base skip raising OnStartControl.
            if (this.OnStartControlEvent != null)
                this.OnStartControlEvent(this, this._param);
        }

        public void RefreshControl(IParam Param, IParamSearch ParamSearch)
        {
            // Replaces the stored parameters before DoRefresh, so the override reads the new
            // values.
            _paramSearch = ParamSearch;
            this._param = Param;
            DoRefresh();
        }

        protected virtual void DoRefresh()
        { }

        protected virtual void InterfaceTranslator_OnChangeLanguage()
        {
            // Nothing is translated without a plug-in. Environment and its translator are used
            // unchecked here; StartControl only subscribes this handler after checking both.
            if (this._plugin != null)
            {
                // With a child control, the child is translated under its own namespace and
                // container instead of the form itself.
                if(_childControl != null)
                    this.Environment.WinFormsTranslator.Translate(this.Environment.LanguageConfig.Current, _childControl.TranslationNamespace, _childControl.WindowsFormsControl, _childControl.GetContainer()); 
                else
                    this.Environment.WinFormsTranslator.Translate(this.Environment.LanguageConfig.Current, this.TranslationNamespace, this);

                foreach (IControl control in this._controlList)
                    this.Environment.WinFormsTranslator.Translate(this.Environment.LanguageConfig.Current, control.TranslationNamespace, control.WindowsFormsControl, control.GetContainer());
            }
        }


        protected virtual void DoOnClose()
        {
        }

        public void ShowControl()
        {
            this._controlList.ShowControl();
            if (this._childControl != null)
                this._childControl.ShowControl();
            if (this.OnShowControlEvent != null)
                this.OnShowControlEvent(this);
            // Param must already be set, by the four-argument Initialize or by RefreshControl,
            // because ShowMode is read from it. A non-modal show returns immediately.
            if (this.Param.ShowMode == ShowMode.ModalWindow)
            {
                // ShowDialog blocks until the window closes; OK goes to DialogResultOK, and any
                // other result goes to DialogResultCancel.
                if (base.ShowDialog() == DialogResult.OK) 
                    DialogResultOK();
                else
                    DialogResultCancel();
            }
            else
                base.Show();
        }

        public void CloseControl()
        {
            // The list's CloseControl also detaches and clears its controls; Close then raises
            // OnClosing.
            this._controlList.CloseControl();
            if (this._childControl != null)
                this._childControl.CloseControl();
            this.Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Base first, so Closing handlers can set Cancel; a cancelled close raises nothing and
            // keeps the language subscription.
            base.OnClosing(e);
            if (!e.Cancel)
            {
                if (this.OnCloseControlEvent != null)
                    this.OnCloseControlEvent(this);
				// Unsubscribing with a new delegate instance works because delegate equality
				// compares target and method.
				if (this.Environment != null && this.Environment.WinFormsTranslator != null)
					this.Environment.WinFormsTranslator.OnLanguageChange -= new Gemini.Core.WinForms.Base.WinFormsTranslator.LanguageChange(InterfaceTranslator_OnChangeLanguage);
                // DoOnClose runs last, after the close handlers and the unsubscription.
                DoOnClose();
            }
        }

        public virtual IContainer GetContainer()
        {
            // Overrides may supply a container; it is what the translator receives when this
            // object is translated through its GetContainer.
            return null;
        }

        public virtual void DialogResultOK()
        {
            // The child is notified before the sub-controls; DialogResultCancel uses the same
            // order.
            if (ChildControl != null)
                ChildControl.DialogResultOK();
            this._controlList.DialogResultOK();
        }

        public virtual void DialogResultCancel()
        {
            if (ChildControl != null)
                ChildControl.DialogResultCancel();
            this._controlList.DialogResultCancel();
        }

        public void ExtendToolbarActions()
        {
            DoExtendMenubarActions();
        }

        protected virtual void DoExtendMenubarActions()
        { }

        public void CreateToolbarActions()
        {
            DoCreateToolbarActions();
        }

        protected virtual void DoCreateToolbarActions()
        { }

        public virtual IControlActionResult Exec(IControlActionKey ControlActionKey, object Param, IParamSearch ParamSearch)
        {
            // Default handles no action and returns null.
            return null;
        }

        public IControlActionContainer ControlActionContainer
        {
            get { return _controlActionContainer; }
        }

        /// <summary>
        /// Set by AddChildControl; when present it replaces the form in translation and receives
        /// every lifecycle call.
        /// </summary>
        private IControl _childControl;
        public virtual void AddChildControl(IControl Control)
        {
            this.ChildControl = Control;
            this.Controls.Add(Control.WindowsFormsControl);
            // The form takes the child's current size before Dock = Fill makes the child follow
            // the form's client area.
            this.Size = new System.Drawing.Size(Control.WindowsFormsControl.Size.Width, Control.WindowsFormsControl.Size.Height);
            Control.WindowsFormsControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Sub-control list owned by a form. Membership is exclusive: a control joins only while it
        /// has no parent. Its ParentControl and IsDisplayedAsChildControl are set through a cast to
        /// UserControl, so any other IControl type throws InvalidCastException.
        /// </summary>
        protected internal class ControlListClass : IControlList
        {

            private IControl _owner;
            private List<IControl> _list = new List<IControl>();

            public ControlListClass(IControl Owner)
            {
                this._owner = Owner;
            }

            public IControl this[int Index]
            {
                get
                {
                    return this._list[Index];
                }
            }

            public int Count
            {
                get
                {
                    return this._list.Count;
                }
            }

            public void Add(IControl Control)
            {
                // A control already in this list or parented elsewhere is silently ignored.
                if (Control.ParentControl == null && !this.Contains(Control))
                {
                    this._list.Add(Control);
                    ((UserControl)Control).ParentControl = this._owner;
                    ((UserControl)Control).IsDisplayedAsChildControl = true;
                }
            }

            public void Remove(IControl Control)
            {
                // Ignored unless the control is listed here and still points to this owner.
                if (Control.ParentControl == this._owner && this.Contains(Control))
                {
                    this._list.Remove(Control);
                    ((UserControl)Control).ParentControl = null;
                    ((UserControl)Control).IsDisplayedAsChildControl = false;
                }
            }

            public bool Contains(IControl Control)
            {
                return this._list.Contains(Control);
            }

            public void Clear()
            {
                // Goes through Remove for each item, so parent links and flags are reset and not
                // just the list emptied.
                while (this._list.Count > 0)
                {
                    this.Remove(this._list[0]);
                }
            }

            public IEnumerator<IControl> GetEnumerator()
            {
                return this._list.GetEnumerator() as IEnumerator<IControl>;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this._list.GetEnumerator() as System.Collections.IEnumerator;
            }

            internal void StartControl()
            {
                foreach (IControl c in _list)
                {
                    c.StartControl();
                }
            }

            internal void CloseControl()
            {
                // Closes and detaches each control, then empties the list in one step.
                foreach (IControl c in this._list)
                {
                    c.CloseControl();
                    ((UserControl)c).ParentControl = null;
                }
                _list.Clear();
            }

            internal void ShowControl()
            {
                foreach (IControl c in _list)
                {
                    c.ShowControl();
                }
            }

            internal void DialogResultOK()
            {
                foreach (IControl c in this._list)
                    c.DialogResultOK();
            }

            internal void DialogResultCancel()
            {
                foreach (IControl c in this._list)
                    c.DialogResultCancel();
            }
        }
    }
}
