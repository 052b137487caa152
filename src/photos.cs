using System.Data.SQLite;
using System.Windows.Forms;


namespace GenTree
{
    class photos
    {
        public void LoadPhotos()
        {

        }

        public static string GetPhotoInfo(long id)
        {
            string text = id.ToString();
            return text;
        }

        public static bool SetPhotoInfo(long id, string text)
        {
            bool retval = false;
            // The sql string is built but never executed.
            string sql = id.ToString();


            // The result is true on every call, whatever the id or text.
            retval = true;

            return retval;
        }
    }
}
