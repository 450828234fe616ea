/*
 * Describes a forum plugin to its host: it reports a fixed client ID, lists five UI objects as
 * menu entries and maps each of the same five keys to a control type. DoGetMenuControls and
 * DoInitialize use matching keys, one for one.
 */
using System.Collections.Generic;

using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;

using LORLARIA.FM.N000.Base.WinForms.Classes;

namespace LORLARIA.GM.N612.Forum.WinForms
{
    public class PlugIn : BasePlugin
    {
        public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName)
            : base(Environment, WindowsDescription, ProfileName)
        {
        }

        public override long ClientID
        {
            get { return BL.Dictionary.Clients.PlugIn; }
        }

        /// <summary>
        /// A new list is built on each call, so callers get a fresh list with entries in the order
        /// added here.
        /// </summary>
        protected override List<IAccessDescription> DoGetMenuControls()
        {
			List<IAccessDescription> Result = new List<IAccessDescription>();

			Result.Add(new AccessDescription(BL.Dictionary.Objects.UI.ForumElement));
			Result.Add(new AccessDescription(BL.Dictionary.Objects.UI.Forum));
			Result.Add(new AccessDescription(BL.Dictionary.Objects.UI.ForumMoveTopic));
			Result.Add(new AccessDescription(BL.Dictionary.Objects.UI.ForumQuickPostModeration));
			Result.Add(new AccessDescription(BL.Dictionary.Objects.UI.BannedWordList));

			return Result;
        }

		protected override void DoInitialize(IPlugInHandler Host)
		{
			Register(BL.Dictionary.Objects.UI.ForumElement, typeof(ForumElement.UCList));
			Register(BL.Dictionary.Objects.UI.Forum, typeof(Forum.UCList));
			Register(BL.Dictionary.Objects.UI.ForumMoveTopic, typeof(Forum.UCMoveTopic));
			// The quick-post moderation key is backed by the post list control from the Post
			// namespace, not by a Forum control.
			Register(BL.Dictionary.Objects.UI.ForumQuickPostModeration, typeof(Post.UCList));
			Register(BL.Dictionary.Objects.UI.BannedWordList, typeof(BannedWord.UCList));
		}
    }
}
