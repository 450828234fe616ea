/*
 * Loads one rotator image set by the component's ID and writes it into the page XML. The output
 * has a settings element followed by a list of images that pass the filters. BLRanking lazily
 * creates a single rotator business object from Environment, and Load uses that object for both
 * the set and its images. Each image passes only if three things hold: its web page can be
 * restored, its image file exists on disk under the configured "ContentImg" pattern, and it has a
 * target URL. Any exception is logged with the project name, domain and URL, then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Gemini.Core.BL.Interface;
using Gemini.Core.WebApplication.Base;
using Gemini.Core.WebApplication.Interface;
using Gemini.Utility;
using LORLARIA.WA.N300.WebPageManager.ComponentInterface;
using LORLARIA.WA.N312.Rotator.BL.BO;
using LORLARIA.WA.N310.StaticPage.WebApplication;
using LORLARIA.WA.N312.Rotator.BL;
using LORLARIA.WA.N318.WebPageTranslator.WebApplication;

namespace LORLARIA.WA.N312.Rotator.WebApplication
{
    /// <summary>
    /// Writes a rotator's settings and the images that have both an existing image file and a
    /// target URL.
    /// </summary>
    public class Rotator : WebPageComponent
    {
        private const string ROTATORNAME_ATTRIBUTE = "RotatorName";
        private const string CONTENTIMG_PARAM = "ContentImg";

        /// <summary>
        /// Backing field for BLRanking: null until first read, then reused for the rest of this
        /// component's lifetime.
        /// </summary>
        private LORLARIA.WA.N312.Rotator.BL.Rotator _ranking;

        /// <summary>
        /// Creates the rotator business object from Environment on first access, so the set restore
        /// and the image restore in Load share one instance.
        /// </summary>
        private LORLARIA.WA.N312.Rotator.BL.Rotator BLRanking
        {
            get
            {
                if (_ranking == null)
                {
                    _ranking = new LORLARIA.WA.N312.Rotator.BL.Rotator(Environment);
                }

                return _ranking;
            }
        }

        public Rotator(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }
        #region IWebPageComponent Member
        /// <summary>
        /// Takes the client ID from the page engine rather than keeping one of its own.
        /// </summary>
        public override long ClientID
        {
            get { return WebPageEngine.ClientID; }
        }

        /// <summary>
        /// Nothing is persisted, so Save reports success without doing any work.
        /// </summary>
        public override bool Save()
        {
            return true;
        }


        public override void Load()
        {
            try
            {
                // With a null ComponentID, Load writes nothing and returns without error.
                if (ComponentID != null)
                {
                    // ComponentID is cast to long for the restore; a null result means no element
                    // at all is written for this rotator.
                    RotatorImageSet RotatorImageSet = BLRanking.RotatorImageSetRestore((long)ComponentID);
                    if(RotatorImageSet!=null)
                    {
                        // The settings element is closed before the image list, so RotatorImages
                        // is a sibling of Rotator, not its child.
                        XML.Element.Start("Rotator");
                        XML.Element.Attribute("Capacity", RotatorImageSet.Capacity);
                        XML.Element.Attribute("ID", RotatorImageSet.ID);
                        XML.Element.Attribute("ImageHeight", RotatorImageSet.ImageHeight);
                        XML.Element.Attribute("ImageWidth", RotatorImageSet.ImageWidth);
                        XML.Element.Attribute("Name", RotatorImageSet.Name);
                        XML.Element.Attribute("AnimeSpeed", RotatorImageSet.AnimeSpeed);
                        XML.Element.Attribute("Effect", RotatorImageSet.Effect);
                        XML.Element.Attribute("PauseTime", RotatorImageSet.PauseTime);
                        XML.Element.End();
                        // The images are restored for the set just loaded. An empty list writes no
                        // RotatorImages element at all, rather than an empty one.
                        List<RotatorImage> CustomRotatorImageList = BLRanking.RotatorImageRestore(RotatorImageSet);
                        if (CustomRotatorImageList.Count > 0)
                        {
                            XML.Element.Start("RotatorImages");
                            Gemini.Core.BL.Interface.BO.IWebPage WebPage;
                            string RotatorContentImgURL;

                            string RotatorContentImgFile;
                            string TargetURL;

                            foreach(RotatorImage RotatorImage in CustomRotatorImageList)
                            {
                                // Images whose linked page cannot be restored are dropped.
                                WebPage = WebPageEngine.CaschRestoreWebPage(RotatorImage.WebPageID);
                                if(WebPage!= null)
                                {
                                    // Reset on every iteration, so a URL built for an earlier
                                    // image cannot carry over when the "ContentImg" parameter is
                                    // absent.
                                    RotatorContentImgURL = string.Empty;
                                    // Without the "ContentImg" config parameter the image URL
                                    // stays empty and no image is written.
                                    if (Environment.WebPageComponentConfig[ComponentName].Params.Contains(CONTENTIMG_PARAM))
                                    {

                                        // The config value is a format string: {0} is the image
                                        // set ID and {1} the image ID. The file check uses the
                                        // application directory and project path prefix, while the
                                        // URL below uses the bare pattern.
                                        RotatorContentImgFile = string.Format(Environment.ApplicationDirectory + Environment.ProjectPath + Environment.WebPageComponentConfig[ComponentName].Params[CONTENTIMG_PARAM].Value, RotatorImage.RotatorImageSetID, RotatorImage.ID);
                                        // The prefix is joined by plain string concatenation, so
                                        // ApplicationDirectory and ProjectPath must carry their
                                        // own separators. For example, with pattern
                                        // "img/{0}_{1}.jpg", set 3 and image 7, the code checks
                                        // prefix + "img/3_7.jpg" and then emits the URL
                                        // "img/3_7.jpg".
                                        if (System.IO.File.Exists(RotatorContentImgFile))
                                        {
                                            RotatorContentImgURL = string.Format(Environment.WebPageComponentConfig[ComponentName].Params[CONTENTIMG_PARAM].Value, RotatorImage.RotatorImageSetID, RotatorImage.ID);
                                        }
                                        else
                                        {
                                            RotatorContentImgURL = string.Empty;
                                        }
                                    }
                                    // An image's own TargetURL wins; otherwise it links to its
                                    // page.
                                    TargetURL = (string.IsNullOrEmpty(RotatorImage.TargetURL))?(WebPageEngine.GetURL(WebPage)):(RotatorImage.TargetURL);
                                    // Both values must be non-empty. An image with no file, or
                                    // with neither its own TargetURL nor a URL from GetURL, is
                                    // left out silently.
                                    if (!string.IsNullOrEmpty(RotatorContentImgURL) && !string.IsNullOrEmpty(TargetURL))
                                    {
                                        // Each emitted image gets three children in a fixed order:
                                        // ImageURL, TargetURL and ImageTitle.
                                        XML.Element.Start("RotatorImage");
                                        XML.Element.Add("ImageURL", RotatorContentImgURL);
                                        XML.Element.Add("TargetURL", TargetURL);
                                        XML.Element.Add("ImageTitle", RotatorImage.Title);
                                        XML.Element.End();
                                    }
                                }
                            }
                            // Closes the RotatorImages element opened above; this End is reached
                            // only when that Start ran.
                            XML.Element.End();
                        }
                    }
                }
                
            }
            catch (Exception oException)
            {
                
                // The log entry combines the domain and the request URL into one string as context
                // for the exception.
                Gemini.Utility.Debug.Log(Environment.ProjectName, oException, string.Format("{0}{1}", Environment.Domain, Environment.URL));
                // Rethrows after logging, so the caller still sees the failure; any XML already
                // written before the exception is not undone here.
                throw oException;
            }
            
        }

        #endregion


        #region IWebPageComponent Member


        /// <summary>
        /// No validation takes place; the component always reports itself valid.
        /// </summary>
        public override bool IsValid
        {

            get { return true; }
        }

        #endregion
        #region IWebPageComponent Member


        /// <summary>
        /// This component recognises no parameter keys.
        /// </summary>
        public override bool IsParamKey(long ParamKey)
        {
            return false;
        }

        /// <summary>
        /// Returns null for every key and ignores Params.
        /// </summary>
        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        #endregion
    }

}
