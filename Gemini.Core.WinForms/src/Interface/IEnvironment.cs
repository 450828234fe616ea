using System;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Interface
{
	/// <summary>
	/// Joins the business-layer, data-layer and business-object environments with the WinForms
	/// services into one object handed to plug-ins.
	/// </summary>
	public interface IEnvironment: Gemini.Core.BL.Interface.IEnvironment
		, Gemini.Core.BL.Interface.DAL.IEnvironment
		, Gemini.Core.BL.Interface.BO.IEnvironment
	{
		IControlTranslatorConfig ControlTranslatorConfig { get; }
		IWindowsConfig WindowsConfig { get; }
		IWebPageComponentsConfig WebPageComponentsConfig { get; }
		IPlugInHandler PluginHandler { get; }
		IWindowsHandler WindowsHandler { get; }
		IWinFormsTranslator WinFormsTranslator { get; }
		IMainWindow MainWindow { get; }
		System.Drawing.Image ImageLogo { get; }
		IEventLog EventLog { get; }
		IRemoteProfile RemoteProfile { get; }
		bool IsDeveloperUser { get; }
	}

	/// <summary>
	/// Default is 0, so an unset ShowMode leaves the choice of window kind to the handler.
	/// A screen opened to select an object shows in a modal window, so the select names are
	/// ModalWindow; the other names after Move are the screens' other spellings.
	/// </summary>
	public enum ShowMode
	{
		Default = 0,
		IntegratedWindow = 1, SeparatedWindow = 2, ModalWindow = 3,
		View = 4, Single = 5, CreateNew = 6, AddForm = 7, Embedded = 8, Move = 9,
		Select = ModalWindow, Modal = ModalWindow, MODAL = ModalWindow, Dialog = ModalWindow, ShowAsDialog = ModalWindow,
		SelectDialog = Select, SelectModaly = Select, SelectOnly = Select, SelectAndClose = Select, SelectList = Select,
		Choose = Select, Choice = Select, Search = Select, SearchTool = Select, Association = Select, AssignmentMultiSelect = Select,
		MainView = View, List = Embedded
	}

	/// <summary>
	/// Setting CancelShow asks the caller not to display the control being created.
	/// </summary>
	public interface IParam
	{
		long InstanceID { get; }
		ShowMode ShowMode { get; }
		bool CancelShow { get; set; }
		bool IsMultiSelectEnabled { get; set; }
	}

	#region Delegate ...

	public delegate void SimpleMethod();
	public delegate void OnLogEventHandler(IEventLogMessage EventLogMessage);

	#endregion
}
