using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GenTree.Tests
{
    public class PhotoTests
    {
        [Fact]
        public void InfoComesBackAndIsReplaced()
        {
            Home.New();
            Directory.CreateDirectory(iControls.HumansDir);

            Assert.Equal("", photos.GetPhotoInfo(2));
            Assert.True(photos.SetPhotoInfo(2, "Свадьба"));
            Assert.True(photos.SetPhotoInfo(2, "Свадьба, 1975"));

            Assert.Equal("Свадьба, 1975", photos.GetPhotoInfo(2));
            Assert.Equal("", photos.GetPhotoInfo(3));
        }

        [Fact]
        public void AddCopiesPictureIntoArchiveAndPanel()
        {
            Home.New();
            Directory.CreateDirectory(iControls.PhotosDir);
            Home.Picture("archive/photos/first.png");
            Form1 form = Home.Open();
            string picture = Home.Picture("second.png");
            Assert.Single(form.panelPhoto.Controls.OfType<PictureBox>());

            Home.PickFile(picture);
            Home.Click(form.cMenu2, "cMenuAddPhoto");

            Assert.True(File.Exists(iControls.PhotosDir + "second.png"));
            Assert.Equal(2, form.panelPhoto.Controls.OfType<PictureBox>().Count());
            form.Close();
        }
    }
}
