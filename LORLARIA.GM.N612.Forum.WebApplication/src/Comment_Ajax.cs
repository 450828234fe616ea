/*
 * Answers two AJAX calls, chosen by FunctionName. "comment" adds a comment to the forum topic tied
 * to a page. "getComments" renders a page of that topic's comments. Both decrypt the BID node with
 * Cipher.Rindel, parse it as a long page id and build a WebPageManager Engine for it, and they go
 * on only when that page has a MainComponent. Output goes to the shared XML writer, either as
 * Comment elements or through Utils.RenderComments.
 */
using System;
using Gemini.Utility;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WebApplication.Base;
using LORLARIA.GM.N612.Forum.BL;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.WA.N300.WebPageManager.BL;


namespace LORLARIA.GM.N612.Forum.WebApplication
{
	public class Comment_Ajax : AjaxComponent
	{
        protected string _componentName = string.Empty;
		
        public Comment_Ajax(AjaxComponentParam AjaxRequestParams) : base(AjaxRequestParams)
		{

		}

        public override string Name
        {
            get
            {
                return "Comment_Ajax";
            }
        }

        /// <summary>
        /// Client azonosito, szolgaltatas csomag egyertelmu beazonositasahot kell
        /// </summary>
        /// <returns>Visszatereo ertek a cliensazonosito.</returns>
        public override long ClientID
        {
            get { return 0; }
        }

        /// <summary>
        /// base.Load runs before any request node is read. The "comment" branch catches its own
        /// exceptions, so the outer catch mostly sees failures from "getComments". Any other
        /// FunctionName writes nothing.
        /// </summary>
        public override void Load()
        {
            base.Load();
            try
            {
                if (this.FunctionName.Equals("comment"))
                {
                    // Both start as failure values, and success turns true only after a post
                    // exists and its element is written. A zero bid, a page without MainComponent,
                    // a null post or an exception all fall through to the failure element.
                    // errorMsg stays null in every case but the exception.
                    bool success = false;
                    string errorMsg = null;
                    try
                    {
                        // InnerXml keeps any markup inside the comment node. If the node is
                        // absent, SelectSingleNode returns null and this access throws, which the
                        // catch below turns into errorMsg.
                        string commentContent = this.AjaxRequestParams.SelectSingleNode("comment").InnerXml;
                        string bidCripted = Gemini.Utility.Cipher.Rindel.Decrypt(Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("BID"), null));
                        long bid = 0;
                        // When the decrypted text is not a number, TryParse leaves bid at 0. An
                        // empty string, for example, gives 0, so the bid > 0 check rejects it
                        // along with negative ids.
                        long.TryParse(bidCripted, out bid);
                        if (bid > 0)
                        {
                            LORLARIA.WA.N300.WebPageManager.BL.Engine wpm = new LORLARIA.WA.N300.WebPageManager.BL.Engine(bid, this.Environment);
                            if (wpm.MainComponent != null)
                            {
                                LORLARIA.GM.N612.Forum.BL.Forum forum = new BL.Forum(this.Environment);
                                // The topic is fetched by the main component's client id, its
                                // component id and the current language, with the component title
                                // passed for both of the last two parameters.
                                LORLARIA.GM.N612.Forum.BL.BO.Forum forumTopic = forum.Get(wpm.MainComponent.ComponentClientID,
                                                                                      wpm.MainComponent.ComponentID,
                                                                                      Environment.LanguageConfig.Current,
                                                                                      wpm.MainComponent.Title,
                                                                                      wpm.MainComponent.Title);
                                LORLARIA.GM.N612.Forum.BL.BO.Post post = forum.Comment(forumTopic, commentContent);
                                if (post != null)
                                {
                                    // The success element echoes the submitted commentContent, not
                                    // text read back from the stored post.
                                    XML.Element.Start("Comment");
                                    XML.Element.Attribute("bid", bid);
                                    XML.Element.Attribute("success", 1);
                                    XML.Element.Value(commentContent);
                                    XML.Element.End();
                                    success = true;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        errorMsg = exp.Message;
                    }
                    if (!success)
                    {
                        XML.Element.Start("Comment");
                        XML.Element.Attribute("success", 0);
                        XML.Element.Attribute("errorMsg", errorMsg);
                        XML.Element.End();
                    }
                }
                else if (this.FunctionName.Equals("getComments"))
                {
                    string bidCripted = Gemini.Utility.Cipher.Rindel.Decrypt(Gemini.Utility.XML.Node.Get.String(this.AjaxRequestParams.SelectSingleNode("BID"), null));
                    long bid = 0;
                    long.TryParse(bidCripted, out bid);
                    if (bid > 0)
                    {
                        // Missing pageNumber and pageSize nodes default to 1 and 50.
                        int pageNumber = Gemini.Utility.XML.Node.Get.Int(this.AjaxRequestParams.SelectSingleNode("pageNumber"), 1);
                        int pageSize = Gemini.Utility.XML.Node.Get.Int(this.AjaxRequestParams.SelectSingleNode("pageSize"), 50);
                        LORLARIA.WA.N300.WebPageManager.BL.Engine wpm = new LORLARIA.WA.N300.WebPageManager.BL.Engine(bid, this.Environment);
                        if (wpm.MainComponent != null)
                        {
                            LORLARIA.GM.N612.Forum.BL.Forum forum = new LORLARIA.GM.N612.Forum.BL.Forum(Environment);
                            Utils.RenderComments(forum, XML, wpm.MainComponent.ComponentClientID, wpm.MainComponent.ComponentID, bid, true, Utils.RenderCommentsSourceType.AJAX, pageSize, pageNumber, Environment, ComponentName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the exception with the project name and the request's domain joined to
                // its URL. It then adds success=0 to the output instead of rethrowing.
                Gemini.Utility.Debug.SendExeptionViaEmali(Environment.ProjectName, ex, string.Format("{0}{1}", this.Environment.Domain, this.Environment.URL));
                XML.Element.Attribute("success", 0);
            }
        }
	}
}
