using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ActSystemBusiness
{
    /// <summary>
    /// Ini file class. Reads and writes a plain INI text file: a [section] line, followed by the
    /// key=value lines of that section. Section and key names match without regard to case.
    /// </summary>
    public class IniFileOP
    {
        #region Member variables

        /// <summary>
        /// Ini file path.
        /// </summary>
        private string m_strDevFile;

        /// <summary>
        /// The one encoding the file is read and written in (UTF-8, no byte-order mark).
        /// </summary>
        private static readonly Encoding INI_ENCODING = new UTF8Encoding(false);

        #endregion

        #region Functions

        /// <summary>
        /// Ini file Constructor.
        /// </summary>
        /// <param name="devFile">ini file path</param>
        public IniFileOP(string devFile)
        {
            m_strDevFile = devFile;
        }

        /// <summary>
        /// Writes key=val under [sec]. An existing key is updated in place, a new key is added at
        /// the end of its section, and a new section at the end of the file, which is created when
        /// it does not exist.
        /// </summary>
        /// <param name="sec">section name</param>
        /// <param name="key">key name</param>
        /// <param name="val">value</param>
        public void IniWriteValue(string sec, string key, string val)
        {
            List<string> lines = ReadLines();
            string strLine = key + "=" + val;

            int iSection = FindSection(lines, sec);
            if (iSection < 0)
            {
                lines.Add("[" + sec + "]");
                lines.Add(strLine);
            }
            else
            {
                int iKey = FindKey(lines, iSection, key);
                if (iKey >= 0)
                {
                    lines[iKey] = strLine;
                }
                else
                {
                    lines.Insert(SectionEnd(lines, iSection), strLine);
                }
            }

            File.WriteAllLines(m_strDevFile, lines.ToArray(), INI_ENCODING);
        }

        /// <summary>
        /// Reads the value of key under [section].
        /// </summary>
        /// <param name="section">section name</param>
        /// <param name="key">key name</param>
        /// <param name="def">value returned when the file, the section or the key is absent</param>
        /// <returns>the text after the first '=' of the key's line, or def</returns>
        public string IniReadValue(string section, string key, string def)
        {
            List<string> lines = ReadLines();

            int iSection = FindSection(lines, section);
            int iKey = (iSection < 0) ? -1 : FindKey(lines, iSection, key);
            if (iKey < 0)
            {
                return def;
            }
            return lines[iKey].Substring(lines[iKey].IndexOf('=') + 1);
        }

        /// <summary>
        /// The file's lines; none when the file does not exist.
        /// </summary>
        private List<string> ReadLines()
        {
            if (File.Exists(m_strDevFile) == false)
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(m_strDevFile, INI_ENCODING));
        }

        /// <summary>
        /// Index of the [sec] line, or -1.
        /// </summary>
        private static int FindSection(List<string> lines, string sec)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (string.Equals(lines[i].Trim(), "[" + sec + "]", StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Index of the line after the last line of the section that starts at iSection.
        /// </summary>
        private static int SectionEnd(List<string> lines, int iSection)
        {
            int i = iSection + 1;
            while (i < lines.Count && lines[i].TrimStart().StartsWith("[") == false)
            {
                i++;
            }
            return i;
        }

        /// <summary>
        /// Index of the key's line inside the section that starts at iSection, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, int iSection, string key)
        {
            int iEnd = SectionEnd(lines, iSection);
            for (int i = iSection + 1; i < iEnd; i++)
            {
                int iEqual = lines[i].IndexOf('=');
                if (iEqual > 0 && string.Equals(lines[i].Substring(0, iEqual).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        #endregion
    }
}
