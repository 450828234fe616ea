/*
 * Helpers for the post grid: one asks the user to confirm a status change, then sets that status
 * on each post the grid binder holds, saves each through the forum business logic and reloads the
 * grid; the other maps a post status to its 16x16 icon.
 */
namespace LORLARIA.GM.N612.Forum.WinForms.Post
{
    using System.Drawing;
    using Gemini.Core.WinForms.Interface;
    using Gemini.Core.WinForms.Controls;

    using LORLARIA.GM.N612.Forum.BL;
    using static LORLARIA.GM.N612.Forum.BL.BO.Post;
    using LORLARIA.GM.N612.Forum.BL.ForumPostView;
    using LORLARIA.GM.N612.Forum.WinForms.Properties;

    /// <summary>
    /// Klasy narzędziowe.
    /// </summary>
    public static class Utils
    {
        #region Methods

        /// <summary>
        /// Ustawia status.
        /// </summary>
        /// <param name="BLForum">Business Logic - Forum</param>
        /// <param name="StatusType">Typ statusu.</param>
        /// <param name="DataGridBinder">Grid z postami.</param>
        /// <param name="Environment">Środowisko.</param>
        public static void SetStatusItemClick(Forum BLForum, StatusType StatusType, GGridBinder<ForumPostView> DataGridBinder, IEnvironment Environment)
        {
            // With an empty grid it returns before the question box is shown.
            if (DataGridBinder.ObjectListCount == 0)
            {
                return;
            }

            // The translated text is a format string, and the status's display name fills its
            // placeholder.
            var Question = string.Format(Environment.Translator[BLForum.Name, "Dictionary_Question_ZmienicStatus"], BLForum.GetStatusName(StatusType));

            if (LORLARIA.FM.N000.Base.WinForms.MsgBox.QuestionYesNo(Environment, Question))
            {
                // Posts are saved one at a time, so if a save throws, the posts before it stay
                // saved and the grid is not reloaded.
                foreach (var post in DataGridBinder.GetObjectCollection())
                {
                    post.Source.StatusBID = StatusType;

                    BLForum.SavePost(post.Source);
                }

                // Reloading after all saves makes the grid show the new statuses.
                DataGridBinder.LoadData(null);
            }
        }

        /// <summary>
        /// Pobiera ikonę dla zadanego statusu.
        /// </summary>
        /// <param name="StatusType">Typ statusu.</param>
        /// <returns>Ikona.</returns>
        public static Image GetPostStatusImage(StatusType StatusType)
        {
            switch (StatusType)
            {
                case StatusType.Waiting:
                    return Resources.StatusWaiting_16x16;
                case StatusType.New:
                    return Resources.StatusModyfi_16x16;
                case StatusType.Examined:
                    return Resources.StatusExamined_16x16;
                case StatusType.Rejected:
                    return Resources.StatusRejected_16x16;
                case StatusType.Incorrect:
                    return Resources.StatusIncorrect_16x16;
                case StatusType.Published:
                    return Resources.StatusPublished_16x16;
            }

            // Any status without a case above gets null, so callers must handle having no image.
            return null;
        }

        #endregion
    }
}
