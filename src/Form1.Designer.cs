namespace GenTree
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuHuman = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddHuman = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChangeHuman = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteHuman = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageHumans = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuAddHuman = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuChangeHuman = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuDeleteHuman = new System.Windows.Forms.ToolStripMenuItem();
            this.panelCard = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBoxPortrait = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelBirth = new System.Windows.Forms.Label();
            this.labelFather = new System.Windows.Forms.Label();
            this.labelMother = new System.Windows.Forms.Label();
            this.labelPartners = new System.Windows.Forms.Label();
            this.labelChilds = new System.Windows.Forms.Label();
            this.labelSiblings = new System.Windows.Forms.Label();
            this.textBoxAbout = new System.Windows.Forms.TextBox();
            this.tabPagePhotos = new System.Windows.Forms.TabPage();
            this.panelPhoto = new System.Windows.Forms.Panel();
            this.cMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuEditPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuAddPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageHumans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.cMenu1.SuspendLayout();
            this.panelCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPortrait)).BeginInit();
            this.tabPagePhotos.SuspendLayout();
            this.cMenu2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHuman,
            this.menuUpdate});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menuHuman
            // 
            this.menuHuman.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddHuman,
            this.menuChangeHuman,
            this.menuDeleteHuman});
            this.menuHuman.Name = "menuHuman";
            this.menuHuman.Text = "Человек";
            // 
            // menuAddHuman
            // 
            this.menuAddHuman.Name = "menuAddHuman";
            this.menuAddHuman.Text = "Добавить";
            this.menuAddHuman.Click += new System.EventHandler(this.AddHuman_Click);
            // 
            // menuChangeHuman
            // 
            this.menuChangeHuman.Name = "menuChangeHuman";
            this.menuChangeHuman.Text = "Изменить";
            this.menuChangeHuman.Click += new System.EventHandler(this.ChangeHuman_Click);
            // 
            // menuDeleteHuman
            // 
            this.menuDeleteHuman.Name = "menuDeleteHuman";
            this.menuDeleteHuman.Text = "Удалить";
            this.menuDeleteHuman.Click += new System.EventHandler(this.DeleteHuman_Click);
            // 
            // menuUpdate
            // 
            this.menuUpdate.Name = "menuUpdate";
            this.menuUpdate.Text = "Обновление";
            this.menuUpdate.Click += new System.EventHandler(this.menuUpdate_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageHumans);
            this.tabControl1.Controls.Add(this.tabPagePhotos);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPageHumans
            // 
            this.tabPageHumans.Controls.Add(this.panelCard);
            this.tabPageHumans.Controls.Add(this.dataGridView1);
            this.tabPageHumans.Name = "tabPageHumans";
            this.tabPageHumans.Text = "Люди";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colBirth,
            this.colDeath});
            this.dataGridView1.ContextMenuStrip = this.cMenu1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(520, 600);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ChangeHuman_Click);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Width = 50;
            // 
            // colName
            // 
            this.colName.HeaderText = "ФИО";
            this.colName.Name = "colName";
            this.colName.Width = 270;
            // 
            // colBirth
            // 
            this.colBirth.HeaderText = "Рождение";
            this.colBirth.Name = "colBirth";
            // 
            // colDeath
            // 
            this.colDeath.HeaderText = "Смерть";
            this.colDeath.Name = "colDeath";
            // 
            // cMenu1
            // 
            this.cMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuAddHuman,
            this.cMenuChangeHuman,
            this.cMenuDeleteHuman});
            this.cMenu1.Name = "cMenu1";
            // 
            // cMenuAddHuman
            // 
            this.cMenuAddHuman.Name = "cMenuAddHuman";
            this.cMenuAddHuman.Text = "Добавить";
            this.cMenuAddHuman.Click += new System.EventHandler(this.AddHuman_Click);
            // 
            // cMenuChangeHuman
            // 
            this.cMenuChangeHuman.Name = "cMenuChangeHuman";
            this.cMenuChangeHuman.Text = "Изменить";
            this.cMenuChangeHuman.Click += new System.EventHandler(this.ChangeHuman_Click);
            // 
            // cMenuDeleteHuman
            // 
            this.cMenuDeleteHuman.Name = "cMenuDeleteHuman";
            this.cMenuDeleteHuman.Text = "Удалить";
            this.cMenuDeleteHuman.Click += new System.EventHandler(this.DeleteHuman_Click);
            // 
            // panelCard
            // 
            this.panelCard.AutoScroll = true;
            this.panelCard.Controls.Add(this.pictureBoxPortrait);
            this.panelCard.Controls.Add(this.labelName);
            this.panelCard.Controls.Add(this.labelBirth);
            this.panelCard.Controls.Add(this.labelFather);
            this.panelCard.Controls.Add(this.labelMother);
            this.panelCard.Controls.Add(this.labelPartners);
            this.panelCard.Controls.Add(this.labelChilds);
            this.panelCard.Controls.Add(this.labelSiblings);
            this.panelCard.Controls.Add(this.textBoxAbout);
            this.panelCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCard.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelCard.Name = "panelCard";
            this.panelCard.Padding = new System.Windows.Forms.Padding(10);
            this.panelCard.WrapContents = false;
            // 
            // pictureBoxPortrait
            // 
            this.pictureBoxPortrait.Name = "pictureBoxPortrait";
            this.pictureBoxPortrait.Size = new System.Drawing.Size(200, 200);
            this.pictureBoxPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold);
            this.labelName.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelName.Name = "labelName";
            // 
            // labelBirth
            // 
            this.labelBirth.AutoSize = true;
            this.labelBirth.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelBirth.Name = "labelBirth";
            // 
            // labelFather
            // 
            this.labelFather.AutoSize = true;
            this.labelFather.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelFather.Name = "labelFather";
            // 
            // labelMother
            // 
            this.labelMother.AutoSize = true;
            this.labelMother.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelMother.Name = "labelMother";
            // 
            // labelPartners
            // 
            this.labelPartners.AutoSize = true;
            this.labelPartners.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelPartners.Name = "labelPartners";
            // 
            // labelChilds
            // 
            this.labelChilds.AutoSize = true;
            this.labelChilds.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelChilds.Name = "labelChilds";
            // 
            // labelSiblings
            // 
            this.labelSiblings.AutoSize = true;
            this.labelSiblings.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelSiblings.Name = "labelSiblings";
            // 
            // textBoxAbout
            // 
            this.textBoxAbout.Multiline = true;
            this.textBoxAbout.Name = "textBoxAbout";
            this.textBoxAbout.ReadOnly = true;
            this.textBoxAbout.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAbout.Size = new System.Drawing.Size(420, 100);
            // 
            // tabPagePhotos
            // 
            this.tabPagePhotos.Controls.Add(this.panelPhoto);
            this.tabPagePhotos.Name = "tabPagePhotos";
            this.tabPagePhotos.Text = "Фотоархив";
            // 
            // panelPhoto
            // 
            this.panelPhoto.AutoScroll = true;
            this.panelPhoto.ContextMenuStrip = this.cMenu2;
            this.panelPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPhoto.Name = "panelPhoto";
            this.panelPhoto.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panelPhoto_ControlAdded);
            this.panelPhoto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Photo_MouseDown);
            // 
            // cMenu2
            // 
            this.cMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuEditPhoto,
            this.cMenuAddPhoto});
            this.cMenu2.Name = "cMenu2";
            // 
            // cMenuEditPhoto
            // 
            this.cMenuEditPhoto.Name = "cMenuEditPhoto";
            this.cMenuEditPhoto.Text = "Изменить";
            this.cMenuEditPhoto.Click += new System.EventHandler(this.EditPhoto_Click);
            // 
            // cMenuAddPhoto
            // 
            this.cMenuAddPhoto.Name = "cMenuAddPhoto";
            this.cMenuAddPhoto.Text = "Добавить";
            this.cMenuAddPhoto.Click += new System.EventHandler(this.AddPhoto_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "GenTree";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageHumans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.cMenu1.ResumeLayout(false);
            this.panelCard.ResumeLayout(false);
            this.panelCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPortrait)).EndInit();
            this.tabPagePhotos.ResumeLayout(false);
            this.cMenu2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuHuman;
        private System.Windows.Forms.ToolStripMenuItem menuAddHuman;
        private System.Windows.Forms.ToolStripMenuItem menuChangeHuman;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteHuman;
        private System.Windows.Forms.ToolStripMenuItem menuUpdate;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageHumans;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeath;
        private System.Windows.Forms.ContextMenuStrip cMenu1;
        private System.Windows.Forms.ToolStripMenuItem cMenuAddHuman;
        private System.Windows.Forms.ToolStripMenuItem cMenuChangeHuman;
        private System.Windows.Forms.ToolStripMenuItem cMenuDeleteHuman;
        private System.Windows.Forms.FlowLayoutPanel panelCard;
        private System.Windows.Forms.PictureBox pictureBoxPortrait;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelBirth;
        private System.Windows.Forms.Label labelFather;
        private System.Windows.Forms.Label labelMother;
        private System.Windows.Forms.Label labelPartners;
        private System.Windows.Forms.Label labelChilds;
        private System.Windows.Forms.Label labelSiblings;
        private System.Windows.Forms.TextBox textBoxAbout;
        private System.Windows.Forms.TabPage tabPagePhotos;
        public System.Windows.Forms.Panel panelPhoto;
        public System.Windows.Forms.ContextMenuStrip cMenu2;
        private System.Windows.Forms.ToolStripMenuItem cMenuEditPhoto;
        private System.Windows.Forms.ToolStripMenuItem cMenuAddPhoto;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
