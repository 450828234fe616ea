/*
 * Ties an FTP upload to one WinForms ListView row, so each transfer event rewrites sub-item 2 of
 * that row. Upload ignores its argument and builds the path from the stored prefix and the row
 * text; each event hook runs the base handler first, then updates the row.
 */
using System;
using System.Windows.Forms;
using Gemini.Lib.FTP;
using LORLARIA.CM.NORRELIO.FTPClient.BL;
namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.UploadManager
{
    public class FtpListViewItemTransfer : FtpTransfer
    {
        private ListViewItem _listViewItem;
        private string _localPath;

        public FtpListViewItemTransfer(ListViewItem ListViewItem, string LocalPath, FtpServerSettings FtpServerSettings) : base(FtpServerSettings)
        {
            _listViewItem = ListViewItem;
            _localPath = LocalPath;
            _listViewItem.SubItems.Add("Do wysłania");
        }

        public override void Upload(string LocalFileName)
        {
            // Joined with no separator, so the prefix must end in one: "C:\out\" plus "a.txt"
            // gives "C:\out\a.txt".
            base.Upload(String.Format("{0}{1}", _localPath, _listViewItem.Text));
        }

        protected override void DoOnError(Exception Except)
        {
            base.DoOnError(Except);
            UpdateText("Bład: " + Except.Message);
        }

        protected override void DoOnStart(FileEventArgs Args)
        {
            base.DoOnStart(Args);
            UpdateText("Start");
        }

        protected override void DoOnProgress(FileEventArgs Args)
        {
            base.DoOnProgress(Args);
            UpdateText(Args.Position.ToString());
        }

        protected override void DoOnEnd(FileEventArgs Args)
        {
            base.DoOnEnd(Args);
            UpdateText("Wysłano");
        }

        private void UpdateText(string Value)
        {
            // Needs at least three sub-items, or this throws ArgumentOutOfRangeException.
            _listViewItem.SubItems[2].Text = Value;
            // Repaints only this row; the item must still belong to a ListView.
            _listViewItem.ListView.RedrawItems(_listViewItem.Index, _listViewItem.Index, false);
        }
    }
}
