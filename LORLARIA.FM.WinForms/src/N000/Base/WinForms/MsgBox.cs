/*
 * Shows modal message boxes for warnings, errors, information and yes/no questions. Each public
 * method passes one caption from Gemini.Dictionary.Text, fixed buttons and an icon to the private
 * Show. The text comes from a Translation's Value, a plain string, an exception's Message, or
 * Environment.Translator looked up by namespace and key. The question methods turn the pressed
 * button into a bool.
 */
using System;
using System.Windows.Forms;
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Interface;

namespace LORLARIA.FM.N000.Base.WinForms
{
    /// <summary>
    /// Message boxes of the screens, over the main window. A text is given as a translation, as
    /// plain text, or as a key of the translator in a translation namespace.
    /// </summary>
    public static class MsgBox
    {
        #region Warning

        public static void Warning(IEnvironment Environment, Translation Text)
        {
            // Text must not be null, because its Value is read before Show is reached.
            Show(Environment, null, Text.Value, Gemini.Dictionary.Text.MsgBoxWarning.Value, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// This is the only overload that takes an owner; a null Owner still falls back to the main
        /// window in Show.
        /// </summary>
        public static void Warning(IEnvironment Environment, IWin32Window Owner, string Text)
        {
            Show(Environment, Owner, Text, Gemini.Dictionary.Text.MsgBoxWarning.Value, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Warning(IEnvironment Environment, string TranslationNamespace, string Key)
        {
            // The translator lookup needs a non-null Environment, although Show itself accepts a
            // null one.
            Show(Environment, null, Environment.Translator[TranslationNamespace, Key], Gemini.Dictionary.Text.MsgBoxWarning.Value, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        #region Error

        public static void Error(IEnvironment Environment, System.Exception Exception)
        {
            // Only the exception's Message is shown, under the error caption.
            Show(Environment, null, Exception.Message, Gemini.Dictionary.Text.MsgBoxError.Value, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Information

        public static void Information(IEnvironment Environment, Translation Text)
        {
            Show(Environment, null, Text.Value, Gemini.Dictionary.Text.MsgBoxInformation.Value, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Information(IEnvironment Environment, string TranslationNamespace, string Key)
        {
            Show(Environment, null, Environment.Translator[TranslationNamespace, Key], Gemini.Dictionary.Text.MsgBoxInformation.Value, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Question

        /// <summary>
        /// True only when the user answers Yes.
        /// </summary>
        public static bool QuestionYesNo(IEnvironment Environment, Translation Text)
        {
            // This delegates to the string overload, so both share one Yes check.
            return QuestionYesNo(Environment, Text.Value);
        }

        public static bool QuestionYesNo(IEnvironment Environment, string Text)
        {
            // Only DialogResult.Yes gives true; No or any other result gives false.
            return Show(Environment, null, Text, Gemini.Dictionary.Text.MsgBoxQuestion.Value, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static bool QuestionYesNo(IEnvironment Environment, string TranslationNamespace, string Key)
        {
            return QuestionYesNo(Environment, Environment.Translator[TranslationNamespace, Key]);
        }

        #endregion

        /// <summary>
        /// Without an owner the box belongs to the main window, when there is one.
        /// </summary>
        private static DialogResult Show(IEnvironment Environment, IWin32Window Owner, string Text, string Caption, MessageBoxButtons Buttons, MessageBoxIcon Icon)
        {
            // When both Owner and Environment are null, the box is shown with no owner.
            if (Owner == null && Environment != null)
            {
                Owner = Environment.MainWindow;
            }
            // The pressed button is returned, but only the question methods read it.
            return MessageBox.Show(Owner, Text, Caption, Buttons, Icon);
        }
    }
}
