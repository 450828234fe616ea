/*
 * Wraps a CSS business object for property-grid editing: name, description and the extension's
 * EditDate read and write straight through to Source, while font and colour are kept only in this
 * view.
 */
using System.ComponentModel;
using System.Drawing;

namespace LORLARIA.CM.N213.CSS.WinForms
{
	public class CSSView : Gemini.Core.BL.BO.BaseView<BL.BO.CSS, BL.CSS>
	{
		/// <summary>
		/// Font and colour live only in these fields and are never copied into Source.
		/// </summary>
		private Font _font;
		private Color _color;

		public CSSView(BL.BO.CSS CSS)
			: base(CSS) {}

		[Category(" Opis")]
		[DisplayName("Nazwa")]
		public string Name
		{
			get { return Source.Name; }
			set { Source.Name = value; }
		}

		[DisplayName("Opis")]
		[Category(" Opis")]
		public string Description
		{
			get { return Source.Description; }
			set { Source.Description = value; }
		}

		[DisplayName("Czcionka")]
		[Category("Czcionka")]
		public Font Font
		{
			get { return _font; }
			set { _font = value; }
		}

		[DisplayName("Kolor")]
		[Category("Czcionka")]
		public Color Color
		{
			get { return _color; }
			set { _color = value; }
		}

		[DisplayName("Data do testowania bindowania - EditDate")]
		[Category(" Opis")]
		public System.Nullable<System.DateTime> DataTestowa
		{
			// Reaches through Source.Extension, so it edits the extension's EditDate rather than a
			// field of the CSS object.
			get { return Source.Extension.EditDate; }
			set { Source.Extension.EditDate = value; }
		}
	}
}
