using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The forms share static preferences and one display: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BLA.Tests
{
    static class Ui
    {
        /// <summary>The control that the designer named so, anywhere on the form.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>A new empty folder under the temporary folder.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Hands the first open form of type T to act, once, from the message loop.</summary>
        public static void WhenOpen<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 10;
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }
    }
}
