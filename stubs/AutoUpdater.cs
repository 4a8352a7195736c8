// Stand-in for AutoUpdater.NET, which no package registry serves: Start(url) reads an update feed
// (<item><version>1.2.0</version><url>download page</url></item>) in the background and, when it
// names a newer version than this program's, offers to open the download page. A feed that can't
// be reached or read is ignored.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET {
	public static class AutoUpdater {
		public static void Start(string url) {
			Version current = Assembly.GetEntryAssembly().GetName().Version;
			Thread worker = new Thread(() => {
				try {
					XmlDocument feed = new XmlDocument();
					using (WebClient client = new WebClient()) { feed.LoadXml(client.DownloadString(url)); }
					Version latest = new Version(feed.SelectSingleNode("//version").InnerText.Trim());
					string download = feed.SelectSingleNode("//url").InnerText.Trim();

					if (latest > current && MessageBox.Show(string.Format("Version {0} is available (you have {1}). Open the download page?", latest, current), "Update available", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
						Process.Start(download);
					}
				} catch (Exception) {
					// Offline, or no feed there: no update is offered.
				}
			});
			worker.IsBackground = true;
			worker.Start();
		}
	}
}
