/*
 * Reads AppSettings.ini from the application base folder once, into a static instance. Each
 * bracketed header gets its own dictionary, and one flat dictionary holds keys from the whole
 * file. The indexer reads the flat dictionary, and GetSection reads the per-section table.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;

namespace ConfigModel {
    // アプリケーション設定
    // ライブラリと一緒に配置される AppSettings.ini (INI形式) を読み込む
    internal class Project {
        /// <summary>
        /// File.ReadAllLines runs inside the type initializer, so a missing or unreadable file
        /// surfaces as a TypeInitializationException the first time Project is used.
        /// </summary>
        public static readonly Project AppSettings = new Project(
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppSettings.ini"));

        // "[セクション名]" -> そのセクションのキーと値
        private Hashtable sections = new Hashtable();
        // 全セクションのキーと値 (同じキーは最初のものが優先)
        private StringDictionary values = new StringDictionary();

        private Project(string fileName) {
            // Key lines before the first header go into this dictionary, which is never registered
            // as a section, so they are reachable only through the indexer.
            StringDictionary section = new StringDictionary();
            foreach (string text in File.ReadAllLines(fileName)) {
                string line = text.Trim();
                if (line.StartsWith("[")) {
                    section = new StringDictionary();
                    this.sections[line] = section;
                    continue;
                }
                int index = line.IndexOf('=');
                if (index < 0) continue;
                string key = line.Substring(0, index).Trim();
                string value = line.Substring(index + 1).Trim();
                section[key] = value;
                // A key repeated within one section keeps its last value, but the flat lookup
                // keeps the first one seen; StringDictionary compares keys without regard to case.
                if (!this.values.ContainsKey(key)) this.values[key] = value;
            }
        }

        // 設定値 (無い場合は null)
        public string this[string key] {
            get {
                return (this.values[key]);
            }
        }

        // セクションのキーと値 (例: "[Device]")
        public StringDictionary GetSection(string section) {
            return ((StringDictionary)this.sections[section]);
        }
    }
}
