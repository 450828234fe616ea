namespace LORLARIA.ZB.N1200.ELearning.WinForms
{
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Resources;

    /// <summary>
    /// Resource manager of the image resources of this library. Each image is kept in the resources
    /// as the bytes of its PNG file and is handed out as a Bitmap; other resources come as they are.
    /// </summary>
    internal class PngResourceManager : ResourceManager
    {
        public PngResourceManager(string BaseName, Assembly Assembly)
            : base(BaseName, Assembly)
        {
        }

        public override object GetObject(string Name)
        {
            return GetObject(Name, null);
        }

        public override object GetObject(string Name, CultureInfo Culture)
        {
            object obj = base.GetObject(Name, Culture);
            byte[] bytes = obj as byte[];
            if (bytes != null)
            {
                return new Bitmap(new MemoryStream(bytes));
            }
            return obj;
        }
    }
}
