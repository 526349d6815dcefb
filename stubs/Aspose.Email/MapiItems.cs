// Replacement for Aspose.Email.Mapi's MapiCalendar, MapiTask and MapiNote, written from this program's
// callers; .msg files are handed on to MsgKit, the iCalendar text is written by Calendar.Appointment.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Aspose.Email.Calendar;

namespace Aspose.Email.Mapi
{
    public enum BodyContentType
    {
        PlainText,
        Html
    }

    public enum TaskSaveFormat
    {
        Msg
    }

    public enum NoteSaveFormat
    {
        Msg
    }

    public class MapiCalendarAttendees
    {
        public MapiCalendarAttendees()
        {
            this.AppointmentRecipients = new MapiRecipientCollection();
        }

        public MapiRecipientCollection AppointmentRecipients { get; private set; }
    }

    public class MapiCalendar : IMapiMessageItem, IMsgSource
    {
        public MapiCalendar()
        {
            this.Attendees = new MapiCalendarAttendees();
            this.Recipients = new MapiRecipientCollection();
            this.Attachments = new List<MapiAttachment>();
        }

        internal MapiCalendar(Appointment appointment)
            : this()
        {
            this.Subject = appointment.Summary;
            this.Location = appointment.Location;
            this.Body = appointment.Description;
            this.StartDate = appointment.StartDate;
            this.EndDate = appointment.EndDate;
            this.ReminderSet = appointment.ReminderMinutes.HasValue;
            this.ReminderDelta = appointment.ReminderMinutes.GetValueOrDefault();
            foreach (MapiRecipient recipient in appointment.Recipients)
            {
                (recipient.Type == MapiRecipientType.MAPI_TO ? this.Attendees.AppointmentRecipients : this.Recipients).Add(recipient);
            }
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public string BodyHtml { get; private set; }

        public string Location { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// Minutes before the start at which the reminder goes off.
        /// </summary>
        public int ReminderDelta { get; set; }

        public bool ReminderSet { get; set; }

        public string ReminderFileParameter { get; set; }

        public MapiCalendarAttendees Attendees { get; set; }

        /// <summary>
        /// Recipients other than the attendees; a MAPI_ORIG one is the organizer.
        /// </summary>
        public MapiRecipientCollection Recipients { get; private set; }

        public List<MapiAttachment> Attachments { get; private set; }

        public void SetBodyContent(string content, BodyContentType contentType)
        {
            if (contentType == BodyContentType.Html)
            {
                this.BodyHtml = content;
            }
            else
            {
                this.Body = content;
            }
        }

        public void Save(string path, AppointmentSaveFormat format)
        {
            if (format == AppointmentSaveFormat.Ics)
            {
                File.WriteAllText(path, this.ToAppointment().ToIcs(null), new UTF8Encoding(false));
            }
            else
            {
                File.WriteAllBytes(path, ((IMsgSource)this).ToMsg());
            }
        }

        byte[] IMsgSource.ToMsg()
        {
            MapiRecipient organizer = this.Recipients.Find(r => r.Type == MapiRecipientType.MAPI_ORIG);
            MsgKit.Appointment item = new MsgKit.Appointment(MsgFile.Sender(organizer != null ? organizer.Address : null, organizer != null ? organizer.DisplayName : null), this.Subject ?? string.Empty);
            foreach (MapiRecipient attendee in this.Attendees.AppointmentRecipients)
            {
                item.Recipients.AddTo(attendee.Address, attendee.DisplayName ?? string.Empty);
            }

            item.Location = this.Location;
            item.MeetingStart = this.StartDate;
            item.MeetingEnd = this.EndDate;
            item.BodyText = this.Body;
            item.BodyHtml = this.BodyHtml;
            item.AddProperty(MsgKit.NamedPropertyTags.PidLidReminderSet, this.ReminderSet);
            item.AddProperty(MsgKit.NamedPropertyTags.PidLidReminderDelta, this.ReminderDelta);
            if (!string.IsNullOrEmpty(this.ReminderFileParameter))
            {
                item.AddProperty(MsgKit.NamedPropertyTags.PidLidReminderFileParameter, this.ReminderFileParameter);
            }

            MsgFile.AddAttachments(item, this.Attachments);
            return MsgFile.ToBytes(item, "IPM.Appointment");
        }

        private Appointment ToAppointment()
        {
            Appointment appointment = new Appointment();
            appointment.Summary = this.Subject;
            appointment.Location = this.Location;
            appointment.Description = this.Body;
            appointment.StartDate = this.StartDate;
            appointment.EndDate = this.EndDate;
            appointment.ReminderMinutes = this.ReminderSet ? this.ReminderDelta : (int?)null;
            appointment.Recipients.AddRange(this.Recipients.FindAll(r => r.Type == MapiRecipientType.MAPI_ORIG));
            appointment.Recipients.AddRange(this.Attendees.AppointmentRecipients);
            return appointment;
        }
    }

    public class MapiTask : IMapiMessageItem, IMsgSource
    {
        public MapiTask()
        {
            this.Attachments = new List<MapiAttachment>();
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime DueDate { get; set; }

        public DateTime ReminderTime { get; set; }

        public List<MapiAttachment> Attachments { get; private set; }

        public void Save(string path, TaskSaveFormat format)
        {
            File.WriteAllBytes(path, ((IMsgSource)this).ToMsg());
        }

        byte[] IMsgSource.ToMsg()
        {
            MsgKit.Task item = new MsgKit.Task(MsgFile.Sender(null, null), this.Subject ?? string.Empty);
            item.BodyText = this.Body;
            item.StartDate = MsgFile.Time(this.StartDate);
            item.DueDate = MsgFile.Time(this.DueDate);
            item.ReminderTime = MsgFile.Time(this.ReminderTime);
            MsgFile.AddAttachments(item, this.Attachments);
            return MsgFile.ToBytes(item, "IPM.Task");
        }
    }

    public class MapiNote : IMapiMessageItem, IMsgSource
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public void Save(string path, NoteSaveFormat format)
        {
            File.WriteAllBytes(path, ((IMsgSource)this).ToMsg());
        }

        byte[] IMsgSource.ToMsg()
        {
            // MsgKit has no sticky note, so a plain item is written with the note's message class.
            MsgKit.Email item = new MsgKit.Email(MsgFile.Sender(null, null), this.Subject ?? string.Empty);
            item.BodyText = this.Body;
            return MsgFile.ToBytes(item, "IPM.StickyNote");
        }
    }
}
