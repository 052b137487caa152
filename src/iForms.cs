/*
 * Opens the program's windows: CreateGenTreeForm shows a new main Form1 without blocking. The
 * other helpers create a Form2 or Form3, pass the index i to its ShowChange, ShowAdd or ShowEdit
 * method, and dispose the form afterwards.
 */
using System.Windows.Forms;

namespace GenTree
{
    class iForms
    {
        #region For forms

        public static void CreateGenTreeForm()
        {
            Form1 frm = new Form1();
            frm.ShowInTaskbar = true;
            frm.Show();
        }

        public static void ShowChangeHumanForm(Form1 frm, long i)
        {
            Form2 form = new Form2();
            form.ShowChange(i);
            // ShowDialog blocks until the user closes the dialog, so BringToFront and Dispose run
            // only after that.
            form.ShowDialog();
            form.BringToFront();           
            form.Dispose();
        }

        public static void ShowAddHumanForm(Form1 frm, long i)
        {
            Form2 form = new Form2();
            form.ShowAdd(i);
            form.ShowDialog();
            form.BringToFront();
            form.Dispose();
        }

        public static void ShowEditPhotoForm(Form1 frm, long i)
        {
            Form3 form = new Form3();
            form.ShowEdit(i);
            form.ShowDialog();
            form.BringToFront();
            form.Dispose();
        }

        public static void ShowAddPhotoForm(Form1 frm, long i)
        {
            Form3 form = new Form3();
            form.ShowAdd(i);
            form.Dispose();
        }


        #endregion
    }
}
