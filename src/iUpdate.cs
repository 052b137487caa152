/*
 * Checks for a newer program build and installs it. CheckUpdate compares the file version of
 * GenTree.exe with the text of version.ini at the UpdateServer address from the app settings. When
 * the server's version is higher, Download fetches GenTree.exe from the same address into
 * GenTree.new. On success the completion handler writes the embedded Updater resource to
 * Updater.exe, starts it and ends this process.
 */
using System;
using System.Net;
using System.Configuration;
using System.IO;
using System.Diagnostics;
using GenTree.Properties;

namespace GenTree
{
    class iUpdate
    {

        public static string localVersion;
        public static string ServerVersion;

        static WebClient webClient = new WebClient();

        public static Version ResUpdaterVersion = new Version("1.0.0.0");

        private static bool NewVersionExists(string localVersion, string versionFromServer)
        {
            var verCurrent = new Version(localVersion);
            var verFromServer = new Version(versionFromServer);

            if (verCurrent < verFromServer)
                return true;
            else
                return false;
        }

        public static void CheckUpdate()
        {
            // ServerVersion first holds the URL and is then overwritten with the server's reply.
            ServerVersion = ConfigurationManager.AppSettings["UpdateServer"] + "version.ini";
            try
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo("GenTree.exe");
                localVersion = myFileVersionInfo.FileVersion;

                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(ServerVersion);
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();

                using (var streamReader = new StreamReader(webResponse.GetResponseStream()))
                {
                    ServerVersion = streamReader.ReadToEnd();
                    if (NewVersionExists(localVersion, ServerVersion))
                    {
                        Download();
                    }
                    else
                    {
                        // With no newer version, an Updater.exe left on disk from an earlier
                        // update run is removed.
                        if (System.IO.File.Exists("Updater.exe"))
                            System.IO.File.Delete("Updater.exe");
                    }
                }

            }
            catch (Exception ex)
            {
                // Network, version-parsing and file errors all end here and are only written to
                // the console.
                Console.Write(ex);
            }

   
        }

        private static void Download()
        {
            Uri downloadFile = new Uri(ConfigurationManager.AppSettings["UpdateServer"] + "GenTree.exe");
            webClient.DownloadFileAsync(downloadFile, "GenTree.new");
            webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
            webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;

        }

        private static void webClient_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {

        }

        private static void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Installation starts only when the download ended without error or cancellation and
            // the new file is on disk.
            if (e.Error == null && !e.Cancelled && File.Exists("GenTree.new"))
            {
                try
                {
                    File.WriteAllBytes("Updater.exe",Resources.Updater);

                    if(File.Exists("Updater.exe"))
                    {
                        Process.Start("Updater.exe");
                        Environment.Exit(0);
                    }

                    
                    
                }
                catch(Exception e1)
                {
                    System.Windows.Forms.MessageBox.Show("Возникла ошибка при попытке замены: " + e1 +". Перезапустите или переустановите вручную");                    
                }
                
            }
        }
    }
}
