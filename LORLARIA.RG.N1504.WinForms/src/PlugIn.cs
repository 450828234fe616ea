/*
 * Adds a fixed set of UI views to a host application. The menu list and the initialization step
 * use the same four object keys, each taken from a shared dictionary. DoGetMenuControls offers
 * those keys as menu entries, and DoInitialize maps each key to the user control type shown for
 * it.
 */
using System.Collections.Generic;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.RG.N1504.BL;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.RG.N1504.WinForms.Wojewodztwo;
using LORLARIA.RG.N1504.WinForms.Powiat;
using LORLARIA.RG.N1504.WinForms.Gmina;
using LORLARIA.RG.N1504.WinForms.Options;

namespace LORLARIA.RG.N1504.WinForms
{
    /// <summary>
    /// Wtyczka.
    /// </summary>
    public class PlugIn : BasePlugin
    {
        /// <summary>
        /// Inicjalizuje nową instancę klasy.
        /// </summary>
        /// <param name="Environment">Kontekst środowiska aplikacji.</param>
        /// <param name="WindowsDescription">Opis interfejsu Windows.</param>
        /// <param name="ProfileName">Nazwa profilu wtyczki.</param>
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName) :
            base(Environment, WindowsDescription, ProfileName)
        {
        }

        #region IPlugIn Members

        /// <summary>
        /// Pobiera unikalny id wtyczki.
        /// </summary>
        public override long ClientID
        {
            // The id is read from a shared dictionary constant, so the plugin's identity stays in
            // step with other code that uses it.
            get { return Dictionary.Clients.PlugIn; }
        }

        /// <summary>
        /// Pobiera listę dostępów menu.
        /// </summary>
        protected override List<IAccessDescription> DoGetMenuControls()
        {
            // Each call builds a fresh list, so callers may change it without affecting later
            // calls.
            var list = new List<IAccessDescription>();

            // Each key here must also be registered in DoInitialize, or no control type is mapped
            // for it in this class.
            list.Add(new AccessDescription(Dictionary.Objects.UI.WojewodztwoList));
            list.Add(new AccessDescription(Dictionary.Objects.UI.PowiatyList));
            list.Add(new AccessDescription(Dictionary.Objects.UI.GminyList));
            list.Add(new AccessDescription(Dictionary.Objects.UI.Opcje));

            return list;
        }

        /// <summary>
        /// Operacja wywoływana przez handler.
        /// </summary>
        /// <param name="Host">Handler wtyczki.</param>
        protected override void DoInitialize(IPlugInHandler Host)
        {
            // Each Register call pairs one menu key with the control type for its view.
            this.Register(Dictionary.Objects.UI.WojewodztwoList, typeof(UCWojewodztwoList));
            this.Register(Dictionary.Objects.UI.PowiatyList, typeof(UCPowiatList));
            this.Register(Dictionary.Objects.UI.GminyList, typeof(UCGminaList));
            this.Register(Dictionary.Objects.UI.Opcje, typeof(UCOptionsEdit));
        }

        #endregion
    }
}
