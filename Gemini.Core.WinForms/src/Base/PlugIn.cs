/*
 * Abstract base for a Windows Forms plug-in: the public entry points forward to protected Do*
 * hooks that subclasses implement, and Create adds the shared steps around control construction.
 * The windows description given to the constructor supplies the plug-in's Name.
 */
using System;
using System.Collections.Generic;

namespace Gemini.Core.WinForms.Base
{
    public abstract class PlugIn : Gemini.Core.BL.Base.BasePlugIn<Interface.IEnvironment, Interface.IWindowsDescription>, Interface.IPlugIn
    {
        #region Abstract

        protected abstract void DoInitialize(Gemini.Core.WinForms.Interface.IPlugInHandler Host);
        protected abstract List<Gemini.Core.WinForms.Interface.IAccessDescription> DoGetMenuControls();
        protected abstract List<Gemini.Core.WinForms.Interface.IAccessDescription> DoGetAllControls();
        protected abstract Gemini.Core.WinForms.Interface.IControl DoCreate(Gemini.Core.WinForms.Interface.IAccessDescription ControlDescription, Gemini.Core.WinForms.Interface.IParam Param, Gemini.Core.BL.Interface.IParamSearch ParamSearch);

        public abstract bool IsAccessGranted(Gemini.Core.WinForms.Interface.IAccessDescription ControlDescription);

        public abstract void RegisterWinFormsPlugIn(Gemini.Core.WinForms.Interface.IAccessDescription ControlDescription);

        #endregion

        public PlugIn(Interface.IEnvironment Environment, Interface.IWindowsDescription WindowsDescription) : base(Environment)
        {
            this.Description = WindowsDescription;
        }

        public override string Name
        {
            get
            {
                // Description is set in the constructor, so Name needs a non-null windows
                // description.
                return this.Description.Name;
            }
        }

        public void Initialize(Interface.IPlugInHandler Host)
        {
            DoInitialize(Host);
        }

        public List<Gemini.Core.WinForms.Interface.IAccessDescription> GetMenuControls()
        {
            return DoGetMenuControls();
        }

        public List<Gemini.Core.WinForms.Interface.IAccessDescription> GetAllControls()
        {
            return DoGetAllControls();
        }
        
        public Interface.IControl Create(Interface.IAccessDescription ControlDescription, Gemini.Core.WinForms.Interface.IParam Param, Gemini.Core.BL.Interface.IParamSearch ParamSearch)
        {
            // DoCreate may return null, and only a non-null control is initialized. The control
            // gets this plug-in as its owner, so it can read the environment from it.
            Interface.IControl control = DoCreate(ControlDescription, Param, ParamSearch);
            
            if (control != null)
                control.Initialize(ControlDescription, this, Param, ParamSearch);

            // Activity is recorded even when no control was created; Environment itself is
            // dereferenced, so it must be non-null.
            if(this.Environment.SessionManager != null)
                this.Environment.SessionManager.UpdateActivity();

            return control;
        }
    }
}
