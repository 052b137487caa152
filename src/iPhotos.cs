/*
 * Shows every file of the photos directory as a thumbnail in a five-column grid on the main form's
 * photo panel. LoadPhotos counts the files into PBase, and CreateOBJ puts a placeholder PictureBox
 * into Pic[1] to Pic[PBase]. The BackgroundWorker built by LoadBW then opens each file in turn,
 * rotates it upright and shrinks it. It passes the index and thumbnail through ReportProgress, so
 * the image swap runs on the window's thread. Hover, click and StopLoad find a box's Pic slot
 * through its Tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using GenTree.Properties;

namespace GenTree
{
    static class iPhotos
    {

        #region Look || Change directory

        public static Label Title;
        public static long PBase
        {
            get;
            set;
        }
        /// <summary>
        /// Slot 0 is never used; indexes 1 to PBase match each box's Tag, so at most 99999 photos
        /// fit.
        /// </summary>
        public static TPic[] Pic = new TPic[100000];
        public static int PicW = 200;
        public static int PicH = 200;
        public static string newphotoPath
        {
            get;
            set;
        }

        public static bool newphoto
        {
            get;
            set;
        }

        #endregion

        #region Start Backgound work section

        public static void LoadBW()
        {
            // A new worker is made on each call and stored in iProcess.BW_IMG, where DoWork and
            // StopLoad reach it for progress reports and cancellation.
            iProcess.BW_IMG = new BackgroundWorker();
            iProcess.BW_IMG.DoWork += new DoWorkEventHandler(BW_IMG_Load_DoWork);
            iProcess.BW_IMG.ProgressChanged += new ProgressChangedEventHandler(BW_IMG_Load_ProgressChanged);
            iProcess.BW_IMG.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_IMG_Load_RunWorkerCompleted);

            // ReportProgress throws unless WorkerReportsProgress is set, and CancelAsync throws
            // unless WorkerSupportsCancellation is set.
            iProcess.BW_IMG.WorkerReportsProgress = true;
            iProcess.BW_IMG.WorkerSupportsCancellation = true;
        }

        #endregion

        #region Create PictureBox objects

        public static void CreateOBJ()
        {
            if (PBase > 0)
            {
                // One shared label serves as the hover caption for all boxes. Its width is PicW -
                // 40, and OnMouseEnter places it 20 pixels in from a box's left edge, so it sits
                // centred over the box.
                Title = new Label
                {
                    Parent = Form1.SelfRef.panelPhoto,
                    BackColor = Color.White,
                    ForeColor = Color.Black,
                    Text = "Name",
                    Location = new Point(0, 0),
                    TextAlign = ContentAlignment.MiddleCenter,
                    MaximumSize = new Size(PicW - 40, PicH),
                    MinimumSize = new Size(PicW - 40, 25),
                    AutoSize = true,
                    Font = new Font(System.Drawing.FontFamily.GenericSansSerif, 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point),                    
                    Visible = false,
                    Enabled = true
                };


                for (int i = 1; i <= PBase; i++)
                {
                    // Five boxes per row. For i = 7 and PicW = PicH = 200, (i - 1) / 5 = 1, so x =
                    // 1400 - 200 - 1000 + 5 = 205 and y = 200 + 5 = 205, the second box of the
                    // second row.
                    int poXbase = PicW * i - PicW - (i - 1) / 5 * (PicW * 5) + 5;
                    int poYbase = (i - 1) / 5 * PicH + 5;

                    Pic[i].Photo = new PictureBox
                    {
                        Parent = Form1.SelfRef.panelPhoto,
                        Location = new Point(poXbase, poYbase),
                        Width = PicW - 2,
                        Height = PicH - 2,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        Image = new Bitmap(Resources.photos)
                    };
                    // The Tag carries the Pic index, which the mouse handlers read back with
                    // Convert.ToInt32.
                    Pic[i].Photo.Tag = i;

                    Pic[i].Photo.MouseEnter += new EventHandler(OnMouseEnter);
                    Pic[i].Photo.MouseLeave += new EventHandler(OnMouseLeave);
                    Pic[i].Photo.MouseClick += new MouseEventHandler(OnMouseClick);

                    Form1.SelfRef.panelPhoto.Update();
                }

            }
        }

        #endregion

        #region Load photo section

        public static void LoadPhotos()
        {
            LoadBW();

            // If the directory is missing, PBase keeps its previous value and the folder is
            // created under the relative path archive/photos.
            if (Directory.Exists(iControls.PhotosDir))
            {
                DirectoryInfo d = new DirectoryInfo(iControls.PhotosDir);
                FileInfo[] Files = d.GetFiles();
                PBase = Files.Length;
            }
            else
            {
                Directory.CreateDirectory("archive/photos");
            }

            // The boxes must exist before the worker starts, because ProgressChanged writes each
            // thumbnail into Pic[j].Photo.
            CreateOBJ();


            iProcess.BW_IMG.RunWorkerAsync();

        }

        public static string GetPhotoInfo(long id)
        {
            string v = id.ToString();

            return v;
        }

        public static bool SetPhotoInfo(long id, string text)
        {
            try
            {
                string v = id.ToString();
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static void OnMouseEnter(Object sender, EventArgs e)
        {
            PictureBox P = (PictureBox)sender;

            int tag = Convert.ToInt32(P.Tag);
            Form1.SelfRef.toolStripStatusLabel1.Text = "Object over " + tag;

            Title.Text = Pic[tag].Name;
            Title.Left = P.Left + 20;
            Title.Top = P.Top;

            if (Title.Text != "")
                Title.Visible = true;
        }

        public static void OnMouseLeave(Object sender, EventArgs e)
        {
            Title.Visible = false;
        }

        public static void OnMouseClick(Object sender, EventArgs e)
        {
            // The handler is attached through a MouseEventHandler in CreateOBJ, so e is a
            // MouseEventArgs here.
            MouseEventArgs mea = (MouseEventArgs)e;
            PictureBox P = (PictureBox)sender;

            int tag = Convert.ToInt32(P.Tag);

            switch (mea.Button)
            {
                case MouseButtons.Left:
                    Form1.SelfRef.toolStripStatusLabel1.Text = "Object selected " + tag;

                    break;
                case MouseButtons.Right:
                    Form1.SelfRef.cMenu2.Show();                    
                    Form1.SelfRef.cMenu2.Left = Cursor.Position.X;
                    Form1.SelfRef.cMenu2.Top = Cursor.Position.Y;                    

                    break;
            }
        }

        public static void StopLoad()
        {
            try
            {
                if (iProcess.BW_IMG.IsBusy)
                {
                    // CancelAsync only requests a stop; the worker notices CancellationPending
                    // after finishing its current file.
                    iProcess.BW_IMG.CancelAsync();

                }

                for (int i = 1; i <= PBase; i++)
                {
                    Pic[i].Photo.Dispose();
                }

            }
            catch
            {

            }
        }

        #endregion

        #region Photo resize section

        /// <summary>
        /// Fits the image inside nWidth by nHeight, keeping its aspect ratio by using the smaller
        /// of the two scale factors. For 4000×3000 into 200×200, ratio is 0.0667 and ratio2 is
        /// 0.05, so ratio2 wins and the result is 200×150.
        /// </summary>
        public static Image ResizeImg(Image image, int nWidth, int nHeight)
        {
            int k1;
            int k2;
            double ratio = (double)nHeight / image.Height;
            double ratio2 = (double)nWidth / image.Width;
            if (ratio2 >= ratio)
            {
                k2 = (int)(image.Height * ratio);
                k1 = (int)(image.Width * ratio);
            }
            else
            {
                k2 = (int)(image.Height * ratio2);
                k1 = (int)(image.Width * ratio2);
            }
            // The result is a new Bitmap, so it stays valid after the caller disposes the source
            // image.
            Image newImage = new Bitmap(k1, k2);

            using(Graphics g = Graphics.FromImage(newImage))
            {
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, k1, k2);
            }
            return newImage;
        }

        /// <summary>
        /// Fills exactly nWidth by nHeight by scaling the shorter side to fit and cropping the
        /// longer side evenly at both ends. Any failure, such as a stream that is not an image,
        /// returns null.
        /// </summary>
        public static Image ResizeStream(MemoryStream image, int nWidth, int nHeight)
        {

            Bitmap b = new Bitmap(nWidth, nHeight);
            try
            {
                Image img = Image.FromStream(image);
                int Int_NewWidth = nWidth;
                int Int_NewHeight = nHeight;

                double imgwidth = img.Width;
                double imgheight = img.Height;
                int X = 0;
                int Y = 0;
                //少高
                if (imgwidth > imgheight)
                {
                    double bl = imgwidth / imgheight;
                    Int_NewWidth = System.Convert.ToInt32(nWidth * bl);
                    // For 400×200 into 100×100, bl = 2, the drawn width is 200 and X = 50, so
                    // drawing at -50 keeps the middle 100 columns.
                    X = (Int_NewWidth - nWidth) / 2;

                }

                //少宽
                if (imgheight > imgwidth)
                {
                    double bl = imgheight / imgwidth;
                    Int_NewHeight = System.Convert.ToInt32(nHeight * bl);
                    Y = (Int_NewHeight - nHeight) / 2;

                }
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(img, -X, -Y, Int_NewWidth, Int_NewHeight);
                }
                img.Dispose();
            }
            catch
            {
                b = null;
            }

            return b;
        }

        /// <summary>
        /// Stretches to exactly nWidth by nHeight without keeping the aspect ratio.
        /// </summary>
        public static Image ResizeImage(Image image, int nWidth, int nHeight)
        {

            Bitmap b = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, nWidth, nHeight);
            }

            return b;
        }

        #endregion

        #region Load photo backgroundwork

        public static void BW_IMG_Load_DoWork(object sender, DoWorkEventArgs e)
        {

            int j = 0;

            // The directory is listed again here. Index j counts from 1 and addresses the boxes
            // made for LoadPhotos' count, so this list must hold the same files in the same order.
            DirectoryInfo d = new DirectoryInfo(iControls.PhotosDir);
            FileInfo[] Files = d.GetFiles();

            foreach (var file in Files)
            {
                j++;
                Image thumb;

                try
                {
                    Pic[j].Name = file.Name;
                    Pic[j].Path = file.DirectoryName;


                    // The path is built by plain concatenation, so iControls.PhotosDir must end
                    // with a directory separator.
                    using (FileStream fs = new FileStream(iControls.PhotosDir + Pic[j].Name, FileMode.Open, FileAccess.Read))
                    using (Image img = Image.FromStream(fs))
                    {
                        // SetOrientation rotates img in place, so its return value is not needed.
                        // The thumbnail is drawn from the rotated image before the using blocks
                        // dispose it and close the file.
                        SetOrientation(img);
                        thumb = ResizeImg(img, PicW, PicH);
                    }

                }
                catch
                {
                    // Any failure to open or decode a file puts the error resource picture in its
                    // box instead.
                    thumb = new Bitmap(Resources.error);
                }

                // Percent done, rounded up: with PBase = 3 the first file gives 1/3 × 100 = 33.33,
                // reported as 34.
                decimal progress = Math.Ceiling((decimal)j / PBase * 100);
                iProcess.BW_IMG.ReportProgress(Convert.ToInt32(progress), Tuple.Create(j, thumb));

                // Cancellation is checked after the report, so the file being read when StopLoad
                // was called still gets its thumbnail. The final ReportProgress(0) carries no user
                // state, and ProgressChanged skips it through its null check.
                if (iProcess.BW_IMG.CancellationPending)
                {
                    e.Cancel = true;
                    iProcess.BW_IMG.ReportProgress(0);
                    break;
                }
                
            }


        }

        public static Image SetOrientation(Image image)
        {

            foreach (var prop in image.PropertyItems)
            {
                // Only the first byte of the value is read, and the loop ends at the first
                // matching property with a handled value.
                if (prop.Id == 274 || prop.Id == 0x5029)
                {
                    int orientation = prop.Value[0];

                    // Value 6 turns the image 90 degrees clockwise, 8 turns it 270 degrees and 3
                    // turns it 180; any other value leaves it unchanged.
                    if (orientation == 6)
                    {
                        image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        break;
                    }
                    else if (orientation == 8)
                    {
                        image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        break;
                    }
                    else if (orientation == 3)
                    {
                        image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        break;
                    }
                }
            }

            return image;
        }

        /// <summary>
        /// Миниатюра, готовая в фоновом потоке, ставится на место в потоке окна
        /// </summary>
        public static void BW_IMG_Load_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Tuple<int, Image> thumb = e.UserState as Tuple<int, Image>;
            if (thumb != null)
                Pic[thumb.Item1].Photo.Image = thumb.Item2;
        }

        public static void BW_IMG_Load_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {

            }
            else if (e.Error != null)
            {
                return;
            }
        }

        #endregion
    }
}
