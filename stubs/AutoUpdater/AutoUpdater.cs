// Stand-in for the AutoUpdater.NET library, which the package registries here don't serve. It
// holds only the member that the program calls: Start reads an update XML (item/version and
// item/url) in the background and, when its version is newer than the running program's, asks
// whether to open the download address.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static void Start(string appCast)
        {
            Version current = Assembly.GetEntryAssembly().GetName().Version;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                XmlDocument doc = new XmlDocument();
                using (WebClient client = new WebClient())
                {
                    doc.LoadXml(client.DownloadString(appCast));
                }
                XmlNode version = doc.SelectSingleNode("//item/version");
                XmlNode url = doc.SelectSingleNode("//item/url");
                if (version != null && url != null && new Version(version.InnerText.Trim()) > current)
                {
                    e.Result = new[] { version.InnerText.Trim(), url.InnerText.Trim() };
                }
            };
            // Completion runs on the thread that called Start; a failed download leaves Error set
            // and shows nothing.
            worker.RunWorkerCompleted += (sender, e) =>
            {
                string[] update = e.Error == null ? (string[])e.Result : null;
                if (update != null && MessageBox.Show("There is a new version " + update[0] + " available. You are using version " + current + ". Do you want to download it now?", "Update available", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Process.Start(update[1]);
                }
            };
            worker.RunWorkerAsync();
        }
    }
}
