using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GenTree.Tests
{
    /// <summary>
    /// Each test runs in a new current directory with the program's static state set anew, and works
    /// the windows as a user does
    /// </summary>
    static class Home
    {
        public static string Dir;

        /// <summary>
        /// A new empty current directory; with humans, a data/Humans.xml holding them
        /// </summary>
        public static void New(params string[] humans)
        {
            Dir = Path.Combine(Path.GetTempPath(), "gentree-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            iControls.HumansDir = Dir + "/data/";
            iControls.PhotosDir = Dir + "/archive/photos/";
            iControls.AvatarsDir = Dir + "/archive/portraits/";
            iXml.HumansPath = iControls.HumansDir + "Humans.xml";
            iControls.H = new Humans[10000];
            iControls.HID = iControls.HBase = iControls.HActive = 0;
            iControls.newpic = false;
            if (humans.Length > 0)
            {
                Directory.CreateDirectory(iControls.HumansDir);
                File.WriteAllText(iXml.HumansPath, "<humans count=\"" + humans.Length + "\">" + string.Concat(humans) + "</humans>");
            }
        }

        /// <summary>
        /// A human element of Humans.xml, its number equal to its id, as the program writes it
        /// </summary>
        public static string Human(long id, long fid, long mid, string firstname, string sex, string birthyear, string active = "1")
        {
            return "<human number=\"" + id + "\" active=\"" + active + "\" id=\"" + id + "\" fid=\"" + fid + "\" mid=\"" + mid
                + "\" firstname=\"" + firstname + "\" lastname=\"Петров\" girlname=\"\" fathername=\"\" sex=\"" + sex
                + "\" birthday=\"\" birthmonth=\"\" birthyear=\"" + birthyear + "\" alive=\"1\" deathday=\"\" deathmonth=\"\" deathyear=\"\" portrait=\"0\" about=\"\" />";
        }

        /// <summary>
        /// Иван and Мария with their children Пётр and Ольга; Пётр and Анна with their son Алексей;
        /// Борис, deleted
        /// </summary>
        public static readonly string[] Family =
        {
            Human(1, 0, 0, "Иван", "Муж", "1920"),
            Human(2, 0, 0, "Мария", "Жен", "1924"),
            Human(3, 1, 2, "Пётр", "Муж", "1950"),
            Human(4, 0, 0, "Анна", "Жен", "1952"),
            Human(5, 1, 2, "Ольга", "Жен", ""),
            Human(6, 3, 4, "Алексей", "Муж", "1980"),
            Human(7, 1, 2, "Борис", "Муж", "1949", "0"),
        };

        /// <summary>
        /// A small picture file in the test's directory
        /// </summary>
        public static string Picture(string name)
        {
            string path = Path.Combine(Dir, name);
            new Bitmap(8, 6).Save(path, ImageFormat.Png);
            return path;
        }

        /// <summary>
        /// Starts the main window as Program does
        /// </summary>
        public static Form1 Open()
        {
            iForms.CreateGenTreeForm();
            return Form1.SelfRef;
        }

        /// <summary>
        /// The main window's list of people
        /// </summary>
        public static DataGridView Grid(Form1 form)
        {
            return Find<DataGridView>(form, "dataGridView1");
        }

        /// <summary>
        /// A human element of the saved data/Humans.xml
        /// </summary>
        public static XmlNode Saved(long id)
        {
            XmlDocument saved = new XmlDocument();
            saved.Load(iXml.HumansPath);
            return saved.SelectSingleNode("/humans/human[@id='" + id + "']");
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks an item of a menu or context menu
        /// </summary>
        public static void Click(ToolStrip menu, string item)
        {
            menu.Items.Find(item, true)[0].PerformClick();
        }

        /// <summary>
        /// Once a form that matches is open and the message loop is idle, does what a user does there
        /// </summary>
        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(match);
                if (form == null)
                    return;
                Application.Idle -= idle;
                act(form);
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Chooses the file in the next open-file dialog: its name typed in, then its accept button
        /// </summary>
        public static void PickFile(string path)
        {
            When(f => f.GetType().Name == "DialogForm", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }
    }
}
