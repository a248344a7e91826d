/*
 * Exposes per-user preferences as typed properties over the application settings store. Each
 * property reads and writes the base indexer under its own name. When a value has never been set,
 * the indexer returns the default from the DefaultSettingValue attribute, converted from its
 * string form to the property's type. A single synchronized instance is shared through Default,
 * and Save writes every property back to itself before the provider stores them.
 */
namespace Selteto.Xml.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the class is first used. Synchronized wraps the instance so that
        /// indexer reads and writes take a lock, which lets Default be shared across threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings()
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        // Mono's store saves each setting never assigned as an empty value, so each is assigned its own first.
        public override void Save()
        {
            // Reading an unset property yields its default, and assigning it back marks it as set.
            // An untouched SplitterDistanceMain, for example, is therefore written out as 385.
            // This loop has to run before base.Save for that to take effect.
            foreach (global::System.Configuration.SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PlaySoundOnUpdate
        {
            get
            {
                // The cast unboxes the stored object, so if a value of another type were ever
                // stored under this name, the getter would throw InvalidCastException.
                return ((bool)(this["PlaySoundOnUpdate"]));
            }
            set
            {
                this["PlaySoundOnUpdate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color UpdateStatusLabelColor
        {
            get
            {
                // The default text "Green" is turned into Color.Green by the Color type converter.
                return ((global::System.Drawing.Color)(this["UpdateStatusLabelColor"]));
            }
            set
            {
                this["UpdateStatusLabelColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MediumBlue")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color RootNodeColor
        {
            get
            {
                // As with UpdateStatusLabelColor, the named color "MediumBlue" is converted to a
                // Color value on the first read.
                return ((global::System.Drawing.Color)(this["RootNodeColor"]));
            }
            set
            {
                this["RootNodeColor"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point WebAddFormLocation
        {
            get
            {
                // The Point converter parses "0, 0" into X = 0 and Y = 0, and that is the value
                // returned until a location is saved.
                return ((global::System.Drawing.Point)(this["WebAddFormLocation"]));
            }
            set
            {
                this["WebAddFormLocation"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ShowWebBrowser
        {
            get
            {
                // Defaults to false, while the other bool settings here, apart from
                // FirstRowHeader, default to true.
                return ((bool)(this["ShowWebBrowser"]));
            }
            set
            {
                this["ShowWebBrowser"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("Web browser could not be loaded.")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WebBrowserFail
        {
            get
            {
                // Message texts are user-scoped settings too, so each user's configuration can
                // replace them without rebuilding.
                return ((string)(this["WebBrowserFail"]));
            }
            set
            {
                this["WebBrowserFail"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Loading web browser....")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WebBrowserLoad
        {
            get
            {
                // Read and written exactly like WebBrowserFail, with its own default message.
                return ((string)(this["WebBrowserLoad"]));
            }
            set
            {
                this["WebBrowserLoad"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("385")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SplitterDistanceMain
        {
            get
            {
                // The default "385" becomes the int 385. No range is enforced here: any int,
                // including a negative one, is stored and returned as is.
                return ((int)(this["SplitterDistanceMain"]));
            }
            set
            {
                this["SplitterDistanceMain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(",")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NewFieldDelimiter
        {
            get
            {
                // Being a string, the field delimiter can hold more than one character. Its
                // default is a single comma.
                return ((string)(this["NewFieldDelimiter"]));
            }
            set
            {
                this["NewFieldDelimiter"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\n")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NewLineDelimiter
        {
            get
            {
                // In the attribute, "\\n" is a C# escape for a backslash followed by the letter n.
                // The default value is therefore two characters, not a line feed, unless the code
                // that reads it translates the escape.
                return ((string)(this["NewLineDelimiter"]));
            }
            set
            {
                this["NewLineDelimiter"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("about:home")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BrowserStartPage
        {
            get
            {
                // The start page is kept as a plain string; this class does not check that it is a
                // valid address.
                return ((string)(this["BrowserStartPage"]));
            }
            set
            {
                this["BrowserStartPage"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("|DataDirectory|")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string XmlAccess
        {
            get
            {
                // The default is the literal |DataDirectory| token, and this class returns it
                // without expanding it.
                return ((string)(this["XmlAccess"]));
            }
            set
            {
                this["XmlAccess"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ShowHelpTips
        {
            get
            {
                // Defaults to true and is stored per user like every other property here.
                return ((bool)(this["ShowHelpTips"]));
            }
            set
            {
                this["ShowHelpTips"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomConnectionString
        {
                get
                {
                    return ((string)(this["CustomConnectionString"]));
                }
                set
                {
                    this["CustomConnectionString"] = value;
                }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool FirstRowHeader
        {
            get
            {
                // Defaults to false and is read through the same unboxing cast as the other bool
                // settings.
                return ((bool)(this["FirstRowHeader"]));
            }
            set
            {
                this["FirstRowHeader"] = value;
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("\"")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public char EncapChar
        {
            get
            {
                // The attribute text "\"" is one double-quote character, which the char converter
                // turns into the char value. A stored string longer than one character cannot be
                // converted to a char.
                return ((char)(this["EncapChar"]));
            }
            set
            {
                this["EncapChar"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public char CommentChar
        {
            get
            {
                // Read the same way as EncapChar, from the one-character default string "#".
                return ((char)(this["CommentChar"]));
            }
            set
            {
                this["CommentChar"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowPreviewDocument
        {
            get
            {
                // Defaults to true, converted from the text "True" like PlaySoundOnUpdate and
                // ShowHelpTips.
                return ((bool)(this["ShowPreviewDocument"]));
            }
            set
            {
                this["ShowPreviewDocument"] = value;
            }
        }
    }
}
