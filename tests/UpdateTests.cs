using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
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
            File.Copy(typeof(Form1).Assembly.Location, "GenTree.exe");
            File.WriteAllText("Updater.exe", "");
            byte[] version = Encoding.ASCII.GetBytes(FileVersionInfo.GetVersionInfo("GenTree.exe").FileVersion);

            // The update server that UpdateServer in the tests' App.config points at
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add(ConfigurationManager.AppSettings["UpdateServer"]);
                server.Start();
                server.BeginGetContext(r =>
                {
                    HttpListenerResponse response = server.EndGetContext(r).Response;
                    response.OutputStream.Write(version, 0, version.Length);
                    response.Close();
                }, null);

                iUpdate.CheckUpdate();
            }

            Assert.False(File.Exists("Updater.exe"));
        }

        [Fact]
        public void UpdaterReplacesGenTreeWithNew()
        {
            Home.New();
            File.WriteAllText("GenTree.exe", "old");
            // A managed assembly without an entry point: the GenTree.exe that the Updater starts ends at once
            string newer = typeof(UpdateTests).Assembly.Location;
            File.Copy(newer, "GenTree.new");
            File.WriteAllBytes("Updater.exe", Resources.Updater);

            Process.Start("Updater.exe").WaitForExit();

            Assert.Equal(File.ReadAllBytes(newer), File.ReadAllBytes("GenTree.exe"));
            Assert.False(File.Exists("GenTree.new"));
        }
    }
}
