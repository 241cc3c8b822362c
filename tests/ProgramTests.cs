/*
 * Runs the application's entry point on its own thread with each value of the WebView2
 * browser-folder environment variable and records the title of the first open form.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace AutoWhatsApp.Tests
{
    [TestClass]
    public class ProgramTests
    {
        [TestMethod]
        [DataRow("/tmp", "Home")]
        [DataRow("/tmp/missing", "")]
        [DataRow(null, "Dependencia faltante")]
        public void MainShowsTheFirstWindowOfEachStartCheckOutcome(string folder, string expected)
        {
            string shown = null;
            Environment.SetEnvironmentVariable("WEBVIEW2_BROWSER_EXECUTABLE_FOLDER", folder);
            var thread = new System.Threading.Thread(() =>
            {
                // Ticks once the message loop runs, capturing the first open form's title and
                // closing it so the entry point can return.
                new Timer { Enabled = true }.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms[0];
                    shown = shown ?? form.Text;
                    form.Close();
                };
                typeof(Home).Assembly.EntryPoint.Invoke(null, null);
            });
            thread.Start();
            thread.Join();
            Assert.AreEqual(expected, shown);
        }
    }
}
