/*
 * Main window: it lists the active people from iControls.H in a grid, shows a card for the
 * selected one and hosts the photo archive. Load makes sure the data folders exist, reads the XML
 * into iControls and fills the grid. Only after that does it start iPhotos.LoadPhotos, which
 * closing stops. The person commands open iForms dialogs, then Save writes the XML and rebuilds
 * the grid. The photo context menu acts on photoNumber, which the MouseDown of the panel or any
 * thumbnail sets.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GenTree
{
    /// <summary>
    /// Главное окно: список людей с карточкой выбранного и фотоархив
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Открытое главное окно, через которое к нему обращаются iXml и iPhotos
        /// </summary>
        public static Form1 SelfRef;

        /// <summary>
        /// Номер миниатюры, по которой щёлкнули последней; 0, если щёлкнули мимо
        /// </summary>
        private long photoNumber;

        public Form1()
        {
            InitializeComponent();
            // Set after InitializeComponent, so iXml and iPhotos find the controls already created
            // when they reach the form through SelfRef.
            SelfRef = this;
        }

        #region Открытие и закрытие

        private void Form1_Load(object sender, EventArgs e)
        {
            Directory.CreateDirectory(iControls.HumansDir);
            Directory.CreateDirectory(iControls.AvatarsDir);
            iXml.OpenXML();
            iXml.ReadXML();
            // The grid is still empty here, so false finds no selected ID and no row is selected
            // after filling.
            RefreshGrid(false);
            iPhotos.LoadPhotos();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            iPhotos.StopLoad();
        }

        #endregion

        #region Список людей

        /// <summary>
        /// Перестроить список активных людей
        /// </summary>
        /// <param name="newH">Выбрать добавленного последним, иначе оставить выбранного</param>
        public void RefreshGrid(bool newH)
        {
            // The ID is taken before Rows.Clear, because clearing drops the current row and
            // SelectedID would then return 0.
            long id = newH ? iControls.HID : SelectedID();
            dataGridView1.Rows.Clear();
            // People sit at indices 1 to HBase inclusive. Inactive entries keep their slot but get
            // no row.
            for (long i = 1; i <= iControls.HBase; i++)
            {
                Humans h = iControls.H[i];
                if (h.active)
                {
                    int row = dataGridView1.Rows.Add(h.id, iMath.GiveFullName(iControls.H, i), iMath.GetDate(h.birth.D, h.birth.M, h.birth.Y), iMath.GetDate(h.death.D, h.death.M, h.death.Y));
                    // Only the row whose ID matches is made current. If none matches (for example,
                    // the person was deleted), no row is selected.
                    if (h.id == id)
                        dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[0];
                }
            }
            // Called directly so the card always matches the final selection, whatever events the
            // clearing and refilling raised.
            dataGridView1_SelectionChanged(dataGridView1, EventArgs.Empty);
            toolStripStatusLabel1.Text = "Кол-во людей: " + iControls.HActive;
        }

        /// <summary>
        /// ID выбранного в списке человека; 0, если никто не выбран
        /// </summary>
        private long SelectedID()
        {
            if (dataGridView1.CurrentRow == null)
                return 0;
            // Cells[0] is the ID column (colID).
            return Convert.ToInt64(dataGridView1.CurrentRow.Cells[0].Value);
        }

        /// <summary>
        /// Карточка выбранного человека
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            long id = SelectedID();
            panelCard.Visible = id != 0;
            if (id == 0)
                return;

            Humans[] H = iControls.H;
            // The text "0" marks a person with no portrait. The file is read into memory first, so
            // the image does not keep the file open.
            if (H[id].portrait == "0")
                pictureBoxPortrait.Image = null;
            else
                pictureBoxPortrait.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(iControls.AvatarsDir + H[id].portrait)));
            labelName.Text = iMath.GiveFullName(H, id);
            labelBirth.Text = iMath.GiveFullBirthDate(H, id);
            labelFather.Text = "Отец: " + iMath.GiveFullNameFather(H, id);
            labelMother.Text = "Мать: " + iMath.GiveFullNameMother(H, id);
            labelPartners.Text = "Супруги: " + Names(iTree.FindPartner(H, id));
            labelChilds.Text = "Дети: " + Names(iTree.FindChilds(H, id));
            labelSiblings.Text = "Братья и сёстры: " + Names(iTree.FindSiblings(H, id));
            textBoxAbout.Text = H[id].about;
        }

        /// <summary>
        /// Имена людей из массива поиска iTree (с ячейки 1, 0 - пустая ячейка)
        /// </summary>
        private static string Names(long[] ids)
        {
            // Skip(1) drops slot 0 and Where drops empty slots. For example, {0, 5, 0, 7} gives
            // the full names of people 5 and 7, joined by a comma.
            return string.Join(", ", ids.Skip(1).Where(id => id != 0).Select(id => iMath.GiveFullName(iControls.H, id)));
        }

        #endregion

        #region Команды

        private void AddHuman_Click(object sender, EventArgs e)
        {
            // The new person gets the next ID, HID + 1. Save(true) then selects HID, whatever the
            // dialog did.
            iForms.ShowAddHumanForm(this, iControls.HID + 1);
            Save(true);
        }

        private void ChangeHuman_Click(object sender, EventArgs e)
        {
            if (SelectedID() == 0)
                return;
            iForms.ShowChangeHumanForm(this, SelectedID());
            Save(false);
        }

        private void DeleteHuman_Click(object sender, EventArgs e)
        {
            if (SelectedID() == 0)
                return;
            // After deletion, Save(false) keeps the selection only if that person is still active
            // and listed.
            iFamily.DeleteHuman(SelectedID());
            Save(false);
        }

        /// <summary>
        /// Записать документ на диск и перестроить список
        /// </summary>
        private void Save(bool newH)
        {
            iXml.SaveXML(iControls.HumansXML, iXml.HumansPath);
            RefreshGrid(newH);
        }

        private void menuUpdate_Click(object sender, EventArgs e)
        {
            iUpdate.CheckUpdate();
        }

        #endregion

        #region Фотоархив

        private void panelPhoto_ControlAdded(object sender, ControlEventArgs e)
        {
            // Every thumbnail added to the panel gets the same handler, so a right-click records
            // its number before cMenu2 opens.
            e.Control.MouseDown += Photo_MouseDown;
        }

        /// <summary>
        /// Запомнить миниатюру под мышью: её номер в Tag, у панели и подписи Tag пуст
        /// </summary>
        private void Photo_MouseDown(object sender, MouseEventArgs e)
        {
            // Convert.ToInt64(null) returns 0. A click on the panel itself, where Tag is null,
            // therefore resets photoNumber to 0.
            photoNumber = Convert.ToInt64(((Control)sender).Tag);
        }

        private void EditPhoto_Click(object sender, EventArgs e)
        {
            if (photoNumber != 0)
                iForms.ShowEditPhotoForm(this, photoNumber);
        }

        private void AddPhoto_Click(object sender, EventArgs e)
        {
            // A new photo takes number PBase + 1.
            iForms.ShowAddPhotoForm(this, iPhotos.PBase + 1);
        }

        #endregion
    }
}
