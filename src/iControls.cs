using System;
using System.Windows.Forms;
using System.Xml;

namespace GenTree
{
    /// <summary>
    /// Shared static state for the whole program; the people array, the loaded XML document and the
    /// counters are read and written by every other class.
    /// </summary>
    public class iControls
    {
        /// <summary>
        /// Максимально-выданный ID для человека
        /// </summary>
        public static long HID { set; get; }
        /// <summary>
        /// Кол-во активных людей
        /// </summary>
        public static long HActive { set; get; }
        /// <summary>
        /// Сколько людей записано в базе
        /// </summary>
        public static long HBase { set; get; }

        #region -== FilePath ==-
        /// <summary>
        /// Holds a path for a new portrait together with the flag below; their meaning is set by
        /// code that uses them.
        /// </summary>
        public static string newpicPath { set; get; }
        public static bool newpic { set; get; }
        #endregion
        #region -== Humans ==-
        /// <summary>
        /// Массив со всеми людьми
        /// </summary>
        public static Humans[] H = new Humans[10000];
        /// <summary>
        /// Replaced by the document from OpenXML; until then it is empty and has no humans root.
        /// </summary>
        public static XmlDocument HumansXML = new XmlDocument();
        /// <summary>
        /// Путь к фоткам архива
        /// </summary>
        public static string PhotosDir = System.Environment.CurrentDirectory + "/archive/photos/";
        /// <summary>
        /// Путь к портретам людей
        /// </summary>
        public static string AvatarsDir = System.Environment.CurrentDirectory + "/archive/portraits/";
        /// <summary>
        /// Путь к файлу хранения данных о людях
        /// </summary>
        public static string HumansDir = System.Environment.CurrentDirectory + "/data/";
        #endregion
    }
}
