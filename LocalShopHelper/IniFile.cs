/*
 * Reads and writes an INI-style UTF-8 file whose sections and keys keep their file order. Every
 * public call re-parses the whole file through Read, and every change rewrites it in full through
 * Write. Lines that Read does not keep, such as blank lines and text before the first header,
 * vanish on the next write.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LocalShopHelper
{
    /// <summary>
    /// INI文件读写 节与键按文件中的顺序保存
    /// </summary>
    public class IniFile
    {
        private string fileName;
        public IniFile(string fileName)
        {
            this.fileName = fileName;
        }
        private List<KeyValuePair<string, List<KeyValuePair<string, string>>>> Read()
        {
            var sections = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
            if (!File.Exists(fileName))
            {
                return sections;
            }
            // Stays null until the first section header, so key lines above any header are
            // skipped.
            List<KeyValuePair<string, string>> keys = null;
            foreach (string raw in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    keys = new List<KeyValuePair<string, string>>();
                    sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(line.Substring(1, line.Length - 2), keys));
                }
                else if (keys != null && line.IndexOf('=') > 0)
                {
                    // Only the first '=' splits the line, so a value may contain '='. A line
                    // starting with '=' was already skipped as having no key.
                    int i = line.IndexOf('=');
                    keys.Add(new KeyValuePair<string, string>(line.Substring(0, i).Trim(), line.Substring(i + 1).Trim()));
                }
            }
            return sections;
        }
        private void Write(List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var s in sections)
            {
                // A section with no keys is written as its header alone.
                sb.AppendLine("[" + s.Key + "]");
                foreach (var k in s.Value)
                {
                    sb.AppendLine(k.Key + "=" + k.Value);
                }
            }
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }
        public string[] GetSectionNames()
        {
            List<string> names = new List<string>();
            foreach (var s in Read())
            {
                names.Add(s.Key);
            }
            return names.ToArray();
        }
        public string GetString(string section, string key, string defaultValue)
        {
            // Matching is case-sensitive, and when keys are duplicated the first match in file
            // order wins.
            foreach (var s in Read())
            {
                if (s.Key == section)
                {
                    foreach (var k in s.Value)
                    {
                        if (k.Key == key)
                        {
                            return k.Value;
                        }
                    }
                }
            }
            return defaultValue;
        }
        public void WriteValue(string section, string key, string value)
        {
            var sections = Read();
            // Find returns a default pair with a null Value when the section is absent, which is
            // how a missing section is detected; the new section is then appended at the end.
            var sec = sections.Find(s => s.Key == section);
            if (sec.Value == null)
            {
                sec = new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, new List<KeyValuePair<string, string>>());
                sections.Add(sec);
            }
            // sec is a copy of the pair, but its Value is the same list held in sections, so edits
            // here reach the data that is written.
            int i = sec.Value.FindIndex(k => k.Key == key);
            if (i < 0)
            {
                sec.Value.Add(new KeyValuePair<string, string>(key, value));
            }
            else
            {
                // Replacing in place keeps the key's position.
                sec.Value[i] = new KeyValuePair<string, string>(key, value);
            }
            Write(sections);
        }
        public void WriteValue(string section, string key, int value)
        {
            WriteValue(section, key, value.ToString());
        }
        public void DeleteKey(string section, string key)
        {
            var sections = Read();
            foreach (var s in sections)
            {
                if (s.Key == section)
                {
                    // Removes every copy of the key in every section of that name; the file is
                    // rewritten even if nothing matched.
                    s.Value.RemoveAll(k => k.Key == key);
                }
            }
            Write(sections);
        }
        public void DeleteSection(string section)
        {
            var sections = Read();
            sections.RemoveAll(s => s.Key == section);
            Write(sections);
        }
    }
}
