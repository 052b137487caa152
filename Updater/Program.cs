using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Updater
{
    /// <summary>
    /// Заменяет GenTree.exe на скачанный GenTree.new и запускает новую версию
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // Ждём, пока закрывающийся GenTree.exe отпустит свой файл
            while (true)
            {
                try
                {
                    File.Delete("GenTree.exe");
                    break;
                }
                catch (Exception)
                {
                    Thread.Sleep(500);
                }
            }
            File.Move("GenTree.new", "GenTree.exe");
            Process.Start("GenTree.exe");
        }
    }
}
