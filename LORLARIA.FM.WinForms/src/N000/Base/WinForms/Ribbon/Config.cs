namespace LORLARIA.FM.N000.Base.WinForms.Ribbon
{
    using DevExpress.XtraBars.Ribbon;
    using Gemini.Core.WinForms.Interface;

    /// <summary>
    /// The ribbon of the main window and the environment the toolbar extensions work in. The main
    /// window sets both before the first HTML editor is bound.
    /// </summary>
    public static class Config
    {
        #region Fields (2)
        static RibbonControl _ribbonControl = null;
        static IEnvironment _environment = null;
        #endregion

        #region Properties (2)
        public static RibbonControl RibbonControl
        {
            get
            {
                return _ribbonControl;
            }
            set
            {
                _ribbonControl = value;
            }
        }
        public static IEnvironment Environment
        {
            get
            {
                return _environment;
            }
            set
            {
                _environment = value;
            }
        }
        #endregion
    }
}
