/*
 * Builds the main window in code as one vertical stack: an open button, a format combo box, an
 * output folder chooser, server, user and password rows, and a start button. Each Open click
 * appends one chosen archive to a list. Start checks that an archive and a folder were chosen and
 * builds an IMAP client or an Exchange service when the selected format needs one. It then hands
 * these choices to a modal ArchiveExportDialog and runs its export.
 */
using System;
using System.Collections.Generic;
using App.Strings;

namespace App.Records
{
    /// <summary>
    /// Main window: chooses the archives, the format and the output folder, and starts the export dialog
    /// </summary>
    public class StartupWindow : Gtk.Window
    {
        /// <summary>
        /// Format values in the order ExportArchive compares them; the combo box index selects one
        /// </summary>
        private readonly string[] formats =
        {
            StringTable.aju(), StringTable.amg(), StringTable.amj(), StringTable.bju(), StringTable.amf(), StringTable.ami(),
            StringTable.amk(), StringTable.aml(), StringTable.amh(), StringTable.amr(), StringTable.amn()
        };

        /// <summary>
        /// Index into formats of the tenth of its eleven entries. Both indexes must change along
        /// with any reordering of formats.
        /// </summary>
        private const int ImapIndex = 9;

        private const int ExchangeIndex = 10;

        /// <summary>
        /// Each Open click adds one entry, and nothing in this class removes any, so a later start
        /// passes every archive chosen since the window opened.
        /// </summary>
        private readonly List<ZipArchiveIndex> sources = new List<ZipArchiveIndex>();

        /// <summary>
        /// Working directory of this window; ExportArchive deletes it before each folder
        /// </summary>
        private readonly string workDirectory = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        private Gtk.ComboBox formatBox;
        private Gtk.FileChooserButton folderButton;
        private Gtk.Entry serverEntry;
        private Gtk.Entry userEntry;
        private Gtk.Entry passwordEntry;

        public StartupWindow() : base(Gtk.WindowType.Toplevel)
        {
            Gtk.VBox box = new Gtk.VBox(false, 6);
            box.BorderWidth = 12;

            Gtk.Button openButton = new Gtk.Button(Gtk.Stock.Open);
            openButton.Clicked += this.OnOpenClicked;
            box.PackStart(openButton, false, false, 0);

            this.formatBox = Gtk.ComboBox.NewText();
            foreach (string format in this.formats)
            {
                this.formatBox.AppendText(format);
            }
            // Active is set before the Changed handler is attached, so OnFormatChanged does not
            // run while the entries below are still null. The explicit call after the entries
            // exist applies the first state.
            this.formatBox.Active = 0;
            this.formatBox.Changed += this.OnFormatChanged;
            box.PackStart(this.formatBox, false, false, 0);

            this.folderButton = new Gtk.FileChooserButton(string.Empty, Gtk.FileChooserAction.SelectFolder);
            box.PackStart(this.folderButton, false, false, 0);

            this.serverEntry = this.AddEntry(box, "Server");
            this.userEntry = this.AddEntry(box, "User");
            this.passwordEntry = this.AddEntry(box, "Password");
            this.passwordEntry.Visibility = false;
            this.OnFormatChanged(this, EventArgs.Empty);

            Gtk.Button startButton = new Gtk.Button(Gtk.Stock.Execute);
            startButton.Clicked += this.OnStartClicked;
            box.PackStart(startButton, false, false, 0);

            this.Add(box);
            this.DeleteEvent += this.OnDeleteEvent;
            box.ShowAll();
        }

        private Gtk.Entry AddEntry(Gtk.VBox box, string caption)
        {
            Gtk.HBox row = new Gtk.HBox(false, 6);
            Gtk.Label label = new Gtk.Label(caption);
            label.WidthRequest = 80;
            label.Xalign = 0F;
            Gtk.Entry entry = new Gtk.Entry();
            row.PackStart(label, false, false, 0);
            row.PackStart(entry, true, true, 0);
            box.PackStart(row, false, false, 0);
            return entry;
        }

