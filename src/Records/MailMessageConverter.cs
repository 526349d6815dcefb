/*
 * Reads XML item records out of a zip archive and turns them into Aspose.Email MAPI objects:
 * messages, contacts, calendar entries, tasks and notes. ExtractEntry copies an entry's XML under
 * BasePath (ReadEntryXml reads one already on disk) and cleans the text with SanitizeText.
 * ParseItem then sends each child element by name to ParseMessageData, ParseContact,
 * ParseCalendar, ParseTask or ParseNote, which fill plain record objects with text and formatted
 * date strings. The Convert methods map those records onto MAPI objects, running stored text
 * through RestoreText and dates back through ParseDate. For messages, ExtractEntry also pulls
 * attachment files out of the archive with ExtractAttachment before ConvertMessage writes a header
 * file, loads it and adds body and attachments. Archive, Entries and BasePath must be set before
 * extracting, and most steps swallow their own exceptions, so failures show up as empty or partly
 * filled results.
 */
using ICSharpCode.SharpZipLib.Zip;
using App.Strings;
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Linq;
using System.Globalization;
using System.Collections.Generic;

namespace App.Records
{
    /// <summary>
    /// Instance state is limited to the properties below. The Parse methods use none of it, while
    /// the extraction and message methods read Archive, Entries and BasePath.
    /// </summary>
    internal class MailMessageConverter
    {
        /// <summary>
        /// Time pattern read once from the string table and copied onto dateFormat each time
        /// ParseDate runs.
        /// </summary>
        static string longTimePattern = null;
        /// <summary>
        /// A single DateTimeFormatInfo shared by every instance. ParseDate writes its
        /// LongTimePattern, so calls on different instances or threads touch the same object.
        /// </summary>
        static DateTimeFormatInfo dateFormat = null;
        /// <summary>
        /// Platform separator as a string. IsWithinDirectory uses it to make a root end in a
        /// separator, and ReadEntryXml uses it to join BasePath and entry names.
        /// </summary>
        static string directorySeparator = null;

        /// <summary>
        /// Runs once before the class is first used, so the pattern, format object and separator
        /// are ready before any instance method reads them.
        /// </summary>
        static MailMessageConverter() {

            longTimePattern = StringTable.ayn();
            dateFormat = new DateTimeFormatInfo();
            directorySeparator = Path.DirectorySeparatorChar.ToString();
        }

        /// <summary>
        /// Working folder for extracted XML, attachment folders and generated message files.
        /// ExtractEntry sets it to the system temp path when it is null or empty, but ReadEntryXml
        /// and ConvertMessage use it as it stands.
        /// </summary>
        public string BasePath { get; set; }

        /// <summary>
        /// Open archive read by ExtractEntry and ExtractAttachment through GetInputStream. It must
        /// be set before either runs, or the copy throws and the failure is swallowed.
        /// </summary>
        public ZipFile Archive { get; set; }

        public List<ZipEntryRecord> Items { get; set; }

        /// <summary>
        /// Entries searched by ExtractAttachment when ExtractEntry resolves a message's
        /// attachments. Each carries an Alias, compared against the attachment alias, and an Entry,
        /// passed to the archive.
        /// </summary>
        public List<ZipFileEntry> Entries { get; set; }

        /// <summary>
        /// Deletes the files in path, then each subdirectory depth-first when recursive is true,
        /// and finally the directory itself with a non-recursive Directory.Delete. Every file,
        /// subdirectory and the final delete has its own empty catch, so one locked file does not
        /// stop the rest, but anything left over makes the final delete fail silently. Returns
        /// false when path does not exist at the start, and otherwise true even if items remain.
        /// Example: with recursive false and one subfolder present, the files go, the subfolder
        /// stays, Directory.Delete throws, and the result is still true.
        /// </summary>
        public static bool DeleteDirectory(string path, bool recursive) {
        
            try {
                
                if (!(Directory.Exists(path))) {
                
                    return(false);
                }
                
                try {
                
                    // Files are removed before subdirectories, so with recursion each level is
                    // already empty when its own Directory.Delete runs.
                    string[] files = Directory.GetFiles(path);
                    
                    foreach (string file in files) {
                    
                        try {
                        
                            File.Delete(file);

                        } catch {
                        
                        }
                    }
                } catch {
                }
                
                if (recursive) {
                
                    try {
                    
                        string[] directories = Directory.GetDirectories(path);
                        
                        foreach (string directory in directories) {
                        
                            try {
                            
                                // The same flag is passed down, so every level below is emptied
                                // the same way before its parent.
                                MailMessageConverter.DeleteDirectory(directory, recursive);
                                
                            } catch {
                            
                            }
                        }
                    
                    } catch {
                    }
                }
                
                try {
                
                    // Directory.Delete without the recursive flag throws when anything is left
                    // inside; that exception is swallowed here.
                    Directory.Delete(path);
                   
                } catch {
                }

            } catch {
            
                return(false);
            }
            
            return(true);
        }
        
        /// <summary>
        /// Builds a MapiNote from a ShortRecord, copying only Subject and Body through RestoreText.
        /// A null record yields an empty note rather than null. Subject is set before Body inside
        /// one try, so an exception while restoring the subject leaves the body unset too. The
        /// Value1 and Value2 dates that ParseNote stores are not copied.
        /// </summary>
        public Aspose.Email.Mapi.MapiNote ConvertNote(ShortRecord record) {

            Aspose.Email.Mapi.MapiNote note = new Aspose.Email.Mapi.MapiNote();
 
            if (record != null) {
           
                try {

                    if (!String.IsNullOrEmpty(record.Subject)) {
           
                        note.Subject = this.RestoreText(record.Subject);
                    }
                    
                    if (!String.IsNullOrEmpty(record.Body)) {

                        note.Body = this.RestoreText(record.Body);
                    }

                } catch {
                }
            }

            return(note);
        }
 
        /// <summary>
        /// Splits relativePath on both separator strings, StringTable.akg() and akf(), drops empty
        /// pieces and appends each remaining piece with Path.Combine, so mixed or doubled
        /// separators collapse into the platform form. Example: base /work with pieces a, empty and
        /// b.xml gives /work/a/b.xml. Path.Combine restarts from any piece that is rooted. A null
        /// relativePath throws inside the try, and the base path is returned unchanged.
        /// </summary>
        string CombinePath(string basePath, string relativePath) {
        
            string result = basePath;

            try {
            
                // StringSplitOptions.None keeps the empty pieces that doubled separators produce;
                // the loop below skips them.
                string[] parts = relativePath.Split(new string[]{StringTable.akg(), StringTable.akf()}, StringSplitOptions.None);
                
                foreach (string part in parts) {

                    if (!String.IsNullOrEmpty(part)) {

                        result = Path.Combine(result, part);
                    }
                }
            } catch {
            }
             
            return(result);
        }

        /// <summary>
        /// Maps a TextRecord2 onto a new MapiTask, running text through RestoreText and dates
        /// through ParseDate. All assignments share one try. The first exception, such as a start
        /// date DateTime.Parse rejects, stops every assignment after it and keeps those before. A
        /// null record yields an empty task. Value2, Value3 and Value7 are not used here.
        /// </summary>
        public Aspose.Email.Mapi.MapiTask ConvertTask(TextRecord2 record) {

            Aspose.Email.Mapi.MapiTask task = new Aspose.Email.Mapi.MapiTask();
            
            if (record != null) {

                try {
                
                    // StartDate feeds both the reminder time and the start date, so a task with a
                    // start date gets its reminder time set to that same moment.
                    if (!String.IsNullOrEmpty(record.StartDate)) {
                      
                        task.ReminderTime = this.ParseDate(record.StartDate);
                        task.StartDate    = this.ParseDate(record.StartDate);
                    }

                    if (!String.IsNullOrEmpty(record.Subject)) {
                       
                        task.Subject = this.RestoreText(record.Subject);
                    }
                    
                    if (!String.IsNullOrEmpty(record.PreferredSubject)) {
                       
                        // PreferredSubject is applied after Subject, so when both are present
                        // PreferredSubject sets the subject.
                        task.Subject = this.RestoreText(record.PreferredSubject);
                    }
                    
                    if (!String.IsNullOrEmpty(record.Body)) {
                       
                        task.Body = this.RestoreText(record.Body);
                    }
                    
                    // DueDate is parsed last, so if it fails the subject and body set above are
                    // kept.
                    if (!String.IsNullOrEmpty(record.DueDate)) {

                        task.DueDate = this.ParseDate(record.DueDate);
                    }

                } catch {
                }
            }
            return(task);
        }
        
