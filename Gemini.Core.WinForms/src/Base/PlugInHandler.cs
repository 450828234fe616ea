/*
 * Builds a name-keyed registry of plug-ins from the environment's window configuration and creates
 * controls through them. DoInitialize loads each configured assembly, instantiates the named
 * class, initializes it with this handler and stores it under its Name; Create, the indexer, Count
 * and enumeration only read that dictionary, so they see plug-ins only after initialization has
 * run.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using System.Collections;
using IEnvironment = Gemini.Core.WinForms.Interface.IEnvironment;

namespace Gemini.Core.WinForms.Base
{
    public class PlugInHandler : EnvironmentSupport, IPlugInHandler
    {
        #region Attribute

        protected Dictionary<string, IPlugIn> _pluginDictionary = new Dictionary<string, IPlugIn>();

        #endregion

        #region Constructor

        public PlugInHandler()
            : base() { }

        #endregion

        #region EnvironmentSupport implementation

        protected override void DoInitialize()
        {
            if (Environment.WindowsConfig != null &&
                Environment.WindowsConfig.Count > 0)
            {
                foreach (IWindowsDescription WindowsConfigItem in Environment.WindowsConfig)
                {
                    // The casts require Environment to implement the WinForms IEnvironment, which
                    // supplies the assembly check and loading; a null or empty configuration
                    // leaves the dictionary empty.
                    if (((IEnvironment)Environment).IsAssemblyExist(WindowsConfigItem.Assembly))
                    {
                        System.Reflection.Assembly pluginAssembly = ((IEnvironment)Environment).LoadAssembly(WindowsConfigItem.Assembly);
                        if (pluginAssembly != null)
                        {
                            // The type is looked up by the full name Namespace + "." + Class, e.g.
                            // "Sample.Plugins" and "OrderPlugin" give
                            // "Sample.Plugins.OrderPlugin".
                            Type PluginClassType = pluginAssembly.GetType(WindowsConfigItem.Namespace + "." + WindowsConfigItem.Class);
                            // GetInterface matches by IPlugIn's simple name only, so an interface
                            // of that name from another namespace also passes this check.
                            if (PluginClassType != null &&
                                !PluginClassType.IsAbstract &&
                                PluginClassType.IsClass &&
                                PluginClassType.GetInterface(typeof(IPlugIn).Name) != null)
                            {
                                // Exception in the catch below resolves to this namespace's
                                // Exception class, not System.Exception, so only that type and its
                                // subclasses are swallowed and the item skipped; other exceptions
                                // propagate out of DoInitialize.
                                try
                                {
                                    // The plug-in class needs a constructor accepting
                                    // (environment, window description, null).
                                    IPlugIn PluginItem = (IPlugIn)Activator.CreateInstance(PluginClassType, new object[] { Environment, WindowsConfigItem, null });
                                    // The first plug-in with a given Name wins; later duplicates
                                    // are dropped without being initialized.
                                    if (!_pluginDictionary.ContainsKey(PluginItem.Name))
                                    {
                                        PluginItem.Initialize(this);
                                        _pluginDictionary.Add(PluginItem.Name, PluginItem);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region IPlugInHandler Members

        public virtual IControl Create(string PluginName, IAccessDescription ControlDescription, IParam Param, IParamSearch ParamSearch)
        {
            if (!_pluginDictionary.ContainsKey(PluginName))
            {
                // An unknown name gives null instead of throwing.
                return null;
            }
            return _pluginDictionary[PluginName].Create(ControlDescription, Param, ParamSearch);
        }

        #endregion

        #region Indexer

        public IPlugIn this[string Name]
        {
            // Unlike Create, an unknown name throws KeyNotFoundException.
            get { return _pluginDictionary[Name]; }
        }

        #endregion

        public int Count
        {
            get { return _pluginDictionary.Count; }
        }

        #region IEnumerable Members

        public IEnumerator<IPlugIn> GetEnumerator()
        {
            return _pluginDictionary.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        
        #endregion
    }
}
