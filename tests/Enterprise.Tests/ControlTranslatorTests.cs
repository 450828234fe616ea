using System.IO;
using System.Xml;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls;
using Xunit;

namespace Enterprise.Tests
{
    public class ControlTranslatorTests
    {
        /// <summary>
        /// A dialog as the designer lays one out: a caption, a label, a button and a date label marked to skip translation.
        /// </summary>
        private class CustomerDialog : Gemini.Core.WinForms.Base.Form
        {
            public GLabel LabelName = new GLabel { Name = "_lblName", Text = "Nazwa:" };
            public GButton ButtonSave = new GButton { Name = "_btnSave", Text = "Zapisz" };
            public GLabel LabelDate = new GLabel { Name = "_lblDate", Text = "2011-01-01", Tag = "SKIP_TRANSLATION" };

            public CustomerDialog()
            {
                Controls.AddRange(new System.Windows.Forms.Control[] { LabelName, ButtonSave, LabelDate });
                Name = "CustomerDialog";
                Text = "Klient";
            }
        }

        /// <summary>
        /// Opens the dialog in English: the configuration names the system control translator, the English texts
        /// stand in the translation folder of the configuration under the dialog's keys.
        /// </summary>
        private static CustomerDialog OpenInEnglish()
        {
            string folder = Path.Combine(TestEnvironment.Directory, "translations");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "CustomerDialog.eng.xml"),
                "<translations><CustomerDialog>Customer</CustomerDialog><__lblName>Name:</__lblName>" +
                "<__btnSave><![CDATA[Save]]></__btnSave><__lblDate>Date</__lblDate></translations>");
            LORLARIA.WinForms.Environment environment = new LORLARIA.WinForms.Environment(TestEnvironment.Directory, TestEnvironment.LoadConfig());
            environment.WinFormsTranslator.SetCurrentLanguage("eng");
            CustomerDialog dialog = new CustomerDialog();
            dialog.Initialize(null, environment);
            return dialog;
        }

        [Fact]
        public void DialogCaptionsComeOutInTheChosenLanguageThroughTheConfiguredControlTranslator()
        {
            CustomerDialog dialog = OpenInEnglish();

            Assert.Equal(new[] { "Customer", "Name:", "Save" }, new[] { dialog.Text, dialog.LabelName.Text, dialog.ButtonSave.Text });
        }

        [Fact]
        public void ControlMarkedToSkipTranslationKeepsItsCaption()
        {
            CustomerDialog dialog = OpenInEnglish();

            Assert.Equal(new[] { "Name:", "2011-01-01" }, new[] { dialog.LabelName.Text, dialog.LabelDate.Text });
        }
    }
}