        /// <summary>
        /// Builds a MapiCalendar from a MetadataRecord in two stages. When AppointmentText holds
        /// calendar data, Aspose parses it into a full calendar item, and the record's own fields
        /// are then written over it one by one. Most setters sit in their own try, so one bad field
        /// does not stop the rest. ReminderFileParameter, Subject, ReminderSet and Location share
        /// only the outer try, so an exception there ends the remaining assignments. A null record
        /// returns an empty calendar.
        /// </summary>
        public Aspose.Email.Mapi.MapiCalendar ConvertCalendar(MetadataRecord record) {

            Aspose.Email.Mapi.MapiCalendar calendar = new Aspose.Email.Mapi.MapiCalendar();
            
            if (record != null) {

                try {

                    if (!String.IsNullOrEmpty(record.AppointmentText)) {
                    
                        try {

                            // The appointment text is turned into bytes as UTF-8, so characters
                            // outside 7-bit ASCII are kept.
                            Aspose.Email.Calendar.Appointment appointment = Aspose.Email.Calendar.Appointment.Load(new MemoryStream(Encoding.UTF8.GetBytes(record.AppointmentText)));

                            // The appointment is wrapped as an alternate view of a new MailMessage
                            // so that MapiMessage.FromMailMessage can produce a MAPI item from it.
                            Aspose.Email.MailMessage message = new Aspose.Email.MailMessage();
                            message.AddAlternateView(appointment.RequestApointment());

                            // The cast works only when the converted item is a calendar. If
                            // anything here throws, calendar keeps the empty instance created
                            // above, and the later fields still fill it.
                            calendar = (Aspose.Email.Mapi.MapiCalendar)Aspose.Email.Mapi.MapiMessage.FromMailMessage(message).ToMapiMessageItem();

                        } catch {
                        }
                    }

                    // Attendees replace any attendee list that came from the appointment text.
                    // Each attendee is added as a MAPI_TO recipient, whichever of the three
                    // element kinds ParseRecipients read it from.
                    if (record.Attendees != null) {
                    
                        try {
                        
                            Aspose.Email.Mapi.MapiCalendarAttendees attendees = new Aspose.Email.Mapi.MapiCalendarAttendees();
                            
                            foreach (ExportItem attendee in record.Attendees) {

                                attendees.AppointmentRecipients.Add(attendee.GetAddress(), attendee.GetDisplayName(), Aspose.Email.Mapi.MapiRecipientType.MAPI_TO);
                            }

                            calendar.Attendees = attendees;

                        } catch {
                        }
                    }
                    
                    if (!String.IsNullOrEmpty(record.Organizer)) {
                    
                        try {
                        
                            // The organizer string serves as both address and display name, and it
                            // goes into the general recipient list with type MAPI_ORIG, not into
                            // Attendees.
                            calendar.Recipients.Add(record.Organizer, record.Organizer, Aspose.Email.Mapi.MapiRecipientType.MAPI_ORIG);
                        
                        } catch {
                        }
                    }
                    
                    if (!String.IsNullOrEmpty(record.BodyContent)) {
                    
                        try {
                        
                            calendar.SetBodyContent(this.RestoreText(record.BodyContent), Aspose.Email.Mapi.BodyContentType.PlainText);
                        
                        } catch {
                        }
                    }
                    
                    if (!String.IsNullOrEmpty(record.Body)) {
                    
                        try {
                        
                            // Body is applied raw, without RestoreText, and only when BodyHtml is
                            // null, so an HTML body already present stays.
                            if (calendar.BodyHtml == null) {

                                calendar.Body = record.Body;
                            }
                        
                        } catch {
                        }
                    }

                    if (!String.IsNullOrEmpty(record.EndDate)) {
                       
                        // A date that does not parse leaves the end date unset and the fields
                        // below are still read.
                        try {
                            calendar.EndDate = this.ParseDate(record.EndDate);
                        } catch {
                        }
                    }
                    
                    if (!String.IsNullOrEmpty(record.ReminderDelta)) {
                       
                        // Int32.Parse throws on text that is not a plain integer, which leaves
                        // the reminder unset.
                        try {
                            calendar.ReminderDelta = Int32.Parse(this.RestoreText(record.ReminderDelta));
                        } catch {
                        }
                    }
                    
                    if (!String.IsNullOrEmpty(record.StartDate)) {
                       
                        try {
                            // The start date is guarded on its own, so a bad start date keeps the
                            // end date and reminder set above.
                            calendar.StartDate = this.ParseDate(record.StartDate);
                        } catch {
                        }
                    }
                    
                    if (!String.IsNullOrEmpty(record.ReminderFileParameter)) {
                       
                        // ParseCalendar stored ReminderFileParameter as a formatted date string,
                        // and here it is restored as text without being parsed again.
                        calendar.ReminderFileParameter = this.RestoreText(record.ReminderFileParameter);
                    }
                    
                    if (!String.IsNullOrEmpty(record.Subject)) {
                    
                        calendar.Subject = this.RestoreText(record.Subject);
                    }
                    
                    if (!String.IsNullOrEmpty(record.ReminderSet)) {
                       
                        // ReminderSet becomes true only when its restored text equals
                        // StringTable.alg(). Any other non-empty value clears it, and a null or
                        // empty value leaves whatever the appointment text set.
                        if (this.RestoreText(record.ReminderSet) == StringTable.alg()) {
                       
                            calendar.ReminderSet = true;
                        
                        } else {
                       
                            calendar.ReminderSet = false;
                        }
                    }
                    
                    if (!String.IsNullOrEmpty(record.AppointmentLocation)) {
                       
                        // Location comes from AppointmentLocation; the record's separate Location
                        // field, filled by ParseCalendar, is not read here.
                        calendar.Location = this.RestoreText(record.AppointmentLocation);
                    }
                
                } catch {
                }
            }
            
            return(calendar);
        }

        /// <summary>
        /// Copies a RecordBatch onto a new MapiContact field by field. Each field has a
        /// null-or-empty check, so absent values leave the contact's defaults. Only the four email
        /// groups have try blocks. The other assignments, including both ParseDate calls, have
        /// none, so their exceptions reach the caller. Most fields are copied raw;
        /// AssistantTelephone and BusinessFax go through RestoreText. A null record yields an empty
        /// contact.
        /// </summary>
        public Aspose.Email.Mapi.MapiContact ConvertContact(RecordBatch record) {
 
            Aspose.Email.Mapi.MapiContact contact = new Aspose.Email.Mapi.MapiContact();

            if (record != null) {

                // An email group is used only when it is non-null and JoinRecipients renders it as
                // a non-empty string. Only the first converted address fills the slot, and any
                // further recipients in the group are ignored.
                if ((record.Email1() != null) && (!String.IsNullOrEmpty(this.JoinRecipients(record.Email1())))) {

                    try {

                        Aspose.Email.MailAddressCollection addresses = this.ToMailAddresses(record.Email1());
                        // ToMailAddresses skips recipients it cannot convert, so the count check
                        // covers a group whose entries all failed.
                        if ((addresses != null) && (addresses.Count > 0)) {

                            contact.ElectronicAddresses.Email1.DisplayName = addresses[0].DisplayName;
                            contact.ElectronicAddresses.Email1.EmailAddress = addresses[0].Address;
                        }

                    } catch {
                    }
                }

                if ((record.DefaultEmail() != null) && (!String.IsNullOrEmpty(this.JoinRecipients(record.DefaultEmail())))) {

                    try {

                        Aspose.Email.MailAddressCollection addresses = this.ToMailAddresses(record.DefaultEmail());
                        if ((addresses != null) && (addresses.Count > 0)) {
                        
                            contact.ElectronicAddresses.DefaultEmailAddress.DisplayName = addresses[0].DisplayName;
                            contact.ElectronicAddresses.DefaultEmailAddress.EmailAddress = addresses[0].Address;
                        }

                    } catch {
                    }
                }

                if ((record.Email2() != null) && (!String.IsNullOrEmpty(this.JoinRecipients(record.Email2())))) {

                    try {

                        Aspose.Email.MailAddressCollection addresses = this.ToMailAddresses(record.Email2());
                        if ((addresses != null) && (addresses.Count > 0)) {

                            contact.ElectronicAddresses.Email2.DisplayName = addresses[0].DisplayName;
                            contact.ElectronicAddresses.Email2.EmailAddress = addresses[0].Address;
                        }

                    } catch {
                    }
                }

                if ((record.Email3() != null) && (!String.IsNullOrEmpty(this.JoinRecipients(record.Email3())))) {

                    try {

                        Aspose.Email.MailAddressCollection addresses = this.ToMailAddresses(record.Email3());
                        if ((addresses != null) && (addresses.Count > 0)) {

                            contact.ElectronicAddresses.Email3.DisplayName = addresses[0].DisplayName;
                            contact.ElectronicAddresses.Email3.EmailAddress = addresses[0].Address;
                        }

                    } catch {
                    }
                }

                if (!String.IsNullOrEmpty(record.WeddingAnniversary())) {

                    // WeddingAnniversary holds the string ParseContact built from an earlier
                    // ParseDate, so this is a second parse of a formatted date under the same
                    // current culture.
                    contact.Events.WeddingAnniversary = this.ParseDate(record.WeddingAnniversary());
                }

                if (!String.IsNullOrEmpty(record.AssistantTelephone())) {

                    contact.Telephones.AssistantTelephoneNumber = this.RestoreText(record.AssistantTelephone());
                }

                if (!String.IsNullOrEmpty(record.BusinessFax())) {

                    contact.ElectronicAddresses.BusinessFax.FaxNumber = this.RestoreText(record.BusinessFax());
                }

                if (!String.IsNullOrEmpty(record.BusinessHomePage())) {

                    contact.PersonalInfo.BusinessHomePage = record.BusinessHomePage();
                }
                
                if (!String.IsNullOrEmpty(record.Business2Telephone())) {

                    contact.Telephones.Business2TelephoneNumber = record.Business2Telephone();
                }

                if (!String.IsNullOrEmpty(record.Birthday())) {

                    // Birthday is stored raw by ParseContact, so this is the only parse of the
                    // source text.
                    contact.Events.Birthday = this.ParseDate(record.Birthday());
                }
                
                if (!String.IsNullOrEmpty(record.WorkCity())) {

                    contact.PhysicalAddresses.WorkAddress.City = record.WorkCity();
                }
                
                if (!String.IsNullOrEmpty(record.CompanyName())) {

                    contact.ProfessionalInfo.CompanyName = record.CompanyName();
                }

                if (!String.IsNullOrEmpty(record.BusinessTelephone())) {

                    contact.Telephones.BusinessTelephoneNumber = record.BusinessTelephone();
                }
                
                if (!String.IsNullOrEmpty(record.MobileTelephone())) {

                    contact.Telephones.MobileTelephoneNumber = record.MobileTelephone();
                }

                if (!String.IsNullOrEmpty(record.WorkCountry())) {

                    contact.PhysicalAddresses.WorkAddress.Country = record.WorkCountry();
                }

                if (!String.IsNullOrEmpty(record.DepartmentName())) {

                    contact.ProfessionalInfo.DepartmentName = record.DepartmentName();
                }
                
                if (!String.IsNullOrEmpty(record.OfficeLocation())) {

                    contact.ProfessionalInfo.OfficeLocation = record.OfficeLocation();
                }
                
                if (!String.IsNullOrEmpty(record.WorkStateOrProvince())) {

                    contact.PhysicalAddresses.WorkAddress.StateOrProvince = record.WorkStateOrProvince();
                }
    
                if (!String.IsNullOrEmpty(record.WorkStreet())) {

                    contact.PhysicalAddresses.WorkAddress.Street = record.WorkStreet();
                }
          
                if (!String.IsNullOrEmpty(record.Title())) {

                    contact.ProfessionalInfo.Title = record.Title();
                }
                
                if (!String.IsNullOrEmpty(record.WorkPostalCode())) {

                    contact.PhysicalAddresses.WorkAddress.PostalCode = record.WorkPostalCode();
                }

                if (!String.IsNullOrEmpty(record.DisplayName())) {

                    contact.NameInfo.DisplayName = record.DisplayName();
                }

                if (!String.IsNullOrEmpty(record.GivenName())) {

                    contact.NameInfo.GivenName = record.GivenName();
                }
                
                if (!String.IsNullOrEmpty(record.Surname())) {

                    contact.NameInfo.Surname = record.Surname();
                }

                if (!String.IsNullOrEmpty(record.Body())) {

                    contact.Body = record.Body();
                }

                // PreferredBody is applied after Body, so it takes the body when both are
                // present.
                if (!String.IsNullOrEmpty(record.PreferredBody())) {

                    contact.Body = record.PreferredBody();
                }

                if (!String.IsNullOrEmpty(record.HomeCity())) {

                    contact.PhysicalAddresses.HomeAddress.City = record.HomeCity();
                }

                if (!String.IsNullOrEmpty(record.HomeStateOrProvince())) {

                    contact.PhysicalAddresses.HomeAddress.StateOrProvince = record.HomeStateOrProvince();
                }

                if (!String.IsNullOrEmpty(record.HomeStreet())) {

                    contact.PhysicalAddresses.HomeAddress.Street = record.HomeStreet();
                }
 
                if (!String.IsNullOrEmpty(record.HomePostalCode())) {

                    contact.PhysicalAddresses.HomeAddress.PostalCode = record.HomePostalCode();
                }

                if (!String.IsNullOrEmpty(record.Child())) {
                 
                    // The record holds a single child string, and it is written to the first slot
                    // of Children.
                    contact.PersonalInfo.Children[0] = record.Child();
                }

                if (!String.IsNullOrEmpty(record.HomeFax())) {

                    contact.ElectronicAddresses.HomeFax.FaxNumber = record.HomeFax();
                }

                if (!String.IsNullOrEmpty(record.HomeTelephone())) {

                    contact.Telephones.HomeTelephoneNumber = record.HomeTelephone();
                }
                
                if (!String.IsNullOrEmpty(record.Home2Telephone())) {

                    contact.Telephones.Home2TelephoneNumber = record.Home2Telephone();
                }

                if (!String.IsNullOrEmpty(record.PersonalHomePage())) {

                    contact.PersonalInfo.PersonalHomePage = record.PersonalHomePage();
                }

                if (!String.IsNullOrEmpty(record.MiddleName())) {

                    contact.NameInfo.MiddleName = record.MiddleName();
                }
                
                if (!String.IsNullOrEmpty(record.Nickname())) {
                
                    contact.NameInfo.Nickname = record.Nickname();
                }

                if (!String.IsNullOrEmpty(record.OtherCity())) {

                    contact.PhysicalAddresses.OtherAddress.City = record.OtherCity();
                }

                if (!String.IsNullOrEmpty(record.OtherCountry())) {

                    contact.PhysicalAddresses.OtherAddress.Country = record.OtherCountry();
                }

                if (!String.IsNullOrEmpty(record.PrimaryFax())) {

                    contact.ElectronicAddresses.PrimaryFax.FaxNumber = record.PrimaryFax();
                }

                if (!String.IsNullOrEmpty(record.CompanyMainTelephone())) {

                    contact.Telephones.CompanyMainTelephoneNumber = record.CompanyMainTelephone();
                }
     
                if (!String.IsNullOrEmpty(record.OtherStateOrProvince())) {

                    contact.PhysicalAddresses.OtherAddress.StateOrProvince = record.OtherStateOrProvince();
                }
                
                if (!String.IsNullOrEmpty(record.OtherStreet())) {

                    contact.PhysicalAddresses.OtherAddress.Street = record.OtherStreet();
                }
                
                if (!String.IsNullOrEmpty(record.OtherPostalCode())) {

                    contact.PhysicalAddresses.OtherAddress.PostalCode = record.OtherPostalCode();
                }
                
                if (!String.IsNullOrEmpty(record.PagerTelephone())) {

                    contact.Telephones.PagerTelephoneNumber = record.PagerTelephone();
                }

                if (!String.IsNullOrEmpty(record.RadioTelephone())) {

                    contact.Telephones.RadioTelephoneNumber = record.RadioTelephone();
                }

                if (!String.IsNullOrEmpty(record.Initials())) {
                
                    contact.NameInfo.Initials = record.Initials();
                }

                if (!String.IsNullOrEmpty(record.SpouseName())) {
                
                    contact.PersonalInfo.SpouseName = record.SpouseName();
                }

                if (!String.IsNullOrEmpty(record.PreferredTitle())) {
                
                    // PreferredTitle is applied after Title, so it takes the title when both
                    // are present.
                    contact.ProfessionalInfo.Title = record.PreferredTitle();
                }
            }
             
            return(contact);
        }
        
