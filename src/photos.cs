/*
 * Keeps a text description for each photo id in a SQLite file named Photos.db under
 * iControls.HumansDir. Each read or write opens its own connection through Connect, which creates
 * the photos table if it is missing. The connection is disposed at the end of that call, so no
 * connection is shared between calls.
 */
using System.Data.SQLite;
using System.Windows.Forms;


namespace GenTree
{
    class photos
    {
        public void LoadPhotos()
        {

        }

        /// <summary>
        /// Соединение с базой описаний фоток в data/; таблица создаётся, если её нет
        /// </summary>
        private static SQLiteConnection Connect()
        {
            // The path is plain concatenation, so any directory separator must already be part of
            // HumansDir.
            SQLiteConnection con = new SQLiteConnection("Data Source=" + iControls.HumansDir + "Photos.db");
            con.Open();
            using (SQLiteCommand cmd = new SQLiteCommand("CREATE TABLE IF NOT EXISTS photos (id INTEGER PRIMARY KEY, info TEXT)", con))
                cmd.ExecuteNonQuery();
            return con;
        }

        public static string GetPhotoInfo(long id)
        {
            string text = "";
            using (SQLiteConnection con = Connect())
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT info FROM photos WHERE id = @id", con))
            {
                cmd.Parameters.AddWithValue("@id", id);
                // A missing row and a NULL info both give an empty string, never null.
                text = cmd.ExecuteScalar() as string ?? "";
            }
            return text;
        }

        public static bool SetPhotoInfo(long id, string text)
        {
            bool retval = false;
            string sql = "INSERT OR REPLACE INTO photos (id, info) VALUES (@id, @text)";
            using (SQLiteConnection con = Connect())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@text", text);
                retval = cmd.ExecuteNonQuery() == 1;
            }

            return retval;
        }
    }
}
