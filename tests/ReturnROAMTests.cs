using System;
using System.IO;
using System.Linq;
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

        private T find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartShowsThisMonthAndTheLicenses()
        {
            form.Show();
            Assert.Equal(DateTime.Today, find<DateTimePicker>("dateMonthOfRelease").Value.Date);
            Assert.Equal(new object[] { "dorvetec-d", "dorvetec-e", "dorvetec-n" }, find<ComboBox>("comboLicense").Items.Cast<object>());
        }
    }
}
