using System;
using System.Linq;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using System.Drawing;
using IEnvironment = Gemini.Core.BL.Interface.IEnvironment;

namespace LORLARIA.FM.N000.Base.WinForms.Language
{
    /// <summary>
    /// Statyczna klasa narzędziowa dotycząca obsługi języków w interfejsie użytkownika.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Metoda zwraca ikonę skojarzoną z określonym językiem.
        /// </summary>
        public static Image GetLanguageIcon16x16(ILanguageDescription LanguageDescription)
        {
            // A null description yields no icon, the same as a code without a flag, so callers
            // must accept a null image.
            if (LanguageDescription == null)
                return null;
                        
            // Comparison is ordinal and case-sensitive, so only these exact upper-case codes get a
            // flag; any other code falls through to null.
            switch (LanguageDescription.ISO639_3)
            {
                case "POL":
                    return LngResource.FlagPoland_16x161;
                case "ENG":
                    return LngResource.FlagUnitedKingdom_16x161;
                case "DEU":
                    return LngResource.FlagGermany_16x161;
            }

            return null;
        }
        /// <summary>
        /// Metoda zwraca obiekt opisu języka skojarzony z jego systemowym kodem ISO639-3.
        /// </summary>
        public static ILanguageDescription GetLanguageDescription(IEnvironment Environment
                , string ISO639_3)
        {
            return Environment.LanguageConfig.Get(ISO639_3);
        }
        /// <summary>
        /// Metoda inicjuje komponent <see cref="GComboBox"/> na potrzeby obsługi języków.
        /// </summary>
        public static void InitializeLanguageComboBox(IEnvironment Environment
                , GComboBox ComboBox)
        {
            // With no configured languages the combo box is left untouched; a null ComboBox is not
            // checked and fails only after this point.
            if (Environment == null || Environment.LanguageConfig.Count() < 1)
                return;

            // Items are the configured language descriptions keyed by their ISO639_3 code, which
            // the loop below relies on.
            ComboBox.SetDataSource(Environment.LanguageConfig.All, "ISO639_3");
                        
            // Preselects the item whose code equals the configured default; only the first match
            // is taken.
            foreach (ILanguageDescription LanguageDescription_ in ComboBox.Items)            
                if (LanguageDescription_.ISO639_3 == Environment.LanguageConfig.Default.ISO639_3)
                {
                    ComboBox.EditValue = LanguageDescription_;
                    break;
                }            

            // Falls back to the first item when no item matched.
            if (ComboBox.SelectedItem == null)
                ComboBox.ItemIndex = 0;
        }
        /// <summary>
        /// Metoda wykonuje selekcję w komponencie <see cref="GComboBox"/> na potrzeby obsługi języków.
        /// </summary>
        public static void SelectLanguageComboBox(GComboBox ComboBox, string ISO639_3)
        {
            // A null or empty code skips the search, so the fallback below selects the first item.
            if (!string.IsNullOrEmpty(ISO639_3))
                foreach (ILanguageDescription LanguageDescription_ in ComboBox.Items)                
                    if (LanguageDescription_.ISO639_3 == ISO639_3)
                    {
                        ComboBox.EditValue = LanguageDescription_;
                        break;
                    }

            if (ComboBox.SelectedItem == null)
                ComboBox.ItemIndex = 0;
        }
    }
}
