using System;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using System.Diagnostics;

namespace Hyper_Crypt_Updater
{
    public partial class Updater_Main : Form
    {
        private bool dlFailed = false;
        private string newVersion;
        private static WebClient client = new WebClient();
        /// <summary>
        /// Used by plain concatenation, so the setting must end with a separator.
        /// </summary>
        private static string updateServer = ConfigurationManager.AppSettings["UpdateServer"];
        private static string updaterFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        public Updater_Main()
        {
            InitializeComponent();

            try
            {
                //Retrieve version of current exe
                Version currentVersion = new Version(FileVersionInfo.GetVersionInfo(Path.Combine(updaterFolder, "Hyper Crypt.exe")).ProductVersion);

                //Download version check file
                client.DownloadFile(updateServer + "HC.version", "HC.version");

                //Assigns version from downloaded version check file to a string
                using (StreamReader file = new StreamReader("HC.version"))
                { newVersion = file.ReadLine(); }

                //Compare version check file to current version and display results
                Version updateVersion = new Version(newVersion);
                File.Delete("HC.version");
                if (currentVersion < updateVersion)
                {
                    newVersionLabel.Visible = true;
                    newVersionLabelNum.Text = newVersion;
                    newVersionLabelNum.Visible = true;
                    downloadButton.Text = "Update";
                }
                else
                {
                    upToDateLabel.Visible = true;
                    downloadButton.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // The button keeps its Download text, so the package can still be fetched.
                MessageBox.Show("Failed to retrieve version info. \n \n" + ex, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void downloadButton_Click(object sender, EventArgs e)
        {
            //Run the update if there is no update already in progress
            if (!updateWorker.IsBusy)
            { updateWorker.RunWorkerAsync(); }
            else
            { MessageBox.Show("Worker is busy! Wait for the current task to complete.", "Busy!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        private void updateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //Download
                client.DownloadFile(updateServer + "HCDL.zip", "Hyper Crypt.zip");

                //Extract new files to a temporary folder first, so that a failed extraction leaves the old files in place
                string newFiles = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                ZipFile.ExtractToDirectory("Hyper Crypt.zip", newFiles);

                //Delete old files
                File.Delete(Path.Combine(updaterFolder, "Hyper Crypt.exe"));
                File.Delete(Path.Combine(updaterFolder, "Manual.pdf"));

                //Copy new files over
                foreach (string file in Directory.GetFiles(newFiles, "*", SearchOption.AllDirectories))
                {
                    // Stripping the temp folder prefix keeps the leading separator, so
                    // C:\Temp\abc\docs\Manual.pdf with newFiles C:\Temp\abc maps to updaterFolder
                    // + "\docs\Manual.pdf".
                    string newFile = updaterFolder + file.Substring(newFiles.Length);
                    // Subfolders inside the zip must exist before copying; this does nothing if
                    // the folder is already there.
                    Directory.CreateDirectory(Path.GetDirectoryName(newFile));
                    // Overwrite is needed because only the exe and manual are deleted beforehand.
                    File.Copy(file, newFile, true);
                }
                Directory.Delete(newFiles, true);

                //Delete zip
                File.Delete("Hyper Crypt.zip");
            }
            catch (Exception ex)
            {
                // The exception is caught here, so e.Error stays null and this flag carries the
                // failure to the completed handler.
                dlFailed = true;
                MessageBox.Show("Update failed!\n \n" + ex, "Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void updateWorker_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (dlFailed == false)
            {
                MessageBox.Show("Download complete!", "Complete!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
            }
            else
            { dlFailed = false; }
        }
    }
}
