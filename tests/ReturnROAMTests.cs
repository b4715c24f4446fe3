/*
 * Tests the ReturnROAM form through its named controls and the Dorvetec.Settings file in the
 * working folder. Each test gets a fresh form and its own temporary folder. The constructor makes
 * that folder current and Dispose removes it, so settings written by one test never reach another.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms made on two threads at once crash the Mono test host.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CheckInCheckOutROAM.Tests
{
    public class ReturnROAMTests : IDisposable
    {
        private readonly string oldFolder = Directory.GetCurrentDirectory();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly ReturnROAM form = new ReturnROAM();

        // Each test runs in its own working folder, which holds the settings file.
        public ReturnROAMTests()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.SetCurrentDirectory(oldFolder);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Searches child controls recursively and casts the first match; throws if no control has
        /// that name.
        /// </summary>
        private T find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartShowsThisMonthAndTheLicenses()
        {
            form.Show();
            Assert.Equal(DateTime.Today, find<DateTimePicker>("dateMonthOfRelease").Value.Date);
            // Expects exactly these three licenses, in this order.
            Assert.Equal(new object[] { "dorvetec-d", "dorvetec-e", "dorvetec-n" }, find<ComboBox>("comboLicense").Items.Cast<object>());
        }

        [Fact]
        public void SettingsCleanupDropsEveryRoamLineAndKeepsTheRest()
        {
            File.WriteAllLines("Dorvetec.Settings", new[] { "Server=host", "Roam=1", "NoEquals", "RoamedLicense=dorvetec-d", "RoamDays=5", "Roam=2", "Last=x=y" });
            // Calls the private cleanup by reflection. The test expects the Roam and RoamedLicense
            // lines to be removed, while the other lines, including those with no '=' or with
            // several, keep their order.
            typeof(ReturnROAM).GetMethod("fixSettingsFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            Assert.Equal(new[] { "Server=host", "NoEquals", "RoamDays=5", "Last=x=y" }, File.ReadAllLines("Dorvetec.Settings"));
        }

        [Fact]
        public void LicenseWithASpaceStartsNoClient()
        {
            File.WriteAllText("Dorvetec.Settings", "Roam=1\n");
            form.Show();
            find<ComboBox>("comboLicense").Text = "dorvetec d";
            // No client is on PATH here, so starting one would throw out of the click.
            find<Button>("buttonReturnRoam").PerformClick();
            // An unchanged file shows the click left the settings alone.
            Assert.Equal("Roam=1\n", File.ReadAllText("Dorvetec.Settings"));
        }
    }
}
