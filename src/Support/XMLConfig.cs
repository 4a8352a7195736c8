using System;
using System.IO;
using System.Xml;

namespace ClockworkPDF.Support {
	/// <summary>
	/// An XML settings file, read and written through ConfigSetting paths such as "split/source".
	/// </summary>
	public class XMLConfig {
		XmlDocument document;

		public XMLConfig() {
		}

		/// <summary>
		/// Loads fileName. A missing file starts a new document when createIfMissing is set, and
		/// throws otherwise.
		/// </summary>
		public XMLConfig(String fileName, bool createIfMissing) {
			if (createIfMissing && !File.Exists(fileName)) {
				NewXml("config");
			} else {
				document = new XmlDocument();
				document.Load(fileName);
			}
		}

		/// <summary>
		/// Starts an empty document whose root element is named rootName.
		/// </summary>
		public void NewXml(String rootName) {
			document = new XmlDocument();
			document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
			document.AppendChild(document.CreateElement(rootName));
		}

		public ConfigSetting Settings {
			get { return new ConfigSetting(document.DocumentElement); }
		}

		public void Save(String fileName) {
			document.Save(fileName);
		}
	}
}
