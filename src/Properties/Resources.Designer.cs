namespace ClockworkPDF.Properties {
	/// <summary>
	/// Strongly typed access to Resources.resx.
	/// </summary>
	internal class Resources {
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new global::System.Resources.ResourceManager("ClockworkPDF.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap split {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("split"); }
		}

		internal static global::System.Drawing.Bitmap merge {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("merge"); }
		}

		internal static global::System.Drawing.Bitmap rotate {
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("rotate"); }
		}
	}
}
