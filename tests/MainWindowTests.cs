/*
 * Checks the main window: startup in an empty directory, listing only active people, the relation
 * labels for the selected person, deletion, and refreshing after iFamily adds someone.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GenTree.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensMainWindowAndCreatesItsFolders()
        {
            // No humans are given, so no data folder exists before the window opens.
            Home.New();
            Form1 form = Home.Open();

            Assert.True(form.Visible);
            Assert.Contains(form, Application.OpenForms.Cast<Form>());
            // Opening the window creates both the data file and the portraits folder.
            Assert.True(File.Exists("data/Humans.xml"));
            Assert.True(Directory.Exists("archive/portraits"));
            Assert.Equal("Кол-во людей: 0", form.toolStripStatusLabel1.Text);
            form.Close();
        }

        [Fact]
        public void ListShowsActivePeopleAndCardTheirRelations()
        {
            Home.New(Home.Family);
            Form1 form = Home.Open();
            DataGridView grid = Home.Grid(form);

            // Борис is deleted and not listed
            Assert.Equal(6, grid.Rows.Count);
            // Row 1 is Мария. With an empty father's name, the name column ends in a space.
            Assert.Equal("Мария Петров ", grid.Rows[1].Cells[1].Value);
            // Row 4 is Ольга, the only person with a blank birth year.
            Assert.Equal("", grid.Rows[4].Cells[2].Value);

            // Row 2 is Пётр. Only the father label shows an id. Борис shares his parents but is
            // deleted, so Ольга is the only sibling.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            Assert.Equal("Отец: Иван Петров  [1]", Home.Find<Label>(form, "labelFather").Text);
            Assert.Equal("Супруги: Анна Петров ", Home.Find<Label>(form, "labelPartners").Text);
            Assert.Equal("Дети: Алексей Петров ", Home.Find<Label>(form, "labelChilds").Text);
            Assert.Equal("Братья и сёстры: Ольга Петров ", Home.Find<Label>(form, "labelSiblings").Text);

            // Иван has two children with Мария: she is listed as his partner once
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Assert.Equal("Супруги: Мария Петров ", Home.Find<Label>(form, "labelPartners").Text);
            form.Close();
        }

        [Fact]
        public void DeleteRemovesPersonFromListAndSavedFile()
        {
            Home.New(Home.Family);
            Form1 form = Home.Open();
            DataGridView grid = Home.Grid(form);

            grid.CurrentCell = grid.Rows[5].Cells[0];
            // cMenuDeleteHuman acts on the current row, which is Алексей, id 6.
            Home.Click(grid.ContextMenuStrip, "cMenuDeleteHuman");

            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (long)r.Cells[0].Value == 6);
            // Deletion keeps the record in the file with active set to "0", the same way Борис is
            // stored.
            Assert.Equal("0", Home.Saved(6).Attributes["active"].Value);
            form.Close();
        }

        [Fact]
        public void FamilyRefreshShowsAddedPersonInOpenWindow()
        {
            Home.New(Home.Family);
            Form1 form = Home.Open();

            // Parents 3 and 4 are Пётр and Анна, and the zeros leave the birth day, month and the
            // death date unknown.
            iFamily.AddHuman("Дарья", "Петров", "", "", "Жен", 3, 4, 0, 0, 2005, true, 0, 0, 0, "");
            iFamily.RefreshGrid(true);

            // The refresh reuses the open window instead of creating a new one.
            Assert.Same(form, Form1.SelfRef);
            // After the refresh, the current row is the person just added.
            Assert.Equal("Дарья Петров ", Home.Grid(form).CurrentRow.Cells[1].Value);
            form.Close();
        }
    }
}
