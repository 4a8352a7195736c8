namespace ClockworkPDF.Properties {
	/// <summary>
	/// The user settings of Settings.settings.
	/// </summary>
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default {
			get { return defaultInstance; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string default_workspace {
			get { return ((string)(this["default_workspace"])); }
			set { this["default_workspace"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string metadata_title {
			get { return ((string)(this["metadata_title"])); }
			set { this["metadata_title"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string metadata_subject {
			get { return ((string)(this["metadata_subject"])); }
			set { this["metadata_subject"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string metadata_author {
			get { return ((string)(this["metadata_author"])); }
			set { this["metadata_author"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string metadata_keywords {
			get { return ((string)(this["metadata_keywords"])); }
			set { this["metadata_keywords"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string metadata_creator {
			get { return ((string)(this["metadata_creator"])); }
			set { this["metadata_creator"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool overwrite_confirmation {
			get { return ((bool)(this["overwrite_confirmation"])); }
			set { this["overwrite_confirmation"] = value; }
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool checkupdates {
			get { return ((bool)(this["checkupdates"])); }
			set { this["checkupdates"] = value; }
		}
	}
}
