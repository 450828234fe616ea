/*
 * Builds a ToolStrip from a comma-separated list of numeric button codes. Named codes get an icon
 * and tooltip, separators get their own item, and codes outside 1 to 49 get an item supplied
 * through OnCreateItem or a fallback text button. Each item carries its arguments in Tag; a click
 * first raises OnItemClick and, unless a handler marks it handled, calls the matching method of
 * the IDataManager. Assigning a data manager subscribes to its load and selection events and turns
 * on a "current / total" label placed before the Next button. Changing the configuration or the
 * count display, or calling ResetButtons, rebuilds every item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls.Interface;

namespace Gemini.Core.WinForms.Controls
{
	public class GToolBar : ToolStrip, INoTranslateControl
	{
		/// <summary>
		/// The numeric values are the codes written in ButtonsConfig. A code from 1 to 49 without a
		/// named member, such as 23, is cast anyway and becomes a plain button whose tooltip is the
		/// number and which has no icon.
		/// </summary>
		public enum ButtonType 
		{
			None=0,
			Separator=10,
			First=11,
			Previous=12,
			Next=13,
			Last=14,
			Refresh=15,
			New=16,
			Save=17,
			Delete=18,
			FastForward=19,
			Rewind=20,
			Help=21,
			Search=22,
			RecordCount=24,
			MoveUp=25,
			MoveDown=26,
			/// <summary>
			/// Every code of 0 or below, or 50 and above, is treated as Custom, so one
			/// configuration can hold many distinct custom keys.
			/// </summary>
			Custom=50
		}

		private bool _displayRecordCountInfo;
		/// <summary>Object do bindowania z DataGridem</summary>
		private IDataManager _dataGridBinder;

		/// <summary>Event pozwalający na utworzenie nowego elementu w toolbarze</summary>
		public delegate void GToolBarItemEventHandler(GToolBarItemEventArgs Args);

		/// <summary>Event pozwalający na utworzenie nowego elementu w toolbarze</summary>
		public event GToolBarItemEventHandler OnCreateItem;

		/// <summary>Event pozwalający na obsłużenie kliknięcia w element</summary>
		public event GToolBarItemEventHandler OnItemClick;

		/// <summary>Konstruktor</summary>
		public GToolBar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The default reads as First, Previous, Next, Last, separator, Refresh, New, Save,
		/// separator, Delete.
		/// </summary>
		private string _buttonsConfig="11,12,13,14,10,15,16,17,10,18";
		/// <summary>Konfiguracja przycisków</summary>
		[Bindable(true)]
		[Browsable(true)]
		[DefaultValue("11,12,13,14,10,15,16,17,10,18")]
		public string ButtonsConfig
		{
			get
			{
				return _buttonsConfig;
			}
			set
			{
				// Null or blank input is ignored and the old configuration kept; otherwise the
				// trimmed string replaces it and all buttons are rebuilt.
				if (value!=null && value!=string.Empty && value.Trim()!=string.Empty)
				{
					_buttonsConfig=value.Trim();
					InitializeButtons();
				}
			}
		}

		/// <summary>Wyświeltanie informacji o ilości rekordów</summary>
		[Browsable(true)]
		[DefaultValue(false)]
		[Bindable(true)]
		public bool DisplayRecordCountInfo
		{
			get { return _displayRecordCountInfo; }
			set
			{
				// Rebuilds only on an actual change, because the count label is created during the
				// build.
				if (value!=_displayRecordCountInfo)
				{
					_displayRecordCountInfo=value;
					InitializeButtons();
				}
			}
		}

		/// <summary>Zwraca lub ustawia menedżera danych dla przycisków nawigacji</summary>
		[Bindable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IDataManager GDataManager
		{
			get
			{
				return _dataGridBinder;
			}
			set 
			{
				// Handlers are detached from the previous manager before the swap so it no longer
				// updates this toolbar's label. A new non-null manager also switches on the count
				// display, while assigning null leaves that setting as it was.
				if (_dataGridBinder!=null)
				{
					_dataGridBinder.OnDataLoaded-=new EventHandler(_dataGridBinder_OnDataLoaded);
					_dataGridBinder.OnSelectedChanged-=new EventHandler(_dataGridBinder_OnSelectedChanged);
				}
				_dataGridBinder=value;
				if(_dataGridBinder!=null)
				{
					_dataGridBinder.OnDataLoaded+=new EventHandler(_dataGridBinder_OnDataLoaded);
					_dataGridBinder.OnSelectedChanged+=new EventHandler(_dataGridBinder_OnSelectedChanged);
					this.DisplayRecordCountInfo=true;
				}
			}
		}



		/// <summary>The grid-binder screens set the data manager under this name</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataManager GGridBinder
		{
			get { return GDataManager; }
			set { GDataManager=value; }
		}

		#region Definicja typu argumentów eventu

		/// <summary>Argumenty do obsłużenia zdarzeń</summary>
		public class GToolBarItemArgs
		{
			/// <summary>Typ przycisku</summary>
			private ButtonType _buttonType;

			/// <summary>Klucz przycisku</summary>
			private int _buttonKey;

			/// <summary>Parametr przycisku</summary>
			private object _param;

			/// <summary>
			/// Search parameters handed to IDataManager.LoadData when Refresh is clicked.
			/// </summary>
			private IParamSearch _paramSearch;

			/// <summary>Czy zdarzenie zostało już wykonane</summary>
			private bool _handled;

			/// <summary>Konstruktor</summary>
			/// <param name="ButtonType">Typ przycisku</param>
			/// <param name="ButtonKey">Klucz przycisku</param>
			/// <param name="Param">Parametr przycisku</param>
			public GToolBarItemArgs(ButtonType ButtonType, int ButtonKey, object Param, IParamSearch ParamSearch)
			{
				_buttonType=ButtonType;
				_buttonKey=ButtonKey;
				_param=Param;
				_paramSearch=ParamSearch;
			}

			/// <summary>Zwraca typ przycisku</summary>
			public ButtonType ButtonType
			{
				get
				{
					return _buttonType;
				}
			}

			/// <summary>Zwraca klucz przycisku</summary>
			public int ButtonKey
			{
				get
				{
					return _buttonKey;
				}
			}

			/// <summary>Zwraca lub ustawia parametr przycisku</summary>
			public object Param 
			{
				get
				{
					return _param;
				}
				set
				{
					_param=value;
				}
			}

			/// <summary>Zwraca lub ustawia parametr przycisku</summary>
			public IParamSearch ParamSearch
			{
				get
				{
					return _paramSearch;
				}
				set
				{
					_paramSearch=value;
				}
			}

			/// <summary>Ustawia/Pobiera czy obsłużono zdarzenie</summary>
			public bool Handled
			{
				get
				{
					return _handled;
				}
				set
				{
					// Set true by an OnItemClick handler to skip the default data manager action.
					_handled=value;
				}
			}
		}

		/// <summary>Argumenty do obsłużenia zdarzeń</summary>
		public class GToolBarItemEventArgs : GToolBarItemArgs
		{
			/// <summary>Item powstały w eventcie </summary>
			private ToolStripItem _item;

			/// <summary>Konstruktor</summary>
			/// <param name="ButtonType">Typ przycisku</param>
			/// <param name="ButtonKey">Klucz przycisku</param>
			/// <param name="Param">Parametr przycisku</param>
			public GToolBarItemEventArgs(ButtonType ButtonType, int ButtonKey, object Param, IParamSearch ParamSearch) : base(ButtonType, ButtonKey, Param, ParamSearch)
			{
			}

			/// <summary>Item powstały w eventcie</summary>
			public ToolStripItem Item
			{
				get
				{
					return _item;
				}
				set
				{
					_item=value;
				}
			}

		}
		#endregion

		#region Metody prywatne

		private System.ComponentModel.IContainer _components;
		/// <summary>
		/// Holds the 24x24 icons keyed by ButtonType name; InitializeButtons finds a button's icon
		/// by that key.
		/// </summary>
		private ImageList _imageList;

		/// <summary>Metoda wywoływana przez konstruktora - tworzy komponenty i inicjalizuje parametry</summary>
		private void InitializeComponent()
		{
			this._components = new System.ComponentModel.Container();
			this._imageList = new System.Windows.Forms.ImageList(this._components);
			this.SuspendLayout();
			this._imageList.ImageSize = new System.Drawing.Size(24, 24);
			this._imageList.Images.Add(ButtonType.Delete.ToString(), ImgResources.Delete);
			this._imageList.Images.Add(ButtonType.FastForward.ToString(), ImgResources.FastForward);
			this._imageList.Images.Add(ButtonType.First.ToString(), ImgResources.First);
			this._imageList.Images.Add(ButtonType.Help.ToString(), ImgResources.Help);
			this._imageList.Images.Add(ButtonType.Last.ToString(), ImgResources.Last);
			this._imageList.Images.Add(ButtonType.New.ToString(), ImgResources.New);
			this._imageList.Images.Add(ButtonType.Next.ToString(), ImgResources.Next);
			this._imageList.Images.Add(ButtonType.Previous.ToString(), ImgResources.Previous);
			this._imageList.Images.Add(ButtonType.Refresh.ToString(), ImgResources.Refresh);
			this._imageList.Images.Add(ButtonType.Rewind.ToString(), ImgResources.Rewind);
			this._imageList.Images.Add(ButtonType.Save.ToString(), ImgResources.Save);
			this._imageList.Images.Add(ButtonType.Search.ToString(), ImgResources.Search);
			this._imageList.Images.Add(ButtonType.MoveDown.ToString(), ImgResources.MoveDown);
			this._imageList.Images.Add(ButtonType.MoveUp.ToString(), ImgResources.MoveUp);
			this._imageList.TransparentColor = System.Drawing.Color.Transparent;

			this.InitializeButtons();

			this.Size=new System.Drawing.Size(215, 30);
			this.ResumeLayout(false);
		}

		/// <summary>Resetuje stan przycisków</summary>
		public void ResetButtons()
		{
			// Rebuilds every item, which raises OnCreateItem again for each custom code.
			InitializeButtons();
		}

		/// <summary>Tworzy przyciski</summary>
		private void InitializeButtons()
		{
			// Any exception while building, such as a non-numeric code, is swallowed and colours
			// the toolbar red, leaving the items built so far. The finally block still resumes
			// layout.
			try
			{
				// Suspenduję layout podczas tworzenia przycisków - w przypadku przerwania wykonania tej metody
				// blokady z Suspend/ResumeLayout nie zostaną zdjęte a tym samym toolbar przestanie działać
				this.SuspendLayout();
				// Usuwam starych "wyznaczonych"
				while (this.Items.Count>0)
				{
					// Always takes the first item until none remain, detaching the click handler
					// before removal.
					ToolStripItem item=this.Items[0];

					// Usuwam obsługę onClick
					item.Click-=new EventHandler(_item_Click);
					this.Items.Remove(item);
				}

				string[] items=_buttonsConfig.Split(',');
				foreach (string it in items)
				{
					// Convert.ToInt32 tolerates spaces around a number, so "11, 12" works. An
					// empty entry from "11,,12" throws and ends in the catch block.
					int bkey=Convert.ToInt32(it);
					ButtonType btype=ButtonType.Custom;
					if (bkey>0 && bkey<50) btype=(ButtonType)bkey;

					// These arguments become the item's Tag, which _item_Click reads to know what
					// was pressed.
					GToolBarItemArgs args=new GToolBarItemArgs(btype, bkey, null, null);

					ToolStripItem item=null;
					if (btype==ButtonType.Custom)
					{
						// A handler may supply its own item and a Param; the Param is copied to
						// the stored arguments so later clicks carry it.
						if (OnCreateItem!=null)
						{
							GToolBarItemEventArgs itemArgs=new GToolBarItemEventArgs(btype, bkey, null, null);
							OnCreateItem(itemArgs);
							item=itemArgs.Item;
							args.Param=itemArgs.Param;
						}
						if (item==null)
						{
							// Without a handler item the fallback is a text button showing the
							// code, for example "51".
							item=new ToolStripButton(bkey.ToString());
						}
						item.Click+=new EventHandler(_item_Click);

					}
					else if (btype==ButtonType.Separator)
					{
						item=new ToolStripSeparator();
					}
					else
					{
						// The count label is inserted just before the Next button, so it is
						// created only when Next appears in the configuration.
						if (_displayRecordCountInfo && btype==ButtonType.Next)
						{
							_recordCountLabel=new GToolStripLabel();
							_recordCountLabel.Click+=new EventHandler(_item_Click);
							_recordCountLabel.AutoSize=true;
							// Clicking the label raises OnItemClick as RecordCount with key 24;
							// the data manager switch has no case for it.
							_recordCountLabel.Tag=new GToolBarItemArgs(ButtonType.RecordCount, 24, null, null);
							_recordCountLabel.Font=new Font(_recordCountLabel.Font.FontFamily, 8.0f, FontStyle.Regular);
							this.Items.Add(_recordCountLabel);
						}
						item=new ToolStripButton();
						// Codes without an icon, such as RecordCount or an unnamed number, get a
						// button with no image.
						int iindex=_imageList.Images.IndexOfKey(btype.ToString());
						if (iindex>=0)
						{
							item.Image=_imageList.Images[iindex];
						}
						item.Click+=new EventHandler(_item_Click);
						item.ToolTipText=btype.ToString();
					}
					item.Tag=args;
					this.Items.Add(item);
				}
			}
			catch
			{
				this.BackColor=System.Drawing.Color.Red;
			}
			finally
			{
				this.ResumeLayout(true);
				if (_recordCountLabel!=null && _dataGridBinder!=null)
				{
					// Shows the one-based position over the list count; for example, selected
					// index 2 of 10 records gives "3 / 10".
					_recordCountLabel.Text=string.Format("{0} / {1}", _dataGridBinder.ObjectSelectedIndex+1, _dataGridBinder.ObjectListCount);
				}
			}
		}

		/// <summary>
		/// Event obsługi kilknięcia w przyciski toolbar'a
		/// </summary>
		/// <param name="sender">Obiekt wysyłający</param>
		/// <param name="e">Argumenty</param>
		private void _item_Click(object sender, EventArgs e)
		{
			ToolStripItem tsi=sender as ToolStripItem;
			if (tsi==null) return;

			GToolBarItemArgs tsiargs = tsi.Tag as GToolBarItemArgs;
			if (tsiargs==null) return;

			// Fresh arguments are built on each click, so Handled starts false and a handler's
			// changes to Param do not alter the values stored in Tag.
			GToolBarItemEventArgs targs=new GToolBarItemEventArgs(tsiargs.ButtonType, tsiargs.ButtonKey, tsiargs.Param, tsiargs.ParamSearch);
			targs.Item=tsi;

			if (OnItemClick!=null)
				this.OnItemClick(targs);

			if (targs.Handled) return;

			if (_dataGridBinder!=null)
			{
				// Search, Help, FastForward, Rewind, RecordCount and Custom buttons have no case
				// here and act only through OnItemClick.
				switch (targs.ButtonType)
				{
					case ButtonType.Delete:
						_dataGridBinder.Delete(targs.Param);
						break;
					case ButtonType.First:
						_dataGridBinder.First(targs.Param);
						break;
					case ButtonType.Last:
						_dataGridBinder.Last(targs.Param);
						break;
					case ButtonType.New:
						_dataGridBinder.New(targs.Param);
						break;
					case ButtonType.Next:
						_dataGridBinder.Next(targs.Param);
						break;
					case ButtonType.Previous:
						_dataGridBinder.Prev(targs.Param);
						break;
					case ButtonType.Refresh:
						_dataGridBinder.LoadData(targs.Param, targs.ParamSearch);
						break;
					case ButtonType.Save:
						_dataGridBinder.Save(targs.Param);
						break;
					case ButtonType.MoveDown:
						_dataGridBinder.Move(targs.Param, false);
						break;
					case ButtonType.MoveUp:
						_dataGridBinder.Move(targs.Param, true);
						break;
				}
			}
		}
		#endregion

		/// <summary>Event informujący bindera o zmianie obiektu</summary>
		private void _dataGridBinder_OnSelectedChanged(object sender, EventArgs e)
		{
			// Keeps the count label current after the selection moves, using the same format as
			// the build.
			if (_recordCountLabel!=null && _dataGridBinder!=null)
			{
				_recordCountLabel.Text=string.Format("{0} / {1}", _dataGridBinder.ObjectSelectedIndex+1, _dataGridBinder.ObjectListCount);
			}
		}

		/// <summary>Event informujący bindera o załadowaniu danych</summary>
		private void _dataGridBinder_OnDataLoaded(object sender, EventArgs e)
		{
			if (_recordCountLabel!=null && _dataGridBinder!=null)
			{
				_recordCountLabel.Text=string.Format("{0} / {1}", _dataGridBinder.ObjectSelectedIndex+1, _dataGridBinder.ObjectListCount);
			}
		}

		private ToolStripLabel _recordCountLabel;

		#region Definicja type strip-a

		/// <summary>
		/// Adds only the INoTranslateControl marker to ToolStripLabel; used for the record-count
		/// label.
		/// </summary>
		private class GToolStripLabel : ToolStripLabel, INoTranslateControl
		{
		}

		#endregion
	}
}
