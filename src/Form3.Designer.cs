namespace GenTree
{
    partial class Form3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // pictureBoxPhoto
            // 
            this.pictureBoxPhoto.Name = "pictureBoxPhoto";
            this.pictureBoxPhoto.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxPhoto.Size = new System.Drawing.Size(600, 400);
            this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // labelName
            // 
            this.labelName.Name = "labelName";
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 420);
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Location = new System.Drawing.Point(12, 440);
            this.textBoxInfo.Size = new System.Drawing.Size(600, 80);
            // 
            // buttonSave
            // 
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Location = new System.Drawing.Point(512, 528);
            this.buttonSave.Size = new System.Drawing.Size(100, 25);
            this.buttonSave.Text = "Сохранить";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Картинки|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Все файлы|*.*";
            // 
            // Form3
            // 
            this.ClientSize = new System.Drawing.Size(624, 565);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Фотка";
            this.Controls.Add(this.pictureBoxPhoto);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.buttonSave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxPhoto;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
