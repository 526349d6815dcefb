/*
 * Tests MailMessageConverter's conversion of record objects into Aspose.Email MAPI contacts,
 * calendars, tasks and notes, plus its XML attribute, attachment, entry-reading and date-parsing
 * helpers. Each test works in its own temporary root. The attachment tests open a generated zip
 * through OpenArchive, which stores the ZipFile in converter.Archive, and Dispose closes that
 * archive before deleting the root. ReadEntryXml is tested through BasePath, so the file to read
 * must already sit under that path with the entry's name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using App.Records;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace BelriVex.Tests
{
    public class MailMessageConverterTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        /// <summary>
        /// One converter per test instance; individual tests set its Archive and BasePath
        /// properties, and those values carry over between its calls.
        /// </summary>
        private readonly MailMessageConverter converter = new MailMessageConverter();

        public MailMessageConverterTests()
        {
            Directory.CreateDirectory(this.root);
        }

        public void Dispose()
        {
            // Archive is only set by tests that call OpenArchive; closing it releases the handle
            // on files.zip so the recursive delete below can remove it.
            if (this.converter.Archive != null)
            {
                this.converter.Archive.Close();
            }
            Directory.Delete(this.root, true);
        }

        /// <summary>
        /// Builds a recipient item from a display name and address, used both for contact email
        /// lists and calendar attendees.
        /// </summary>
        private static ExportItem Recipient(string displayName, string address)
        {
            ExportItem recipient = new ExportItem();
            recipient.SetDisplayName(displayName);
            recipient.SetAddress(address);
            return recipient;
        }

        [Fact]
        public void ConvertContactCarriesNamesAddressPhoneAndBirthday()
        {
            RecordBatch record = new RecordBatch();
            // Two recipients are given, but the assertion below expects Email1 to take the first
            // address only.
            record.Email1(new List<ExportItem> { Recipient("Ada", "ada@example.org"), Recipient("Other", "other@example.org") });
            // Birthday text in year-month-day form must come back as a midnight DateTime, 10
            // December 1815.
            record.Birthday("1815-12-10");
            record.BusinessTelephone("0123 456");
            record.DisplayName("Ada Lovelace");
            record.GivenName("Ada");
            record.Surname("Lovelace");

            Aspose.Email.Mapi.MapiContact contact = this.converter.ConvertContact(record);

            Assert.Equal("Ada Lovelace", contact.NameInfo.DisplayName);
            Assert.Equal("Ada", contact.NameInfo.GivenName);
            Assert.Equal("Lovelace", contact.NameInfo.Surname);
            Assert.Equal("ada@example.org", contact.ElectronicAddresses.Email1.EmailAddress);
            Assert.Equal("0123 456", contact.Telephones.BusinessTelephoneNumber);
            Assert.Equal(new DateTime(1815, 12, 10), contact.Events.Birthday);
        }

        [Fact]
        public void ConvertCalendarCarriesAttendeesAndDatesWhenTheReminderFails()
        {
            MetadataRecord record = new MetadataRecord();
            record.Attendees = new List<ExportItem> { Recipient("Bob", "bob@example.org") };
            record.EndDate = "2024-05-02 11:00";
            // A numeric reminder of 15 first; the second pass below uses non-numeric text.
            record.ReminderDelta = "15";
            record.StartDate = "2024-05-02 10:00";

            Aspose.Email.Mapi.MapiCalendar calendar = this.converter.ConvertCalendar(record);

            Assert.Single(calendar.Attendees.AppointmentRecipients);
            Assert.Equal(new DateTime(2024, 5, 2, 10, 0, 0), calendar.StartDate);
            Assert.Equal(new DateTime(2024, 5, 2, 11, 0, 0), calendar.EndDate);

            // With an unreadable reminder the conversion must still succeed and keep the same
            // start and end dates as before.
            record.ReminderDelta = "soon";
            calendar = this.converter.ConvertCalendar(record);

            Assert.Equal(new DateTime(2024, 5, 2, 11, 0, 0), calendar.EndDate);
            Assert.Equal(new DateTime(2024, 5, 2, 10, 0, 0), calendar.StartDate);
        }

        [Fact]
        public void ConvertTaskPrefersThePreferredSubjectAndParsesTheDueDate()
        {
            TextRecord2 record = new TextRecord2();
            record.Subject = "first";
            // Both subjects are set; the result must use PreferredSubject, "second".
            record.PreferredSubject = "second";
            record.DueDate = "2024-03-01";

            Aspose.Email.Mapi.MapiTask task = this.converter.ConvertTask(record);

            Assert.Equal("second", task.Subject);
            Assert.Equal(new DateTime(2024, 3, 1), task.DueDate);
        }

        [Fact]
        public void ConvertNoteOfNoRecordIsEmpty()
        {
            // A null record gives a note whose Subject and Body are null or empty rather than an
            // exception.
            Aspose.Email.Mapi.MapiNote note = this.converter.ConvertNote(null);

            Assert.True(string.IsNullOrEmpty(note.Subject));
            Assert.True(string.IsNullOrEmpty(note.Body));
        }

        [Fact]
        public void ParseAttributesKeepsLocalNamesAndValuesInOrder()
        {
            XNamespace other = "urn:other";
            // The second attribute is namespaced; the parsed list must keep only its local name,
            // alias, and keep declaration order.
            XElement element = new XElement("item", new XAttribute("name", "report.pdf"), new XAttribute(other + "alias", "files/report"));

            List<XmlAttributeData> attributes = this.converter.ParseAttributes(element);

            Assert.Equal(2, attributes.Count);
            Assert.Equal("name", attributes[0].GetName());
            Assert.Equal("report.pdf", attributes[0].GetValue());
            Assert.Equal("alias", attributes[1].GetName());
            Assert.Equal("files/report", attributes[1].GetValue());
        }

        /// <summary>
        /// Writes files.zip with two entries whose names both contain "report" and whose contents
        /// are their own names, opens it as converter.Archive, and returns one ZipFileEntry per
        /// entry with the entry name as alias, in the order written.
        /// </summary>
        private List<ZipFileEntry> OpenArchive()
        {
            string archivePath = Path.Combine(this.root, "files.zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(archivePath)))
            {
                foreach (string name in new[] { "one/report.txt", "two/report.txt" })
                {
                    zip.PutNextEntry(new ZipEntry(name));
                    byte[] text = System.Text.Encoding.UTF8.GetBytes(name);
                    zip.Write(text, 0, text.Length);
                }
            }
            this.converter.Archive = new ZipFile(File.OpenRead(archivePath));
            List<ZipFileEntry> entries = new List<ZipFileEntry>();
            foreach (ZipEntry entry in this.converter.Archive)
            {
                entries.Add(new ZipFileEntry { Alias = entry.Name, Entry = entry });
            }
            return entries;
        }

        [Fact]
        public void ExtractAttachmentTakesTheFirstMatchAndStaysInTheDirectory()
        {
            List<ZipFileEntry> entries = this.OpenArchive();
            string directory = Path.Combine(this.root, "attachments");
            Directory.CreateDirectory(directory);

            // The attachment name tries to climb two levels; the result must keep only escaped.txt
            // inside the directory and take the first entry matching "report", whose content is
            // one/report.txt.
            string path = this.converter.ExtractAttachment("../../escaped.txt", "report", entries, directory);

            Assert.Equal(Path.Combine(directory, "escaped.txt"), path);
            Assert.Equal("one/report.txt", File.ReadAllText(path));
        }

        [Fact]
        public void ExtractAttachmentWithoutAMatchWritesNothing()
        {
            List<ZipFileEntry> entries = this.OpenArchive();
            string directory = Path.Combine(this.root, "attachments");
            Directory.CreateDirectory(directory);

            // No alias matches "absent", so the returned path is still directory plus file name,
            // but no file is created there.
            string path = this.converter.ExtractAttachment("missing.txt", "absent", entries, directory);

            Assert.Equal(Path.Combine(directory, "missing.txt"), path);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void ReadEntryXmlCleansControlCharactersAndReleasesAFileThatDoesNotParse()
        {
            this.converter.BasePath = this.root;
            string cleaned = Path.Combine(this.root, "cleaned.xml");
            // Vertical tab, form feed and unit separator are not allowed in XML 1.0; after
            // reading, each must be replaced by a space in the file on disk.
            File.WriteAllText(cleaned, "<item>a\u000bb\u000cc\u001fd</item>");

            this.converter.ReadEntryXml(new ZipEntry("cleaned.xml"));

            Assert.Equal("a b c d", XDocument.Load(cleaned).Root.Value);

            string broken = Path.Combine(this.root, "broken.xml");
            File.WriteAllText(broken, "<item><open></item>");

            // This file does not parse; the call must not throw, and the rewrite below checks that
            // the file was released afterwards.
            this.converter.ReadEntryXml(new ZipEntry("broken.xml"));

            File.WriteAllText(broken, "<item/>");
        }

        [Fact]
        public void ParseDateGivesNowForEmptyTextAndThrowsOnUnreadableText()
        {
            // The time is taken before the call so the empty-text result can be bounded between it
            // and the time after the call.
            DateTime before = DateTime.Now;
            DateTime parsed = this.converter.ParseDate(string.Empty);

            Assert.InRange(parsed, before, DateTime.Now);
            // Text that cannot be read as a date must throw FormatException rather than fall back
            // to the current time.
            Assert.Throws<FormatException>(() => this.converter.ParseDate("not a date"));
        }
    }
}
