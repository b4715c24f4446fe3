using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace CheckInCheckOutROAM
{
    public partial class ReturnROAM : Form
    {
        private string numOfDays;

        public ReturnROAM()
        {
            InitializeComponent();
        }

        private void CheckInCheckOutROAM_Load(object sender, EventArgs e)
        {
            dateMonthOfRelease.Value = DateTime.Today;
        }

        private void buttonReturnRoam_Click(object sender, EventArgs e)
        {
            // RLM_ROAM of -1 is what makes this run a return rather than a new borrow; the value
            // is set fresh on every click.
            numOfDays = "-1";
            if (checkOutLicense())
            {
                fixSettingsFile();
            }
        }

        // This method creates a command line such as: rlmclient.exe dorvetec-n 1 2013.12, and sets RLM_ROAM in the environment of the started process.
        private bool checkOutLicense()
        {
            // A license name must be a single argument.
            if (comboLicense.Text.IndexOfAny(new char[] { ' ', '\t', '"' }) >= 0)
            {
                return false;
            }

            // Create the command line argument.
            string arguments = comboLicense.Text + " " + 1 + " " + dateMonthOfRelease.Text;

            // Start a new process.
            var process = new Process();
            var si = new ProcessStartInfo();

            // Hides the command line from the screen.
            si.WindowStyle = ProcessWindowStyle.Hidden;
            // Use the client program, rlmclient.exe.
            si.FileName = "rlmclient.exe";
            // Add the command line arguments such as: rlmclient.exe dorvetec-n 1 2013.12.
            si.Arguments = arguments;
            // Add the RLM_ROAM line to the command line.
            si.EnvironmentVariables.Add("RLM_ROAM", numOfDays);

            // These properties are needed to redirect the output from rlmclient.exe to a string, which can be viewed in a messagebox.
            si.UseShellExecute = false;
            si.RedirectStandardInput = true;
            si.RedirectStandardOutput = true;

            //Put all these start infos into our process object.
            process.StartInfo = si;
            process.Start();

            // The client's standard input is redirected and fed a few characters, presumably so
            // any prompt it reads does not wait on the console; the stream is closed only once the
            // client has exited, so a client reading to end of input could block.
            process.StandardInput.Write("abc");
            // Gets the output from rlmclient.exe.
            string output = process.StandardOutput.ReadToEnd();

            process.WaitForExit();
            // Disposing the process alone leaves its redirected pipes open, so each is closed here.
            process.StandardInput.Dispose();
            process.StandardOutput.Dispose();
            process.Dispose();

            MessageBox.Show(output);
            // Success is judged only by this exact text in the client's output; a changed message
            // or different casing makes the return look failed and leaves the settings untouched.
            string searchString = "Checkout of " + comboLicense.Text + " OK.";

            // If the output from rlmclient.exe contains the specified string then the checkout was successful.
            if (output.Contains(searchString))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void fixSettingsFile()
        {
            string settingsPath = "Dorvetec.Settings";
            string tempPath = Path.GetTempFileName();

            using (StreamReader reader = new StreamReader(settingsPath))
            using (StreamWriter writer = new StreamWriter(tempPath))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Only the text before the first '=' is compared, so a line with no '=' is
                    // kept whole; every Roam and RoamedLicense line is dropped, including
                    // duplicates.
                    string[] parts = line.Split(new char[] { '=' });
                    if (parts[0] != "Roam" && parts[0] != "RoamedLicense") writer.WriteLine(line);
                }
            }
            // The settings file is replaced only after the reader and writer are closed; an
            // exception before this leaves the original file as it was.
            File.Delete(settingsPath);
            File.Move(tempPath, settingsPath);
        }
    }
}
