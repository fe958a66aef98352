using System;
using System.IO;
using System.Text;

namespace VELLAVO.Class
{
    /// <summary>
    /// ini文件读取类: section and key names match regardless of case, and values are trimmed
    /// </summary>
    public class inifiles
    {
        /// <summary>
        /// ini文件的路径
        /// </summary>
        private readonly string path;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="INIPath">文件路径</param>
        public inifiles(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// 读取键值
        /// </summary>
        /// <param name="Section">段</param>
        /// <param name="Key">键</param>
        /// <param name="def">the value given when the file, the section or the key is absent</param>
        /// <returns>the trimmed value of the first such key in the first such section</returns>
        public string IniReadValue(string Section, string Key, string def)
        {
            if (!File.Exists(path)) return def;
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(path, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Only the first section of that name is read.
                    if (inSection) return def;
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (inSection && eq >= 0 && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return def;
        }
    }
}