        /// <summary>
        /// Writes a header-only message document to path with From, To, Cc, Bcc, date and subject,
        /// which ConvertMessage then loads with MailMessage.Load. A group is created even when its
        /// list is null, so every group exists in the saved file. Failures are swallowed at three
        /// levels: per recipient, per list and for the whole document, and in the last case nothing
        /// may be saved. The path is returned in every case.
        /// </summary>
        string WriteMessageFile(string path, List<ExportItem> fromRecipients, List<ExportItem> toRecipients, List<ExportItem> ccRecipients, List<ExportItem> bccRecipients, String date, String subject) {
        
            try {
            
                // Each recipient group, From, To, Cc and Bcc, is opened by its own empty TextBody.
                MessageDocument document = new MessageDocument();
                MessageSection section = document.GetSection();
                
                section.SetFrom(new TextBody());
                
                if (fromRecipients != null) {
                
                    try {
                    
                        // A failure of the enumeration itself ends only this group; the groups
                        // after it are still written.
                        foreach (ExportItem recipient in fromRecipients) {
                        
                            if (recipient != null) {
                            
                                // A recipient that cannot be read is skipped alone.
                                try {
                                    section.GetFrom().Add(new Recipient(recipient.GetDisplayName(), recipient.GetAddress()));
                                } catch {
                                }
                            }
                        }
                    } catch {
                    }
                }

                section.SetTo(new TextBody());
                
                if (toRecipients != null) {
                
                    try {

                        foreach (ExportItem recipient in toRecipients) {
                        
                            if (recipient != null) {
                            
                                // A recipient that cannot be read is skipped alone.
                                try {
                                    section.GetTo().Add(new Recipient(recipient.GetDisplayName(), recipient.GetAddress()));
                                } catch {
                                }
                            }
                        }
                    } catch {
                    }
                }
                
                section.SetCc(new TextBody());
                
                if (ccRecipients != null) {
                
                    try {

                        foreach (ExportItem recipient in ccRecipients) {
                        
                            if (recipient != null) {
                            
                                // A recipient that cannot be read is skipped alone.
                                try {
                                    section.GetCc().Add(new Recipient(recipient.GetDisplayName(), recipient.GetAddress()));
                                } catch {
                                }
                            }
                        }
                    } catch {
                    }
                }
                
                section.SetBcc(new TextBody());
                
                if (bccRecipients != null) {
                
                    try {
                        
                        foreach (ExportItem recipient in bccRecipients) {
                        
                            if (recipient != null) {
                            
                                // A recipient that cannot be read is skipped alone.
                                try {
                                    section.GetBcc().Add(new Recipient(recipient.GetDisplayName(), recipient.GetAddress()));
                                } catch {
                                }
                            }
                        }
                    } catch {
                    }
                }

                // The date is skipped when null or equal to StringTable.ajv(). DateTime.Parse
                // reads it under the current culture, the same culture ParseMessageData used to
                // format it, and a parse failure leaves the date unset.
                if (date != null) {
                
                    if (date != StringTable.ajv()) {
                    
                        try {
                            section.SetDate(DateTime.Parse(date));
                        } catch {
                        }
                    }
                }
                
                if (subject != null) {
                
                    section.SetSubject(subject);
                }

                // Save runs only after every field is set. If a step outside its own try throws,
                // Save is skipped, and ConvertMessage then tries to load a file that may not
                // exist.
                document.Save(path);

            } catch {
            }
            
            // The same path comes back whether or not the save succeeded, so this value does not
            // show success.
            return(path);
        }

        /// <summary>
        /// Copies sourcePath to targetPath by reading the whole source into one in-memory buffer
        /// sized from the stream length, then writing it out with FileMode.Create, which replaces
        /// an existing target. Any open, read or write failure is swallowed and targetPath is
        /// returned anyway, so callers must check the target themselves.
        /// </summary>
        public string CopyFile(string sourcePath, string targetPath) {

            try {

                using (FileStream source = new FileStream(sourcePath, FileMode.Open, FileAccess.Read)) {
                
                    try {
                    
                        byte[] buffer = new byte[source.Length];
                        int remaining = (int)source.Length;
                        int offset    = 0;
                        
                        // Read can return fewer bytes than asked, so the loop advances offset
                        // until the buffer is full, and a zero return means end of stream.
                        // Example: a 10,000-byte file may arrive as 4,096, then 4,096, then 1,808
                        // bytes, leaving remaining at 0.
                        while (remaining > 0) {
                        
                            int read = source.Read(buffer, offset, remaining);
                
                            if (read == 0) {
                                break;
                            }
                
                            offset    += read;
                            remaining -= read;
                        }
                        
                        remaining = buffer.Length;
                        
                        using (FileStream target = new FileStream(targetPath, FileMode.Create, FileAccess.Write)) {

                            target.Write(buffer, 0, remaining);
                        }
                
                    } catch {
                    }
                }

            } catch {
            }

            return(targetPath);
        }
        
        /// <summary>
        /// Folds a new GUID's 16 bytes into one 32-bit value by XORing its four 4-byte words, then
        /// formats it with the StringTable.aqq() format string. Example: the words 0x11111111,
        /// 0x22222222, 0x44444444 and 0x88888888 XOR to 0xFFFFFFFF. ConvertMessage uses the result
        /// to name its message file under BasePath.
        /// </summary>
        public String NewUniqueId() {

            Byte[] bytes = System.Guid.NewGuid().ToByteArray();
            UInt32 hash  = BitConverter.ToUInt32(bytes, 0) ^ BitConverter.ToUInt32(bytes, 4) ^ BitConverter.ToUInt32(bytes, 8) ^ BitConverter.ToUInt32(bytes, 12);

            return(hash.ToString(StringTable.aqq()));
        }
        
