using System.Drawing;
using System.IO;

namespace GenTree.Properties
{
    /// <summary>
    /// Ресурсы, вшитые в GenTree.exe: картинки-заглушки для миниатюр и программа Updater.exe
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Картинка миниатюры, пока фотка загружается
        /// </summary>
        internal static Bitmap photos
        {
            get { return new Bitmap(Open("photos.png")); }
        }

        /// <summary>
        /// Картинка миниатюры, когда фотку не прочитать
        /// </summary>
        internal static Bitmap error
        {
            get { return new Bitmap(Open("error.png")); }
        }

        /// <summary>
        /// Байты Updater.exe, который заменяет GenTree.exe на GenTree.new
        /// </summary>
        internal static byte[] Updater
        {
            get
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    Open("Updater.exe").CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }

        private static Stream Open(string name)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream(name);
        }
    }
}
