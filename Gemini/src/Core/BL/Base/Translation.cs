/*
 * Gives text that falls back from a translation to its default. A Translation holds a plugin name,
 * a key and default text. Its Value asks the shared static environment's translator for the
 * current language and caches each answer per language code. When no environment is set, the
 * translator is switched off, or no translator exists, Value returns the default text. Set
 * Environment before reading Value, or every read returns the default.
 */
using System;
using System.Collections.Generic;

namespace Gemini.Core.BL.Base
{
    public struct Translation
    {
        private String _pluginName;
        private String _key;
        private String _defaultText;

        /// <summary>
        /// Cache of translated text keyed by ISO639_3 code. The field is a reference, so copies of
        /// this struct share one dictionary.
        /// </summary>
        private Dictionary<string, String> _dictionaryTranslation;
        /// <summary>
        /// Static, so one environment serves every Translation.
        /// </summary>
        private static Gemini.Core.BL.Interface.BO.IEnvironment _environment;

        public Translation(string PluginName, string Key, string Text, string ISO639_3) {

            this._pluginName = PluginName;
            this._key = Key;
            this._defaultText = Text;
            this._dictionaryTranslation = new Dictionary<string, string>();

            if (_environment != null && _environment.Translator != null) {

                _environment.Translator.Translate(_pluginName, _key, _environment.LanguageConfig.Get(ISO639_3), _defaultText, true);
                
            }
        }

        public static Gemini.Core.BL.Interface.BO.IEnvironment Environment {

            set {

                _environment = value;

            }
        }

        public String Value {

            get {

                if (_environment != null && _environment.IsTranslatorOn && _environment.Translator != null) {

                    // Only the first read per language calls the translator; later reads in that
                    // language come from the cache.
                    if (!_dictionaryTranslation.ContainsKey(_environment.LanguageConfig.Current.ISO639_3)) {

                        _dictionaryTranslation.Add( 
                            _environment.LanguageConfig.Current.ISO639_3, 
                            _environment.Translator.Translate(_pluginName, _key, _environment.LanguageConfig.Current, _defaultText)
                        );
                    }

                    return _dictionaryTranslation[_environment.LanguageConfig.Current.ISO639_3];

                } else {

                    return _defaultText;
                
                }
            }
        }

        /// <summary>
        /// Value is the format string, so its placeholders must fit Param, or String.Format throws
        /// a FormatException.
        /// </summary>
        public string ValueFormat(params object [] Param) {

            return String.Format(Value, Param);

        }
    }
}