        /// <summary>
        /// Turns a parsed message into a MapiMessage by way of a file. WriteMessageFile saves the
        /// headers, MailMessage.Load reads them back, attachments and body are added to the loaded
        /// mail, and MapiMessage.FromMailMessage converts it. The item must carry message data,
        /// since GetMessage() is used without a null check, and BasePath must already be set. The
        /// load and conversion have no try blocks, so their exceptions reach the caller.
        /// </summary>
        public Aspose.Email.Mapi.MapiMessage ConvertMessage(ItemEnvelope item) {

            // Each call gets a fresh identifier and so its own file name; an earlier message file
            // under BasePath is overwritten only if the 32-bit identifier repeats.
            String messageFile = this.CombinePath(this.BasePath, this.NewUniqueId() + StringTable.aqr());

            // The date is filled in from the first of the date and the first and second fallback
            // dates that is not null, in that order.
            if (item.GetMessage().GetDate() == null) {
                item.GetMessage().SetDate(item.GetMessage().GetFirstFallbackDate());
            }
            
            if (item.GetMessage().GetDate() == null) {
                item.GetMessage().SetDate(item.GetMessage().GetSecondFallbackDate());
            }

            // Only header fields go into the file; body and attachments are set on the loaded
            // MailMessage afterwards.
            this.WriteMessageFile(messageFile, item.GetMessage().GetFrom(), item.GetMessage().GetTo(), item.GetMessage().GetCc(), item.GetMessage().GetBcc(), item.GetMessage().GetDate(), item.GetMessage().GetSubject());

            Aspose.Email.MailMessage mail = Aspose.Email.MailMessage.Load(messageFile); 
           
            if ((item.GetMessage().GetAttachments() != null) && (item.GetMessage().GetAttachments().Count > 0)) {

                // Attachments whose path ExtractEntry never filled, or whose file has since been
                // removed, fail the File.Exists check and are skipped, and a failure on one does
                // not stop the others.
                foreach (AttachmentData attachment in item.GetMessage().GetAttachments()) {

                    try {

                        if (File.Exists(attachment.GetPath())) {
                        
                            mail.Attachments.Add(new Aspose.Email.Attachment(attachment.GetPath(), attachment.GetName()));
                        }

                    } catch {
                    }
                }
            }
         
            // When the HTML body flag equals StringTable.alg() the HTML body is used. Otherwise the
            // plain body is set.
            if (item.GetMessage().GetHtmlBodyFlag() == StringTable.alg()) {
            
                mail.HtmlBody = this.RestoreText(item.GetMessage().GetHtmlBody());
            
            } else {

                if (item.GetMessage().GetPlainBodyFlag() == StringTable.alg()) {
                
                    mail.Body = this.RestoreText(item.GetMessage().GetBody());
                     
                } else {
                
                    mail.Body = this.RestoreText(item.GetMessage().GetBody());
                }
            }
            
            // FromMailMessage converts the assembled mail, including the attachments and body set
            // above.
            Aspose.Email.Mapi.MapiMessage message = Aspose.Email.Mapi.MapiMessage.FromMailMessage(mail);
            // The message class is then set to StringTable.aqs(), and both delivery and submit
            // times copy the Date header that MailMessage.Load read from the file.
            message.MessageClass = StringTable.aqs();
            message.DeliveryTime = mail.Date;
            message.ClientSubmitTime = mail.Date;
            
            return(message);
        }

        /// <summary>
        /// Copies the first archive entry whose normalized Alias contains the normalized alias into
        /// a file named fileName under directory, and returns that target path. Normalization
        /// replaces both separator strings with StringTable.ajv() and lowercases, and a substring
        /// match is enough: a wanted a.txt matches an entry alias DATA.TXT, because data.txt
        /// contains a.txt. The search stops at the first match, whether or not the copy succeeds.
        /// When nothing matches, the path comes back with no file behind it, so the caller checks
        /// File.Exists.
        /// </summary>
        public string ExtractAttachment(string fileName, string alias, List<ZipFileEntry> entries, string directory) {
        
            String targetPath = Path.Combine(directory, fileName);

            // When fileName would resolve outside directory, only its last segment is kept.
            // Example: ../x.txt under /data/att resolves to /data/x.txt, fails the check and
            // becomes /data/att/x.txt.
            if (!MailMessageConverter.IsWithinDirectory(directory, targetPath)) {

                targetPath = Path.Combine(directory, Path.GetFileName(fileName));
            }

            try {

                foreach (ZipFileEntry entry in entries) {
                
                    // Both sides are normalized the same way and lowercased under the current
                    // culture, so case differences do not affect the match.
                    String entryAlias = entry.Alias.Replace(StringTable.akg(), StringTable.ajv()).Replace(StringTable.akf(), StringTable.ajv()).ToLower();
                    String wanted     = alias.Replace(StringTable.akg(), StringTable.ajv()).Replace(StringTable.akf(), StringTable.ajv()).ToLower();
                    
                    if ((entryAlias.Contains(wanted)) || (entryAlias == wanted)) {
                    
                        try {
                        
                            // FileMode.Create truncates any file already at the target path. The
                            // target is closed when the copy throws as well.
                            using (FileStream target = new FileStream(targetPath, FileMode.Create)) {
                            
                                // The entry stream comes from Archive, which must be the archive
                                // these entries were listed from.
                                Stream source = this.Archive.GetInputStream(entry.Entry);
                                source.CopyTo(target);
                
                                target.Close();
                                source.Close();
                            }

                            // After a successful copy the loop ends, so later matching entries are
                            // ignored.
                            break;

                        } catch {
                            // A failed copy also ends the search rather than trying the next
                            // match.
                            break;
                        }
                    }
                }
            
            } catch {
            }
                 
            return(targetPath);
        }

        /// <summary>
        /// Tells whether path resolves to a location inside directory. Both are made absolute with
        /// Path.GetFullPath, which also resolves . and .. segments, and a null or empty directory
        /// means the current directory. The root is made to end in the separator, so /data/att does
        /// not accept /data/attic/x. The prefix test is ordinal and case-sensitive. A path equal to
        /// the root itself, without a trailing separator, does not count as inside.
        /// </summary>
        private static bool IsWithinDirectory(string directory, string path) {

            String root = Path.GetFullPath(String.IsNullOrEmpty(directory) ? Directory.GetCurrentDirectory() : directory);

            if (!root.EndsWith(MailMessageConverter.directorySeparator)) {

                root = root + MailMessageConverter.directorySeparator;
            }

            return(Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal));
        }

        /// <summary>
        /// Parses value with DateTime.Parse under the current culture after replacing
        /// StringTable.aqt() with StringTable.alp(). Text that does not parse throws to the caller,
        /// which is why the calendar, task and note parsers wrap each element. Callers here format
        /// the result with ToString() and store it, and the Convert methods later parse that string
        /// again, so both sides rely on the same current culture.
        /// </summary>
        public DateTime ParseDate(string value) {
        
            if (!(String.IsNullOrEmpty(value))) {

                value = value.Replace(StringTable.aqt(), StringTable.alp());
                MailMessageConverter.dateFormat.LongTimePattern = MailMessageConverter.longTimePattern;
                
                return(DateTime.Parse(value));
            }
            
            // Null or empty input becomes the current time, so a blank date element in the XML
            // produces the current date rather than no date.
            return(DateTime.Now);
        }
        
        /// <summary>
        /// Collects one AttachmentData per direct child named StringTable.aqu(), holding that
        /// child's attributes, and ignores other children. ExtractEntry later fills in path and
        /// name from these attributes.
        /// </summary>
        public List<AttachmentData> ParseAttachments(XElement source) {
        
            List<AttachmentData> attachments = new List<AttachmentData>();
         
            foreach (XElement element in source.Elements()) {

                if (element.Name.ToString() == StringTable.aqu()) {
                
                    List<XmlAttributeData> attributes = this.ParseAttributes(element); 

                    AttachmentData attachment = new AttachmentData();
                    attachment.SetAttributes(attributes);
                    attachments.Add(attachment);
                }
            }

            return(attachments);
        }
 
        /// <summary>
        /// Copies each attribute's local name, without its namespace prefix, and its value with
        /// both StringTable.aqv() and aqw() replaced by StringTable.akg(). Document order is kept.
        /// Example: an attribute written p:name is stored under name.
        /// </summary>
        public List<XmlAttributeData> ParseAttributes(XElement source) {
        
            List<XmlAttributeData> attributes = new List<XmlAttributeData>();
            
            foreach (XAttribute attribute in source.Attributes()) {

                XmlAttributeData data = new XmlAttributeData();
                data.SetName(attribute.Name.LocalName);

                String value = attribute.Value;
                value = value.Replace(StringTable.aqv(), StringTable.akg());
                value = value.Replace(StringTable.aqw(), StringTable.akg());
                
                data.SetValue(value);

                attributes.Add(data);
            }

            return(attributes);
        }

        /// <summary>
        /// Turns each direct child with one of three known names into an ExportItem. The first two
        /// names share one set of attribute names, the third has its own set, and all three feed
        /// the same vc, address and display-name setters. A known child adds a recipient even when
        /// none of its attributes match, and unknown children are skipped. The list keeps document
        /// order.
        /// </summary>
        public List<ExportItem> ParseRecipients(XElement source) {

            List<ExportItem> recipients = new List<ExportItem>();
            
            foreach (XElement element in source.Elements()) {
            
                String name = element.Name.ToString();
                
                if (name == StringTable.aqx()) {
                    
                    List<XmlAttributeData> attributes = this.ParseAttributes(element);
                    
                    ExportItem recipient = new ExportItem();
                    
                    // If two attributes share a local name, the later one overwrites the earlier.
                    foreach (XmlAttributeData attribute in attributes) {

                        if (attribute.GetName() == StringTable.aqy()) {
                        
                            recipient.vc(attribute.GetValue());
                        
                        } else if (attribute.GetName() == StringTable.aqz()) {
                        
                            recipient.SetAddress(attribute.GetValue());
                        
                        } else if (attribute.GetName() == StringTable.ara()) {
                        
                            recipient.SetDisplayName(attribute.GetValue());
                        }
                    }
                    
                    recipients.Add(recipient);

                } else if (name == StringTable.arb()) {
                    
                    List<XmlAttributeData> attributes = this.ParseAttributes(element);
                    
                    ExportItem recipient = new ExportItem();
                    
                    foreach (XmlAttributeData attribute in attributes) {
                    
                        if (attribute.GetName() == StringTable.aqy()) {
                        
                            recipient.vc(attribute.GetValue());
                        
                        } else if (attribute.GetName() == StringTable.aqz()) {
                        
                            recipient.SetAddress(attribute.GetValue());
                        
                        } else if (attribute.GetName() == StringTable.ara()) {
                        
                            recipient.SetDisplayName(attribute.GetValue());
                        }
                    }

                    recipients.Add(recipient);

                } else if (name == StringTable.arc()) {

                    List<XmlAttributeData> attributes = this.ParseAttributes(element);
                    
                    ExportItem recipient = new ExportItem();
                    
                    foreach (XmlAttributeData attribute in attributes) {
                    
                        if (attribute.GetName() == StringTable.ard()) {
                        
                            recipient.vc(attribute.GetValue());
                        
                        } else if (attribute.GetName() == StringTable.are()) {
                        
                            recipient.SetAddress(attribute.GetValue());
                        
                        } else if (attribute.GetName() == StringTable.arf()) {
                        
                            recipient.SetDisplayName(attribute.GetValue());
                        }
                    }

                    recipients.Add(recipient);
                }
            } 
            
            return(recipients);
        }
        
