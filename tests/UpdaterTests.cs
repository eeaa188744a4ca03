using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Hyper_Crypt_Updater.Tests
{
    // The updater downloads into the working folder and replaces files beside its own exe: both are this output folder,
    // where the stand-in main program is built at version 1.0.0. UpdateServer points at its folder "server".
    public class UpdaterTests : IDisposable
    {
        private readonly byte[] mainProgram;

        public UpdaterTests()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Updater_Main).Assembly.Location);
            mainProgram = File.ReadAllBytes("Hyper Crypt.exe");
            Directory.CreateDirectory("server");
        }

        public void Dispose()
        {
            File.WriteAllBytes("Hyper Crypt.exe", mainProgram);
            File.Delete("Manual.pdf");
            Directory.Delete("server", true);
        }

        private Updater_Main Check(string version)
        {
            File.WriteAllText("server/HC.version", version);
            Updater_Main updater = new Updater_Main();
            updater.Show();
            return updater;
        }

        [Fact]
        public void NewerVersionOffersUpdate()
        {
            using (Updater_Main updater = Check("1.2.0.0"))
            {
                Assert.Equal("1.2.0.0", updater.Controls["newVersionLabelNum"].Text);
                Assert.True(updater.Controls["newVersionLabel"].Visible);
                Assert.Equal("Update", updater.downloadButton.Text);
                Assert.True(updater.downloadButton.Visible);
                Assert.False(updater.Controls["upToDateLabel"].Visible);
            }
            Assert.False(File.Exists("HC.version"));
        }

        [Fact]
        public void SameVersionIsUpToDate()
        {
            using (Updater_Main updater = Check("1.0.0"))
            {
                Assert.True(updater.Controls["upToDateLabel"].Visible);
                Assert.False(updater.downloadButton.Visible);
                Assert.False(updater.Controls["newVersionLabel"].Visible);
            }
        }

        // Runs the update as the button does, and closes the "Update failed!" box if one opens
        // (Mono adds and removes open forms under a lock on their collection)
        private static void Update(Updater_Main updater)
        {
            updater.updateWorker.RunWorkerAsync();
            DateTime end = DateTime.Now.AddSeconds(30);
            while (updater.updateWorker.IsBusy && DateTime.Now < end)
            {
                Form[] forms;
                lock (Application.OpenForms)
                { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                foreach (Form form in forms)
                {
                    if (form != updater && form.Visible)
                    { form.Invoke(new Action(form.Close)); }
                }
                Application.DoEvents();
            }
        }

        [Fact]
        public void UpdateReplacesMainProgramAndManual()
        {
            File.WriteAllText("Manual.pdf", "old manual");
            Directory.CreateDirectory("server/new");
            File.WriteAllText("server/new/Hyper Crypt.exe", "new program");
            File.WriteAllText("server/new/Manual.pdf", "new manual");
            ZipFile.CreateFromDirectory("server/new", "server/HCDL.zip");
            byte[] zip = File.ReadAllBytes("server/HCDL.zip");
            using (Updater_Main updater = Check("1.2.0.0"))
            {
                //Keep the "Download complete!" box and the exit out of the test
                updater.updateWorker.RunWorkerCompleted -= updater.updateWorker_Complete;

                //A cut-off download fails and leaves the old files in place
                File.WriteAllBytes("server/HCDL.zip", zip.Take(zip.Length / 2).ToArray());
                Update(updater);
                Assert.Equal(mainProgram, File.ReadAllBytes("Hyper Crypt.exe"));
                Assert.Equal("old manual", File.ReadAllText("Manual.pdf"));

                File.WriteAllBytes("server/HCDL.zip", zip);
                Update(updater);
            }
            Assert.Equal("new program", File.ReadAllText("Hyper Crypt.exe"));
            Assert.Equal("new manual", File.ReadAllText("Manual.pdf"));
            Assert.False(File.Exists("Hyper Crypt.zip"));
        }
    }
}
