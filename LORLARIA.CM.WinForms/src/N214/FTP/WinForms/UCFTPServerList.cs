/*
 * Shows FTP servers in a grid with ID and Name columns, each server wrapped in an FTPServerView.
 * Loading, saving and refreshing all go through one FTP business-logic object that is created on
 * first use. New servers come from a modal dialog.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.CM.N214.FTP.WinForms.Dialog;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using FTPBL = LORLARIA.CM.N214.FTP.BL.FTP;
using FTPServer = LORLARIA.CM.N214.FTP.BL.BO.FTPServer;

namespace LORLARIA.CM.N214.FTP.WinForms
{
    public partial class UCFTPServerList : UCBOList<FTPServerView, UCFTPDetails, Search>
    {
        private FTPBL _blFTP;

        public UCFTPServerList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The object is built from Environment on first access and reused after that.
        /// </summary>
        protected FTPBL BLFTP
        {
            get
            {
                if (_blFTP == null)
                {
                    _blFTP = new FTPBL(Environment);
                }

                return _blFTP;
            }
        }

        protected override void InitAll()
        {
            base.InitAll();
            // This mask offers only save, close and create, with no delete.
            DataManager.AllowedActions = ControlActionType.Save | ControlActionType.Close | ControlActionType.Create;
            DataManager.InitColumns("ID", "Name");
            DataManager.ColumnCaptions = new[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value };
        }

        /// <summary>
        /// Nothing happens when no object is selected. After the details view saves, the current
        /// row is replaced by a view of the re-restored source.
        /// </summary>
        protected override void OnSave(GDataManagerArgs<FTPServerView> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.Current = new FTPServerView(BLFTP.Server.Restore(DataManager.Current.Source));
            }
        }

        protected override IList<FTPServerView> OnLoadData(GDataManagerArgs Args)
        {
            var Result = new List<FTPServerView>();
            var Items = BLFTP.Server.Restore() as IList<FTPServer>;

            foreach (var Item in Items)
            {
                Result.Add(new FTPServerView(Item));
            }

            return Result;
        }

        /// <summary>
        /// A dialog closed with anything but OK yields null.
        /// </summary>
        protected override FTPServerView OnCreate(GDataManagerArgs Args)
        {
            var NewFTPServer = Gemini.Core.WinForms.Base.Form.Create<FNewFTPServer>(Plugin, Environment);

            if (NewFTPServer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return new FTPServerView(NewFTPServer.NewFTPServer);
            else
                return null;
        }

        /// <summary>
        /// The view is rebuilt from the ID alone.
        /// </summary>
        protected override FTPServerView DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return new FTPServerView(BLFTP.Server.Restore(BO.ID));
        }

    }
}