        /// <summary>
        /// Fills a MessageData by matching each direct child's name against a fixed set of
        /// StringTable names. Recipient and attachment lists are set only when the child has
        /// elements, so an empty list element leaves that list unset. Dates are parsed and stored
        /// as formatted strings. There is no try here, so one date that will not parse aborts the
        /// whole message, and the caller's envelope stays as it was first created. A repeated child
        /// overwrites the earlier value.
        /// </summary>
        public MessageData ParseMessageData(XElement source) {

            MessageData data = new MessageData();

            foreach (XElement element in source.Elements()) {
 
                String name = element.Name.ToString();

                if (name == StringTable.arg()) {

                    if (element.HasElements) {
                        data.SetAttachments(this.ParseAttachments(element));
                    }

                } else if (name == StringTable.arh()) {

                    // Body and HTML body are stored as raw element text; RestoreText is applied
                    // only when ConvertMessage sets them on the mail.
                    data.SetBody(element.Value);

                } else if (name == StringTable.ari()) {

                    if (element.HasElements) {
                        data.SetFrom(this.ParseRecipients(element));
                    }

                } else if (name == StringTable.arj()) {

                    data.te(element.Value);

                } else if (name == StringTable.ark()) {

                    data.SetHtmlBody(element.Value);

                } else if (name == StringTable.arl()) {

                    // This and the next two branches fill the date, first fallback and second
                    // fallback that ConvertMessage works through in turn.
                    data.SetSecondFallbackDate(this.ParseDate(element.Value).ToString());

                } else if (name == StringTable.arm()) {

                    data.SetDate(this.ParseDate(element.Value).ToString());

                } else if (name == StringTable.arn()) {

                    data.SetFirstFallbackDate(this.ParseDate(element.Value).ToString());

                } else if (name == StringTable.aro()) {

                    data.tj(this.ParseDate(element.Value).ToString());

                } else if (name == StringTable.arp()) {

                    data.tk(this.ParseDate(element.Value).ToString());

                } else if (name == StringTable.arq()) {

                    data.tl(this.ParseDate(element.Value).ToString());

                } else if (name == StringTable.arr()) {

                    data.tm(this.ParseDate(element.Value).ToString());

                } else if (name == StringTable.ars()) {

                    data.tn(element.Value);

                } else if (name == StringTable.art()) {

                    data.SetSubject(element.Value);

                } else if (name == StringTable.aru()) {

                    data.tp(element.Value);

                } else if (name == StringTable.arv()) {

                    if (element.HasElements) {
                        data.SetBcc(this.ParseRecipients(element));
                    }

                } else if (name == StringTable.arw()) {

                    if (element.HasElements) {
                        data.SetTo(this.ParseRecipients(element));
                    }

                } else if (name == StringTable.arx()) {

                    if (element.HasElements) {
                        data.SetCc(this.ParseRecipients(element));
                    }

                } else if (name == StringTable.ary()) {

                    if (element.HasElements) {
                        data.tg(this.ParseRecipients(element));
                    }

                } else if (name == StringTable.arz()) {

                    if (element.HasElements) {
                        data.th(this.ParseRecipients(element));
                    }

                } else if (name == StringTable.asa()) {

                    data.tr(element.Value);

                } else if (name == StringTable.asb()) {

                    data.tc(element.Value);

                } else if (name == StringTable.asc()) {

                    // The flag text has StringTable.asm() and asn() replaced with
                    // StringTable.ajv() before storing, so ConvertMessage can compare it directly
                    // with StringTable.alg().
                    String value = element.Value;
                    value = value.Replace(StringTable.asm(), StringTable.ajv());
                    value = value.Replace(StringTable.asn(), StringTable.ajv());

                    data.SetHtmlBodyFlag(value);

                } else if (name == StringTable.asd()) {

                    String value = element.Value;
                    value = value.Replace(StringTable.asm(), StringTable.ajv());
                    value = value.Replace(StringTable.asn(), StringTable.ajv());

                    data.SetPlainBodyFlag(value);

                } else if (name == StringTable.ase()) {

                    data.tt(element.Value);

                } else if (name == StringTable.asf()) {

                    data.tu(element.Value);

                } else if (name == StringTable.asg()) {

                    data.tv(element.Value);

                } else if (name == StringTable.ash()) {

                    data.tw(element.Value);

                } else if (name == StringTable.asi()) {

                    data.tx(element.Value);

                } else if (name == StringTable.asj()) {

                    data.ty(element.Value);

                } else if (name == StringTable.ask()) {

                    data.tz(element.Value);

                } else if (name == StringTable.asl()) {

                    data.ua(element.Value);
                }
            }

            return(data);
        }

