namespace GenTree
{
    partial class Form2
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
            this.labelFirstname = new System.Windows.Forms.Label();
            this.textBoxFirstname = new System.Windows.Forms.TextBox();
            this.labelLastname = new System.Windows.Forms.Label();
            this.textBoxLastname = new System.Windows.Forms.TextBox();
            this.labelFathername = new System.Windows.Forms.Label();
            this.textBoxFathername = new System.Windows.Forms.TextBox();
            this.labelGirlname = new System.Windows.Forms.Label();
            this.textBoxGirlname = new System.Windows.Forms.TextBox();
            this.labelSex = new System.Windows.Forms.Label();
            this.comboBoxSex = new System.Windows.Forms.ComboBox();
            this.labelFather = new System.Windows.Forms.Label();
            this.comboBoxFather = new System.Windows.Forms.ComboBox();
            this.labelMother = new System.Windows.Forms.Label();
            this.comboBoxMother = new System.Windows.Forms.ComboBox();
            this.labelBirth = new System.Windows.Forms.Label();
            this.textBoxBirthDay = new System.Windows.Forms.TextBox();
            this.textBoxBirthMonth = new System.Windows.Forms.TextBox();
            this.textBoxBirthYear = new System.Windows.Forms.TextBox();
            this.checkBoxAlive = new System.Windows.Forms.CheckBox();
            this.labelDeath = new System.Windows.Forms.Label();
            this.textBoxDeathDay = new System.Windows.Forms.TextBox();
            this.textBoxDeathMonth = new System.Windows.Forms.TextBox();
            this.textBoxDeathYear = new System.Windows.Forms.TextBox();
            this.labelAbout = new System.Windows.Forms.Label();
            this.textBoxAbout = new System.Windows.Forms.TextBox();
            this.pictureBoxPortrait = new System.Windows.Forms.PictureBox();
            this.buttonPortrait = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelFirstname
            // 
            this.labelFirstname.Name = "labelFirstname";
            this.labelFirstname.AutoSize = true;
            this.labelFirstname.Location = new System.Drawing.Point(12, 15);
            this.labelFirstname.Text = "Имя";
            // 
            // textBoxFirstname
            // 
            this.textBoxFirstname.Name = "textBoxFirstname";
            this.textBoxFirstname.Location = new System.Drawing.Point(165, 12);
            this.textBoxFirstname.Size = new System.Drawing.Size(200, 20);
            // 
            // labelLastname
            // 
            this.labelLastname.Name = "labelLastname";
            this.labelLastname.AutoSize = true;
            this.labelLastname.Location = new System.Drawing.Point(12, 45);
            this.labelLastname.Text = "Фамилия";
            // 
            // textBoxLastname
            // 
            this.textBoxLastname.Name = "textBoxLastname";
            this.textBoxLastname.Location = new System.Drawing.Point(165, 42);
            this.textBoxLastname.Size = new System.Drawing.Size(200, 20);
            // 
            // labelFathername
            // 
            this.labelFathername.Name = "labelFathername";
            this.labelFathername.AutoSize = true;
            this.labelFathername.Location = new System.Drawing.Point(12, 75);
            this.labelFathername.Text = "Отчество";
            // 
            // textBoxFathername
            // 
            this.textBoxFathername.Name = "textBoxFathername";
            this.textBoxFathername.Location = new System.Drawing.Point(165, 72);
            this.textBoxFathername.Size = new System.Drawing.Size(200, 20);
            // 
            // labelGirlname
            // 
            this.labelGirlname.Name = "labelGirlname";
            this.labelGirlname.AutoSize = true;
            this.labelGirlname.Location = new System.Drawing.Point(12, 105);
            this.labelGirlname.Text = "Девичья фамилия";
            // 
            // textBoxGirlname
            // 
            this.textBoxGirlname.Name = "textBoxGirlname";
            this.textBoxGirlname.Location = new System.Drawing.Point(165, 102);
            this.textBoxGirlname.Size = new System.Drawing.Size(200, 20);
            // 
            // labelSex
            // 
            this.labelSex.Name = "labelSex";
            this.labelSex.AutoSize = true;
            this.labelSex.Location = new System.Drawing.Point(12, 135);
            this.labelSex.Text = "Пол";
            // 
            // comboBoxSex
            // 
            this.comboBoxSex.Name = "comboBoxSex";
            this.comboBoxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSex.Items.AddRange(new object[] {
            "Муж",
            "Жен"});
            this.comboBoxSex.Location = new System.Drawing.Point(165, 132);
            this.comboBoxSex.Size = new System.Drawing.Size(100, 21);
            // 
            // labelFather
            // 
            this.labelFather.Name = "labelFather";
            this.labelFather.AutoSize = true;
            this.labelFather.Location = new System.Drawing.Point(12, 165);
            this.labelFather.Text = "Отец";
            // 
            // comboBoxFather
            // 
            this.comboBoxFather.Name = "comboBoxFather";
            this.comboBoxFather.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFather.Location = new System.Drawing.Point(165, 162);
            this.comboBoxFather.Size = new System.Drawing.Size(375, 21);
            // 
            // labelMother
            // 
            this.labelMother.Name = "labelMother";
            this.labelMother.AutoSize = true;
            this.labelMother.Location = new System.Drawing.Point(12, 195);
            this.labelMother.Text = "Мать";
            // 
            // comboBoxMother
            // 
            this.comboBoxMother.Name = "comboBoxMother";
            this.comboBoxMother.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMother.Location = new System.Drawing.Point(165, 192);
            this.comboBoxMother.Size = new System.Drawing.Size(375, 21);
            // 
            // labelBirth
            // 
            this.labelBirth.Name = "labelBirth";
            this.labelBirth.AutoSize = true;
            this.labelBirth.Location = new System.Drawing.Point(12, 225);
            this.labelBirth.Text = "Дата рождения (д, м, г)";
            // 
            // textBoxBirthDay
            // 
            this.textBoxBirthDay.Name = "textBoxBirthDay";
            this.textBoxBirthDay.Location = new System.Drawing.Point(165, 222);
            this.textBoxBirthDay.Size = new System.Drawing.Size(40, 20);
            // 
            // textBoxBirthMonth
            // 
            this.textBoxBirthMonth.Name = "textBoxBirthMonth";
            this.textBoxBirthMonth.Location = new System.Drawing.Point(211, 222);
            this.textBoxBirthMonth.Size = new System.Drawing.Size(40, 20);
            // 
            // textBoxBirthYear
            // 
            this.textBoxBirthYear.Name = "textBoxBirthYear";
            this.textBoxBirthYear.Location = new System.Drawing.Point(257, 222);
            this.textBoxBirthYear.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBoxAlive
            // 
            this.checkBoxAlive.Name = "checkBoxAlive";
            this.checkBoxAlive.AutoSize = true;
            this.checkBoxAlive.Checked = true;
            this.checkBoxAlive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlive.Location = new System.Drawing.Point(165, 252);
            this.checkBoxAlive.Text = "Жив";
            // 
            // labelDeath
            // 
            this.labelDeath.Name = "labelDeath";
            this.labelDeath.AutoSize = true;
            this.labelDeath.Location = new System.Drawing.Point(12, 285);
            this.labelDeath.Text = "Дата смерти (д, м, г)";
            // 
            // textBoxDeathDay
            // 
            this.textBoxDeathDay.Name = "textBoxDeathDay";
            this.textBoxDeathDay.Location = new System.Drawing.Point(165, 282);
            this.textBoxDeathDay.Size = new System.Drawing.Size(40, 20);
            // 
            // textBoxDeathMonth
            // 
            this.textBoxDeathMonth.Name = "textBoxDeathMonth";
            this.textBoxDeathMonth.Location = new System.Drawing.Point(211, 282);
            this.textBoxDeathMonth.Size = new System.Drawing.Size(40, 20);
            // 
            // textBoxDeathYear
            // 
            this.textBoxDeathYear.Name = "textBoxDeathYear";
            this.textBoxDeathYear.Location = new System.Drawing.Point(257, 282);
            this.textBoxDeathYear.Size = new System.Drawing.Size(60, 20);
            // 
            // labelAbout
            // 
            this.labelAbout.Name = "labelAbout";
            this.labelAbout.AutoSize = true;
            this.labelAbout.Location = new System.Drawing.Point(12, 315);
            this.labelAbout.Text = "Описание";
            // 
            // textBoxAbout
            // 
            this.textBoxAbout.Name = "textBoxAbout";
            this.textBoxAbout.Multiline = true;
            this.textBoxAbout.Location = new System.Drawing.Point(165, 312);
            this.textBoxAbout.Size = new System.Drawing.Size(375, 80);
            // 
            // pictureBoxPortrait
            // 
            this.pictureBoxPortrait.Name = "pictureBoxPortrait";
            this.pictureBoxPortrait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPortrait.Location = new System.Drawing.Point(385, 12);
            this.pictureBoxPortrait.Size = new System.Drawing.Size(155, 110);
            this.pictureBoxPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // buttonPortrait
            // 
            this.buttonPortrait.Name = "buttonPortrait";
            this.buttonPortrait.Location = new System.Drawing.Point(385, 127);
            this.buttonPortrait.Size = new System.Drawing.Size(155, 23);
            this.buttonPortrait.Text = "Портрет...";
            this.buttonPortrait.Click += new System.EventHandler(this.buttonPortrait_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Location = new System.Drawing.Point(365, 407);
            this.buttonOK.Size = new System.Drawing.Size(85, 25);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(455, 407);
            this.buttonCancel.Size = new System.Drawing.Size(85, 25);
            this.buttonCancel.Text = "Отмена";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Картинки|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Все файлы|*.*";
            // 
            // Form2
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(560, 447);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Человек";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.Controls.Add(this.labelFirstname);
            this.Controls.Add(this.textBoxFirstname);
            this.Controls.Add(this.labelLastname);
            this.Controls.Add(this.textBoxLastname);
            this.Controls.Add(this.labelFathername);
            this.Controls.Add(this.textBoxFathername);
            this.Controls.Add(this.labelGirlname);
            this.Controls.Add(this.textBoxGirlname);
            this.Controls.Add(this.labelSex);
            this.Controls.Add(this.comboBoxSex);
            this.Controls.Add(this.labelFather);
            this.Controls.Add(this.comboBoxFather);
            this.Controls.Add(this.labelMother);
            this.Controls.Add(this.comboBoxMother);
            this.Controls.Add(this.labelBirth);
            this.Controls.Add(this.textBoxBirthDay);
            this.Controls.Add(this.textBoxBirthMonth);
            this.Controls.Add(this.textBoxBirthYear);
            this.Controls.Add(this.checkBoxAlive);
            this.Controls.Add(this.labelDeath);
            this.Controls.Add(this.textBoxDeathDay);
            this.Controls.Add(this.textBoxDeathMonth);
            this.Controls.Add(this.textBoxDeathYear);
            this.Controls.Add(this.labelAbout);
            this.Controls.Add(this.textBoxAbout);
            this.Controls.Add(this.pictureBoxPortrait);
            this.Controls.Add(this.buttonPortrait);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFirstname;
        private System.Windows.Forms.TextBox textBoxFirstname;
        private System.Windows.Forms.Label labelLastname;
        private System.Windows.Forms.TextBox textBoxLastname;
        private System.Windows.Forms.Label labelFathername;
        private System.Windows.Forms.TextBox textBoxFathername;
        private System.Windows.Forms.Label labelGirlname;
        private System.Windows.Forms.TextBox textBoxGirlname;
        private System.Windows.Forms.Label labelSex;
        private System.Windows.Forms.ComboBox comboBoxSex;
        private System.Windows.Forms.Label labelFather;
        private System.Windows.Forms.ComboBox comboBoxFather;
        private System.Windows.Forms.Label labelMother;
        private System.Windows.Forms.ComboBox comboBoxMother;
        private System.Windows.Forms.Label labelBirth;
        private System.Windows.Forms.TextBox textBoxBirthDay;
        private System.Windows.Forms.TextBox textBoxBirthMonth;
        private System.Windows.Forms.TextBox textBoxBirthYear;
        private System.Windows.Forms.CheckBox checkBoxAlive;
        private System.Windows.Forms.Label labelDeath;
        private System.Windows.Forms.TextBox textBoxDeathDay;
        private System.Windows.Forms.TextBox textBoxDeathMonth;
        private System.Windows.Forms.TextBox textBoxDeathYear;
        private System.Windows.Forms.Label labelAbout;
        private System.Windows.Forms.TextBox textBoxAbout;
        private System.Windows.Forms.PictureBox pictureBoxPortrait;
        private System.Windows.Forms.Button buttonPortrait;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
