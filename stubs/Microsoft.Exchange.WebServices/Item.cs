// Stand-in for the EWS managed API's items (EmailMessage, Appointment, Task) and the values they
// take, written from this program's callers. Saving an item writes files into its folder's
// directory (see Folder): "N.txt" lists the properties that were set as "Name: value" lines, a
// MIME content goes as given into "N.eml" and each attachment into "N_<name>".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Microsoft.Exchange.WebServices.Data
{
    public abstract class Item
    {
        private readonly Dictionary<string, object> extendedProperties = new Dictionary<string, object>();

        protected Item(ExchangeService service)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));
        }

        public string Subject { get; set; }

        public MessageBody Body { get; set; }

        public string ItemClass { get; set; }

        public MimeContent MimeContent { get; set; }

        public AttachmentCollection Attachments { get; } = new AttachmentCollection();

        public void SetExtendedProperty(ExtendedPropertyDefinition extendedPropertyDefinition, object value)
        {
            this.extendedProperties[extendedPropertyDefinition.ToString()] = value;
        }

        /// <summary>
        /// Writes the item into the folder, numbered after the ".txt" files already there.
        /// </summary>
        public void Save(FolderId parentFolderId)
        {
            // Unlike EWS, which creates the item on the server and gives it an Id, this stub only
            // writes files and sets no Id.
            string textPath = parentFolderId.FreePath((Directory.GetFiles(parentFolderId.DirectoryPath, "*.txt").Length + 1) + ".txt");
            string stem = Path.GetFileNameWithoutExtension(textPath);
            using (StreamWriter writer = new StreamWriter(textPath))
            {
                writer.WriteLine("Item: " + this.GetType().Name);
                foreach (PropertyInfo property in this.GetType().GetProperties())
                    Write(writer, property.Name, property.GetValue(this, null));
                foreach (KeyValuePair<string, object> pair in this.extendedProperties)
                    Write(writer, pair.Key, pair.Value);
            }

            if (this.MimeContent != null)
                File.WriteAllBytes(parentFolderId.FreePath(stem + ".eml"), this.MimeContent.Content);
            foreach (KeyValuePair<string, byte[]> attachment in this.Attachments.Files)
                File.WriteAllBytes(parentFolderId.FreePath(stem + "_" + attachment.Key), attachment.Value);
        }

        /// <summary>
        /// Writes a set value as "name: value"; dictionaries and this namespace's classes are
        /// written entry by entry and property by property, unset (null) values not at all.
        /// </summary>
        private static void Write(TextWriter writer, string name, object value)
        {
            if (value == null)
                return;
            IDictionary dictionary = value as IDictionary;
            if (dictionary != null)
            {
                foreach (DictionaryEntry entry in dictionary)
                    Write(writer, name + "." + entry.Key, entry.Value);
            }
            else if (value.GetType().IsClass && value.GetType().Namespace == typeof(Item).Namespace)
            {
                foreach (PropertyInfo property in value.GetType().GetProperties())
                    Write(writer, name + "." + property.Name, property.GetValue(value, null));
            }
            else
            {
                writer.WriteLine(name + ": " + (value is DateTime time ? time.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture)));
            }
        }
    }

    public class EmailMessage : Item
    {
        public EmailMessage(ExchangeService service)
            : base(service)
        {
        }
    }

    public class Appointment : Item
    {
        public Appointment(ExchangeService service)
            : base(service)
        {
        }

        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public string Location { get; set; }
    }

    public class Task : Item
    {
        public Task(ExchangeService service)
            : base(service)
        {
        }

        public DateTime? StartDate { get; set; }

        public DateTime? DueDate { get; set; }
    }

    public class MessageBody
    {
        public MessageBody(BodyType bodyType, string text)
        {
            this.BodyType = bodyType;
            this.Text = text;
        }

        public BodyType BodyType { get; }

        public string Text { get; }

        public static implicit operator MessageBody(string textBody)
        {
            return new MessageBody(BodyType.Text, textBody);
        }
    }

    /// <summary>
    /// Only Text exists here; the EWS enum also has HTML.
    /// </summary>
    public enum BodyType
    {
        Text
    }

    public class MimeContent
    {
        public MimeContent(string characterSet, byte[] content)
        {
            this.CharacterSet = characterSet;
            this.Content = content;
        }

        public string CharacterSet { get; }

        /// <summary>
        /// Callers outside this assembly cannot read Content here, unlike EWS, where it is public.
        /// </summary>
        internal byte[] Content { get; }
    }

    public class ExtendedPropertyDefinition
    {
        private readonly int tag;

        private readonly MapiPropertyType mapiType;

        public ExtendedPropertyDefinition(int tag, MapiPropertyType type)
        {
            this.tag = tag;
            this.mapiType = type;
        }

        public override string ToString()
        {
            return "ExtendedProperty.0x" + this.tag.ToString("X4") + "." + this.mapiType;
        }
    }

    /// <summary>
    /// Only two values exist here; the EWS enum has many more, such as String and Boolean.
    /// </summary>
    public enum MapiPropertyType
    {
        Integer,
        SystemTime
    }

    public sealed class AttachmentCollection
    {
        internal List<KeyValuePair<string, byte[]>> Files { get; } = new List<KeyValuePair<string, byte[]>>();

        /// <summary>
        /// Returns nothing here, where EWS returns the new FileAttachment; this stub keeps only the
        /// name and the bytes.
        /// </summary>
        public void AddFileAttachment(string name, byte[] content)
        {
            this.Files.Add(new KeyValuePair<string, byte[]>(name, content));
        }
    }
}