        /// <summary>
        /// Fills a RecordBatch from the direct children of a contact element, with one setter per
        /// known element name. Six names carry recipient lists and are read only when the element
        /// has children; the rest store text. Each text setter is followed by a check that turns an
        /// empty value into null, so ConvertContact's null-or-empty tests treat blank and absent
        /// fields alike. There is no try, so a date DateTime.Parse rejects ends the contact parse.
        /// </summary>
        public RecordBatch ParseContact(XElement source) {

            RecordBatch contact = new RecordBatch();

            foreach (XElement element in source.Elements()) {

                String name = element.Name.ToString();

                if (name == StringTable.aso()) {
                    if (element.HasElements) { contact.Email1(this.ParseRecipients(element)); }
                } else if (name == StringTable.asp()) {
                    if (element.HasElements) { contact.DefaultEmail(this.ParseRecipients(element)); }
                } else if (name == StringTable.asq()) {
                    if (element.HasElements) { contact.ItemList3(this.ParseRecipients(element)); }
                } else if (name == StringTable.asr()) {
                    if (element.HasElements) { contact.Email2(this.ParseRecipients(element)); }
                } else if (name == StringTable.ass()) {
                    if (element.HasElements) { contact.Email3(this.ParseRecipients(element)); }
                } else if (name == StringTable.ast()) {
                    if (element.HasElements) { contact.ItemList6(this.ParseRecipients(element)); }
                } else if (name == StringTable.asu()) {
                    // TextValue1, TextValue2 and WeddingAnniversary hold ParseDate output
                    // formatted by ToString(), which is never empty, so a blank element becomes
                    // the current time rather than null.
                    contact.TextValue1(this.ParseDate(element.Value).ToString());
                    if (String.IsNullOrEmpty(contact.TextValue1())) { contact.TextValue1(null); }
                } else if (name == StringTable.asv()) {
                    contact.TextValue2(this.ParseDate(element.Value).ToString());
                    if (String.IsNullOrEmpty(contact.TextValue2())) { contact.TextValue2(null); }
                } else if (name == StringTable.asw()) {
                    contact.WeddingAnniversary(this.ParseDate(element.Value).ToString());
                    if (String.IsNullOrEmpty(contact.WeddingAnniversary())) { contact.WeddingAnniversary(null); }
                } else if (name == StringTable.asx()) {
                    contact.AssistantTelephone(element.Value);
                    if (String.IsNullOrEmpty(contact.AssistantTelephone())) { contact.AssistantTelephone(null); }
                } else if (name == StringTable.asy()) {
                    contact.TextValue5(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue5())) { contact.TextValue5(null); }
                } else if (name == StringTable.asz()) {
                    contact.TextValue6(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue6())) { contact.TextValue6(null); }
                } else if (name == StringTable.ata()) {
                    contact.BusinessFax(element.Value);
                    if (String.IsNullOrEmpty(contact.BusinessFax())) { contact.BusinessFax(null); }
                } else if (name == StringTable.atb()) {
                    contact.BusinessHomePage(element.Value);
                    if (String.IsNullOrEmpty(contact.BusinessHomePage())) { contact.BusinessHomePage(null); }
                } else if (name == StringTable.atc()) {
                    contact.Business2Telephone(element.Value);
                    if (String.IsNullOrEmpty(contact.Business2Telephone())) { contact.Business2Telephone(null); }
                } else if (name == StringTable.atd()) {
                    contact.TextValue10(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue10())) { contact.TextValue10(null); }
                } else if (name == StringTable.ate()) {
                    contact.TextValue11(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue11())) { contact.TextValue11(null); }
                } else if (name == StringTable.atf()) {
                    contact.TextValue12(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue12())) { contact.TextValue12(null); }
                } else if (name == StringTable.atg()) {
                    // Birthday, unlike the dates above, is stored as raw text and parsed only in
                    // ConvertContact.
                    contact.Birthday(element.Value);
                    if (String.IsNullOrEmpty(contact.Birthday())) { contact.Birthday(null); }
                } else if (name == StringTable.ath()) {
                    contact.WorkCity(element.Value);
                    if (String.IsNullOrEmpty(contact.WorkCity())) { contact.WorkCity(null); }
                } else if (name == StringTable.ati()) {
                    contact.CompanyName(element.Value);
                    if (String.IsNullOrEmpty(contact.CompanyName())) { contact.CompanyName(null); }
                } else if (name == StringTable.atj()) {
                    contact.BusinessTelephone(element.Value);
                    if (String.IsNullOrEmpty(contact.BusinessTelephone())) { contact.BusinessTelephone(null); }
                } else if (name == StringTable.atk()) {
                    contact.MobileTelephone(element.Value);
                    if (String.IsNullOrEmpty(contact.MobileTelephone())) { contact.MobileTelephone(null); }
                } else if (name == StringTable.atl()) {
                    contact.WorkCountry(element.Value);
                    if (String.IsNullOrEmpty(contact.WorkCountry())) { contact.WorkCountry(null); }
                } else if (name == StringTable.atm()) {
                    contact.DepartmentName(element.Value);
                    if (String.IsNullOrEmpty(contact.DepartmentName())) { contact.DepartmentName(null); }
                } else if (name == StringTable.atn()) {
                    contact.OfficeLocation(element.Value);
                    if (String.IsNullOrEmpty(contact.OfficeLocation())) { contact.OfficeLocation(null); }
                } else if (name == StringTable.ato()) {
                    contact.WorkStateOrProvince(element.Value);
                    if (String.IsNullOrEmpty(contact.WorkStateOrProvince())) { contact.WorkStateOrProvince(null); }
                } else if (name == StringTable.atp()) {
                    contact.WorkStreet(element.Value);
                    if (String.IsNullOrEmpty(contact.WorkStreet())) { contact.WorkStreet(null); }
                } else if (name == StringTable.atq()) {
                    contact.Title(element.Value);
                    if (String.IsNullOrEmpty(contact.Title())) { contact.Title(null); }
                } else if (name == StringTable.atr()) {
                    contact.WorkPostalCode(element.Value);
                    if (String.IsNullOrEmpty(contact.WorkPostalCode())) { contact.WorkPostalCode(null); }
                } else if (name == StringTable.ats()) {
                    contact.TextValue25(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue25())) { contact.TextValue25(null); }
                } else if (name == StringTable.att()) {
                    contact.DisplayName(element.Value);
                    if (String.IsNullOrEmpty(contact.DisplayName())) { contact.DisplayName(null); }
                } else if (name == StringTable.atu()) {
                    contact.GivenName(element.Value);
                    if (String.IsNullOrEmpty(contact.GivenName())) { contact.GivenName(null); }
                } else if (name == StringTable.atv()) {
                    contact.Surname(element.Value);
                    if (String.IsNullOrEmpty(contact.Surname())) { contact.Surname(null); }
                } else if (name == StringTable.atw()) {
                    contact.TextValue29(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue29())) { contact.TextValue29(null); }
                } else if (name == StringTable.atx()) {
                    // Body and PreferredBody are kept apart here; ConvertContact lets
                    // PreferredBody win when both exist.
                    contact.Body(element.Value);
                    if (String.IsNullOrEmpty(contact.Body())) { contact.Body(null); }
                } else if (name == StringTable.aty()) {
                    contact.PreferredBody(element.Value);
                    if (String.IsNullOrEmpty(contact.PreferredBody())) { contact.PreferredBody(null); }
                } else if (name == StringTable.atz()) {
                    contact.TextValue32(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue32())) { contact.TextValue32(null); }
                } else if (name == StringTable.aua()) {
                    contact.TextValue33(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue33())) { contact.TextValue33(null); }
                } else if (name == StringTable.aub()) {
                    contact.TextValue34(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue34())) { contact.TextValue34(null); }
                } else if (name == StringTable.auc()) {
                    contact.HomeCity(element.Value);
                    if (String.IsNullOrEmpty(contact.HomeCity())) { contact.HomeCity(null); }
                } else if (name == StringTable.aud()) {
                    contact.TextValue36(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue36())) { contact.TextValue36(null); }
                } else if (name == StringTable.aue()) {
                    contact.HomeStateOrProvince(element.Value);
                    if (String.IsNullOrEmpty(contact.HomeStateOrProvince())) { contact.HomeStateOrProvince(null); }
                } else if (name == StringTable.auf()) {
                    contact.HomeStreet(element.Value);
                    if (String.IsNullOrEmpty(contact.HomeStreet())) { contact.HomeStreet(null); }
                } else if (name == StringTable.aug()) {
                    contact.HomePostalCode(element.Value);
                    if (String.IsNullOrEmpty(contact.HomePostalCode())) { contact.HomePostalCode(null); }
                } else if (name == StringTable.auh()) {
                    contact.Child(element.Value);
                    if (String.IsNullOrEmpty(contact.Child())) { contact.Child(null); }
                } else if (name == StringTable.aui()) {
                    contact.TextValue41(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue41())) { contact.TextValue41(null); }
                } else if (name == StringTable.auj()) {
                    contact.TextValue42(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue42())) { contact.TextValue42(null); }
                } else if (name == StringTable.auk()) {
                    contact.TextValue43(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue43())) { contact.TextValue43(null); }
                } else if (name == StringTable.aul()) {
                    contact.TextValue44(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue44())) { contact.TextValue44(null); }
                } else if (name == StringTable.aum()) {
                    contact.TextValue45(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue45())) { contact.TextValue45(null); }
                } else if (name == StringTable.aun()) {
                    contact.TextValue46(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue46())) { contact.TextValue46(null); }
                } else if (name == StringTable.auo()) {
                    contact.TextValue47(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue47())) { contact.TextValue47(null); }
                } else if (name == StringTable.aup()) {
                    contact.TextValue48(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue48())) { contact.TextValue48(null); }
                } else if (name == StringTable.auq()) {
                    contact.TextValue49(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue49())) { contact.TextValue49(null); }
                } else if (name == StringTable.aur()) {
                    contact.TextValue50(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue50())) { contact.TextValue50(null); }
                } else if (name == StringTable.aus()) {
                    contact.TextValue51(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue51())) { contact.TextValue51(null); }
                } else if (name == StringTable.aut()) {
                    contact.TextValue52(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue52())) { contact.TextValue52(null); }
                } else if (name == StringTable.auu()) {
                    contact.TextValue53(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue53())) { contact.TextValue53(null); }
                } else if (name == StringTable.auv()) {
                    contact.HomeFax(element.Value);
                    if (String.IsNullOrEmpty(contact.HomeFax())) { contact.HomeFax(null); }
                } else if (name == StringTable.auw()) {
                    contact.HomeTelephone(element.Value);
                    if (String.IsNullOrEmpty(contact.HomeTelephone())) { contact.HomeTelephone(null); }
                } else if (name == StringTable.aux()) {
                    contact.Home2Telephone(element.Value);
                    if (String.IsNullOrEmpty(contact.Home2Telephone())) { contact.Home2Telephone(null); }
                } else if (name == StringTable.auy()) {
                    contact.PersonalHomePage(element.Value);
                    if (String.IsNullOrEmpty(contact.PersonalHomePage())) { contact.PersonalHomePage(null); }
                } else if (name == StringTable.auz()) {
                    contact.TextValue58(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue58())) { contact.TextValue58(null); }
                } else if (name == StringTable.ava()) {
                    contact.MiddleName(element.Value);
                    if (String.IsNullOrEmpty(contact.MiddleName())) { contact.MiddleName(null); }
                } else if (name == StringTable.avb()) {
                    contact.Nickname(element.Value);
                    if (String.IsNullOrEmpty(contact.Nickname())) { contact.Nickname(null); }
                } else if (name == StringTable.avc()) {
                    contact.OtherCity(element.Value);
                    if (String.IsNullOrEmpty(contact.OtherCity())) { contact.OtherCity(null); }
                } else if (name == StringTable.avd()) {
                    contact.OtherCountry(element.Value);
                    if (String.IsNullOrEmpty(contact.OtherCountry())) { contact.OtherCountry(null); }
                } else if (name == StringTable.ave()) {
                    contact.PrimaryFax(element.Value);
                    if (String.IsNullOrEmpty(contact.PrimaryFax())) { contact.PrimaryFax(null); }
                } else if (name == StringTable.avf()) {
                    contact.CompanyMainTelephone(element.Value);
                    if (String.IsNullOrEmpty(contact.CompanyMainTelephone())) { contact.CompanyMainTelephone(null); }
                } else if (name == StringTable.avg()) {
                    contact.OtherStateOrProvince(element.Value);
                    if (String.IsNullOrEmpty(contact.OtherStateOrProvince())) { contact.OtherStateOrProvince(null); }
                } else if (name == StringTable.avh()) {
                    contact.OtherStreet(element.Value);
                    if (String.IsNullOrEmpty(contact.OtherStreet())) { contact.OtherStreet(null); }
                } else if (name == StringTable.avi()) {
                    contact.OtherPostalCode(element.Value);
                    if (String.IsNullOrEmpty(contact.OtherPostalCode())) { contact.OtherPostalCode(null); }
                } else if (name == StringTable.avj()) {
                    contact.PagerTelephone(element.Value);
                    if (String.IsNullOrEmpty(contact.PagerTelephone())) { contact.PagerTelephone(null); }
                } else if (name == StringTable.avk()) {
                    contact.RadioTelephone(element.Value);
                    if (String.IsNullOrEmpty(contact.RadioTelephone())) { contact.RadioTelephone(null); }
                } else if (name == StringTable.avl()) {
                    contact.Initials(element.Value);
                    if (String.IsNullOrEmpty(contact.Initials())) { contact.Initials(null); }
                } else if (name == StringTable.avm()) {
                    contact.SpouseName(element.Value);
                    if (String.IsNullOrEmpty(contact.SpouseName())) { contact.SpouseName(null); }
                } else if (name == StringTable.avn()) {
                    contact.PreferredTitle(element.Value);
                    if (String.IsNullOrEmpty(contact.PreferredTitle())) { contact.PreferredTitle(null); }
                } else if (name == StringTable.avo()) {
                    contact.TextValue73(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue73())) { contact.TextValue73(null); }
                } else if (name == StringTable.avp()) {
                    contact.TextValue74(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue74())) { contact.TextValue74(null); }
                } else if (name == StringTable.avq()) {
                    contact.TextValue75(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue75())) { contact.TextValue75(null); }
                } else if (name == StringTable.avr()) {
                    contact.TextValue76(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue76())) { contact.TextValue76(null); }
                } else if (name == StringTable.avs()) {
                    contact.TextValue77(element.Value);
                    if (String.IsNullOrEmpty(contact.TextValue77())) { contact.TextValue77(null); }
                }
            }

            return(contact);
        }

        /// <summary>
        /// Fills a MetadataRecord from a calendar element's direct children. Each child is handled
        /// inside its own try, so a date that fails to parse skips only that field and the loop
        /// goes on. Attendees are set only when their element has children. Text fields that come
        /// out empty are stored as null.
        /// </summary>
        public MetadataRecord ParseCalendar(XElement source) {
            
            MetadataRecord record = new MetadataRecord();
            
            foreach (XElement element in source.Elements()) {
            
                String name = element.Name.ToString();

                try {

                    if (name == StringTable.avt()) {

                        if (element.HasElements) {
                            record.Attendees = this.ParseRecipients(element);
                        }

                    } else if (name == StringTable.avu()) {

                        record.Organizer = element.Value;
                        if (String.IsNullOrEmpty(record.Organizer)) { record.Organizer = null; }

                    } else if (name == StringTable.avv()) {

                        record.BodyContent = element.Value;
                        if (String.IsNullOrEmpty(record.BodyContent)) { record.BodyContent = null; }

                    } else if (name == StringTable.avw()) {

                        record.Body = element.Value;
                        if (String.IsNullOrEmpty(record.Body)) { record.Body = null; }

                    } else if (name == StringTable.avs()) {

                        record.Code = element.Value;
                        if (String.IsNullOrEmpty(record.Code)) { record.Code = null; }

                    } else if (name == StringTable.avx()) {

                        record.Title = element.Value;
                        if (String.IsNullOrEmpty(record.Title)) { record.Title = null; }

                    } else if (name == StringTable.avy()) {

                        // Author, EndDate, Format, Year, StartDate, ReminderFileParameter, Series
                        // and Serial go through ParseDate. Their formatted strings are never
                        // empty, so a blank element stores the current time, and ConvertCalendar
                        // parses the dates it reads a second time.
                        record.Author = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Author)) { record.Author = null; }

                    } else if (name == StringTable.avz()) {

                        record.EndDate = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.EndDate)) { record.EndDate = null; }

                    } else if (name == StringTable.awa()) {

                        record.Format = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Format)) { record.Format = null; }

                    } else if (name == StringTable.awb()) {

                        record.Region = element.Value;
                        if (String.IsNullOrEmpty(record.Region)) { record.Region = null; }

                    } else if (name == StringTable.awc()) {

                        record.Year = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Year)) { record.Year = null; }

                    } else if (name == StringTable.awd()) {

                        // ReminderDelta stays raw text; ConvertCalendar restores it and parses it
                        // as an integer.
                        record.ReminderDelta = element.Value;
                        if (String.IsNullOrEmpty(record.ReminderDelta)) { record.ReminderDelta = null; }

                    } else if (name == StringTable.awe()) {

                        record.StartDate = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.StartDate)) { record.StartDate = null; }

                    } else if (name == StringTable.awf()) {

                        record.ReminderFileParameter = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.ReminderFileParameter)) { record.ReminderFileParameter = null; }

                    } else if (name == StringTable.awg()) {

                        record.Subject = element.Value;
                        if (String.IsNullOrEmpty(record.Subject)) { record.Subject = null; }

                    } else if (name == StringTable.awh()) {

                        record.Series = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Series)) { record.Series = null; }

                    } else if (name == StringTable.awi()) {

                        record.Volume = element.Value;
                        if (String.IsNullOrEmpty(record.Volume)) { record.Volume = null; }

                    } else if (name == StringTable.awj()) {

                        record.Summary = element.Value;
                        if (String.IsNullOrEmpty(record.Summary)) { record.Summary = null; }

                    } else if (name == StringTable.awk()) {

                        record.Tags = element.Value;
                        if (String.IsNullOrEmpty(record.Tags)) { record.Tags = null; }

                    } else if (name == StringTable.awl()) {

                        record.ReminderSet = element.Value;
                        if (String.IsNullOrEmpty(record.ReminderSet)) { record.ReminderSet = null; }

                    } else if (name == StringTable.awm()) {

                        record.Location = element.Value;
                        if (String.IsNullOrEmpty(record.Location)) { record.Location = null; }

                    } else if (name == StringTable.awn()) {

                        record.Shelf = element.Value;
                        if (String.IsNullOrEmpty(record.Shelf)) { record.Shelf = null; }

                    } else if (name == StringTable.awo()) {

                        // AppointmentText keeps the raw calendar text that ConvertCalendar passes
                        // to Appointment.Load.
                        record.AppointmentText = element.Value;
                        if (String.IsNullOrEmpty(record.AppointmentText)) { record.AppointmentText = null; }

                    } else if (name == StringTable.awp()) {

                        record.Condition = element.Value;
                        if (String.IsNullOrEmpty(record.Condition)) { record.Condition = null; }

                    } else if (name == StringTable.awq()) {

                        record.Notes = element.Value;
                        if (String.IsNullOrEmpty(record.Notes)) { record.Notes = null; }

                    } else if (name == StringTable.awr()) {

                        record.Donor = element.Value;
                        if (String.IsNullOrEmpty(record.Donor)) { record.Donor = null; }

                    } else if (name == StringTable.aws()) {

                        record.AppointmentLocation = element.Value;
                        if (String.IsNullOrEmpty(record.AppointmentLocation)) { record.AppointmentLocation = null; }

                    } else if (name == StringTable.awt()) {

                        record.Batch = element.Value;
                        if (String.IsNullOrEmpty(record.Batch)) { record.Batch = null; }

                    } else if (name == StringTable.awu()) {

                        record.Serial = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Serial)) { record.Serial = null; }

                    } else if (name == StringTable.awv()) {

                        record.Model = element.Value;
                        if (String.IsNullOrEmpty(record.Model)) { record.Model = null; }
                    }

                } catch {
                }
            }
            
            return(record);
        }

        /// <summary>
        /// Fills a TextRecord2 from a task element's children, each in its own try, so one bad date
        /// skips only that field. StartDate, Value2, Value3 and DueDate are stored as formatted
        /// dates. Subject, PreferredSubject, Body and Value7 are stored as raw text, which
        /// ConvertTask later restores where it uses them.
        /// </summary>
        public TextRecord2 ParseTask(XElement source) {
 
            TextRecord2 record = new TextRecord2();

            foreach (XElement element in source.Elements()) {
            
                String name = element.Name.ToString();

                try {

                    if (name == StringTable.aww()) {

                        record.StartDate = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.StartDate)) { record.StartDate = null; }

                    } else if (name == StringTable.awx()) {

                        record.Value2 = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Value2)) { record.Value2 = null; }

                    } else if (name == StringTable.awy()) {

                        record.Value3 = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Value3)) { record.Value3 = null; }

                    } else if (name == StringTable.awz()) {

                        record.Subject = element.Value;
                        if (String.IsNullOrEmpty(record.Subject)) { record.Subject = null; }

                    } else if (name == StringTable.axa()) {

                        record.PreferredSubject = element.Value;
                        if (String.IsNullOrEmpty(record.PreferredSubject)) { record.PreferredSubject = null; }

                    } else if (name == StringTable.axb()) {

                        record.Body = element.Value;
                        if (String.IsNullOrEmpty(record.Body)) { record.Body = null; }

                    } else if (name == StringTable.axc()) {

                        record.Value7 = element.Value;
                        if (String.IsNullOrEmpty(record.Value7)) { record.Value7 = null; }

                    } else if (name == StringTable.axd()) {

                        record.DueDate = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.DueDate)) { record.StartDate = null; }
                    }

                } catch {
                }
            }
          
            return(record);
        }
        
        /// <summary>
        /// Fills a ShortRecord from a note element's children, each in its own try. Value1 and
        /// Value2 hold formatted dates, Body and Subject hold raw text that ConvertNote restores,
        /// and unknown children are ignored.
        /// </summary>
        public ShortRecord ParseNote(XElement source) {
            
            ShortRecord record = new ShortRecord();
            
            foreach (XElement element in source.Elements()) {
            
                String name = element.Name.ToString();

                try {

                    if (name == StringTable.axe()) {

                        record.Value1 = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Value1)) { record.Value1 = null; }

                    } else if (name == StringTable.axf()) {

                        record.Value2 = this.ParseDate(element.Value).ToString();
                        if (String.IsNullOrEmpty(record.Value2)) { record.Value2 = null; }

                    } else if (name == StringTable.axg()) {

                        record.Body = element.Value;
                        if (String.IsNullOrEmpty(record.Body)) { record.Body = null; }

                    } else if (name == StringTable.axh()) {

                        record.Subject = element.Value;
                        if (String.IsNullOrEmpty(record.Subject)) { record.Subject = null; }
                    }

                } catch {
                }
            }

            return(record);
        }

        /// <summary>
        /// Prepares raw XML text for parsing. It replaces four StringTable token pairs, turns each
        /// control character below 32 except line feed and carriage return into a space, and
        /// removes StringTable.axq(). XmlReader rejects most of these characters in XML 1.0 text,
        /// so this runs on whole files before they are loaded. The input must not be null. The
        /// replacements run in order, so text produced by one pair is seen by the pairs after it.
        /// </summary>
        public string SanitizeText(string text)
        {
            text = text.Replace(StringTable.axi(), StringTable.axj());
            text = text.Replace(StringTable.axk(), StringTable.axl());
            text = text.Replace(StringTable.axm(), StringTable.axn());
            text = text.Replace(StringTable.axo(), StringTable.axp());

            // Replace control characters with spaces.
            text = text.Replace((char)0, ' ');
            text = text.Replace((char)1, ' ');
            text = text.Replace((char)2, ' ');
            text = text.Replace((char)3, ' ');
            text = text.Replace((char)4, ' ');
            text = text.Replace((char)5, ' ');
            text = text.Replace((char)6, ' ');
            text = text.Replace((char)7, ' ');
            text = text.Replace((char)8, ' ');
            text = text.Replace((char)9, ' ');
            // Codes 11 to 31 are replaced except 13, and 10 is never touched, so line feed and
            // carriage return survive and line structure is kept. Example: a, TAB, b, U+0001, c
            // becomes a b c with single spaces.
            for (char code = (char)11; code < (char)32; code++)
                if (code != (char)13) text = text.Replace(code, ' ');
            text = text.Replace(StringTable.axq(), string.Empty);

            return text;
        }

        /// <summary>
        /// Maps the sanitized tokens back: axj, axn, axp and axl return to axi, axm, axo and axk.
        /// Five further pairs follow, one of which, axv, also maps to axk. Null or empty input
        /// returns StringTable.ajv() rather than the input. The control characters SanitizeText
        /// turned into spaces are not brought back.
        /// </summary>
        public string RestoreText(string text)
        {
            if (String.IsNullOrEmpty(text) == false)
            {
                text = text.Replace(StringTable.axj(), StringTable.axi());
                text = text.Replace(StringTable.axn(), StringTable.axm());
                text = text.Replace(StringTable.axp(), StringTable.axo());
                text = text.Replace(StringTable.axl(), StringTable.axk());
                text = text.Replace(StringTable.axr(), StringTable.axs());
                text = text.Replace(StringTable.axt(), StringTable.axu());
                text = text.Replace(StringTable.axv(), StringTable.axk());
                text = text.Replace(StringTable.axw(), StringTable.axx());
                text = text.Replace(StringTable.axy(), StringTable.axz());
            }
            else
            {
                text = StringTable.ajv();
            }

            return text;
        }

        // Converts a list of recipients to a MailAddressCollection
        public Aspose.Email.MailAddressCollection ToMailAddresses(List<ExportItem> recipients) {
            
            // A recipient missing an address or display name gets StringTable.ajv() in its place.
            // If MailAddress rejects the result, that recipient is skipped, as is a null entry,
            // and the rest continue. A null list returns an empty collection.
            Aspose.Email.MailAddressCollection addresses = new Aspose.Email.MailAddressCollection();
              
            if (recipients != null) {
            
                foreach (ExportItem recipient in recipients) {
                
                    try {
                    
                        String displayName = StringTable.ajv();
                        String address     = StringTable.ajv();

                        if (!String.IsNullOrEmpty(recipient.GetDisplayName())) {
                            displayName = recipient.GetDisplayName();
                        }
                        
                        if (!String.IsNullOrEmpty(recipient.GetAddress())) {
                            address = recipient.GetAddress();
                        }
                        
                        // MailAddress takes the address first and the display name second.
                        Aspose.Email.MailAddress mailAddress = new Aspose.Email.MailAddress(address, displayName);
                        addresses.Add(mailAddress);

                    } catch {
                    }
                }
            }
                
            return addresses;
        }

        /// <summary>
        /// Renders recipients as one string. Each part starts with the display name, or with the
        /// address when there is no name, and when an address exists it is appended again, wrapped
        /// in StringTable.aya() and ayb(). Parts are joined with StringTable.ayc(). Example: name
        /// Sales with address s@x gives Sales, aya, s@x, ayb; an address alone gives s@x, then aya,
        /// s@x, ayb. A null list returns StringTable.ajv(). ConvertContact uses the result only to
        /// test for emptiness.
        /// </summary>
        public string JoinRecipients(List<ExportItem> recipients)
        {
            List<string> parts = new List<string>();
   
            String result = StringTable.ajv();
   
            if (recipients != null) {
         
                foreach (ExportItem recipient in recipients) {

                    String part = StringTable.ajv();
            
                    if (!String.IsNullOrEmpty(recipient.GetDisplayName())) {
       
                        part = part + recipient.GetDisplayName();
       
                    } else if (!String.IsNullOrEmpty(recipient.GetAddress())) {
       
                        part = part + recipient.GetAddress();
                    }

                    if (!String.IsNullOrEmpty(recipient.GetAddress())) {
          
                        part = part + StringTable.aya() + recipient.GetAddress() + StringTable.ayb();
                    }
            
                    parts.Add(part);
                }

                result = String.Join(StringTable.ayc(), parts.ToArray());
            }
          
            return(result);
        }

        /// <summary>
        /// Extracts one archive entry's XML into a work folder under BasePath, sanitizes it and
        /// parses it with ParseItem. For a message with attachments, it then extracts each
        /// attachment through ExtractAttachment. BasePath defaults to the temp path, and Archive
        /// and Entries must be set. A null entry, or any failure up to the parse, leaves the
        /// envelope as first created.
        /// </summary>
        public ItemEnvelope ExtractEntry(ZipEntry entry) {

            ItemEnvelope envelope = new ItemEnvelope();
            
            if (entry != null) {

                try {

                    if (String.IsNullOrEmpty(this.BasePath)) {

                        this.BasePath = Path.GetTempPath();
                    }
                        
                    // BasePath is joined by plain concatenation, not combined, so the folder sits
                    // inside BasePath only when BasePath ends in a separator, as Path.GetTempPath
                    // does; StringTable.ake() is then replaced by akf() throughout.
                    String directory = this.BasePath + StringTable.ayd();
                    directory        = directory.Replace(StringTable.ake(), StringTable.akf());

                    if (!Directory.Exists(directory)) {

                        Directory.CreateDirectory(directory);
                    }
                    
                    // Path.GetFileName keeps only the entry's last segment, so archive folders are
                    // flattened into this one folder, and the name is concatenated directly onto
                    // directory.
                    String fileName = directory + Path.GetFileName(entry.Name);
            
                    // An existing file with the same name is reused rather than extracted again.
                    // Entries in different archive folders that share a file name therefore read
                    // the same file unless BasePath is cleared between folders, as the dialog does.
                    if (!File.Exists(fileName)) {

                        try {
                        
                            using (FileStream target = new FileStream(fileName, FileMode.Create)) {

                                Stream source = this.Archive.GetInputStream(entry);
                                source.CopyTo(target);
                
                                target.Close();
                                source.Close();
                            }

                        } catch(Exception ex) {
                    
                            System.Console.WriteLine(ex.Message);
                            // A partial copy is removed, so a later call extracts the entry again.
                            File.Delete(fileName);
                        }
                    }

                    if (File.Exists(fileName)) {

                        try {

                            // The file is read whole, sanitized and written back in place before
                            // XML parsing, so a file reused from an earlier call is sanitized
                            // again. A failure here is swallowed, and parsing is still tried on
                            // the file as it stands.
                            StreamReader reader = new StreamReader(fileName);
                            String text = reader.ReadToEnd();
                            text = this.SanitizeText(text);
                            reader.Close();

                            File.WriteAllText(fileName, text);
                        
                        } catch {
                        }

                        try {
                        
                            // Only the root element goes to ParseItem; a parse failure leaves the
                            // envelope as first created.
                            using (XmlReader xmlReader = XmlReader.Create(fileName)) {
                                XDocument document  = XDocument.Load(xmlReader);
                                envelope            = this.ParseItem(document.Root);
                            }
                            
                        } catch {
                        }
                    }

                } catch {
                }
            }
            
            try {
            
                if ((envelope.GetMessage() != null) && (envelope.GetMessage().GetAttachments() != null)) {
                
                    // The attachment folder is BasePath plus StringTable.aye(). It is wiped
                    // recursively and recreated on each call that has a message with attachments,
                    // so files extracted for an earlier entry are removed, and an envelope's
                    // attachment paths stay valid only until the next such call.
                    String attachmentDirectory = Path.Combine(this.BasePath, StringTable.aye());
                
                    try {

                        MailMessageConverter.DeleteDirectory(attachmentDirectory, true);

                        if (!Directory.Exists(attachmentDirectory)) {

                            Directory.CreateDirectory(attachmentDirectory);
                        }

                    } catch {
                    
                        // If the folder cannot be prepared, attachments go straight into BasePath
                        // instead.
                        attachmentDirectory = this.BasePath;
                    }

                    foreach (AttachmentData attachment in envelope.GetMessage().GetAttachments()) {

                        try {

                            String attachmentName  = StringTable.ajv();
                            String attachmentAlias = StringTable.ajv();
                            String attachmentPath  = StringTable.ajv();

                            // Attribute names are lowercased before being compared with
                            // StringTable.ayf() and ayg(). The name is kept as stored, while the
                            // alias goes through RestoreText, and a repeated attribute overwrites
                            // the earlier one.
                            foreach (XmlAttributeData attribute in attachment.GetAttributes()) {
                                
                                if (attribute.GetName().ToLower() == StringTable.ayf()) {
                                
                                    attachmentName = attribute.GetValue();

                                } else if (attribute.GetName().ToLower() == StringTable.ayg()) {
                                
                                    attachmentAlias = this.RestoreText(attribute.GetValue());
                                }
                            }
                            
                            attachmentPath = this.ExtractAttachment(attachmentName, attachmentAlias, this.Entries, attachmentDirectory);

                            // Path and name are recorded only when the file exists, which is what
                            // later lets ConvertMessage include the attachment.
                            if (File.Exists(attachmentPath)) {
                                
                                attachment.SetPath(attachmentPath);
                                attachment.SetName(attachmentName);
                            }

                        } catch {
                        }
                    }
                }
            } catch {
            }
            
            return(envelope);
        }

        /// <summary>
        /// Parses an entry whose XML is already on disk at BasePath joined with the entry's full
        /// name, without extracting anything from the archive. Unlike ExtractEntry, the name keeps
        /// its archive folders. A name that resolves outside BasePath returns an empty envelope,
        /// and so does a missing file or any other failure. The file is sanitized and rewritten in
        /// place before parsing.
        /// </summary>
        public ItemEnvelope ReadEntryXml(ZipEntry entry) {

            ItemEnvelope envelope = new ItemEnvelope();

            if (entry != null) {

                try {

                    String text     = StringTable.ajv();
                    String fileName = this.BasePath + MailMessageConverter.directorySeparator + entry.Name;

                    // The root passed in already ends in the separator, so IsWithinDirectory adds
                    // none. Example: BasePath /work with entry ../x.xml resolves to /x.xml and is
                    // refused.
                    if (!MailMessageConverter.IsWithinDirectory(this.BasePath + MailMessageConverter.directorySeparator, fileName)) {

                        return(envelope);
                    }

                    StreamReader reader = new StreamReader(fileName);
                    text = reader.ReadToEnd();
                    text = this.SanitizeText(text);
                    reader.Close();

                    File.WriteAllText(fileName, text);
                
                    // The reader is closed on success and when parsing throws.
                    using (XmlReader xmlReader = XmlReader.Create(fileName)) {

                        XDocument document = XDocument.Load(xmlReader);
                        envelope           = this.ParseItem(document.Root);
                    }

                } catch {
                }
            }

            return(envelope);
        }
        
        /// <summary>
        /// Sends each direct child of the root by name: a message child becomes the envelope's
        /// message, and contact, calendar, task and note children are each parsed and collected
        /// into their own list. The envelope type is the name of the last recognized child, and a
        /// later message child replaces an earlier one. A recognized child with no elements still
        /// sets the type but adds nothing. Children that match no name print StringTable.aym() to
        /// the console.
        /// </summary>
        public ItemEnvelope ParseItem(XElement source)
        {
            ItemEnvelope envelope = new ItemEnvelope();

            List<RecordBatch>    contacts  = new List<RecordBatch>();
            List<MetadataRecord> calendars = new List<MetadataRecord>();
            List<TextRecord2>    tasks     = new List<TextRecord2>();
            List<ShortRecord>    notes     = new List<ShortRecord>();

            foreach (XElement element in source.Elements()) {
            
                String name = element.Name.ToString();
                
                if (name == StringTable.ayh()) {

                    envelope.SetType(StringTable.ayh());

                    if (element.HasElements) {
                   
                        envelope.SetMessage(this.ParseMessageData(element));
                    }

                } else if (name == StringTable.ayi()) {

                    envelope.SetType(StringTable.ayi());
                    
                    if (element.HasElements) {
                    
                        contacts.Add(this.ParseContact(element));
                    }

                } else if (name == StringTable.ayj()) {

                    envelope.SetType(StringTable.ayj());
                    
                    if (element.HasElements) {
                                                   
                        calendars.Add(this.ParseCalendar(element));
                    }

                } else if (name == StringTable.ayk()) {

                    envelope.SetType(StringTable.ayk());
                    
                    if (element.HasElements) {
                        
                        tasks.Add(this.ParseTask(element));
                    }

                } else if (name == StringTable.ayl()) {
 
                    envelope.SetType(StringTable.ayl());
                    
                    if (element.HasElements) {

                        notes.Add(this.ParseNote(element));
                    }

                } else {
                    
                    Console.WriteLine(StringTable.aym());
                }
            }
            
            // The lists are assigned after the loop, so each holds every matching child in
            // document order and is set even when empty.
            envelope.SetContacts(contacts);
            envelope.SetCalendars(calendars);
            envelope.SetTasks(tasks);
            envelope.SetNotes(notes);

            return(envelope);
        }
    }
}
