using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.WinForms.Base
{
    /// <summary>
    /// Translates windows and screens through the control translators of the configuration: each
    /// control, and each component of the screen's container, goes to every translator that
    /// accepts it. A control whose Tag holds SKIP_TRANSLATION is left to the translators to skip.
    /// </summary>
    public class WinFormsTranslator : EnvironmentSupport, IWinFormsTranslator
    {
        public delegate void LanguageChange();

        #region TAG

        public const string SKIP_TRANSLATION = "SKIP_TRANSLATION";

        public string TAG_SKIP_TRANSLATION
        {
            get { return SKIP_TRANSLATION; }
        }

        #endregion

        #region Attribute

        private List<IControlTranslator> _controlTranslators = new List<IControlTranslator>();

        #endregion

        #region EnvironmentSupport implementation

        /// <summary>
        /// Creates one translator per configured entry; an entry whose assembly is absent or whose
        /// class is missing or no control translator is skipped.
        /// </summary>
        protected override void DoInitialize()
        {
            if (Environment.ControlTranslatorConfig == null)
                return;

            foreach (IControlTranslatorDescription description in Environment.ControlTranslatorConfig)
            {
                if (!Environment.IsAssemblyExist(description.Assembly))
                    continue;

                System.Reflection.Assembly assembly = Environment.LoadAssembly(description.Assembly);
                Type translatorType = assembly != null ? assembly.GetType(description.Namespace + "." + description.Class) : null;
                if (translatorType != null && typeof(IControlTranslator).IsAssignableFrom(translatorType))
                {
                    IControlTranslator translator = (IControlTranslator)Activator.CreateInstance(translatorType);
                    translator.Initialize(this);
                    _controlTranslators.Add(translator);
                }
            }
        }

        #endregion

        #region IWinFormsTranslator Members

        public event LanguageChange OnLanguageChange;

        public void SetCurrentLanguage(string ISO639_3)
        {
            if (Environment.LanguageConfig.SetCurrent(ISO639_3))
                DoLanguageChange();
        }

        public void SetCurrentLanguage(ILanguageDescription LanguageDescription)
        {
            if (Environment.LanguageConfig.SetCurrent(LanguageDescription))
                DoLanguageChange();
        }

        public void Translate(ILanguageDescription Language, string PlugInName, System.Windows.Forms.Form Form)
        {
            Translate(Language, PlugInName, Form, null);
        }

        /// <summary>
        /// The components of the container that are no controls (menus, tool tips) are translated
        /// as well; the controls among them are reached through the control tree.
        /// </summary>
        public void Translate(ILanguageDescription Language, string PlugInName, Control Control, IContainer Container)
        {
            if (Control != null)
                TranslateControl(Language, PlugInName, Control);

            if (Container != null)
            {
                foreach (IComponent component in Container.Components)
                {
                    if (!(component is Control))
                        TranslateComponent(Language, PlugInName, component);
                }
            }
        }

        #endregion

        #region Private Members

        private void TranslateControl(ILanguageDescription Language, string PlugInName, Control Control)
        {
            TranslateComponent(Language, PlugInName, Control);

            foreach (Control child in Control.Controls)
                TranslateControl(Language, PlugInName, child);
        }

        private void TranslateComponent(ILanguageDescription Language, string PlugInName, object Component)
        {
            foreach (IControlTranslator translator in _controlTranslators)
            {
                if (translator.IsComponentAccepted(Component))
                    translator.ComponentTranslate(Language, PlugInName, Component);
            }
        }

        private void DoLanguageChange()
        {
            if (OnLanguageChange != null)
                OnLanguageChange();
        }

        #endregion
    }
}
