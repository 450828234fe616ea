/*
 * Supplies text for the DevExpress grid's built-in strings from the application's translator,
 * falling back to the grid's default text.
 */
using DevExpress.XtraGrid.Localization;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Controls.Localize
{
    public class DevExpressGridLocalizer : GridLocalizer
    {
        private const string PluginFormat = "DevExpress.XtraGrid";

        private IEnvironment _environment;
        public override string GetLocalizedString(GridStringId id)
        {
            if (_environment != null)
            {
                string idstr = id.ToString();
                // Looks up the translation under the grid section, using the enum member's name as
                // the key.
                string loc = _environment.Translator[PluginFormat, idstr];

                // A result equal to the key counts as missing, so the grid's default text is used
                // instead.
                if (!idstr.Equals(loc))
                {
                    return loc;
                }
            }
            // Also used until SetupEnvironment supplies an environment.
            return base.GetLocalizedString(id);
        }
        public void SetupEnvironment(IEnvironment Environment)
        {
            _environment = Environment;

        }
    }

}
