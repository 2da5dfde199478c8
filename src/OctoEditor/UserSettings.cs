/*
 * Keeps the editor's user settings, two menu flags and a recent-files list, in an XML file beside
 * the executable. Load runs once: it reads the file with XmlSerializer into a second instance and
 * copies its values into the menu and this list, or writes the defaults when no file exists. Each
 * change to the recent list rebuilds the menu and saves. Save first reads the flags back from the
 * menu checks. Clicking a recent item raises LoadLevelClick with that item as sender.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace OctoEditor
{
    public delegate void LoadLevelEventHandler(object sender, EventArgs e);

    public class UserSettings
    {
        /// <summary>
        /// XmlSerializer writes public properties under their names, so renaming one leaves the
        /// value already in the file unread.
        /// </summary>
        public bool UseUnrealContols
        {
            get
            {
                return useUnrealControls;
            }
            set
            {
                useUnrealControls = value;
            }
        }

        public bool UseHighLevelShaders
        {
            get
            {
                return useHighLevelShaders;
            }
            set
            {
                useHighLevelShaders = value;
            }
        }

        /// <summary>
        /// Holds paths newest first, in the order AddRecentFile keeps them.
        /// </summary>
        public List<string> RecentFiles
        {
            get
            {
                return recentFiles;
            }
            set
            {
                recentFiles = value;
            }
        }

        List<string> recentFiles = new List<string>();
        /// <summary>
        /// Private fields are not written by XmlSerializer, so only the public properties reach the
        /// file.
        /// </summary>
        bool isLoaded = false;
        bool useUnrealControls;
        bool useHighLevelShaders;

        public event LoadLevelEventHandler LoadLevelClick;

        public UserSettings()
        {
            UseUnrealContols = false;
            UseHighLevelShaders = true;
        }

        public void Load()
        {
            // The flag is set before reading, so a second call does nothing, even when the file
            // could not be read.
            if (!isLoaded)
            {
                isLoaded = true;
                string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "EditorSettings.xml");
                if (File.Exists(file))
                {
                    UserSettings settings = null;
                    XmlSerializer serial = new XmlSerializer(typeof(UserSettings));
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so reading the file fetches no
                    // external entities.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (XmlReader reader = XmlReader.Create(stream, readerSettings))
                    {
                        // The deserializer builds a separate instance through the public constructor,
                        // so defaults apply to missing elements; only its values are copied over.
                        // A malformed file leaves the defaults, and the next Save rewrites it.
                        try
                        {
                            settings = (UserSettings)serial.Deserialize(reader);
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                    if (settings != null)
                    {
                        // The menu checks are restored first, because the Save in
                        // PopulateRecentFiles reads the flags back from the menu.
                        Editor.Instance.useUnrealControlsToolStripMenuItem.Checked = settings.UseUnrealContols;
                        Editor.Instance.useHighLevelShadersToolStripMenuItem.Checked = settings.UseHighLevelShaders;
                        // The deserialized list replaces this object's list.
                        recentFiles = settings.RecentFiles;
                        PopulateRecentFiles();
                    }
                }
                else
                {
                    // No file yet: write one now, with the flags Save reads from the menu checks.
                    Save();
                }
            }
        }

        public void PopulateRecentFiles()
        {
            // Rebuilds the recent-files menu in list order, so the newest path is the top item.
            ToolStripItemCollection items = Editor.Instance.recentFiles.DropDownItems;
            items.Clear();
            for (int i = 0; i < recentFiles.Count; ++i)
            {
                ToolStripItem item = items.Add(RecentFiles[i]);
                item.Click += new EventHandler(LoadRecentFile);
            }

            // Each rebuild also saves, so every change to the list reaches the file.
            Save();
        }
        
        public void Save()
        {
            // The menu checks are the source here; values set on this object beforehand are
            // overwritten before writing.
            UseUnrealContols = Editor.Instance.useUnrealControlsToolStripMenuItem.Checked;
            UseHighLevelShaders = Editor.Instance.useHighLevelShadersToolStripMenuItem.Checked;
            XmlSerializer serial = new XmlSerializer(typeof(UserSettings));
            string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "EditorSettings.xml");
            // StreamWriter creates the file or overwrites it.
            using (TextWriter writer = new StreamWriter(file))
            {
                serial.Serialize(writer, this);
            }
        }

        public void SaveEvent(object sender, EventArgs e)
        {
            Save();
        }

        public void AddRecentFile(string filePath)
        {
            // A path already listed moves to the front instead of appearing twice.
            if (!recentFiles.Contains(filePath))
                recentFiles.Insert(0, filePath);
            else
            {
                recentFiles.Remove(filePath);
                recentFiles.Insert(0, filePath);
            }
            // Inserting into a list of ten makes eleven, and removing index 10 drops the oldest,
            // leaving ten.
            if (recentFiles.Count > 10)
            {
                recentFiles.RemoveAt(10);
            }
            PopulateRecentFiles();
        }

        internal void LoadRecentFile(object sender, EventArgs e)
        {
            // The clicked menu item is passed on as sender; the handler takes the path from its
            // text.
            LoadLevelClick(sender, e);
        }

        internal void RemoveRecentFile(string filePath)
        {
            // A path that is not listed changes nothing, but the menu is still rebuilt and the
            // file saved.
            if (recentFiles.Contains(filePath))
                recentFiles.Remove(filePath);
            PopulateRecentFiles();
        }
    }
}
