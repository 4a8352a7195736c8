using System;
using System.Collections.Generic;
using System.Xml;

namespace ClockworkPDF.Support {
	/// <summary>
	/// One element of an XMLConfig. Reading a missing entry creates it, and it reads as "", 0 or
	/// false.
	/// </summary>
	public class ConfigSetting {
		readonly XmlElement element;

		public ConfigSetting(XmlElement element) {
			this.element = element;
		}

		/// <summary>
		/// The child at path ("name" or "a/b"), created where missing. A name ending in "##" adds a
		/// new child each time, numbered after those already there ("file1", "file2"…).
		/// </summary>
		public ConfigSetting this[String path] {
			get {
				XmlElement current = element;
				foreach (String name in path.Split('/')) {
					if (name.EndsWith("##")) {
						String baseName	= name.Substring(0, name.Length - 2);
						XmlElement child	= current.OwnerDocument.CreateElement(baseName + (new ConfigSetting(current).GetNamedChildren(baseName).Count + 1));
						current			= (XmlElement)current.AppendChild(child);
					} else {
						current			= current[name] ?? (XmlElement)current.AppendChild(current.OwnerDocument.CreateElement(name));
					}
				}
				return new ConfigSetting(current);
			}
		}

		public String Value {
			get { return element.InnerText; }
			set { element.InnerText = value ?? ""; }
		}

		public Int32 intValue {
			get { Int32 value; return Int32.TryParse(Value, out value) ? value : 0; }
			set { Value = value.ToString(); }
		}

		public bool boolValue {
			get { bool value; return bool.TryParse(Value, out value) && value; }
			set { Value = value.ToString(); }
		}

		/// <summary>
		/// The children added as baseName + "##", in the order they were added.
		/// </summary>
		public List<ConfigSetting> GetNamedChildren(String baseName) {
			List<ConfigSetting> children = new List<ConfigSetting>();
			foreach (XmlNode node in element.ChildNodes) {
				if (IsNumberedName(node, baseName)) { children.Add(new ConfigSetting((XmlElement)node)); }
			}
			return children;
		}

		static bool IsNumberedName(XmlNode node, String baseName) {
			Int32 number;
			return node is XmlElement && node.Name.Length > baseName.Length && node.Name.StartsWith(baseName) && Int32.TryParse(node.Name.Substring(baseName.Length), out number);
		}
	}
}
