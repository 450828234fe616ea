using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Interface;
using LORLARIA.WA.N310.StaticPage.WinForms;

namespace LORLARIA.MS.N1503.WinForms.Folder
{
  /// <summary>
  /// Информационная страница
  /// </summary>
  /// <returns>Плагин для информационной страницы</returns>
  public class PlugIn : LORLARIA.WA.N310.StaticPage.WinForms.PlugIn
  {
    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="Environment">Окружение</param>
    /// <param name="WindowsDescription">Данные вспомогательных окон</param>
    /// <param name="ProfileName">Имя профайла, в котором запускается плагин</param>
    public PlugIn(IEnvironment Environment, IWindowsDescription WindowsDescription, string ProfileName) : base(Environment, WindowsDescription, ProfileName) { }

    /// <summary>
    /// Код сущности
    /// </summary>
    /// <returns>Код сущности</returns>
    public override long ClientID { get { return LORLARIA.MS.N1503.BL.Dictionary.Clients.Folder_PlugIn; } }
   
    /// <summary>
    /// Описание для пункта меню, отвечающего за открытие списка
    /// </summary>
    /// <returns>
    /// Описание для пункта меню, отвечающего за открытие списка информационных страниц
    /// </returns>
    protected override List<IAccessDescription> DoGetMenuControls()
    {
      // Only one menu item is offered: the one that opens this plug-in's page list. The edit
      // screen is reached from the list, not from the menu.
      List<IAccessDescription> RetVal = new List<IAccessDescription>();

      // The menu item carries the PageList key, so it opens whichever list type DoInitialize
      // registers under that key.
      RetVal.Add(new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.MS.N1503.BL.Dictionary.Objects.UI.PageList));

      return RetVal;
    }

    /// <summary>
    /// Регистрация View при инициализации плагина
    /// </summary>
    /// <param name="Host">Обработчик плагинов</param>
    protected override void DoInitialize(IPlugInHandler Host)
    {
      // The keys are shared with the StaticPage plug-in, so each plug-in must register its own
      // namespace's UCEdit and UCList. Taking another plug-in's types would show that plug-in's
      // pages with its business logic.
      Register(BL.Dictionary.Objects.UI.PageEdit, typeof(LORLARIA.MS.N1503.WinForms.Folder.UCEdit));
      Register(BL.Dictionary.Objects.UI.PageList, typeof(LORLARIA.MS.N1503.WinForms.Folder.UCList));

      // Called after this plug-in's registrations, so the common screens are added once its own
      // edit and list views are in place.
      DoInitializeCommonControls();
    }
  }
}
