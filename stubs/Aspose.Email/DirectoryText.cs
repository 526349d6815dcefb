// Part of the Aspose.Email replacement: the line form shared by vCard (RFC 2426) and iCalendar
// (RFC 5545) text, written for this program's contact and calendar callers.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Aspose.Email
{
    internal static class DirectoryText
    {
        /// <summary>
        /// Writes "name:value;value..." with each value escaped; nothing when every value is empty.
        /// </summary>
        internal static void Property(TextWriter writer, string name, params string[] values)
        {
            bool any = false;
            string[] escaped = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                any |= !string.IsNullOrEmpty(values[i]);
                escaped[i] = DirectoryText.Escape(values[i]);
            }

            if (any)
            {
                DirectoryText.Line(writer, name + ":" + string.Join(";", escaped));
            }
        }

        /// <summary>
        /// Writes one content line, folded after 75 characters, ended by CRLF.
        /// </summary>
        internal static void Line(TextWriter writer, string line)
        {
            while (line.Length > 75)
            {
                int cut = char.IsHighSurrogate(line[74]) ? 74 : 75;
                writer.Write(line.Substring(0, cut));
                writer.Write("\r\n ");
                line = line.Substring(cut);
            }

            writer.Write(line);
            writer.Write("\r\n");
        }

        internal static string Escape(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return value.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
        }

        internal static string Unescape(string value)
        {
            return Regex.Replace(value, "\\\\(.)", m => m.Groups[1].Value == "n" || m.Groups[1].Value == "N" ? "\n" : m.Groups[1].Value);
        }

        /// <summary>
        /// Splits text into content lines, joining folded continuation lines.
        /// </summary>
        internal static List<string> Unfold(string text)
        {
            List<string> lines = new List<string>();
            foreach (string raw in text.Replace("\r\n", "\n").Split('\n'))
            {
                if ((raw.StartsWith(" ") || raw.StartsWith("\t")) && lines.Count > 0)
                {
                    lines[lines.Count - 1] += raw.Substring(1);
                }
                else if (raw.Length > 0)
                {
                    lines.Add(raw);
                }
            }

            return lines;
        }
    }
}
