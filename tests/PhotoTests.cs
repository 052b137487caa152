/*
 * Tests for photo captions and for adding a picture from the context menu. Each test starts with
 * Home.New, creates the directory the code under test writes into, then drives Form1 and checks
 * the files and the photo panel.
 */
using System.Drawing;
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

            // Photo 2 has no caption yet, so the getter gives an empty string. The second set must
            // replace the first, not add to it, and photo 3 stays empty.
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
            // Accessing a control from the loading worker now throws, so picture boxes must be
            // updated on the window's thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            Form1 form = Home.Open();
            Home.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            string picture = Home.Picture("second.png");
            // Before the add, only the picture made before the form opened is shown.
            Assert.Single(form.panelPhoto.Controls.OfType<PictureBox>());

            Home.PickFile(picture);
            Home.Click(form.cMenu2, "cMenuAddPhoto");
            // Pumps messages until the worker ends, so its marshalled updates to the panel can
            // run.
            while (iProcess.BW_IMG.IsBusy)
                Application.DoEvents();

            Assert.True(File.Exists(iControls.PhotosDir + "second.png"));
            // Both 8x6 pictures show fitted into 200x200, set on the window's own thread
            Assert.Equal(2, form.panelPhoto.Controls.OfType<PictureBox>().Count(p => p.Image.Size == new Size(200, 150)));
            form.Close();
        }
    }
}
