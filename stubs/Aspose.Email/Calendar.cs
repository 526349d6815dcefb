// Replacement for Aspose.Email.Calendar's Appointment, written from this program's callers: it reads
// and writes an iCalendar (RFC 5545) VEVENT directly; the view it gives is handed on to MimeKit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Aspose.Email.Mapi;
using MimeKit;

namespace Aspose.Email.Calendar
{
    public enum AppointmentSaveFormat
    {
        Msg,
        Ics
    }

    /// <summary>
    /// One VEVENT. Times are local; a time with a TZID parameter is taken as local wall time.
    /// </summary>
    public class Appointment
    {
        // name, parameters (quoted values may hold ':' and ';'), value
        private static readonly Regex ContentLine = new Regex("^([^;:]+)((?:;[^=;:]+=(?:\"[^\"]*\"|[^;:\"])*)*):(.*)$");

        private static readonly Regex CommonName = new Regex(";CN=(\"([^\"]*)\"|([^;]*))", RegexOptions.IgnoreCase);

        /// <summary>
        /// The constructor here is internal and takes no arguments, unlike Aspose.Email, whose
        /// Appointment has public constructors that take the location, start, end, organizer and
        /// attendees.
        /// </summary>
        internal Appointment()
        {
            this.Recipients = new List<MapiRecipient>();
        }

        /// <summary>
        /// The event's properties are internal in this stub, unlike Aspose.Email, where Appointment
        /// exposes Summary, Location, Description, StartDate and EndDate as public properties.
        /// </summary>
        internal string Uid { get; set; }

        internal string Summary { get; set; }

        internal string Location { get; set; }

        internal string Description { get; set; }

        internal DateTime StartDate { get; set; }

        internal DateTime EndDate { get; set; }

        /// <summary>
        /// The organizer (MAPI_ORIG) and the attendees (MAPI_TO).
        /// </summary>
        internal List<MapiRecipient> Recipients { get; private set; }

        /// <summary>
        /// Minutes before the start at which the alarm goes off; null when there is no alarm.
        /// </summary>
        internal int? ReminderMinutes { get; set; }

