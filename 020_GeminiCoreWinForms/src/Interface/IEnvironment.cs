using System;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.Components;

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
	/// </summary>
	public enum ShowMode
	{
		Default = 0,
		IntegratedWindow = 1, SeparatedWindow = 2, ModalWindow = 3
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
