/*
 * Checks that the Edge WebView2 runtime is present before starting the app; if it is missing or
 * the check throws, the user is warned and Main ends, otherwise the Home form runs.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace AutoWhatsApp
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                // An empty version string and an exception both end Main before any form is
                // created.
                var version = CoreWebView2Environment.GetAvailableBrowserVersionString();
                if (string.IsNullOrEmpty(version))
                {
                    MessageBox.Show("No se encontró Microsoft Edge WebView2 Runtime.\n\n" +
                                    "Por favor instálalo para poder usar la aplicación.",
                                    "Dependencia faltante",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    // UseShellExecute lets the shell open the download page in the default
                    // browser.
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = "https://developer.microsoft.com/en-us/microsoft-edge/webview2/#download-section",
                        UseShellExecute = true
                    });

                    Application.Exit();
                    // No message loop is running yet, so this return is what stops Main from
                    // reaching Application.Run.
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error verificando WebView2: " + ex.Message);
                Application.Exit();
                return;
            }

            // Runs before the Home form is created so that form is built with these settings.
            ApplicationConfiguration.Initialize();
            Application.Run(new Home());
        }
    }
}
