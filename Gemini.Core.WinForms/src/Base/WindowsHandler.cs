/*
 * Shows plug-in controls and tracks the non-modal ones that are open. Each Show call packs its
 * arguments into a ShowClass and hands its parameterless method to the main window's ProgressRun;
 * that method reuses or creates the control through the plug-in handler, wraps it in a form when
 * needed, and registers non-modal controls in _activeControls under a "plugin_BID_instance" key.
 * Close, IsActive and the indexer look controls up by the same key, and _control_OnClose removes
 * entries when a control closes.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using System.Collections;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using System.Windows.Forms;
using IEnvironment = Gemini.Core.WinForms.Interface.IEnvironment;

namespace Gemini.Core.WinForms.Base
{
    public class WindowsHandler : EnvironmentSupport, IWindowsHandler
    {
        #region Constants

        /// <summary>
        /// Key parts are plug-in name, ObjectBID and InstanceID, e.g. ("Orders", 12, -2) gives
        /// "Orders_12_-2"; every lookup must build it the same way.
        /// </summary>
        private const string KEY_FORMAT = "{0}_{1}_{2}";

        #endregion

        #region Attribute

        /// <summary>
        /// Holds only non-modal controls that were shown and not cancelled; embedded controls from
        /// the container overload of Show are never added.
        /// </summary>
        private Dictionary<string, IControl> _activeControls = new Dictionary<string, IControl>();

        #endregion

        #region Constructor

        #endregion

        #region IWindowsHandler Members

        public IControl Show(string PluginName, IAccessDescription ControlDescription, IParam Param)
        {
            return Show(PluginName, ControlDescription, Param, null);
        }

        public IControl Show(string PluginName, IAccessDescription ControlDescription, IParam Param, IParamSearch ParamSearch)
        {
            ShowClass sc = new ShowClass();
            sc.ControlDescription = ControlDescription;
            sc.Owner = this;
            sc.Param = Param;
            sc.ParamSearch = ParamSearch;
            sc.PluginName = PluginName;
            
            // Result stays null unless sc.Show has run and set it by the time ProgressRun returns.
            Environment.MainWindow.ProgressRun(new SimpleMethod(sc.Show));
            
            // Clearing the inputs drops the references the ShowClass holds; only Result is still
            // needed.
            sc.ControlDescription = null;
            sc.Owner = null;
            sc.Param = null;
            sc.ParamSearch = null;
            sc.PluginName = null;
            
            return sc.Result;
        }

        public IControl Show(IControl OwnerControl, Control ContainerControl, string PluginName, IAccessDescription ControlDescription, IParam Param)
        {
            return Show(OwnerControl, ContainerControl, PluginName, ControlDescription, Param, null);
        }

        /// <summary>
        /// Embeds the plug-in's control in ContainerControl via ShowBool instead of opening a
        /// window; OwnerControl must be non-null because the control is added to its ControlList.
        /// </summary>
        public IControl Show(IControl OwnerControl, Control ContainerControl, string PluginName, IAccessDescription ControlDescription, IParam Param, IParamSearch ParamSearch)
        {
            ShowClass sc = new ShowClass();
            sc.ContainerControl = ContainerControl;
            sc.OwnerControl = OwnerControl;
            sc.ControlDescription = ControlDescription;
            sc.Owner = this;
            sc.Param = Param;
            sc.ParamSearch = ParamSearch;
            sc.PluginName = PluginName;

            Environment.MainWindow.ProgressRun(new SimpleMethod(sc.ShowBool));

            sc.ContainerControl = null;
            sc.OwnerControl = null;
            sc.ControlDescription = null;
            sc.Owner = null;
            sc.Param = null;
            sc.ParamSearch = null;
            sc.PluginName = null;

            return sc.Result;
        }

        public void CloseAll()
        {
            // The loop ends only when each CloseControl call removes its entry, as
            // _control_OnClose does; a fresh enumerator is taken every pass because the dictionary
            // changes between passes, which would invalidate an old one.
            while (_activeControls.Count > 0)
            {
                IEnumerator enumerator = _activeControls.Values.GetEnumerator();
                enumerator.Reset();
                if (enumerator.MoveNext())
                {
                    IControl control = enumerator.Current as IControl;
                    if (control != null)
                    {
                        control.CloseControl();
                    }
                }
            }
        }

        public void Close(string PluginName, IAccessDescription ControlDescription, long InstanceID)
        {
            string Key = string.Format(KEY_FORMAT, PluginName, ControlDescription.ObjectBID, InstanceID);
            if (_activeControls.ContainsKey(Key))
            {
                // Removing after CloseControl is harmless when _control_OnClose already removed
                // the key, since Dictionary.Remove returns false for a missing key.
                _activeControls[Key].CloseControl();
                _activeControls.Remove(Key);
            }
        }

        private void _control_OnInitialize(IControl Control, IParam Param)
        {
        }

        private void _control_OnClose(IControl Control)
        {
            // Modal controls were never registered or added to the main window, so there is
            // nothing to remove for them.
            if (Control.Param.ShowMode != Interface.ShowMode.ModalWindow)
            {
                // The key uses Control.Plugin.Name, so it matches the registration only if that
                // equals the PluginName passed to Show.
                string Key = string.Format(KEY_FORMAT, Control.Plugin.Name, Control.ControlDescription.ObjectBID, Control.Param.InstanceID);
                if (_activeControls.ContainsKey(Key))
                {
                    _activeControls.Remove(Key);
                }
                Environment.MainWindow.RemoveControl(Control);
            }
            // The handler unsubscribes itself in every mode, so a control reports its close here
            // once per subscription.
            Control.OnCloseControl -= _control_OnClose;
        }

        private void _control_OnActivate(IControl Control)
        {
        }

        public bool IsActive(string PluginName, IAccessDescription ControlDescription, long InstanceID)
        {
            string Key = string.Format(KEY_FORMAT, PluginName, ControlDescription.ObjectBID, InstanceID);
            // Modal and embedded controls are never registered, so they are not reported here.
            return _activeControls.ContainsKey(Key);
        }

        #endregion

        #region Indexer

        public IControl this[string PluginName, IAccessDescription ControlDescription, long InstanceID]
        {
            get
            {
                string CacheKey = string.Format(KEY_FORMAT, PluginName, ControlDescription.ObjectBID, InstanceID);
                
                if (!_activeControls.ContainsKey(CacheKey))
                {
                    // A missing key gives null rather than throwing.
                    return null;
                }

                return _activeControls[CacheKey];
            }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator<IControl> GetEnumerator()
        {
            // Enumerates the live dictionary, so changing _activeControls during iteration throws
            // InvalidOperationException.
            return _activeControls.Values.GetEnumerator();
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region Helper

        /// <summary>
        /// Carries the arguments of one Show call, because ProgressRun takes a parameterless
        /// SimpleMethod; Show and ShowBool write their outcome to Result.
        /// </summary>
        private class ShowClass
        {
            internal IControl OwnerControl;
            internal Control ContainerControl;
            internal string PluginName;
            internal IAccessDescription ControlDescription;
            internal IParam Param;
            internal IParamSearch ParamSearch;
            internal WindowsHandler Owner;
            internal IControl Result;
            internal bool ResultBool;

            internal void Show()
            {
                string Key = string.Format(KEY_FORMAT, PluginName, ControlDescription.ObjectBID, Param.InstanceID);

                IControl ctr = null;

                // A non-modal control already open under this key is reused: it receives the new
                // Param and ParamSearch, is shown again and returned; modal requests always create
                // a new control.
                if (Param.ShowMode != Interface.ShowMode.ModalWindow && Owner._activeControls.ContainsKey(Key))
                {
                    ctr = Owner._activeControls[Key];
                    // Control erhält Entry
                    ctr.RefreshControl(Param, ParamSearch);
                    ctr.ShowControl();
                    Owner.Environment.MainWindow.ShowControl((IControl)ctr);
                    Result = ctr;
                    return;
               }
               else
               {
                   if (ctr == null)
                   {
                       // The plug-in handler returns null for an unknown PluginName, which skips
                       // everything below and leaves Result null.
                       ctr = Owner.Environment.PluginHandler.Create(PluginName, ControlDescription, Param, ParamSearch);
                   }

                   IControl _finalControl = ctr;
                   if (ctr != null && !Param.CancelShow)
                   {
                       // Separated and modal windows wrap the control in a form from the main
                       // window, titled by the translator with the plug-in name and
                       // TranslationNamespace (e.g. "Control_12"); from here on the form stands in
                       // for the control.
                       if (Param.ShowMode == Interface.ShowMode.SeparatedWindow || Param.ShowMode == Interface.ShowMode.ModalWindow)
                       {
                           Form form = Param.ShowMode == Interface.ShowMode.SeparatedWindow
                                      ? Owner.Environment.MainWindow.CreateForm()
                                      : Owner.Environment.MainWindow.CreateModalForm();
                           form.AddChildControl(ctr);
                           form.Initialize(ControlDescription, Owner.Environment.PluginHandler[PluginName], Param, ParamSearch);
                           ((Control)form).Text = ((IEnvironment)Owner.Environment).Translator[PluginName, ControlDescription.TranslationNamespace];
                           ((System.Windows.Forms.Form)form).TopMost = true;
                           _finalControl = (IControl)form;
                       }

                       // Only non-modal controls are added to the main window, matching
                       // _control_OnClose, which removes only those.
                       if (Param.ShowMode != Interface.ShowMode.ModalWindow)
                       {
                           Owner.Environment.MainWindow.AddControl(_finalControl);
                       }

                       _finalControl.OnShowControl += Owner._control_OnActivate;
                       _finalControl.OnCloseControl += Owner._control_OnClose;
                       _finalControl.OnStartControl += Owner._control_OnInitialize;
                       // The handlers are attached before StartControl, so events raised during
                       // start already reach them.
                       _finalControl.StartControl();

                       // CancelShow is read again after StartControl; if it is now set, the
                       // control is unregistered and closed.
                       if (!Param.CancelShow)
                       {
                           if (Param.ShowMode != Interface.ShowMode.ModalWindow)
                           {
                               Owner.Environment.MainWindow.ShowControl(_finalControl);
                           }
                           _finalControl.ShowControl();

                            Key = string.Format(KEY_FORMAT, PluginName, ControlDescription.ObjectBID, Param.InstanceID);
                           
                           // A modal window is not added here, because its own close handler
                           // skips the removal.
                           if (Param.ShowMode != Interface.ShowMode.ModalWindow && !Owner._activeControls.ContainsKey(Key)) Owner._activeControls.Add(Key, _finalControl);
                           
                           if (Param.ShowMode != Interface.ShowMode.ModalWindow)
                           {
                               // A cancel set while showing closes the just-registered control and
                               // returns with Result null.
                               if (Param.CancelShow)
                               {
                                   Owner.Close(_finalControl.Plugin.Name, _finalControl.ControlDescription, (Param.InstanceID));
                                   return;
                               }
                               else
                               {
                                   // Only non-modal controls are returned; a modal window leaves
                                   // Result null even when shown.
                                   Result = _finalControl;
                               }
                           }
                       }
                       else
                       {
                           Owner.Close(_finalControl.Plugin.Name, _finalControl.ControlDescription, (Param.InstanceID));
                           _finalControl.CloseControl();
                       }
                   }
               }
            }

            internal void ShowBool()
            {
                // No key lookup or reuse here: each call creates a new control, and controls that
                // are forms are rejected.
                IControl ctr = Owner.Environment.PluginHandler.Create(PluginName, ControlDescription, Param, ParamSearch);
                if (ctr != null && !ctr.IsForm && !Param.CancelShow)
                {
                    ctr.StartControl();
                    if (!Param.CancelShow)
                    {
                        OwnerControl.ControlList.Add(ctr);
                        // The control is docked to fill its container; with a null
                        // ContainerControl it is only added to the owner's list and shown.
                        ctr.WindowsFormsControl.Dock = DockStyle.Fill;
                        if (ContainerControl != null)
                        {
                            ContainerControl.Controls.Add(ctr.WindowsFormsControl);
                        }
                        ctr.ShowControl();
                        // The control is not put into _activeControls and gets no close handler,
                        // so Close, IsActive and CloseAll do not see it.
                        ResultBool = true;
                        Result = ctr;
                    }
                }
            }
        }

        #endregion
    }
}
