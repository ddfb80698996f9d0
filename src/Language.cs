/*
 * Looks up localized texts and language settings in the XML file at Path.str_LANG_FILE. Every call
 * loads that file anew and keeps no cache, so a SwitchTo or an edit on disk applies to the next
 * lookup. Messages are found under head/current language/mode by their name attribute, filled in
 * with String.Format, and shown in message boxes.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Collections;

namespace DatabaseEditor
{
    /// <summary>
    /// All members are static.
    /// </summary>
    static class Language
    {
        /// <summary>
        /// Sets the new language for MoveEditor.
        /// </summary>
        public static void SwitchTo(string lang)
        {
            // Gets the current configuration.
            XmlDocument XMLdoc = new XmlDocument();
            string path = Path.str_LANG_FILE;
            // The file is loaded, one attribute is changed and the whole document is saved back to
            // the same path.
            XMLdoc.Load(path);
            string XMLpath = "/" + Const.head;
            XmlNodeList XMLnodes = XMLdoc.SelectNodes(XMLpath);

            // Modifies the wanted entry.
            XMLnodes.Item(0).Attributes.GetNamedItem(Const.lang).Value = lang;

            // Saves the file.
            XMLdoc.Save(path);
        }

        public static void MsgBox(string Key, params object[] args)
        {
            string message = GetLocalizedFromKey(Key, Const.msgbox, args);
            MessageBox.Show(message);
        }

        /// <summary>
        /// Uses an empty caption and returns the button the user picked, which OpenDatabaseFromCDB
        /// compares with Yes and No.
        /// </summary>
        public static DialogResult OptionMsgBox(string Key, MessageBoxButtons options, params object[] args)
        {
            string message = GetLocalizedFromKey(Key, Const.msgbox, args);
            DialogResult selected=MessageBox.Show(message, "", options);
            return selected;
        }

        /// <summary>
        /// Reads from the labels section instead of the message-box section and passes no format
        /// arguments.
        /// </summary>
        public static string GetLabelFromkey(string Key)
        {
            string message = GetLocalizedFromKey(Key, Const.labels);
            return message;
        }
        /// <summary>
        /// Reads the forum-link node directly under head, the same for every language; if it is
        /// missing or empty, a message is shown and "" is returned.
        /// </summary>
        public static string GetForumURL()
        {
            XmlDocument XMLdoc = new XmlDocument();
            string path = Path.str_LANG_FILE;
            XMLdoc.Load(path);
            // gets configuration's head
            String XMLpath = "/" + Const.head;
            XMLpath += "/" + Const.forumlink;
            XmlNodeList XMLnodes = XMLdoc.SelectNodes(XMLpath);
            if (XMLnodes.Count <= 0
                || !XMLnodes.Item(0).HasChildNodes)
            {
                MsgBox("MissingFAQForum");
                return "";
            }
            // return string
            string translatedMessage = XMLnodes.Item(0).FirstChild.Value;
            return translatedMessage;
        }
        private static string GetLocalizedFromKey(string key, string mode, params object[] args)
        {
            XmlDocument XMLdoc = new XmlDocument();
            string path = Path.str_LANG_FILE;
            XMLdoc.Load(path);
            // gets configuration's head
            String XMLpath = "/" + Const.head;
            // GetCurrentLanguage loads the file a second time to read the language code.
            XMLpath += "/" + GetCurrentLanguage();
            XMLpath += "/" + mode;
            XMLpath += "[@" + Const.constname + "='" + key + "']";
            XmlNodeList XMLnodes = XMLdoc.SelectNodes(XMLpath);
            if (XMLnodes.Count <= 0
                || !XMLnodes.Item(0).HasChildNodes)
            {
                return "translation not found";
            }
            // return string
            string translatedMessage = String.Format(XMLnodes.Item(0).FirstChild.Value, args);
            return translatedMessage;
        }

        /// <summary>
        /// Each entry is the language's display text, its short code and its flag joined with '§',
        /// in document order: for example "English§en§en.png".
        /// </summary>
        public static string[] GetListLanguages()
        {
            ArrayList list = new ArrayList();
            // Gets the current configuration.
            XmlDocument XMLdoc = new XmlDocument();
            string path = Path.str_LANG_FILE;
            XMLdoc.Load(path);
            // gets configuration's head
            String XMLpath = "/" + Const.head;
            XMLpath += "/" + Const.languages;
            XMLpath += "/" + Const.language;
            XmlNodeList XMLnodes = XMLdoc.SelectNodes(XMLpath);
            foreach (XmlNode node in XMLnodes)
            {
                String longVersion = node.FirstChild.Value;
                String shortVersion = node.Attributes.GetNamedItem(Const.languageshort).Value;
                String flag = node.Attributes.GetNamedItem(Const.flag).Value;
                list.Add(longVersion + "§" + shortVersion + "§" + flag);
            }
            return (string[])list.ToArray(typeof(string));
        }

        /// <summary>
        /// Reads the same attribute that SwitchTo writes.
        /// </summary>
        private static string GetCurrentLanguage()
        {
            // Gets the current configuration.
            XmlDocument XMLdoc = new XmlDocument();
            string path = Path.str_LANG_FILE;
            XMLdoc.Load(path);
            string XMLpath = "/" + Const.head;
            XmlNodeList XMLnodes = XMLdoc.SelectNodes(XMLpath);
            // Reads the current language.
            string result = XMLnodes.Item(0).Attributes.GetNamedItem(Const.lang).Value;
            return result;
        }
    }
}
