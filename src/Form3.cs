using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GenTree
{
    /// <summary>
    /// Окно фотки архива: просмотр с описанием и добавление новой
    /// </summary>
    public partial class Form3 : Form
    {
        /// <summary>
        /// Номер показанной фотки
        /// </summary>
        private long id;

        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Показать фотку архива с её описанием
        /// </summary>
        /// <param name="i">Номер фотки</param>
        public void ShowEdit(long i)
        {
            id = i;
            Text = labelName.Text = iPhotos.Pic[i].Name;
            pictureBoxPhoto.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(iControls.PhotosDir + iPhotos.Pic[i].Name)));
            textBoxInfo.Text = photos.GetPhotoInfo(i);
        }

        /// <summary>
        /// Выбрать картинку, скопировать её в архив и показать архив заново
        /// </summary>
        /// <param name="i">Номер, который получит фотка</param>
        public void ShowAdd(long i)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                iPhotos.newphotoPath = openFileDialog1.FileName;
                iPhotos.newphoto = true;
                File.Copy(iPhotos.newphotoPath, iControls.PhotosDir + Path.GetFileName(iPhotos.newphotoPath));
                iPhotos.StopLoad();
                iPhotos.LoadPhotos();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (photos.SetPhotoInfo(id, textBoxInfo.Text))
                Close();
        }
    }
}
