using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using AccessDescription = Gemini.Core.WinForms.Base.AccessDescription;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.WinForms;
using Xunit;
using Environment = LORLARIA.WinForms.Environment;
using StaticPageView = LORLARIA.WA.N310.StaticPage.WinForms.StaticPageView;

namespace Enterprise.Tests
{
    /// <summary>
    /// The site variants' screens (the N310 static page screens of 032, 035, 038, 044 and 050) as the
    /// administrator drives them from the admin client's menu, against the database behind the stand-in.
    /// </summary>
    public class SiteAdminClientTests : AdminClient
    {
        [Theory]
        [InlineData("LORLARIA.ZB.1201.BaseCMS.StaticPage.WinForms", 1201001, "Strony statyczne (ZB 1201)", "Strony statyczne", "Strona statyczna")]
        [InlineData("LORLARIA.ZB.1201.BaseCMS.Folder.WinForms", 1201002, "Foldery (ZB 1201)", "Foldery", "Folder")]
        [InlineData("LORLARIA.IS.1000.BaseCMS.StaticPage.WinForms", 1000001, "Strony statyczne (IS 1000)", "Strony statyczne", "Strona statyczna")]
        [InlineData("LORLARIA.IS.1000.BaseCMS.Folder.WinForms", 1000002, "Foldery (IS 1000)", "Foldery", "Folder")]
        [InlineData("LORLARIA.MS.1503.StaticPage.WinForms", 1503001, "Strony statyczne (MS 1503)", "Strony statyczne", "Strona statyczna")]
        [InlineData("LORLARIA.MS.1503.Folder.WinForms", 1503002, "Foldery (MS 1503)", "Foldery", "Folder")]
        [InlineData("LORLARIA.QO.1400.BaseCMS.StaticPage.WinForms", 1400001, "Strony statyczne (QO 1400)", "Strony statyczne", "Strona statyczna")]
        [InlineData("LORLARIA.QO.1400.BaseCMS.Folder.WinForms", 1400002, "Foldery (QO 1400)", "Foldery", "Folder")]
        [InlineData("LORLARIA.TL.1502.CydaDor.StaticPage.WinForms", 1502001, "Strony statyczne (TL 1502)", "Strony statyczne", "Strona statyczna")]
        [InlineData("LORLARIA.TL.1502.CydaDor.Folder.WinForms", 1502002, "Foldery (TL 1502)", "Foldery", "Folder")]
        public void TheVariantsPagesAreCreatedEditedSavedAndListedUnderItsClient(string PlugIn, long ClientID, string Menu, string List, string Client)
        {
            Environment environment = LogIn("admin", "admin");
            MainWindow main = Open(environment);
            string title = Unique("Strona ");
            When<LORLARIA.WA.N310.StaticPage.WinForms.FNewStaticPage>(f =>
            {
                Find<GTextBox>(f, "_textBoxWebPageTitle").Text = title;
                Find<GComboBox>(f, "_comboBoxWebPageLanguage").ItemIndex = 0;
                Find<Button>(f, "_buttonOK").PerformClick();
            });

            // As the web page screen adds a page's object: the add screen of the component's plug-in,
            // given the client of the template's slot.
            environment.WindowsHandler.Show(PlugIn, new AccessDescription(102), new Param(ShowMode.View) { ClientID = ClientID });
            Application.DoEvents();
            Control edit = main.SelectedControl.WindowsFormsControl;
            // The tabs read the variant's translations: the editor its client's name, the list its menu entry's caption.
            Assert.StartsWith(Client + " ", edit.Parent.Text);
            Find<GTextBox>(edit, "_gTextBoxTitle").Text = title + " 2";
            Ribbon(main, "Save");

            Control list = Show<IControl>(main, Menu, List).WindowsFormsControl;
            Assert.Equal(List, list.Parent.Text);
            IList<StaticPageView> rows = Rows<StaticPageView>(list);
            Assert.All(rows, r => Assert.Equal(ClientID, r.ClientID));
            Assert.Contains(rows, r => r.Title == title + " 2");
        }
    }
}
