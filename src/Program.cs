using System;
using System.Windows.Forms;

namespace GenTree
{
    static class Program
    {
        /// <summary>
        /// Точка входа: открывает главное окно и держит цикл сообщений, пока оно не закрыто
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            iForms.CreateGenTreeForm();
            Application.Run(Form1.SelfRef);
        }
    }
}
