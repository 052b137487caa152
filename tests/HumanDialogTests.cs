/*
 * Drives the person dialog through the main window's context menu and checks both the in-memory
 * table and the saved Humans.xml. Each dialog action is queued with Home.When before the menu
 * click, because the assertions that follow expect the dialog to have finished by the time the
 * click returns.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace GenTree.Tests
{
    public class HumanDialogTests
    {
        /// <summary>
        /// Fills the fields of the open person dialog that a test names, then presses a button
        /// </summary>
        static void Fill(Form dialog, string button, params string[] fields)
        {
            // The fields come in pairs of control name then text, so an odd count would index past
            // the end.
            for (int i = 0; i < fields.Length; i += 2)
                Home.Find<Control>(dialog, fields[i]).Text = fields[i + 1];
            Home.Find<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void AddSavesChildWithPortraitAndUnknownParts()
        {
            Home.New(Home.Family);
            Form1 form = Home.Open();
            DataGridView grid = Home.Grid(form);
            string picture = Home.Picture("face.png");

            Home.When(f => f is Form2, dialog =>
            {
                // The file choice is queued before the portrait button is pressed, because
                // pressing it opens the open-file dialog.
                Home.PickFile(picture);
                Home.Find<Button>(dialog, "buttonPortrait").PerformClick();
                // The father is left blank and the birth month is cleared, so both should be saved
                // as 0. The mother's text matches a FillParents item: first name, last name, an
                // empty father's name, then the id.
                Fill(dialog, "buttonOK", "textBoxFirstname", "Дарья", "comboBoxSex", "Жен", "comboBoxMother", "Анна Петров  [4]", "textBoxBirthYear", "2005", "textBoxBirthMonth", "");
            });
            Home.Click(grid.ContextMenuStrip, "cMenuAddHuman");

            // The Family data holds seven records, including the deleted Борис, so the new person
            // gets id 8.
            Assert.Equal(8, iControls.HID);
            Assert.Equal("Дарья", iControls.H[8].firstname);
            XmlNode saved = Home.Saved(8);
            Assert.Equal("0", saved.Attributes["fid"].Value);
            Assert.Equal("4", saved.Attributes["mid"].Value);
            Assert.Equal("0", saved.Attributes["birthmonth"].Value);
            Assert.Equal("2005", saved.Attributes["birthyear"].Value);
            Assert.Equal("portrait_8.png", saved.Attributes["portrait"].Value);
            // The portrait is saved under the person's id, keeping the source file's extension,
            // and its bytes are the same as the chosen file.
            Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes("archive/portraits/portrait_8.png"));

            // Choosing her stored portrait again keeps it
            Home.When(f => f is Form2, dialog =>
            {
                // The chosen file is the stored portrait itself, so it must not be held open or
                // altered by being picked again.
                Home.PickFile(iControls.AvatarsDir + "portrait_8.png");
                Home.Find<Button>(dialog, "buttonPortrait").PerformClick();
                Fill(dialog, "buttonOK");
            });
            Home.Click(grid.ContextMenuStrip, "cMenuChangeHuman");

            Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes("archive/portraits/portrait_8.png"));
            form.Close();
        }

        [Fact]
        public void ChangeSavesFieldsAndCancelDropsChosenPortrait()
        {
            Home.New(Home.Family);
            Form1 form = Home.Open();
            DataGridView grid = Home.Grid(form);
            // Row 5 is Алексей, id 6, because the deleted Борис has no row.
            grid.CurrentCell = grid.Rows[5].Cells[0];

            Home.When(f => f is Form2, dialog =>
            {
                Home.PickFile(Home.Picture("face.png"));
                Home.Find<Button>(dialog, "buttonPortrait").PerformClick();
                // Cancel saves nothing, and closing clears the newpic flag, so the next OK must
                // not store this picture.
                Fill(dialog, "buttonCancel");
            });
            Home.Click(grid.ContextMenuStrip, "cMenuChangeHuman");
            // Fields not touched keep the values ShowChange loaded, so the mother and birth year
            // stay as they were.
            Home.When(f => f is Form2, dialog => Fill(dialog, "buttonOK", "textBoxBirthDay", "7", "comboBoxFather", ""));
            Home.Click(grid.ContextMenuStrip, "cMenuChangeHuman");

            XmlNode saved = Home.Saved(6);
            Assert.Equal("7", saved.Attributes["birthday"].Value);
            Assert.Equal("1980", saved.Attributes["birthyear"].Value);
            Assert.Equal("0", saved.Attributes["fid"].Value);
            Assert.Equal("4", saved.Attributes["mid"].Value);
            // A portrait of "0" shows that the picture chosen before Cancel was dropped.
            Assert.Equal("0", saved.Attributes["portrait"].Value);
            form.Close();
        }
    }
}
