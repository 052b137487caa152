/*
 * Reads single metadata values from an image stream with WPF imaging. Every method builds a new
 * BitmapFrame from the stream, casts its Metadata to BitmapMetadata and reads one property or
 * query path from it, so no state is shared between calls. When the frame carries no metadata, the
 * cast yields null and the following member access throws NullReferenceException.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace GenTree
{
    static class iMetadata
    {

        /// <summary>
        /// Returns object because GetQuery's result type depends on what is stored at the path.
        /// This path reads the dc:title entry of the XMP block through its language-alternative
        /// (xmpalt) list.
        /// </summary>
        public static object GetXMPtitle(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            object obj = BitmapInfo.GetQuery("/xmp/<xmpalt>dc:title");

            return obj;
        }

        /// <summary>
        /// Reads the numeric tag named in the path from the ifd of the app1 segment. The value
        /// comes back as whatever type GetQuery finds there.
        /// </summary>
        public static object GetEXIFtitle(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            object obj = BitmapInfo.GetQuery("/app1/ifd/{ushort=40091}");

            return obj;
        }

        /// <summary>
        /// Follows the app13 segment through its image resource block (irb, 8bimiptc) down to the
        /// IPTC "object name" field.
        /// </summary>
        public static object GetIPTCtitle(FileStream fs)
        {

            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            object obj = BitmapInfo.GetQuery("/app13/irb/8bimiptc/iptc/object name");

            return obj;
        }


        public static string GetApplicationName(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.ApplicationName;

            return str;
        }

        public static string GetAuthor(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            // Author is a collection of strings joined with "; ", so authors A and B give "A; B".
            // A missing list stays null instead of becoming "".
            string str = BitmapInfo.Author == null ? null : string.Join("; ", BitmapInfo.Author);

            return str;
        }

        public static string GetCameraManufacturer(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.CameraManufacturer;

            return str;
        }

        public static string GetCameraModel(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.CameraModel;

            return str;
        }

        /// <summary>
        /// CanFreeze, IsFrozen and IsSealed, like the DependencyObjectType and Dispatcher getters,
        /// report on the BitmapMetadata object itself as a WPF Freezable, not on anything stored in
        /// the image.
        /// </summary>
        public static bool GetCanFreeze(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            bool mstatus = BitmapInfo.CanFreeze;

            return mstatus;
        }

        public static string GetComment(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.Comment;

            return str;
        }

        public static string GetCopyright(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.Copyright;

            return str;
        }

        public static string GetDate(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            // DateTaken is passed on as the string BitmapMetadata provides, with no parsing into a
            // date.
            string str = BitmapInfo.DateTaken;

            return str;
        }

        public static string GetDependencyObjectType(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.DependencyObjectType.ToString();

            return str;
        }

        public static string GetDispatcher(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.Dispatcher.ToString();

            return str;
        }

        public static string GetFormat(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.Format;

            return str;
        }

        /// <summary>
        /// IsFixedSize and IsReadOnly describe whether this metadata object may be changed, again
        /// not the image content.
        /// </summary>
        public static bool GetIsFixedSize(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            bool mstatus = BitmapInfo.IsFixedSize;

            return mstatus;
        }

        public static bool GetIsFrozen(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            bool mstatus = BitmapInfo.IsFrozen;

            return mstatus;
        }

        public static bool GetIsReadOnly(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            bool mstatus = BitmapInfo.IsReadOnly;

            return mstatus;
        }

        public static bool GetIsSealed(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            bool mstatus = BitmapInfo.IsSealed;

            return mstatus;
        }

        public static string GetKeywords(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            // Same join as GetAuthor: keywords "x" and "y" give "x; y", and an absent list gives
            // null.
            string str = BitmapInfo.Keywords == null ? null : string.Join("; ", BitmapInfo.Keywords);

            return str;
        }

        public static string GetLocation(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.Location;

            return str;
        }

        /// <summary>
        /// Rating is an int in BitmapMetadata, so this result is never null.
        /// </summary>
        public static int GetRating(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            int str = BitmapInfo.Rating;

            return str;
        }

        public static string GetSubject(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.Subject;

            return str;
        }

        /// <summary>
        /// Title is the typed counterpart of the three query-based title getters above; which
        /// stored field it reads is decided inside BitmapMetadata.
        /// </summary>
        public static string GetTitle(FileStream fs)
        {
            BitmapSource bitmapSource = BitmapFrame.Create(fs);
            BitmapMetadata BitmapInfo = (BitmapMetadata)bitmapSource.Metadata;

            string str = BitmapInfo.Title;

            return str;
        }


    }
}
