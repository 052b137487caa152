/*
 * Tests for the update check and the Updater. A local HttpListener stands in for the update server
 * and answers the version request. Each test works on GenTree.exe, GenTree.new and Updater.exe in
 * the current directory, then checks which of them are left.
 */
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GenTree.Properties;
using Xunit;

namespace GenTree.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void CheckWithoutHigherVersionDeletesLeftoverUpdater()
        {
            Home.New();
            // Serving this copy's own file version means no newer version is offered, and the
            // check must then delete the leftover Updater.exe.
            File.Copy(typeof(Form1).Assembly.Location, "GenTree.exe");
            File.WriteAllText("Updater.exe", "");

            using (Server(FileVersionInfo.GetVersionInfo("GenTree.exe").FileVersion))
                iUpdate.CheckUpdate();

            Assert.False(File.Exists("Updater.exe"));
        }

        [Fact]
        public void FailedDownloadStartsNoUpdater()
        {
            Home.New();
            File.Copy(typeof(Form1).Assembly.Location, "GenTree.exe");
            // Left by an earlier update
            File.WriteAllText("GenTree.new", "old");

            // A version far above the installed one makes the check ask for the download next, and
            // the test answers that request by hand.
            using (HttpListener server = Server("99.0.0.0"))
            {
                iUpdate.CheckUpdate();
                // GetContext blocks until the download request arrives, because Server's callback
                // handles only the first request.
                HttpListenerResponse download = server.GetContext().Response;
                download.StatusCode = 404;
                download.Close();
                // Gives the failed download about a second, with messages pumped, before checking
                // that no Updater was written.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }

            Assert.False(File.Exists("Updater.exe"));
        }

        /// <summary>
        /// The update server that UpdateServer in the tests' App.config points at; it answers the
        /// first request with the version
        /// </summary>
        static HttpListener Server(string version)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(version);
            HttpListener server = new HttpListener();
            server.Prefixes.Add(ConfigurationManager.AppSettings["UpdateServer"]);
            server.Start();
            // Only one request is served here. Later requests wait for the caller to take them
            // with GetContext.
            server.BeginGetContext(r =>
            {
                HttpListenerResponse response = server.EndGetContext(r).Response;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }, null);
            return server;
        }

        [Fact]
        public void UpdaterReplacesGenTreeWithNew()
        {
            Home.New();
            File.WriteAllText("GenTree.exe", "old");
            // A managed assembly without an entry point: the GenTree.exe that the Updater starts ends at once
            string newer = typeof(UpdateTests).Assembly.Location;
            File.Copy(newer, "GenTree.new");
            // The Updater embedded in the resources is the program under test.
            File.WriteAllBytes("Updater.exe", Resources.Updater);

            // Once the Updater exits, GenTree.exe must hold the bytes of GenTree.new and
            // GenTree.new must be gone.
            Process.Start("Updater.exe").WaitForExit();

            Assert.Equal(File.ReadAllBytes(newer), File.ReadAllBytes("GenTree.exe"));
            Assert.False(File.Exists("GenTree.new"));
        }
    }
}