        public static Appointment Load(Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream))
            {
                return Appointment.Parse(reader.ReadToEnd());
            }
        }

        // Reads the first VEVENT of an iCalendar text.
        internal static Appointment Parse(string text)
        {
            Appointment appointment = null;
            bool inAlarm = false;
            foreach (string line in DirectoryText.Unfold(text))
            {
                Match parts = Appointment.ContentLine.Match(line);
                if (!parts.Success)
                {
                    continue;
                }

                string name = parts.Groups[1].Value.Trim().ToUpperInvariant();
                string value = parts.Groups[3].Value;
                string upperValue = value.Trim().ToUpperInvariant();

                if (name == "BEGIN" && upperValue == "VEVENT")
                {
                    appointment = new Appointment();
                }
                else if (appointment == null)
                {
                    continue;
                }
                else if (name == "END" && upperValue == "VEVENT")
                {
                    break;
                }
                else if (name == "BEGIN" || name == "END")
                {
                    inAlarm = name == "BEGIN" && upperValue == "VALARM";
                }
                else if (inAlarm)
                {
                    if (name == "TRIGGER" && value.Trim().TrimStart('-', '+').StartsWith("P"))
                    {
                        appointment.ReminderMinutes = -(int)XmlConvert.ToTimeSpan(value.Trim().TrimStart('+')).TotalMinutes;
                    }
                }
                else if (name == "UID")
                {
                    appointment.Uid = value;
                }
                else if (name == "SUMMARY")
                {
                    appointment.Summary = DirectoryText.Unescape(value);
                }
                else if (name == "LOCATION")
                {
                    appointment.Location = DirectoryText.Unescape(value);
                }
                else if (name == "DESCRIPTION")
                {
                    appointment.Description = DirectoryText.Unescape(value);
                }
                else if (name == "DTSTART")
                {
                    appointment.StartDate = Appointment.ParseTime(value);
                }
                else if (name == "DTEND")
                {
                    appointment.EndDate = Appointment.ParseTime(value);
                }
                else if (name == "ORGANIZER" || name == "ATTENDEE")
                {
                    string address = value.Trim();
                    if (address.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
                    {
                        address = address.Substring(7);
                    }

                    MapiRecipientType type = name == "ORGANIZER" ? MapiRecipientType.MAPI_ORIG : MapiRecipientType.MAPI_TO;
                    Match commonName = Appointment.CommonName.Match(parts.Groups[2].Value);
                    appointment.Recipients.Add(new MapiRecipient(address, commonName.Groups[2].Success ? commonName.Groups[2].Value : commonName.Groups[3].Value, type));
                }
            }

            if (appointment == null)
            {
                throw new FormatException("The text holds no VEVENT.");
            }

            return appointment;
        }

        /// <summary>
        /// Gives the event as a text/calendar view of method REQUEST.
        /// </summary>
        public AlternateView RequestApointment()
        {
            ContentType contentType = new ContentType("text", "calendar");
            contentType.Parameters.Add("method", "REQUEST");
            return new AlternateView(this.ToIcs("REQUEST"), contentType);
        }

        /// <summary>
        /// Writes the event as an iCalendar text; the METHOD line is left out when method is null.
        /// </summary>
        internal string ToIcs(string method)
        {
            StringWriter writer = new StringWriter();
            DirectoryText.Line(writer, "BEGIN:VCALENDAR");
            DirectoryText.Line(writer, "VERSION:2.0");
            DirectoryText.Line(writer, "PRODID:-//Aspose.Email replacement//EN");
            if (method != null)
            {
                DirectoryText.Line(writer, "METHOD:" + method);
            }

            DirectoryText.Line(writer, "BEGIN:VEVENT");
            DirectoryText.Line(writer, "UID:" + (string.IsNullOrEmpty(this.Uid) ? Guid.NewGuid().ToString() : this.Uid));
            DirectoryText.Line(writer, "DTSTAMP:" + Appointment.FormatTime(DateTime.UtcNow));
            if (this.StartDate != DateTime.MinValue)
            {
                DirectoryText.Line(writer, "DTSTART:" + Appointment.FormatTime(this.StartDate));
            }

            if (this.EndDate != DateTime.MinValue)
            {
                DirectoryText.Line(writer, "DTEND:" + Appointment.FormatTime(this.EndDate));
            }

            DirectoryText.Property(writer, "SUMMARY", this.Summary);
            DirectoryText.Property(writer, "LOCATION", this.Location);
            DirectoryText.Property(writer, "DESCRIPTION", this.Description);
            foreach (MapiRecipient recipient in this.Recipients)
            {
                string name = recipient.Type == MapiRecipientType.MAPI_ORIG ? "ORGANIZER" : "ATTENDEE;ROLE=REQ-PARTICIPANT";
                if (!string.IsNullOrEmpty(recipient.DisplayName))
                {
                    name += ";CN=\"" + recipient.DisplayName.Replace("\"", string.Empty) + "\"";
                }

                DirectoryText.Line(writer, name + ":mailto:" + recipient.Address);
            }

            if (this.ReminderMinutes.HasValue)
            {
                int minutes = this.ReminderMinutes.Value;
                DirectoryText.Line(writer, "BEGIN:VALARM");
                DirectoryText.Line(writer, "TRIGGER:" + (minutes >= 0 ? "-PT" + minutes : "PT" + (-minutes)) + "M");
                DirectoryText.Line(writer, "ACTION:DISPLAY");
                DirectoryText.Line(writer, "DESCRIPTION:" + DirectoryText.Escape(this.Summary));
                DirectoryText.Line(writer, "END:VALARM");
            }

            DirectoryText.Line(writer, "END:VEVENT");
            DirectoryText.Line(writer, "END:VCALENDAR");
            return writer.ToString();
        }

        private static DateTime ParseTime(string value)
        {
            string text = value.Trim();
            bool utc = text.EndsWith("Z", StringComparison.OrdinalIgnoreCase);
            DateTime time = DateTime.ParseExact(text.TrimEnd('Z', 'z'), new string[] { "yyyyMMdd'T'HHmmss", "yyyyMMdd'T'HHmm", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
            return utc ? DateTime.SpecifyKind(time, DateTimeKind.Utc).ToLocalTime() : time;
        }

        private static string FormatTime(DateTime time)
        {
            return time.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);
        }
    }
}
