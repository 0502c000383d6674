/*
 * Test helpers. Get reads a form's private instance field by name through reflection, WaitFor
 * polls a condition while pumping the message loop, and TempDir makes a fresh empty directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    /// <summary>Reads the forms' private controls and pumps their messages while a test waits.</summary>
    internal static class Ui
    {
        public static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        public static void WaitFor(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents lets form timers and callbacks run on this thread between checks;
                // without it the condition could never change.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // After the timeout the condition is checked once more, so a run that never finishes
            // fails the test.
            Assert.True(done());
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
