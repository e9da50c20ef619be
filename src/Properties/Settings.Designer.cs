namespace SerialTool.Properties
{
    /// <summary>
    /// 用户设置，关闭时保存，下次启动时读回
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings()
        {
            // Mono 保存时把仍为默认值的设置写成空值，保存前把每项都标记为已设置
            this.SettingsSaving += delegate
            {
                foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues)
                {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string Com
        {
            get
            {
                return ((string)(this["Com"]));
            }
            set
            {
                this["Com"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115200")]
        public string Baud
        {
            get
            {
                return ((string)(this["Baud"]));
            }
            set
            {
                this["Baud"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public string Databit
        {
            get
            {
                return ((string)(this["Databit"]));
            }
            set
            {
                this["Databit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string Stopbit
        {
            get
            {
                return ((string)(this["Stopbit"]));
            }
            set
            {
                this["Stopbit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string Parity
        {
            get
            {
                return ((string)(this["Parity"]));
            }
            set
            {
                this["Parity"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string FlowControl
        {
            get
            {
                return ((string)(this["FlowControl"]));
            }
            set
            {
                this["FlowControl"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public string Timer
        {
            get
            {
                return ((string)(this["Timer"]));
            }
            set
            {
                this["Timer"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sendtext
        {
            get
            {
                return ((string)(this["Sendtext"]));
            }
            set
            {
                this["Sendtext"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sendtext_hex
        {
            get
            {
                return ((string)(this["Sendtext_hex"]));
            }
            set
            {
                this["Sendtext_hex"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal byteint
        {
            get
            {
                return ((decimal)(this["byteint"]));
            }
            set
            {
                this["byteint"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("宋体, 9pt")]
        public global::System.Drawing.Font Font
        {
            get
            {
                return ((global::System.Drawing.Font)(this["Font"]));
            }
            set
            {
                this["Font"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string uc_data
        {
            get
            {
                return ((string)(this["uc_data"]));
            }
            set
            {
                this["uc_data"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string uc_hex
        {
            get
            {
                return ((string)(this["uc_hex"]));
            }
            set
            {
                this["uc_hex"] = value;
            }
        }
    }
}