        private void OnFormatChanged(object sender, EventArgs e)
        {
            bool usesServer = this.formatBox.Active == ImapIndex || this.formatBox.Active == ExchangeIndex;
            // Parent is the row HBox that AddEntry packs each entry into, so the caption label
            // greys out along with its entry.
            this.serverEntry.Parent.Sensitive = usesServer;
            this.userEntry.Parent.Sensitive = usesServer;
            this.passwordEntry.Parent.Sensitive = usesServer;
        }

        private void OnOpenClicked(object sender, EventArgs e)
        {
            Gtk.FileChooserDialog chooser = new Gtk.FileChooserDialog(string.Empty, this, Gtk.FileChooserAction.Open,
                Gtk.Stock.Cancel, Gtk.ResponseType.Cancel, Gtk.Stock.Open, Gtk.ResponseType.Accept);
            // One file per choice, each added to the list: Gtk# 2.12's list getters (Filenames, Uris)
            // free their strings twice and abort the program.
            if (chooser.Run() == (int)Gtk.ResponseType.Accept)
            {
                this.sources.Add(new ZipArchiveIndex { Name = chooser.Filename });
            }
            chooser.Destroy();
        }

        private void OnStartClicked(object sender, EventArgs e)
        {
            // Without an archive or an output folder, the click does nothing and shows no message.
            if (this.sources.Count == 0 || string.IsNullOrEmpty(this.folderButton.Filename))
            {
                return;
            }

            Aspose.Email.Clients.Imap.ImapClient imapClient = null;
            Microsoft.Exchange.WebServices.Data.ExchangeService exchangeService = null;
            try
            {
                if (this.formatBox.Active == ImapIndex)
                {
                    string[] address = this.serverEntry.Text.Trim().Split(':');
                    // A server text such as host:993 gives port 993, and with no colon the IMAP
                    // port 143 is used. A port that is not a number makes int.Parse throw, and the
                    // catch below turns that into a warning.
                    int port = address.Length > 1 ? int.Parse(address[1]) : 143;
                    imapClient = new Aspose.Email.Clients.Imap.ImapClient(address[0], port, this.userEntry.Text, this.passwordEntry.Text);
                }
                else if (this.formatBox.Active == ExchangeIndex)
                {
                    exchangeService = new Microsoft.Exchange.WebServices.Data.ExchangeService(this.serverEntry.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                // ex.Message is passed as the argument to the {0} format, so any braces in it are
                // shown rather than read as format items.
                Gtk.MessageDialog message = new Gtk.MessageDialog(this, Gtk.DialogFlags.DestroyWithParent,
                    Gtk.MessageType.Warning, Gtk.ButtonsType.Close, "{0}", ex.Message);
                message.Run();
                message.Destroy();
                return;
            }

            ArchiveExportDialog dialog = new ArchiveExportDialog(this);
            dialog.Modal = true;
            dialog.SetSources(this.sources);
            // Passes the format string, not the index, so the dialog gets the same text that the
            // combo box shows.
            dialog.SetFormat(this.formats[this.formatBox.Active]);
            dialog.SetOutputRoot(this.folderButton.Filename);
            dialog.SetOutputDirectory(this.workDirectory);
            // The program holds no licence code, so it always runs in limited mode.
            dialog.SetMailboxName(string.Empty);
            dialog.SetImapClient(imapClient);
            dialog.SetExchangeService(exchangeService);
            dialog.Show();
            dialog.RunExport();
        }

        private void OnDeleteEvent(object sender, Gtk.DeleteEventArgs args)
        {
            Gtk.Application.Quit();
            // Setting RetVal to true stops GTK's default handling of the close request, so the
            // window is not destroyed. The program ends through Application.Quit instead.
            args.RetVal = true;
        }
    }
}
