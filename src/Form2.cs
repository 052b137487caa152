/*
 * A dialog that edits one person in the shared iControls.H table: a new person while id stays 0,
 * or an existing one loaded by ShowChange. ShowAdd and ShowChange both fill the parent lists with
 * every active person, each labelled with its id in brackets. On OK, each field is read back, with
 * blank entries turned into 0, and the data goes to iFamily.AddHuman or UpdateHuman depending on
 * whether id is 0. A chosen portrait is recorded in iControls.newpicPath and newpic, and the flag
 * is cleared whenever the form closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GenTree
{
    /// <summary>
    /// Окно добавления и изменения человека
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// ID изменяемого человека; 0 - добавляется новый
        /// </summary>
        private long id;

        public Form2()
        {
            InitializeComponent();
        }

        #region Открытие

        /// <summary>
        /// Пустая форма для нового человека
        /// </summary>
        /// <param name="i">ID, который получит человек</param>
        public void ShowAdd(long i)
        {
            // id is not set here, so it keeps its default of 0, and buttonOK_Click then treats the
            // form as an add.
            Text = "Добавить человека [" + i + "]";
            FillParents();
            // This selects the first sex item, so a new person never starts with an empty sex.
            comboBoxSex.SelectedIndex = 0;
        }

        /// <summary>
        /// Форма, заполненная данными человека
        /// </summary>
        /// <param name="i">ID человека</param>
        public void ShowChange(long i)
        {
            id = i;
            Humans h = iControls.H[i];
            Text = "Изменить: " + iMath.GiveFullName(iControls.H, i) + " [" + i + "]";
            FillParents();
            textBoxFirstname.Text = h.firstname;
            textBoxLastname.Text = h.lastname;
            textBoxFathername.Text = h.fathername;
            textBoxGirlname.Text = h.girlname;
            comboBoxSex.SelectedItem = h.sex;
            // For the selection to take, the parent text must match an item added by FillParents,
            // so FillParents has to run first.
            comboBoxFather.SelectedItem = iMath.GiveFullNameFather(iControls.H, i);
            comboBoxMother.SelectedItem = iMath.GiveFullNameMother(iControls.H, i);
            textBoxBirthDay.Text = h.birth.D.ToString();
            textBoxBirthMonth.Text = h.birth.M.ToString();
            textBoxBirthYear.Text = h.birth.Y.ToString();
            checkBoxAlive.Checked = h.alive;
            textBoxDeathDay.Text = h.death.D.ToString();
            textBoxDeathMonth.Text = h.death.M.ToString();
            textBoxDeathYear.Text = h.death.Y.ToString();
            textBoxAbout.Text = h.about;
            // A portrait value of "0" marks a person with no portrait, and in that case no file is
            // opened.
            if (h.portrait != "0")
                ShowPortrait(iControls.AvatarsDir + h.portrait);
        }

        /// <summary>
        /// Списки отцов и матерей: пустой выбор и все активные люди в виде "Имя Фамилия Отчество [id]"
        /// </summary>
        private void FillParents()
        {
            comboBoxFather.Items.Add("");
            comboBoxMother.Items.Add("");
            // Ids run from 1 to HBase. Deleted people stay in the table with active false and are
            // skipped here, so they cannot be chosen as parents.
            for (long i = 1; i <= iControls.HBase; i++)
            {
                if (iControls.H[i].active)
                {
                    string name = iMath.GiveFullName(iControls.H, i) + " [" + iControls.H[i].id + "]";
                    comboBoxFather.Items.Add(name);
                    comboBoxMother.Items.Add(name);
                }
            }
        }

        private void ShowPortrait(string path)
        {
            // All bytes are read before the Image is made, so the picture file is not kept open. A
            // file chosen from the portraits folder can then still be replaced.
            pictureBoxPortrait.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }

        #endregion

        #region Кнопки

        private void buttonPortrait_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the path and the flag are recorded here; nothing is copied.
                // Form2_FormClosed clears the flag on any close.
                iControls.newpicPath = openFileDialog1.FileName;
                iControls.newpic = true;
                ShowPortrait(openFileDialog1.FileName);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string fname = textBoxFirstname.Text, lname = textBoxLastname.Text, gname = textBoxGirlname.Text, faname = textBoxFathername.Text;
            // For example, the selection "Анна Петров  [4]" gives 4, while a blank selection gives
            // 0, meaning the parent is unknown.
            long fid = ParentID(comboBoxFather), mid = ParentID(comboBoxMother);
            int bd = Part(textBoxBirthDay), bm = Part(textBoxBirthMonth), by = Part(textBoxBirthYear);
            int dd = Part(textBoxDeathDay), dm = Part(textBoxDeathMonth), dy = Part(textBoxDeathYear);
            // id is 0 only when ShowChange was never called on this instance.
            if (id == 0)
                iFamily.AddHuman(fname, lname, gname, faname, comboBoxSex.Text, fid, mid, bd, bm, by, checkBoxAlive.Checked, dd, dm, dy, textBoxAbout.Text);
            else
                iFamily.UpdateHuman(id, fname, lname, gname, faname, comboBoxSex.Text, fid, mid, bd, bm, by, checkBoxAlive.Checked, dd, dm, dy, textBoxAbout.Text);
            // On a form shown as a dialog, setting DialogResult closes it, and closing runs
            // Form2_FormClosed.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Портрет, выбранный до отмены, не достаётся следующему сохранению
        /// </summary>
        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            iControls.newpic = false;
        }

        /// <summary>
        /// ID выбранного родителя; пустой выбор - неизвестен (0)
        /// </summary>
        private static long ParentID(ComboBox box)
        {
            return box.Text == "" ? 0 : iMath.MakeID(box.Text);
        }

        /// <summary>
        /// Часть даты; пустая или 0 - неизвестна (0)
        /// </summary>
        private static int Part(TextBox box)
        {
            int ret;
            // The return value is ignored because a failed parse sets ret to 0. Blank text,
            // letters and values too large for int all become 0, while "2005" gives 2005.
            int.TryParse(box.Text, out ret);
            return ret;
        }

        #endregion
    }
}
