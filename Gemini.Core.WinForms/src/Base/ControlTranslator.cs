/*
 * Base class for translators that each handle one kind of component. A subclass decides in
 * IsComponentAccepted whether it can take an object, and does the work in ComponentTranslate.
 * Initialize must run first: it stores the IWinFormsTranslator that the WinFormsTranslator
 * property returns, which is null until then.
 */
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.WinForms.Base
{
	public abstract class ControlTranslator: IControlTranslator
	{
		#region Protected members ...

		/// <summary>
		/// Joins the owner name and the control name with an underscore, so owner "Main" and
		/// control "btnOk" give the key "Main_btnOk".
		/// </summary>
		private const string FORMAT_KEY = "{0}_{1}";
		protected IWinFormsTranslator _winFormsTranslator;

		#endregion

		public ControlTranslator()
		{
		}

		#region Public properties ...

		public IWinFormsTranslator WinFormsTranslator
		{
			get { return _winFormsTranslator; }
		}

		#endregion

		#region Protected methods ...

		protected string FormatKey(string OwnerName, string ControlName)
		{
			return string.Format(FORMAT_KEY, OwnerName, ControlName);
		}

		#endregion

		#region IControlTranslator Members ...

		public virtual void Initialize(IWinFormsTranslator InterfaceTranslator)
		{
			_winFormsTranslator = InterfaceTranslator;
		}

		public abstract bool IsComponentAccepted(object ComponentToTranslate);
		public abstract void ComponentTranslate(ILanguageDescription Language, string OwnerName, object ComponentToTranslate);

		#endregion

		#region Functions ...

		/// <summary>
		/// Walks up the Parent chain, counting the given control itself, and returns the Name of
		/// the nearest UserControl. It returns an empty string when the chain ends without one, and
		/// also when the argument is null.
		/// </summary>
		protected string ParentUserControlName(Control ParentControl)
		{
			if (ParentControl == null)
				return string.Empty;

			if (ParentControl is UserControl)
				return ParentControl.Name;

			return ParentUserControlName(ParentControl.Parent);
		}

		#endregion
	}
}
