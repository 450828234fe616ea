/*
 * A toolbar extension that adds two large buttons, one for inserting an image and one for a
 * thumbnail, to the "Wstaw" group of an HTML ribbon page. Each button's Tag carries an
 * HtmlControlToolbarFTPEvent holding an action name and a callback. The callback opens the
 * matching FTP dialog and returns the chosen attributes as a string array. Remove and SetEnabled
 * act on whatever page is found under HtmlToolbarKey and do nothing when the ribbon or that page
 * is absent.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using MSDN.Html.Editor;
using LORLARIA.FM;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;

namespace LORLARIA.CM.N214.FTP.WinForms
{
    /// <summary>
    /// Faktyczna impeentacja rozszerzenia logiki toolbara Html
    /// </summary>
    public class FTPImageToolbarExtension : IToolbarExtension
    {
        #region Constants (private)

            /// <summary>
            /// The page key that Remove and SetEnabled look up.
            /// </summary>
            private const string HtmlToolbarKey = "FTP_IMAGE_TOOLBAR_RIBBON_PAGE";

        #endregion

        #region Private

            /// <summary>
            /// Passed to Form.Create so the dialogs are created in this plug-in's context.
            /// </summary>
            private BasePlugin _plugin;

        #endregion

        #region Implementation of IToolbarExtension

            /// <summary>
            /// Nazwa rozszerzenia
            /// </summary>
            public string Name
            {
                get
                {
                    return "FTP_IMAGE";
                }
            }

            /// <summary>
            /// Priorytet ³adowania (im wiêkszy tym docelowo pozycja rozszerzenia w menu bêdzie lepsza) w przypadku takich samych priorytetów decyduje kolejnoœc
            /// </summary>
            public int Weight
            {
                get
                {
                    // A fixed weight; other extensions with a higher weight get a better menu
                    // position.
                    return 2;
                }
            }

            /// <summary>
            /// Obiekt do przechowywania zasobów dla toolbara Html
            /// </summary>
            private System.Resources.ResourceManager _resourceManager = HtmlToolbarRes.ResourceManager;

        #endregion
        #region Constructor

            public FTPImageToolbarExtension(BasePlugin Plugin)
            {
                _plugin = Plugin;
            }

        #endregion

        /// <summary>
        /// Metoda wywo³ana w celu utworzenia rozszerzenia
        /// </summary>
        public void Extend()
        {
            // The page and group are reused when they exist, but each Extend call creates and
            // links two new buttons.
            RibbonPage page = Utils.GetOrCreatePage(Config.RibbonControl, "HTML_TOOLBAR_RIBBON_PAGE2", Config.Environment);
            RibbonPageGroup group = Utils.GetOrCreatePageGroup(page, "Wstaw", Config.Environment);

            BarLargeButtonItem itemNewImage = new BarLargeButtonItem();
            itemNewImage = new DevExpress.XtraBars.BarLargeButtonItem();
            // The callback travels in Tag and is not wired to a click handler here; the code that
            // reads Tag runs the named action.
            itemNewImage.Tag = new HtmlControlToolbarFTPEvent("AddNewImage", GetImageInformation);
            // The caption and hint are looked up through the translator by section and key.
            itemNewImage.Caption = Config.Environment.Translator["GeminiRibbon", "AddNewImage"];
            itemNewImage.Hint = Config.Environment.Translator["GeminiRibbon", "hint_AddNewImage"];
            itemNewImage.Glyph = global::LORLARIA.CM.Properties.Resources.Image_New;
            group.ItemLinks.Add(itemNewImage);

            BarLargeButtonItem itemNewThumbnail = new DevExpress.XtraBars.BarLargeButtonItem();
            itemNewThumbnail.Tag = new HtmlControlToolbarFTPEvent("AddNewThumbnail", GetThumbnailInformation);
            itemNewThumbnail.Caption = Config.Environment.Translator["GeminiRibbon", "AddNewThumbnail"];
            itemNewThumbnail.Hint = Config.Environment.Translator["GeminiRibbon", "hint_AddNewThumbnail"];
            itemNewThumbnail.Glyph = global::LORLARIA.CM.Properties.Resources.Image_Crop;
            group.ItemLinks.Add(itemNewThumbnail);

            // Called after both links are added so the ribbon reflects the new items.
            Utils.SetupVisibility(Config.RibbonControl);
        }

        /// <summary>
        /// Metoda wywo³ana w celu usuniêcia rozszerzenia
        /// </summary>
        public void Remove()
        {
            if (Config.RibbonControl == null)
            {
                return;
            }

            RibbonPage page = Utils.GetPage(Config.RibbonControl, HtmlToolbarKey);

            if (page != null)
            {
                Utils.ClearAllItemLinks(page);
            }
        }

        /// <summary>
        /// Metoda wywo³ywana w celu zablokowania dostêpu do rozszerzenia
        /// </summary>
        public void SetEnabled(bool Enabled)
        {
            if (Config.RibbonControl == null)
            {
                return;
            }

            RibbonPage page = Utils.GetPage(Config.RibbonControl, HtmlToolbarKey);

            if (page != null)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItemLink item in group.ItemLinks)
                    {
                        // Enabled is set on the underlying bar item, so every link to that item
                        // changes, not only this page's.
                        item.Item.Enabled = Enabled;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the image dialog modally and returns five entries: href, title, alignment, width
        /// and height. A missing width or height becomes an empty string, and on cancel all five
        /// entries stay null.
        /// </summary>
        public string[] GetImageInformation(bool IsNewImage)
        {
            string[] imgAttributes = new string[5];

            LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewImageFile fftpNewImageFile = Gemini.Core.WinForms.Base.Form.Create<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewImageFile>(_plugin, Config.Environment);

            if (fftpNewImageFile.ShowDialog() == DialogResult.OK)
            {
                imgAttributes[0] = fftpNewImageFile.ImageHref;
                imgAttributes[1] = fftpNewImageFile.ImageTitle;
                imgAttributes[2] = fftpNewImageFile.ImageAligment.ToString();
                // A nullable with a value formats as its number, for example 120 gives "120".
                imgAttributes[3] = fftpNewImageFile.ImageWidth.HasValue ? fftpNewImageFile.ImageWidth.ToString() : string.Empty;
                imgAttributes[4] = fftpNewImageFile.ImageHeight.HasValue ? fftpNewImageFile.ImageHeight.ToString() : string.Empty;
            }

            return imgAttributes;
        }

        /// <summary>
        /// Returns six entries, with the thumbnail href first. Image href, title, alignment, width
        /// and height follow, each one position later than in the image array. On cancel all six
        /// entries stay null.
        /// </summary>
        public string[] GetThumbnailInformation(bool IsNewImage)
        {
            string[] imgAttributes = new string[6];

            LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewThumbnailFile fftpNewThumbnailFile = Gemini.Core.WinForms.Base.Form.Create<LORLARIA.CM.N214.FTP.WinForms.Dialog.FFTPNewThumbnailFile>(_plugin, Config.Environment);

            if (fftpNewThumbnailFile.ShowDialog() == DialogResult.OK)
            {
                imgAttributes[0] = fftpNewThumbnailFile.ThumbnailHref;
                imgAttributes[1] = fftpNewThumbnailFile.ImageHref;
                imgAttributes[2] = fftpNewThumbnailFile.ImageTitle;
                imgAttributes[3] = fftpNewThumbnailFile.ImageAligment.ToString();
                imgAttributes[4] = fftpNewThumbnailFile.Width.HasValue ? fftpNewThumbnailFile.Width.ToString() : string.Empty;
                imgAttributes[5] = fftpNewThumbnailFile.Height.HasValue ? fftpNewThumbnailFile.Height.ToString() : string.Empty;
            }

            return imgAttributes;
        }
    }
}
