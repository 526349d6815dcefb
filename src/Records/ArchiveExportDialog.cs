/*
 * Exports the contents of zipped mail archives to a PST file, to loose message files, to mbox
 * files, to an IMAP server or to an Exchange server, while a GTK dialog shows progress. RunExport
 * starts a BackgroundWorker. Its OnWorkerDoWork opens each selected archive with LoadArchive,
 * which indexes directory and file entries, and then calls ExportArchive, which branches on the
 * format and has a MailMessageConverter turn each entry into items. The worker and the UI share
 * plain fields: the worker writes status text, file, folder and progress values, and RunExport
 * copies them into labels while it pumps the GLib loop. The action button sets cancelRequested to
 * stop the run, and the cancel handler sets skipRequested to leave the current folder.
 */
using System;
using Gtk;
using System.Collections.Generic;
using System.ComponentModel;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using Aspose.Email;
using Aspose.Email.Storage.Pst;
using Aspose.Email.Mapi;
using Aspose.Email.Clients.Imap;
using Aspose.Email.Storage.Mbox;
using Microsoft.Exchange.WebServices.Data;
using App.Strings;

namespace App.Records
{
    public partial class ArchiveExportDialog : Gtk.Dialog
    {
        /// <summary>
        /// Directory separator of the platform
        /// </summary>
        private string directorySeparator;

        /// <summary>
        /// Export format
        /// </summary>
        private string format;

        /// <summary>
        /// Working directory for temporary files
        /// </summary>
        private string outputDirectory;

        /// <summary>
        /// Mailbox name
        /// </summary>
        private string mailboxName;

        /// <summary>
        /// Root folder of the exported files
        /// </summary>
        private string outputRoot;

        /// <summary>
        /// Archives selected for export
        /// </summary>
        private List<ZipArchiveIndex> sources;

        /// <summary>
        /// Microsoft Exchange service
        /// </summary>
        private ExchangeService exchangeService;

        /// <summary>
        /// Imap client
        /// </summary>
        private ImapClient imapClient;

        /// <summary>
        /// Current Imap folder
        /// </summary>
        public ImapFolderInfo imapFolder;

        private ImapFolderInfoCollection imapFolders;

        private FileStream fileStream;

        /// <summary>
        /// Zip directory entries
        /// </summary>
        private List<ZipEntryRecord> folders;

        /// <summary>
        /// Zip file entries
        /// </summary>
        private List<ZipFileEntry> files;

        /// <summary>
        /// Background worker running the export
        /// </summary>
        private BackgroundWorker worker;

        /// <summary>
        /// Whether the export is running
        /// </summary>
        private bool isRunning;

        /// <summary>
        /// Progress bar value
        /// </summary>
        private int progressValue;

        /// <summary>
        /// The zip file
        /// </summary>
        private ZipFile archive;

        /// <summary>
        /// Path of the last created output file
        /// </summary>
        public string LastOutputPath;

        /// <summary>
        /// Sequence number appended to output file names
        /// </summary>
        public int OutputSequence;

        /// <summary>
        /// The PersonalStorage file
        /// </summary>
        public PersonalStorage PstStorage;

        /// <summary>
        /// Current pst folder
        /// </summary>
        private FolderInfo pstFolder;

        /// <summary>
        /// Calendar folder of the pst file
        /// </summary>
        private FolderInfo calendarFolder;

        /// <summary>
        /// Contacts folder of the pst file
        /// </summary>
        private FolderInfo contactsFolder;

        /// <summary>
        /// Tasks folder of the pst file
        /// </summary>
        private FolderInfo tasksFolder;

        /// <summary>
        /// Notes folder of the pst file
        /// </summary>
        private FolderInfo notesFolder;

        private FolderInfo journalFolder;

        /// <summary>
        /// Current Exchange Server folder
        /// </summary>
        private Folder exchangeFolder;

        /// <summary>
        /// Exchange Server Contacts folder
        /// </summary>
        private Folder exchangeContactsFolder;

        /// <summary>
        /// Exchange Server Calendar folder
        /// </summary>
        private Folder exchangeCalendarFolder;

        /// <summary>
        /// Exchange Server Tasks folder
        /// </summary>
        private Folder exchangeTasksFolder;

        /// <summary>
        /// Exchange Server Notes folder
        /// </summary>
        private Folder exchangeNotesFolder;

        /// <summary>
        /// Converter of archive entries into MAPI items
        /// </summary>
        private MailMessageConverter converter;

        /// <summary>
        /// Whether the sequence number is appended to the output file name
        /// </summary>
        private bool appendSequence;

        private bool backupCreated;

        private bool hasPassword;

        /// <summary>
        /// Whether the export was cancelled
        /// </summary>
        private bool cancelRequested;

        /// <summary>
        /// Whether the current folder is skipped
        /// </summary>
        private bool skipRequested;

        /// <summary>
        /// Widgets of the dialog. The export code running on the worker thread does not write to
        /// them. Instead it fills statusMessage, currentFile, currentFolder and progressValue, and
        /// RunExport copies those into statusLabel, fileLabel, folderLabel and progressBar between
        /// main-loop iterations. outputLabel, formatLabel and mailboxLabel are filled once when the
        /// run starts. Within this class only RunExport, ShowMessage and OnWorkerCompleted touch
        /// labels, and OnWorkerCompleted does so through Gtk.Application.Invoke.
        /// </summary>
        private Gtk.Frame mainFrame;
        private Gtk.Alignment frameAlignment;
        private Gtk.VBox mainBox;
        private Gtk.HBox outputBox;
        private Gtk.Label outputCaptionLabel;
        private Gtk.VSeparator outputSeparator;
        private Gtk.Label outputLabel;
        private Gtk.HSeparator outputRule;
        private Gtk.HBox mailboxBox;
        private Gtk.Label mailboxCaptionLabel;
        private Gtk.VSeparator mailboxSeparator;
        private Gtk.Label mailboxLabel;
        private Gtk.HSeparator mailboxRule;
        private Gtk.HBox formatBox;
        private Gtk.Label formatCaptionLabel;
        private Gtk.VSeparator formatSeparator;
        private Gtk.Label formatLabel;
        private Gtk.HSeparator formatRule;
        private Gtk.HBox folderBox;
        private Gtk.Label folderCaptionLabel;
        private Gtk.VSeparator folderSeparator;
        private Gtk.Label folderLabel;
        private Gtk.HSeparator folderRule;
        private Gtk.HBox fileBox;
        private Gtk.Label fileCaptionLabel;
        private Gtk.VSeparator fileSeparator;
        private Gtk.Label fileLabel;
        private Gtk.HSeparator fileRule;
        private Gtk.HBox statusBox;
        private Gtk.Label statusLabel;
        private Gtk.HSeparator statusRule;
        private Gtk.ProgressBar progressBar;
        private Gtk.Label footerLabel;
        private Gtk.Button actionButton;
        private Gtk.Button cancelButton;

        #region Functions GetSet
        /// <summary>
        /// Plain accessors for the export settings, each reading or writing one field with no
        /// check. Set the sources, output root, output directory, format and mailbox name before
        /// calling RunExport, and for the server formats also the Exchange service or IMAP client,
        /// because the worker reads them throughout the run. The mailbox name must not be null.
        /// Every per-item limit check calls ToLower on it, and a null value throws there. Depending
        /// on the branch, that loses one entry, the rest of a folder or the rest of the archive.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void SetFormat(string value)
        {
            format = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string GetFormat()
        {
            return format;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetOutputDirectory(string value)
        {
            outputDirectory = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string GetOutputDirectory()
        {
            return outputDirectory;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetMailboxName(string value)
        {
            mailboxName = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string GetMailboxName()
        {
            return mailboxName;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetOutputRoot(string value)
        {
            outputRoot = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string GetOutputRoot()
        {
            return outputRoot;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetSources(List<ZipArchiveIndex> value)
        {
            sources = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public List<ZipArchiveIndex> GetSources()
        {
            return sources;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetExchangeService(ExchangeService value)
        {
            exchangeService = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ExchangeService GetExchangeService()
        {
            return exchangeService;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetImapClient(ImapClient value)
        {
            imapClient = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ImapClient GetImapClient()
        {
            return imapClient;
        }
        #endregion

        #region Strings
        /// <summary>
        /// Stores the status message
        /// </summary>
        private string statusMessage = StringTable.ajv();

        /// <summary>
        /// Stores the current file name
        /// </summary>
        private string currentFile = StringTable.ajv();

        /// <summary>
        /// Stores the current folder name
        /// </summary>
        private string currentFolder = StringTable.ajv();

        /// <summary>
        /// Stores the source file path
        /// </summary>
        private string sourcePath = StringTable.ajv();

        /// <summary>
        /// Stores the archive name
        /// </summary>
        private string archiveName = StringTable.ajw();
        #endregion

        private int reservedSize = 1024;

        /// <summary>
        /// Builds the widgets and keeps the dialog centred and transient for parent. It also caches
        /// the platform directory separator, which OnWorkerDoWork uses for the converter's BasePath
        /// and SaveExchangeMessage uses to join the working directory with a temporary file name.
        /// </summary>
        public ArchiveExportDialog(Gtk.Window parent)
        {
            this.Build();
            this.SetPosition(Gtk.WindowPosition.CenterAlways);
            this.TransientFor = parent;
            this.directorySeparator = System.IO.Path.DirectorySeparatorChar.ToString();
            this.Title = StringTable.bic();
        }

        /// <summary>
        /// Acts as both a cancel button and a close button. RunExport gives it the
        /// StringTable.bid() label while the worker runs, so a click during the run only raises
        /// cancelRequested. The worker polls that flag between archives, folders and entries, so
        /// the item in progress still finishes. A click under any other label calls OnClose.
        /// </summary>
        protected void OnActionButtonClicked(object sender, EventArgs e)
        {
            if (this.actionButton.Label.Trim() == StringTable.bid())
            {
                this.cancelRequested = true;
                return;
            }

            this.OnClose();
        }

        /// <summary>
        /// Combine a base path with the parts of a relative path
        /// </summary>
        /// <param name="basePath"></param>
        /// <param name="relativePath"></param>
        /// <returns></returns>
        private string CombinePath(string basePath, string relativePath)
        {
            // Joins basePath with each part of relativePath, one part at a time, through
            // Path.Combine. Empty parts, dot-only parts and rooted parts are dropped. Path.Combine
            // would otherwise keep a dot-only part as navigation, or throw away everything
            // combined before a rooted part. If the split yields Reports, .. and Q1, the result is
            // basePath, then Reports, then Q1. An exception ends the loop, and the path combined
            // so far is returned instead of an error.
            string result = basePath;
            try
            {
                // The split accepts either StringTable.akg() or StringTable.akf() as a separator.
                // StringSplitOptions.None keeps empty parts, such as those from doubled
                // separators, and the test below discards them.
                foreach (string part in relativePath.Split(new string[] { StringTable.akg(), StringTable.akf() }, StringSplitOptions.None))
                {
                    if (!string.IsNullOrEmpty(part) && !IsNavigationSegment(part))
                    {
                        result = System.IO.Path.Combine(result, part);
                    }
                }
            }
            catch
            {
                // ignored
            }

            return result;
        }

        /// <summary>
        /// Whether a path part refers to a parent, the current directory or a root instead of a named folder
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        private static bool IsNavigationSegment(string part)
        {
            // A part counts as navigation when trimming spaces and dots leaves nothing, as with .,
            // .. or " . ", or when Path.IsPathRooted reports it as rooted. The trim only serves
            // this test, and a part that passes is combined untrimmed. Names that merely contain
            // dots, such as a.b or ...x, keep other characters after trimming and are kept.
            return part.Trim(' ', '.').Length == 0 || System.IO.Path.IsPathRooted(part);
        }

        /// <summary>
        /// Run the export and keep the dialog updated
        /// </summary>
        public void RunExport()
        {
            // OnActionButtonClicked reads this label to decide that the next click is a cancel
            // request rather than a close.
            this.actionButton.Label = StringTable.bid();
            // Nothing runs unless there is at least one source archive. The three info labels are
            // filled only here, because the output root, format and mailbox name stay fixed for
            // the whole run.
            if (this.GetSources() != null && this.GetSources().Count > 0) // check if list having file information
            {
                this.outputLabel.Text = this.GetOutputRoot(); // display output folder
                this.formatLabel.Text = this.GetFormat(); // display format
                this.mailboxLabel.Text = this.GetMailboxName(); // display mailbox name
                this.worker = new BackgroundWorker(); // instantiate background worker
                this.worker.DoWork += this.OnWorkerDoWork; // assign worker event
                this.worker.RunWorkerCompleted += this.OnWorkerCompleted; // assign completed event
                this.worker.WorkerReportsProgress = true; // make sure that it reports progress
                this.worker.WorkerSupportsCancellation = true; // support cancel
                // OnWorkerDoWork runs on a thread-pool thread, and RunWorkerCompleted fires when
                // it returns. IsBusy is checked because BackgroundWorker throws if RunWorkerAsync
                // is called while it is still running.
                if (!this.worker.IsBusy) this.worker.RunWorkerAsync();

                // Holds the caller here until the worker stops, polling IsBusy. Each pass copies
                // the fields the worker writes into the labels and the progress bar. It then runs
                // one GLib main-context iteration, so the dialog repaints and button clicks reach
                // OnActionButtonClicked and OnCancelClicked while this method is still on the
                // stack. An exception in a pass is swallowed, and the loop simply goes round
                // again.
                while (true)
                {
                    if (!this.worker.IsBusy)
                        break;

                    try
                    {
                        // The labels and the bar are refreshed only while statusMessage holds
                        // text. A null or empty status freezes all four displays until a later
                        // report supplies text. ReportProgress leaves a null status when it is
                        // given a null message.
                        if (!string.IsNullOrEmpty(this.statusMessage))
                        {
                            if (this.statusMessage.Length > 100) this.statusMessage = this.statusMessage.Substring(99);
                            this.statusLabel.Text = this.statusMessage; // display message
                            this.fileLabel.Text = this.currentFile;
                            this.folderLabel.Text = this.currentFolder;
                            this.progressBar.Adjustment.Value = this.progressValue;
                        }

                        // do events
                        GLib.MainContext.Iteration();
                    }
                    catch
                    {
                        // ignored
                    }
                }

                // change label
                this.actionButton.Label = StringTable.bie();

                // reset progress bar
                this.progressBar.Adjustment.Value = 0;
            }
        }

        /// <summary>
        /// Trigger when finishing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted can be raised on a thread other than GTK's, so the label updates
            // are queued onto the GTK main loop with Gtk.Application.Invoke. They run when that
            // loop next iterates, either inside RunExport's pumping loop or afterwards.
            Gtk.Application.Invoke(delegate
            {
                try
                {
                    this.isRunning = false;
                    // e.Cancelled is true when OnWorkerDoWork ended with cancelRequested set,
                    // because it copies that flag into e.Cancel. e.Error is set only by an
                    // exception that escapes OnWorkerDoWork's own catch blocks. In every other
                    // case the run counts as completed. The file and folder labels are then
                    // cleared, and the button gets the StringTable.bie() label, so its next click
                    // closes the dialog.
                    if (e.Cancelled)
                        this.statusLabel.Text = StringTable.bif();
                    else if (e.Error != null)
                        this.statusLabel.Text = StringTable.big();
                    else
                        this.statusLabel.Text = StringTable.bih();
                    this.fileLabel.Text = StringTable.ajv();
                    this.folderLabel.Text = StringTable.ajv();
                    this.actionButton.Label = StringTable.bie();
                }
                catch (Exception ex)
                {
                    // A failure while updating the labels ends up as status text through
                    // ReportProgress. With total 0, the progress value is left as it was.
                    this.ReportProgress(0, 0, ex.Message);
                }
            });
        }

        /// <summary>
        /// Report progress
        /// </summary>
        /// <param name="current"></param>
        /// <param name="total"></param>
        /// <param name="message"></param>
        public void ReportProgress(int current, int total, string message)
        {
            try
            {
                // The percentage is current over total, rounded with Math.Round, and it is
                // recomputed only when total is above 5, so small batches leave the bar where it
                // was. For example, current 7 and total 40 give 700 / 40 = 17.5, which rounds to
                // 18, and current 29 of 30 gives 96.67, which rounds to 97. RunExport copies the
                // stored value into the bar on its next pass.
                if (total > 5) this.progressValue = (int)Math.Round((double)(100 * current) / total);
                this.statusMessage = message;
                // The stored message is cut to its first 60 characters, so long subjects appended
                // by ExportArchive are shortened before they reach the label. A null message is
                // stored as null and then throws on Length, and the catch absorbs that exception.
                if (message.Length > 60)
                    this.statusMessage = message.Substring(0, 60);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Expand zip file
        /// </summary>
        /// <param name="path"></param>
        public void LoadArchive(string path)
        {
            // Both lists are recreated and the archive cleared on every call, so each archive
            // starts with empty lists and no archive even when the file is missing.
            this.archive = null;
            this.folders = new List<ZipEntryRecord>();
            this.files = new List<ZipFileEntry>();
            try
            {
                // A missing file is not treated as an error. The method returns with archive still
                // null, and OnWorkerDoWork takes that as the sign to skip this source.
                if (System.IO.File.Exists(path))
                {
                    // The file is opened read-only and handed to ZipFile. The resulting archive is
                    // kept in the archive field so the converter can read entries from it, and
                    // OnWorkerDoWork closes it after ExportArchive.
                    Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    this.archive = new ZipFile(stream);
                    if (this.archive != null)
                    {
                        foreach (ZipEntry entry in this.archive)
                        {
                            try
                            {
                                // Directory entries become folder records keyed by their full
                                // entry name, and every other entry becomes a file entry. Each
                                // entry has its own try, so a bad entry loses only itself.
                                if (entry.IsDirectory)
                                {
                                    ZipEntryRecord record = new ZipEntryRecord();
                                    record.Key = entry.Name;
                                    record.Entry = entry;
                                    this.folders.Add(record);
                                }
                                else
                                {
                                    ZipFileEntry fileEntry = new ZipFileEntry();
                                    fileEntry.Alias = entry.Name;
                                    fileEntry.Entry = entry;

                                    string fileName = System.IO.Path.GetFileName(entry.Name);
                                    // Comment holds the bare file name, which GetEntriesInFolder
                                    // lower-cases and tests for StringTable.bil() to decide
                                    // whether the file is exported.
                                    fileEntry.Comment = fileName;
                                    // The file's Id is its entry name with the file name cut out,
                                    // so it names the folder that holds the file. Three
                                    // replacements handle a file name preceded by
                                    // StringTable.akg(), StringTable.akf() or StringTable.ake().
                                    // The second and third leave StringTable.akf() where the file
                                    // name was. GetEntriesInFolder pairs a file with a folder only
                                    // when this Id exactly equals a directory record's Key, so a
                                    // file whose Id matches no directory entry is never exported.
                                    string folderPath = fileEntry.Alias;
                                    folderPath = folderPath.Replace(StringTable.akg() + fileName, StringTable.ajv());
                                    folderPath = folderPath.Replace(StringTable.akf() + fileName, StringTable.akf());
                                    folderPath = folderPath.Replace(StringTable.ake() + fileName, StringTable.akf());
                                    fileEntry.Id = folderPath;
                                    this.files.Add(fileEntry);
                                }
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                    }

                    // if directory
                    if (this.folders != null)
                    {
                        // Each folder record's Tag is a display form of its key. Forward slashes
                        // become backslashes, and three StringTable values are removed.
                        // ExportArchive cleans the Tag further and uses it as a folder path, and
                        // the PST and Exchange helpers split it on both slash kinds, so each
                        // backslash becomes one folder level.
                        foreach (ZipEntryRecord record in this.folders)
                        {
                            string folderName = record.Key;
                            folderName = folderName.Replace('/', '\\');
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bij(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bik(), StringTable.ajv());
                            record.Tag = folderName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while opening or reading the archive appears only as a status message.
                // The lists keep whatever was added before the failure.
                this.ReportProgress(0, 0, ex.Message);
            }
        }

        /// <summary>
        /// Show message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="mode"></param>
        public void ShowMessage(string message, int mode = 0)
        {
            // Mode 0 writes the text into the status label. Any other mode shows a modal warning
            // dialog with a Close button, waits for it to be dismissed and then destroys it. Both
            // paths touch widgets, so callers should run this on the GTK thread.
            if (mode == 0)
            {
                this.statusLabel.Text = message;
            }
            else
            {
                Gtk.MessageDialog dialog = new Gtk.MessageDialog(this, Gtk.DialogFlags.DestroyWithParent,
                    Gtk.MessageType.Warning,
                    Gtk.ButtonsType.Close,
                    message);
                dialog.Run();
                dialog.Destroy();
            }
        }

        /// <summary>
        /// To delete a directory
        /// </summary>
        /// <param name="path"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        public static bool DeleteDirectory(string path, bool recursive)
        {
            // Empties and removes path as far as it can. Files are deleted one by one, subfolders
            // are handled by recursion when recursive is true, and the folder itself is removed
            // last, because Directory.Delete without the recursive flag refuses a folder that
            // still has content. Each step swallows its own failures. The result is therefore true
            // whenever the folder existed, even if some files or the folder itself remain, and
            // false only when the folder was absent or an error escaped the inner handlers.
            try
            {
                if (!Directory.Exists(path)) return false;

                try
                {
                    foreach (string file in Directory.GetFiles(path))
                    {
                        try
                        {
                            System.IO.File.Delete(file);
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
                catch
                {
                    // ignored
                }

                if (recursive)
                {
                    try
                    {
                        foreach (string directory in Directory.GetDirectories(path))
                        {
                            try
                            {
                                DeleteDirectory(directory, recursive);
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                }

                try
                {
                    Directory.Delete(path);
                }
                catch
                {
                    // ignored
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get ZipEntry filtered by folder
        /// </summary>
        /// <param name="folderKey"></param>
        /// <returns></returns>
        private List<ZipEntry> GetEntriesInFolder(string folderKey)
        {
            // Collects the zip entries of one folder. A file qualifies when its Id exactly equals
            // folderKey and its lower-cased bare name contains StringTable.bil(). The order
            // follows the order in which LoadArchive met the files in the archive. When nothing
            // matches, the list is empty and the export loops do nothing for that folder.
            List<ZipEntry> result = new List<ZipEntry>();

            foreach (ZipFileEntry fileEntry in this.files)
            {
                if (folderKey == fileEntry.Id && fileEntry.Comment.ToLower().Contains(StringTable.bil()))
                    result.Add(fileEntry.Entry);
            }

            return result;
        }

        /// <summary>
        /// Build the path of the pst file
        /// </summary>
        /// <returns></returns>
        public string BuildOutputPath()
        {
            string name;
            // The PST name is archiveName with StringTable.bim() and StringTable.bin() removed.
            // When appendSequence is set, StringTable.bio(), the current OutputSequence and
            // StringTable.bip() are appended and the counter advances, so three calls starting at
            // 1 produce suffixes built from 1, 2 and 3.
            if (this.appendSequence)
            {
                name = this.archiveName;
                name = name.Replace(StringTable.bim(), StringTable.ajv());
                name = name.Replace(StringTable.bin(), StringTable.ajv());
                name = name + StringTable.bio() + this.OutputSequence.ToString() + StringTable.bip();
                this.OutputSequence++;
            }
            else
            {
                name = this.archiveName;
                name = name.Replace(StringTable.bim(), StringTable.ajv());
                name = name.Replace(StringTable.bin(), StringTable.ajv());
            }

            // resume path and file
            string path = this.CombinePath(this.GetOutputRoot(), name + StringTable.biq());
            // The path is the output root plus the name plus StringTable.biq(), joined through
            // CombinePath, so any separator inside the name turns into an extra subfolder. If that
            // file already exists, a stamp is inserted before StringTable.biq(). The stamp is
            // DateTime.Now.ToString() with four StringTable values removed. As a result,
            // OpenPersonalStorage creates a new file instead of loading the earlier export, unless
            // the stamped name exists as well.
            if (System.IO.File.Exists(path))
            {
                string stamp = DateTime.Now.ToString();
                stamp = stamp.Replace(StringTable.bfm(), StringTable.ajv());
                stamp = stamp.Replace(StringTable.akg(), StringTable.ajv());
                stamp = stamp.Replace(StringTable.akf(), StringTable.ajv());
                stamp = stamp.Replace(StringTable.bir(), StringTable.ajv());
                path = this.CombinePath(this.GetOutputRoot(), name + stamp + StringTable.biq());
            }

            // LastOutputPath is how ExportArchive passes this path on to OpenPersonalStorage.
            this.LastOutputPath = path;
            return path;
        }

        /// <summary>
        /// Creates PST file for conversion with properties
        /// </summary>
        /// <param name="path"></param>
        public void OpenPersonalStorage(string path)
        {
            // A missing file is created as a Unicode PST. An existing one is loaded with
            // PersonalStorage.FromFile, so new items are added next to the items it already holds.
            if (!System.IO.File.Exists(path))
            {
                // create new
                this.PstStorage = PersonalStorage.Create(path, FileFormatVersion.Unicode);
            }
            else
            {
                // load existing
                this.PstStorage = PersonalStorage.FromFile(path, true);
            }

            // Folder setup runs only when archiveName has text. The calendar, contacts, tasks and
            // notes folders are kept in fields, because ExportArchive puts every contact,
            // calendar, task and note item there, whichever archive folder it came from. The other
            // five predefined folders are created without being kept. All nine creations share one
            // try, so a failure leaves the later fields with the values they had for the previous
            // archive. ExportArchive skips items whose target field is null.
            if (!string.IsNullOrEmpty(this.archiveName))
            {
                this.PstStorage.Store.ChangeDisplayName(this.archiveName);
                try
                {
                    this.calendarFolder = this.PstStorage.CreatePredefinedFolder(StringTable.bis(), StandardIpmFolder.Appointments);
                    this.contactsFolder = this.PstStorage.CreatePredefinedFolder(StringTable.bit(), StandardIpmFolder.Contacts);
                    this.tasksFolder = this.PstStorage.CreatePredefinedFolder(StringTable.biu(), StandardIpmFolder.Tasks);
                    this.notesFolder = this.PstStorage.CreatePredefinedFolder(StringTable.biv(), StandardIpmFolder.Notes);
                    this.PstStorage.CreatePredefinedFolder(StringTable.biw(), StandardIpmFolder.Journal);
                    this.PstStorage.CreatePredefinedFolder(StringTable.bix(), StandardIpmFolder.Inbox);
                    this.PstStorage.CreatePredefinedFolder(StringTable.biy(), StandardIpmFolder.SentItems);
                    this.PstStorage.CreatePredefinedFolder(StringTable.biz(), StandardIpmFolder.DeletedItems);
                    this.PstStorage.CreatePredefinedFolder(StringTable.bja(), StandardIpmFolder.Drafts);
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Close pst file
        /// </summary>
        public void ClosePersonalStorage()
        {
            // Disposing the PersonalStorage releases the PST file. Any exception is swallowed,
            // including the one raised when no storage was ever opened.
            try
            {
                // close pst
                this.PstStorage.Dispose();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Create outlook folder
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="folderClass"></param>
        /// <returns></returns>
        public string EnsurePstFolderPath(string folderPath, string folderClass)
        {
            // normalize
            folderPath = folderPath.Replace(StringTable.bjb(), StringTable.ajv());
            folderPath = folderPath.Replace(StringTable.bjc(), StringTable.ajv());
            folderPath = folderPath.Replace(StringTable.bjd(), StringTable.ajv());
            folderPath = folderPath.Replace(StringTable.bje(), StringTable.ajv());
            // Four StringTable values are stripped first. The path is then split on both backslash
            // and forward slash, and empty parts from doubled or trailing separators are skipped
            // in the loop below.
            string[] parts = folderPath.Split('\\', '/');
            // Each pair of accepted folderClass values maps onto one StringTable container class.
            // Any other value passes through unchanged and is resolved per part when a folder has
            // to be created. That includes the StringTable.ajv() that ExportArchive passes.
            if (folderClass == StringTable.bjf() || folderClass == StringTable.bjg())
                folderClass = StringTable.bjh();
            else if (folderClass == StringTable.bji() || folderClass == StringTable.bjj())
                folderClass = StringTable.bjk();
            else if (folderClass == StringTable.biu() || folderClass == StringTable.ayk())
                folderClass = StringTable.bjl();
            else if (folderClass == StringTable.biv() || folderClass == StringTable.ayl())
                folderClass = StringTable.bjm();
            else if (folderClass == StringTable.bjn() || folderClass == StringTable.ayi())
                folderClass = StringTable.bjo();

            // Walks down from the PST root one part at a time, reusing a child with the same
            // display name or creating one. A failure inside one part leaves current where it was,
            // so deeper parts are then looked up or created under the last folder reached.
            FolderInfo current = this.PstStorage.RootFolder;
            foreach (string part in parts)
            {
                if (!string.IsNullOrEmpty(part) && this.PstStorage != null)
                {
                    try
                    {
                        IEnumerable<FolderInfo> children = current.EnumerateFolders();
                        bool found = false;

                        // iterate all folders to check if such folder exists
                        foreach (FolderInfo child in children)
                        {
                            // The scan does not stop at the first match. If several children share
                            // the display name, the last one enumerated is used.
                            if (child.DisplayName == part)
                            {
                                found = true;
                                current = child;
                            }
                        }

                        if (!found)
                        {
                            // When folderClass still equals StringTable.ajv(), a class is picked
                            // from the name of the first part that must be created, by comparing
                            // it with StringTable folder names, with StringTable.bjp() as the
                            // default. The chosen value then stays in folderClass, so deeper
                            // folders created in the same call inherit it instead of being
                            // classified by their own names, as long as it differs from
                            // StringTable.ajv().
                            if (folderClass == StringTable.ajv())
                            {
                                if (part == StringTable.bix())
                                    folderClass = StringTable.bjp();
                                else if (part == StringTable.bit())
                                    folderClass = StringTable.bjo();
                                else if (part == StringTable.bis())
                                    folderClass = StringTable.bjh();
                                else if (part == StringTable.biw())
                                    folderClass = StringTable.bjk();
                                else if (part == StringTable.biv())
                                    folderClass = StringTable.bjm();
                                else if (part == StringTable.bjq())
                                    folderClass = StringTable.bjl();
                                else
                                    folderClass = StringTable.bjp();
                            }

                            current = current.AddSubFolder(part, folderClass);
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            // The return value is the full path of the storage root, not of the folder reached.
            // ExportArchive ignores it and locates the folder again through GetOrCreatePstFolder.
            return this.PstStorage.RootFolder.RetrieveFullPath();
        }

        /// <summary>
        /// Find or create a pst folder
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        private FolderInfo GetOrCreatePstFolder(string folderPath)
        {
            // Repeats EnsurePstFolderPath's normalisation and walk, but creates any missing parts
            // without a container class and keeps the folder it reaches. ExportArchive calls
            // EnsurePstFolderPath first with the same path, so normally every part already exists
            // and this call only locates the folder.
            try
            {
                // normalize
                folderPath = folderPath.Replace(StringTable.bjb(), StringTable.ajv());
                folderPath = folderPath.Replace(StringTable.bjc(), StringTable.ajv());
                folderPath = folderPath.Replace(StringTable.bjd(), StringTable.ajv());
                folderPath = folderPath.Replace(StringTable.bje(), StringTable.ajv());
                // As in EnsurePstFolderPath, empty parts are skipped.
                string[] parts = folderPath.Split('\\', '/');
                FolderInfo current = this.PstStorage.RootFolder;
                foreach (string part in parts)
                {
                    if (!string.IsNullOrEmpty(part) && this.PstStorage != null)
                    {
                        try
                        {
                            IEnumerable<FolderInfo> children = current.EnumerateFolders();
                            bool found = false;

                            // iterate all folders to check if such folder exists
                            foreach (FolderInfo child in children)
                            {
                                if (child.DisplayName == part)
                                {
                                    found = true;
                                    current = child;
                                }
                            }

                            if (!found)
                                current = current.AddSubFolder(part);
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
                // The folder reached is stored in pstFolder as well as returned. If the setup
                // before the walk throws, for example on a null path, the method returns whatever
                // pstFolder held before, which can be the previous archive folder's target.
                this.pstFolder = current;
            }
            catch
            {
                // ignored
            }

            return this.pstFolder;
        }

        /// <summary>
        /// Create Exchange server folder
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="folderClass"></param>
        /// <returns></returns>
        private Folder GetOrCreateExchangeFolder(string folderPath, string folderClass)
        {
            try
            {
                // Resolves folderPath on the Exchange server below the message folder root,
                // creating missing folders and recording well-known folders it meets along the
                // way. Unlike the PST helpers, it does not strip StringTable values itself,
                // because FindExchangeFolder does that before calling it.
                string[] parts = folderPath.Split('\\', '/');

                // normalize
                if (folderClass == StringTable.bjf() || folderClass == StringTable.bjg())
                    folderClass = StringTable.bjh();
                else if (folderClass == StringTable.bji() || folderClass == StringTable.bjj())
                    folderClass = StringTable.bjk();
                else if (folderClass == StringTable.biu() || folderClass == StringTable.ayk())
                    folderClass = StringTable.bjl();
                else if (folderClass == StringTable.biv() || folderClass == StringTable.ayl())
                    folderClass = StringTable.bjm();
                else if (folderClass == StringTable.bjn() || folderClass == StringTable.ayi())
                    folderClass = StringTable.bjo();
                else
                    folderClass = StringTable.bjp();

                // iterate folders
                Folder current = Folder.Bind(this.GetExchangeService(), WellKnownFolderName.MsgFolderRoot);
                // The mapping above ends with StringTable.bjp() as the default, so an unrecognised
                // folderClass becomes StringTable.bjp() before the walk starts. Each part is then
                // matched by display name among the current folder's children on the server, and
                // it is created there when absent.
                foreach (string part in parts)
                {
                    if (!string.IsNullOrEmpty(part) && this.GetExchangeService() != null) // create if not exist and not empty and exchange server is present
                    {
                        try
                        {
                            // Asks for a view of up to int.MaxValue children in one FindFolders
                            // call, with no paging loop, so the list of children for each part
                            // comes from a single request.
                            FindFoldersResults results = this.GetExchangeService().FindFolders(current.Id, new FolderView(int.MaxValue));
                            bool found = false;

                            // iterate all folders to check if such folder exists on server
                            foreach (Folder child in results)
                            {
                                if (child.DisplayName == part)
                                {
                                    found = true;
                                    current = child;
                                }

                                // While scanning, children are checked against fixed pairs of
                                // class and name, and matches become the contacts, calendar and
                                // tasks targets. Any child with class StringTable.bjm() becomes
                                // the notes target whatever its name. This scan only sets these
                                // fields and never clears them, so a match made while resolving
                                // one path is still used for later folders. A kind never met
                                // leaves its field null, and ExportArchive then skips those items.
                                if (child.FolderClass == StringTable.bjo() && child.DisplayName == StringTable.bit()) // contacts
                                    this.exchangeContactsFolder = child;
                                if (child.FolderClass == StringTable.bjh() && child.DisplayName == StringTable.bis()) // calendar
                                    this.exchangeCalendarFolder = child;
                                if (child.FolderClass == StringTable.bjl() && child.DisplayName == StringTable.bjq()) // tasks
                                    this.exchangeTasksFolder = child;
                                if (child.FolderClass == StringTable.bjm()) // notes
                                    this.exchangeNotesFolder = child;
                            }

                            if (!found)
                            {
                                if (folderClass == StringTable.ajv())
                                {
                                    if (part == StringTable.bix())
                                        folderClass = StringTable.bjp();
                                    else if (part == StringTable.bit())
                                        folderClass = StringTable.bjo();
                                    else if (part == StringTable.bis())
                                        folderClass = StringTable.bjh();
                                    else if (part == StringTable.biw())
                                        folderClass = StringTable.bjk();
                                    else if (part == StringTable.biv())
                                        folderClass = StringTable.bjm();
                                    else if (part == StringTable.bjq())
                                        folderClass = StringTable.bjl();
                                    else
                                        folderClass = StringTable.bjp();
                                }

                                // create folder
                                Folder created = new Folder(this.GetExchangeService())
                                              {
                                                  DisplayName = part,
                                                  FolderClass = folderClass
                                              };
                                // The new folder is saved under the current parent's Id and
                                // becomes the parent for the next part.
                                created.Save(current.Id);
                                current = created;
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }

                // A failure inside one part keeps current at the last folder reached, so items
                // land there. Null is returned only when something before the walk fails, such as
                // binding the root folder.
                return current;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Identify Exchange server folder
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="folderClass"></param>
        /// <returns></returns>
        private Folder FindExchangeFolder(string folderPath, string folderClass)
        {
            // Strips the same four StringTable values as the PST helpers, then resolves the path
            // through GetOrCreateExchangeFolder. An empty path or a missing Exchange service
            // returns null, and ExportArchive then skips that folder's mails. If the lookup
            // throws, the Inbox is bound and returned instead.
            Folder folder = null;

            // normalize
            folderPath = folderPath.Replace(StringTable.bjb(), StringTable.ajv());
            folderPath = folderPath.Replace(StringTable.bjc(), StringTable.ajv());
            folderPath = folderPath.Replace(StringTable.bjd(), StringTable.ajv());
            folderPath = folderPath.Replace(StringTable.bje(), StringTable.ajv());

            // Get the strings to create folders on exchange
            if (!string.IsNullOrEmpty(folderPath) && this.GetExchangeService() != null)
            {
                try
                {
                    // Connect with exchange and find the folder or create that accordingly
                    folder = this.GetOrCreateExchangeFolder(folderPath, folderClass);
                    return folder;
                }
                catch
                {
                    // Put in inbox
                    folder = Folder.Bind(this.GetExchangeService(), WellKnownFolderName.Inbox);
                    return folder;
                }
            }

            return folder;
        }

        /// <summary>
        /// Export the folders of the loaded archive in the chosen format
        /// </summary>
        public void ExportArchive()
        {
            // Sends every folder of the loaded archive to the destination that the format selects:
            // one PST per archive, message files in per-folder directories, one mbox file per
            // folder, an IMAP folder tree or Exchange folders. It relies on LoadArchive having
            // filled folders and files, and on OnWorkerDoWork having connected the converter to
            // them. The working directory is wiped before each folder, so temporary files from one
            // folder do not pile up. That includes EML files left by IMAP appends or by failed
            // Exchange uploads.
            try
            {
                // A failure to create the working directory is ignored. The mbox, IMAP and
                // Exchange steps check for the directory and create it again before writing
                // temporary files.
                Directory.CreateDirectory(this.GetOutputDirectory()); // create new directory
                this.currentFile = this.sourcePath; // assign for processing
            }
            catch
            {
                // ignored
            }

            if (this.GetFormat() == StringTable.aju())
            {
                // archiveName is set first because BuildOutputPath derives the file name from it,
                // and OpenPersonalStorage uses it as the store's display name and as its condition
                // for creating the standard folders. In this branch archiveName keeps its case and
                // suffix, whereas the other branches lower-case it. BuildOutputPath must run
                // before OpenPersonalStorage, which reads the path left in LastOutputPath.
                this.archiveName = System.IO.Path.GetFileName(this.sourcePath); // get single file name
                this.BuildOutputPath(); // assign pst file name
                this.OpenPersonalStorage(this.LastOutputPath); // create new pst
                if (this.folders != null)
                {
                    foreach (ZipEntryRecord folder in this.folders)
                    {
                        // Cancellation breaks out of the loop rather than returning, so the
                        // storage is still closed below. The other branches return immediately.
                        if (this.cancelRequested) break;
                        try
                        {
                            // The Tag is cleaned by removing several StringTable values, and the
                            // result is both shown as the current folder and used as the PST
                            // folder path.
                            string folderName = folder.Tag;
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bio(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bip(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bjr(), StringTable.ajv());
                            this.currentFolder = folderName; // assign the current folder name
                            // Before each folder the working directory is wiped and skipRequested
                            // is cleared, so a skip affects only the folder that was current when
                            // OnCancelClicked ran. Folders whose raw Key contains
                            // StringTable.bij(), or whose cleaned name is empty, are passed over
                            // after this reset. Both tests are evaluated because the plain & does
                            // not short-circuit.
                            DeleteDirectory(this.GetOutputDirectory(), true); // delete
                            this.skipRequested = false; // reset
                            if (!folder.Key.Contains(StringTable.bij()) & !string.IsNullOrEmpty(folderName))
                            {
                                try
                                {
                                    // create corresponding folders
                                    this.EnsurePstFolderPath(folderName, StringTable.ajv());

                                    // create folder
                                    this.pstFolder = this.GetOrCreatePstFolder(folderName);

                                    // iterate through zip file
                                    List<ZipEntry> entries = this.GetEntriesInFolder(folder.Key);

                                    // index and total drive both the progress text and the
                                    // per-kind limit. Mails are counted per zip entry. Contact,
                                    // calendar, task and note envelopes each carry a list, and
                                    // handling one resets index to 0 and replaces total with that
                                    // list's size. A later mail in the same folder therefore
                                    // continues counting from the list's final index.
                                    int index = 0;
                                    int total = entries.Count;
                                    foreach (ZipEntry entry in entries)
                                    {
                                        if (this.cancelRequested || this.skipRequested) break;

                                        // ExtractEntry turns a zip entry into an envelope whose
                                        // Type selects the branch below. A null envelope or a null
                                        // type skips the entry without counting it.
                                        ItemEnvelope item = this.converter.ExtractEntry(entry);
                                        if (item != null && item.Type != null)
                                        {
                                            if (item.Type == StringTable.ayh()) // mails
                                            {
                                                // Unless the lower-cased mailbox name equals
                                                // StringTable.bjs(), the mail loop stops once index
                                                // passes 29. At most 30 mail entries are therefore
                                                // taken per folder, including those that fail to
                                                // convert. The same cap of 30 applies to each
                                                // contact, calendar, task and note list below,
                                                // counted the way each loop advances its index.
                                                if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                                    break;

                                                try
                                                {
                                                    MapiMessage message = this.converter.ConvertMessage(item);
                                                    if (message != null && this.pstFolder != null)
                                                    {
                                                        // Mails go to the PST folder resolved from the
                                                        // archive folder's path. They are reported only when
                                                        // both the message and pstFolder exist, but index
                                                        // advances either way.
                                                        this.pstFolder.AddMessage(message);
                                                        // The progress text is StringTable.bio(), index,
                                                        // StringTable.akf(), total and StringTable.bjt(),
                                                        // followed by the subject. With index 4 and total
                                                        // 30, the numbers read 4 and 30. ReportProgress then
                                                        // cuts the text to 60 characters. Every loop below
                                                        // builds its progress text the same way.
                                                        string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                        if (message.Subject != null)
                                                            progressText += message.Subject;
                                                        this.ReportProgress(index, total, progressText);
                                                    }
                                                }
                                                catch
                                                {
                                                    // ignored
                                                }
                                                index++;
                                            }
                                            else if (item.Type == StringTable.ayi()) // contacts
                                            {
                                                // Contacts go to the storage's predefined contacts
                                                // folder, not to the folder of the archive they came
                                                // from. When contactsFolder is null they are dropped
                                                // without a report, while index still advances.
                                                index = 0;
                                                if (item.GetContacts() != null)
                                                {
                                                    total = item.GetContacts().Count;
                                                    foreach (RecordBatch record in item.GetContacts())
                                                    {
                                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29 || this.skipRequested)
                                                            break;

                                                        try
                                                        {
                                                            MapiContact contact = this.converter.ConvertContact(record);
                                                            if (contact != null && this.contactsFolder != null)
                                                            {
                                                                this.contactsFolder.AddMapiMessageItem(contact);
                                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                                if (contact.Subject != null)
                                                                    progressText += contact.Subject;
                                                                this.ReportProgress(index, total, progressText);
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // ignored
                                                        }
                                                        index++;
                                                    }
                                                }
                                            }
                                            else if (item.Type == StringTable.ayj()) // calendar items
                                            {
                                                // Calendar items go to calendarFolder in the same
                                                // way. Index restarts and total becomes the size of
                                                // this list, so progress for this envelope runs over
                                                // the list alone.
                                                index = 0;

                                                if (item.GetCalendars() != null)
                                                {
                                                    total = item.GetCalendars().Count;
                                                    foreach (MetadataRecord record in item.GetCalendars())
                                                    {
                                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29 || this.skipRequested)
                                                            break;

                                                        try
                                                        {
                                                            MapiCalendar calendar = this.converter.ConvertCalendar(record);
                                                            if (calendar != null && this.calendarFolder != null)
                                                            {
                                                                this.calendarFolder.AddMapiMessageItem(calendar);
                                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                                if (calendar.Subject != null)
                                                                    progressText += calendar.Subject;
                                                                this.ReportProgress(index, total, progressText);
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // ignored
                                                        }
                                                        index++;
                                                    }
                                                }
                                            }
                                            else if (item.Type == StringTable.ayk()) // tasks
                                            {
                                                // Tasks go to tasksFolder. As the existing note
                                                // inside the loop says, index here moves only on a
                                                // successful add, so the cap counts added tasks
                                                // rather than attempted ones.
                                                index = 0;
                                                if (item.GetTasks() != null)
                                                {
                                                    total = item.GetTasks().Count;
                                                    foreach (TextRecord2 record in item.GetTasks())
                                                    {
                                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29 || this.skipRequested)
                                                            break;

                                                        try
                                                        {
                                                            MapiTask task = this.converter.ConvertTask(record);

                                                            // Here the index advances only when a task was
                                                            // added. A conversion error skips this task alone.
                                                            if (task != null && this.tasksFolder != null)
                                                            {
                                                                this.tasksFolder.AddMapiMessageItem(task);
                                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                                if (task.Subject != null)
                                                                    progressText += task.Subject;
                                                                this.ReportProgress(index, total, progressText);
                                                                index++;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // ignored
                                                        }
                                                    }
                                                }
                                            }
                                            else if (item.Type == StringTable.ayl()) // notes
                                            {
                                                // Notes go to notesFolder. Index advances for every
                                                // note, including one that fails to convert or has
                                                // no target folder.
                                                index = 0;
                                                if (item.GetNotes() != null)
                                                {
                                                    total = item.GetNotes().Count;
                                                    foreach (ShortRecord record in item.GetNotes())
                                                    {
                                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29 || this.skipRequested)
                                                            break;

                                                        try
                                                        {
                                                            MapiNote note = this.converter.ConvertNote(record);
                                                            if (note != null && this.notesFolder != null)
                                                            {
                                                                this.notesFolder.AddMapiMessageItem(note);
                                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                                if (note.Subject != null)
                                                                    progressText += note.Subject;
                                                                this.ReportProgress(index, total, progressText);
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // ignored
                                                        }

                                                        index++;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    // ignored
                                }
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }

                // release pst handle
                try
                {
                    // The format test repeats the branch condition, so the storage is released
                    // once after all folders, including after a cancellation break.
                    if (this.GetFormat() == StringTable.aju())
                        this.ClosePersonalStorage();
                }
                catch
                {
                    // ignored
                }
            }
            else if (this.GetFormat() == StringTable.amg() || this.GetFormat() == StringTable.amj() || this.GetFormat() == StringTable.bju()
                     || this.GetFormat() == StringTable.amf() || this.GetFormat() == StringTable.ami() || this.GetFormat() == StringTable.amk()
                     || this.GetFormat() == StringTable.aml())
            {
                // on save
                this.archiveName = System.IO.Path.GetFileName(this.sourcePath);
                // For the message-file formats, archiveName is the lower-cased file name with
                // StringTable.alv() removed. Each archive folder becomes a directory at the output
                // root, then archiveName, then the sanitised folder name. There is no folder-level
                // try in this branch, so an exception outside the per-item blocks ends the whole
                // archive through OnWorkerDoWork's catch.
                this.archiveName = this.archiveName.ToLower().Replace(StringTable.alv(), StringTable.ajv());
                if (this.folders != null)
                {
                    foreach (ZipEntryRecord folder in this.folders)
                    {
                        // Cancellation returns at once. Every file written so far was saved
                        // completely, and nothing is held open here.
                        if (this.cancelRequested) return;

                        // assign directory
                        string folderName = folder.Tag;
                        folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                        folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                        folderName = folderName.Replace(StringTable.bio(), StringTable.ajv());
                        folderName = folderName.Replace(StringTable.bip(), StringTable.ajv());
                        folderName = folderName.Replace(StringTable.bjr(), StringTable.ajv());
                        this.currentFolder = folderName; // assign the current folder name
                        DeleteDirectory(this.GetOutputDirectory(), true); // delete
                        this.skipRequested = false; // reset

                        if (!folder.Key.Contains(StringTable.bij()) & !string.IsNullOrEmpty(folderName))
                        {
                            // create directory
                            string targetDirectory = this.CombinePath(this.GetOutputRoot(), this.archiveName);
                            // The folder name passes through SanitizeFolderName before it is
                            // joined. Then every StringTable.akg() in the result is replaced with
                            // StringTable.akf(), and Directory.CreateDirectory builds the whole
                            // chain or does nothing if it already exists.
                            targetDirectory = this.CombinePath(targetDirectory, this.SanitizeFolderName(folderName));
                            targetDirectory = targetDirectory.Replace(StringTable.akg(), StringTable.akf());
                            Directory.CreateDirectory(targetDirectory);

                            // get entries from file
                            List<ZipEntry> entries = this.GetEntriesInFolder(folder.Key);

                            int index = 0;
                            int total = entries.Count;

                            // iterate all zip entries
                            foreach (ZipEntry entry in entries)
                            {
                                if (this.cancelRequested) break;
                                if (this.skipRequested) break;

                                ItemEnvelope item = this.converter.ExtractEntry(entry);
                                if (item != null && item.Type != null)
                                {
                                    if (item.Type == StringTable.ayh()) // mails
                                    {
                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                            break;

                                        try
                                        {
                                            MapiMessage message = this.converter.ConvertMessage(item);
                                            if (message != null)
                                            {
                                                // save
                                                string filePath = this.CombinePath(targetDirectory, index.ToString() + StringTable.bjv() + this.GetFormat());
                                                // Each item's file name is its index,
                                                // StringTable.bjv() and the format string itself,
                                                // and the format selects the save call. A format
                                                // without a matching call for this kind of item
                                                // writes nothing, but the item is still reported.
                                                // For mails that covers StringTable.amj() and
                                                // StringTable.bju().
                                                if (this.GetFormat() == StringTable.amg())
                                                    message.Save(filePath);
                                                else if (this.GetFormat() == StringTable.amf())
                                                    message.Save(filePath, SaveOptions.DefaultEml);
                                                else if (this.GetFormat() == StringTable.ami())
                                                    message.Save(filePath, SaveOptions.CreateSaveOptions(MailMessageSaveType.EmlxFormat));
                                                else if (this.GetFormat() == StringTable.amk())
                                                    message.Save(filePath, SaveOptions.CreateSaveOptions(MailMessageSaveType.HtmlFormat));
                                                else if (this.GetFormat() == StringTable.aml())
                                                    message.Save(filePath, SaveOptions.CreateSaveOptions(MailMessageSaveType.MHtmlFormat));

                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                if (message.Subject != null)
                                                    progressText += message.Subject;
                                                this.ReportProgress(index, total, progressText);
                                            }
                                        }
                                        catch
                                        {
                                            // ignored
                                        }
                                        index++;
                                    }
                                    else if (item.Type == StringTable.ayi()) // contacts
                                    {
                                        index = 0;
                                        if (item.GetContacts() != null)
                                        {
                                            total = item.GetContacts().Count;
                                            foreach (RecordBatch record in item.GetContacts())
                                            {
                                                if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                                    break;
                                                if (this.skipRequested)
                                                    break;

                                                try
                                                {
                                                    MapiContact contact = this.converter.ConvertContact(record);
                                                    if (contact != null)
                                                    {
                                                        // save
                                                        string filePath = this.CombinePath(targetDirectory, index.ToString() + StringTable.bjv() + this.GetFormat());
                                                        // Contacts are written only for StringTable.amg(),
                                                        // as MSG, or for StringTable.amj(), as vCard.
                                                        if (this.GetFormat() == StringTable.amg())
                                                            contact.Save(filePath, ContactSaveFormat.Msg);
                                                        else if (this.GetFormat() == StringTable.amj())
                                                            contact.Save(filePath, ContactSaveFormat.VCard);

                                                        string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                        if (contact.Subject != null)
                                                            progressText += contact.Subject;
                                                        this.ReportProgress(index, total, progressText);
                                                    }
                                                }
                                                catch
                                                {
                                                    // ignored
                                                }
                                                index++;
                                            }
                                        }
                                    }
                                    else if (item.Type == StringTable.ayj()) // calendar items
                                    {
                                        index = 0;

                                        if (item.GetCalendars() != null)
                                        {
                                            total = item.GetCalendars().Count;
                                            foreach (MetadataRecord record in item.GetCalendars())
                                            {
                                                if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                                    break;
                                                if (this.skipRequested)
                                                    break;

                                                try
                                                {
                                                    MapiCalendar calendar = this.converter.ConvertCalendar(record);
                                                    if (calendar != null)
                                                    {
                                                        // save
                                                        string filePath = this.CombinePath(targetDirectory, index.ToString() + StringTable.bjv() + this.GetFormat());
                                                        // Appointments are written only for
                                                        // StringTable.amg(), as MSG, or for
                                                        // StringTable.bju(), as ICS.
                                                        if (this.GetFormat() == StringTable.amg())
                                                            calendar.Save(filePath, Aspose.Email.Calendar.AppointmentSaveFormat.Msg);
                                                        else if (this.GetFormat() == StringTable.bju())
                                                            calendar.Save(filePath, Aspose.Email.Calendar.AppointmentSaveFormat.Ics);

                                                        string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                        if (calendar.Subject != null)
                                                            progressText += calendar.Subject;
                                                        this.ReportProgress(index, total, progressText);
                                                    }
                                                }
                                                catch
                                                {
                                                    // ignored
                                                }
                                                index++;
                                            }
                                        }
                                    }
                                    else if (item.Type == StringTable.ayk()) // tasks
                                    {
                                        index = 0;

                                        if (item.GetTasks() != null)
                                        {
                                            total = item.GetTasks().Count;
                                            foreach (TextRecord2 record in item.GetTasks())
                                            {
                                                if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                                    break;
                                                if (this.skipRequested)
                                                    break;

                                                try
                                                {
                                                    MapiTask task = this.converter.ConvertTask(record);
                                                    if (task != null)
                                                    {
                                                        // save
                                                        string filePath = this.CombinePath(targetDirectory, index.ToString() + StringTable.bjv() + this.GetFormat());
                                                        // Tasks, like the notes below, are written only for
                                                        // StringTable.amg(), as MSG. In every other file
                                                        // format they are counted and reported without a
                                                        // file.
                                                        if (this.GetFormat() == StringTable.amg())
                                                            task.Save(filePath, TaskSaveFormat.Msg);

                                                        string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                        if (task.Subject != null)
                                                            progressText += task.Subject;
                                                        this.ReportProgress(index, total, progressText);
                                                    }
                                                }
                                                catch
                                                {
                                                    // ignored
                                                }
                                                index++;
                                            }
                                        }
                                    }
                                    else if (item.Type == StringTable.ayl()) // notes
                                    {
                                        index = 0;
                                        if (item.GetNotes() != null)
                                        {
                                            total = item.GetNotes().Count;
                                            foreach (ShortRecord record in item.GetNotes())
                                            {
                                                if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                                    break;
                                                if (this.skipRequested)
                                                    break;

                                                try
                                                {
                                                    MapiNote note = this.converter.ConvertNote(record);
                                                    if (note != null)
                                                    {
                                                        // save
                                                        string filePath = this.CombinePath(targetDirectory, index.ToString() + StringTable.bjv() + this.GetFormat());
                                                        if (this.GetFormat() == StringTable.amg())
                                                            note.Save(filePath, NoteSaveFormat.Msg);

                                                        string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                        if (note.Subject != null)
                                                            progressText += note.Subject;
                                                        this.ReportProgress(index, total, progressText);
                                                    }
                                                }
                                                catch
                                                {
                                                    // ignored
                                                }
                                                index++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (this.GetFormat() == StringTable.amh())
            {
                // on save
                this.archiveName = System.IO.Path.GetFileName(this.sourcePath);
                // For mbox, each archive folder gets a directory at the output root under
                // archiveName. The directory is named from the cleaned folder name without
                // SanitizeFolderName, and this cleaning also removes StringTable.bjx(). The
                // directory holds one mbox file named after itself plus StringTable.bjw().
                this.archiveName = this.archiveName.ToLower().Replace(StringTable.alv(), StringTable.ajv());

                // declare mbox file
                MboxStorageWriter writer = null;
                if (this.folders != null)
                {
                    foreach (ZipEntryRecord folder in this.folders)
                    {
                        if (this.cancelRequested) return;

                        try
                        {
                            // assign directory
                            string folderName = folder.Tag;
                            folderName = folderName.Replace(StringTable.bjx(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bjx(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bio(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bip(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bjr(), StringTable.ajv());
                            this.currentFolder = folderName; // assign the current folder name
                            DeleteDirectory(this.GetOutputDirectory(), true); // delete
                            this.skipRequested = false; // reset

                            if (!folder.Key.Contains(StringTable.bij()) & !string.IsNullOrEmpty(folderName))
                            {
                                try
                                {
                                    // create directory
                                    string targetDirectory = this.CombinePath(this.GetOutputRoot(), this.archiveName);
                                    targetDirectory = this.CombinePath(targetDirectory, folderName);
                                    Directory.CreateDirectory(targetDirectory);

                                    // set file name
                                    string directoryName = new DirectoryInfo(targetDirectory).Name;
                                    // A new MboxrdStorageWriter is opened for each folder and
                                    // disposed after that folder's entries, so each folder's mails
                                    // end up in a separate mbox file.
                                    writer = new MboxrdStorageWriter(this.CombinePath(targetDirectory, directoryName + StringTable.bjw()), false);

                                    // get entries from file
                                    List<ZipEntry> entries = this.GetEntriesInFolder(folder.Key);

                                    int index = 0;
                                    int total = entries.Count;

                                    // iterate all zip entries
                                    foreach (ZipEntry entry in entries)
                                    {
                                        if (this.cancelRequested || this.skipRequested) break;

                                        try
                                        {
                                            ItemEnvelope item = this.converter.ExtractEntry(entry);
                                            if (item != null && item.Type != null)
                                            {
                                                if (item.Type == StringTable.ayh()) // mails
                                                {
                                                    if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                                        break;

                                                    try
                                                    {
                                                        MapiMessage message = this.converter.ConvertMessage(item);
                                                        if (message != null)
                                                        {
                                                            // create directory
                                                            if (!Directory.Exists(this.GetOutputDirectory()))
                                                                Directory.CreateDirectory(this.GetOutputDirectory());

                                                            // save
                                                            string filePath = this.CombinePath(this.GetOutputDirectory(), index.ToString() + StringTable.bjy());
                                                            // The MapiMessage is saved as EML in the working
                                                            // directory and loaded back with MailMessage.Load,
                                                            // so the writer receives a MailMessage. The
                                                            // temporary file, named from the index and
                                                            // StringTable.bjy(), is deleted right after the
                                                            // message is written to the mbox.
                                                            message.Save(filePath, SaveOptions.CreateSaveOptions(MailMessageSaveType.EmlFormat));

                                                            // write to mbox files
                                                            if (writer != null)
                                                            {
                                                                writer.WriteMessage(MailMessage.Load(filePath));
                                                            }

                                                            // delete file
                                                            try
                                                            {
                                                                System.IO.File.Delete(filePath);
                                                            }
                                                            catch
                                                            {
                                                                // ignored
                                                            }

                                                            string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                            if (message.Subject != null)
                                                                progressText += message.Subject;
                                                            this.ReportProgress(index, total, progressText);
                                                            // Here index advances only after a mail has been
                                                            // written, while every non-mail envelope also
                                                            // advances it below. The cap of 30 therefore counts
                                                            // written mails and passed-over non-mail entries
                                                            // together.
                                                            index++;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        // ignored
                                                    }
                                                }
                                                else
                                                {
                                                    // inform that the item is not a mail
                                                    try
                                                    {
                                                        // Non-mail envelopes are not written to the mbox.
                                                        // They are only counted and reported, with
                                                        // StringTable.bjz() in place of a subject.
                                                        this.statusMessage = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjz();
                                                        this.ReportProgress(index, total, this.statusMessage);
                                                        index++;
                                                    }
                                                    catch
                                                    {
                                                        // ignored
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            // ignored
                                        }
                                    }

                                    // close mbox
                                    writer.Dispose();
                                }
                                catch
                                {
                                    // ignored
                                }
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            else if (this.GetFormat() == StringTable.amr())
            {   // on imap
                // For IMAP, the archive name becomes the top folder on the server and each archive
                // folder a subfolder below it. The working directory holds the EML files that
                // AppendToImapFolder writes before uploading.
                if (!Directory.Exists(this.GetOutputDirectory()))
                {
                    Directory.CreateDirectory(this.GetOutputDirectory());
                }

                this.archiveName = System.IO.Path.GetFileName(this.sourcePath);
                this.archiveName = this.archiveName.ToLower().Replace(StringTable.alv(), StringTable.ajv());
                if (this.folders != null)
                {
                    foreach (ZipEntryRecord folder in this.folders)
                    {
                        if (this.cancelRequested) return;

                        try
                        {
                            // assign directory
                            string folderName = folder.Tag;
                            folderName = folderName.Replace(StringTable.bjx(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bjx(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bio(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bip(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bjr(), StringTable.ajv());
                            this.currentFolder = folderName; // assign the current folder name
                            DeleteDirectory(this.GetOutputDirectory(), true); // delete
                            this.skipRequested = false; // reset

                            if (!folder.Key.Contains(StringTable.bij()) & !string.IsNullOrEmpty(folderName))
                            {
                                try
                                {
                                    // create imap folder accordingly
                                    string folderPath = this.CombinePath(this.archiveName, folderName);
                                    // folderPath joins archiveName and the cleaned folder name
                                    // with CombinePath. If the folder cannot be created,
                                    // GetOrCreateImapFolder falls back to the folder named
                                    // StringTable.bix().
                                    this.imapFolder = this.GetOrCreateImapFolder(folderPath, StringTable.ajv());

                                    if (this.imapFolder != null)
                                    {
                                        // AppendToImapFolder appends to the client's
                                        // CurrentFolder, so the folder must be selected before any
                                        // mail of this folder is uploaded. The folder that is now
                                        // current is also subscribed.
                                        this.GetImapClient().SelectFolder(this.imapFolder.Name);
                                        this.GetImapClient().SubscribeFolder(this.GetImapClient().CurrentFolder.Name);
                                    }

                                    // get entries from file
                                    List<ZipEntry> entries = this.GetEntriesInFolder(folder.Key);

                                    int index = 0;
                                    int total = entries.Count;

                                    // iterate all zip entries
                                    foreach (ZipEntry entry in entries)
                                    {
                                        if (this.cancelRequested || this.skipRequested) break;

                                        try
                                        {
                                            ItemEnvelope item = this.converter.ExtractEntry(entry);
                                            // Only mail envelopes are handled for IMAP. Contacts,
                                            // calendars, tasks and notes are passed over without
                                            // being counted or reported.
                                            if (item != null
                                                && item.Type != null
                                                && item.Type == StringTable.ayh()
                                                ) // mails
                                            {
                                                if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                                    break;

                                                try
                                                {
                                                    MapiMessage message = this.converter.ConvertMessage(item);
                                                    if (message != null)
                                                    {
                                                        if (this.imapFolder != null)
                                                        {
                                                            // When no folder could be resolved, the message is
                                                            // still converted, counted and reported, but it is
                                                            // not uploaded.
                                                            this.AppendToImapFolder(message);
                                                        }

                                                        string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                        if (message.Subject != null)
                                                            progressText += message.Subject;
                                                        this.ReportProgress(index, total, progressText);
                                                    }
                                                }
                                                catch
                                                {
                                                    // ignored
                                                }
                                                index++;
                                            }
                                        }
                                        catch
                                        {
                                            // ignored
                                        }
                                    }
                                }
                                catch
                                {
                                    // ignored
                                }
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            else if (this.GetFormat() == StringTable.amn())
            {   // on microsoft exchange
                // For Exchange, the working directory holds the EML files that SaveExchangeMessage
                // writes before uploading. The archive name becomes the first folder level below
                // the message folder root.
                if (!Directory.Exists(this.GetOutputDirectory()))
                {
                    // create directory
                    Directory.CreateDirectory(this.GetOutputDirectory());
                }

                this.archiveName = System.IO.Path.GetFileName(this.sourcePath);
                this.archiveName = this.archiveName.ToLower().Replace(StringTable.alv(), StringTable.ajv());
                if (this.folders != null)
                {
                    foreach (ZipEntryRecord folder in this.folders)
                    {
                        if (this.cancelRequested) return;

                        try
                        {
                            // assign directory
                            string folderName = folder.Tag;
                            folderName = folderName.Replace(StringTable.bjx(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bjx(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bii(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bio(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bip(), StringTable.ajv());
                            folderName = folderName.Replace(StringTable.bjr(), StringTable.ajv());
                            this.currentFolder = folderName; // assign the current folder name
                            DeleteDirectory(this.GetOutputDirectory(), true); // delete
                            this.skipRequested = false; // reset

                            if (!folder.Key.Contains(StringTable.bij()) & !string.IsNullOrEmpty(folderName))
                            {
                                // find or create the folder on the server
                                string folderPath = this.CombinePath(this.archiveName, folderName);
                                // FindExchangeFolder resolves archiveName plus the folder name on
                                // the server. Its scan can also set the contacts, calendar, tasks
                                // and notes targets that the loops below use.
                                this.exchangeFolder = this.FindExchangeFolder(folderPath, StringTable.ajv());

                                // get entries from file
                                List<ZipEntry> entries = this.GetEntriesInFolder(folder.Key);

                                int index = 0;
                                int total = entries.Count;

                                // iterate all zip entries
                                foreach (ZipEntry entry in entries)
                                {
                                    if (this.cancelRequested || this.skipRequested) break;

                                    try
                                    {
                                        ItemEnvelope item = this.converter.ExtractEntry(entry);
                                        if (item != null && item.Type != null)
                                        {
                                            if (item.Type == StringTable.ayh()) // mails
                                            {
                                                if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29)
                                                    break;

                                                try
                                                {
                                                    MapiMessage message = this.converter.ConvertMessage(item);
                                                    if (message != null && this.exchangeFolder != null)
                                                    {
                                                        // Mails are uploaded into the resolved folder as
                                                        // MIME content by SaveExchangeMessage. Without a
                                                        // folder they are neither uploaded nor reported, but
                                                        // index still advances.
                                                        this.SaveExchangeMessage(this.exchangeFolder.Id, message);

                                                        string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                        if (message.Subject != null)
                                                            progressText += message.Subject;
                                                        this.ReportProgress(index, total, progressText);
                                                    }
                                                }
                                                catch
                                                {
                                                    // ignored
                                                }
                                                index++;
                                            }
                                            else if (item.Type == StringTable.ayi()) // contacts
                                            {
                                                index = 0;
                                                if (item.GetContacts() != null)
                                                {
                                                    total = item.GetContacts().Count;
                                                    foreach (RecordBatch record in item.GetContacts())
                                                    {
                                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29 || this.skipRequested)
                                                            break;

                                                        try
                                                        {
                                                            MapiContact contact = this.converter.ConvertContact(record);
                                                            // Contacts, calendars, tasks and notes go to the
                                                            // server folders found by
                                                            // GetOrCreateExchangeFolder's scan, not to the
                                                            // archive folder's own folder. A kind whose folder
                                                            // was never found is dropped, while index still
                                                            // advances.
                                                            if (contact != null && this.exchangeContactsFolder != null)
                                                            {
                                                                this.SaveExchangeContact(this.exchangeContactsFolder.Id, contact);

                                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                                if (contact.Subject != null)
                                                                    progressText += contact.Subject;
                                                                this.ReportProgress(index, total, progressText);
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // ignored
                                                        }
                                                        index++;
                                                    }
                                                }
                                            }
                                            else if (item.Type == StringTable.ayj()) // calendar items
                                            {
                                                index = 0;
                                                if (item.GetCalendars() != null)
                                                {
                                                    total = item.GetCalendars().Count;
                                                    foreach (MetadataRecord record in item.GetCalendars())
                                                    {
                                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29 || this.skipRequested)
                                                            break;

                                                        try
                                                        {
                                                            MapiCalendar calendar = this.converter.ConvertCalendar(record);
                                                            if (calendar != null && this.exchangeCalendarFolder != null)
                                                            {
                                                                this.SaveExchangeAppointment(this.exchangeCalendarFolder.Id, calendar);

                                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                                if (calendar.Subject != null)
                                                                    progressText += calendar.Subject;
                                                                this.ReportProgress(index, total, progressText);
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // ignored
                                                        }
                                                        index++;
                                                    }
                                                }
                                            }
                                            else if (item.Type == StringTable.ayk()) // tasks
                                            {
                                                index = 0;
                                                if (item.GetTasks() != null)
                                                {
                                                    total = item.GetTasks().Count;
                                                    foreach (TextRecord2 record in item.GetTasks())
                                                    {
                                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29 || this.skipRequested)
                                                            break;

                                                        try
                                                        {
                                                            MapiTask task = this.converter.ConvertTask(record);
                                                            if (task != null && this.exchangeTasksFolder != null)
                                                            {
                                                                this.SaveExchangeTask(this.exchangeTasksFolder.Id, task);

                                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                                if (task.Subject != null)
                                                                    progressText += task.Subject;
                                                                this.ReportProgress(index, total, progressText);
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // ignored
                                                        }
                                                        index++;
                                                    }
                                                }
                                            }
                                            else if (item.Type == StringTable.ayl()) // notes
                                            {
                                                index = 0;
                                                if (item.GetNotes() != null)
                                                {
                                                    total = item.GetNotes().Count;
                                                    foreach (ShortRecord record in item.GetNotes())
                                                    {
                                                        if (this.GetMailboxName().ToLower() != StringTable.bjs() && index > 29 || this.skipRequested)
                                                            break;

                                                        try
                                                        {
                                                            MapiNote note = this.converter.ConvertNote(record);
                                                            if (note != null && this.exchangeNotesFolder != null)
                                                            {
                                                                this.SaveExchangeNote(this.exchangeNotesFolder.Id, note);

                                                                string progressText = StringTable.bio() + index.ToString() + StringTable.akf() + total.ToString() + StringTable.bjt();
                                                                if (note.Subject != null)
                                                                    progressText += note.Subject;
                                                                this.ReportProgress(index, total, progressText);
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // ignored
                                                        }
                                                        index++;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // ignored
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
        }

        /// <summary>
        /// add message to the current imap folder
        /// </summary>
        /// <param name="message"></param>
        private void AppendToImapFolder(MapiMessage message)
        {
            try
            {
                if (message != null)
                {
                    // An empty working-directory setting falls back to the system temp path. The
                    // setter writes that back, so later steps of the run use the temp path as
                    // well.
                    if (string.IsNullOrEmpty(this.GetOutputDirectory()))
                        this.SetOutputDirectory(System.IO.Path.GetTempPath());
                    if (!Directory.Exists(this.GetOutputDirectory()))
                        Directory.CreateDirectory(this.GetOutputDirectory());
                    // The message is saved as EML under a random name built from
                    // StringTable.bka(), GenerateUniqueName and StringTable.bjy(). It is then
                    // appended to the client's current folder by name. The file stays in the
                    // working directory until ExportArchive wipes that directory before the next
                    // folder.
                    string filePath = this.CombinePath(this.GetOutputDirectory(), StringTable.bka() + this.GenerateUniqueName() + StringTable.bjy());
                    message.Save(filePath, SaveOptions.DefaultEml);

                    // add file
                    try
                    {
                        this.GetImapClient().AppendMessage(this.GetImapClient().CurrentFolder.Name, filePath);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// add contact to exchange server
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="source"></param>
        private void SaveExchangeContact(FolderId folderId, MapiContact source)
        {
            try
            {
                // Copies a MapiContact field by field onto a new EWS Contact and saves it into
                // folderId. The fields sit in separate try groups: names, company details with
                // addresses, e-mail addresses, and phones with the remaining details. A failure
                // therefore stops only the rest of its own group. Empty or null source values are
                // skipped. Reading source.NameInfo.DisplayName is outside those groups, so a
                // contact with no name info is not saved at all.
                Contact contact = new Contact(this.GetExchangeService());
                PhysicalAddressEntry businessAddress = new PhysicalAddressEntry();
                PhysicalAddressEntry homeAddress = new PhysicalAddressEntry();
                PhysicalAddressEntry otherAddress = new PhysicalAddressEntry();
                Microsoft.Exchange.WebServices.Data.EmailAddress email1 = new Microsoft.Exchange.WebServices.Data.EmailAddress();
                Microsoft.Exchange.WebServices.Data.EmailAddress email2 = new Microsoft.Exchange.WebServices.Data.EmailAddress();
                Microsoft.Exchange.WebServices.Data.EmailAddress email3 = new Microsoft.Exchange.WebServices.Data.EmailAddress();

                // assign parameters
                string displayName = source.NameInfo.DisplayName;

                // assign the contact parameter
                if (!string.IsNullOrEmpty(displayName))
                {
                    try
                    {
                        contact.DisplayName = displayName;
                    }
                    catch
                    {
                        // ignored
                    }
                }

                // The name parts are copied even when empty. File-as is fixed to surname, comma,
                // given name, so the server builds the filing name from these parts.
                try
                {
                    // assign the contact parameter
                    contact.GivenName = source.NameInfo.GivenName;
                    contact.MiddleName = source.NameInfo.MiddleName;
                    contact.Surname = source.NameInfo.Surname;

                    // as file under
                    contact.FileAsMapping = Microsoft.Exchange.WebServices.Data.FileAsMapping.SurnameCommaGivenName;
                }
                catch
                {
                    // ignored
                }

                // business address
                try
                {
                    // This group also carries the business home page, the spouse name and all
                    // three postal addresses. A single failing getter, such as a missing
                    // WorkAddress, therefore leaves every address entry unassigned, because the
                    // entries are attached only at the end of the group.
                    string companyName = source.ProfessionalInfo.CompanyName;
                    if (!string.IsNullOrEmpty(companyName))
                        contact.CompanyName = companyName;

                    string department = source.ProfessionalInfo.DepartmentName;
                    if (!string.IsNullOrEmpty(department))
                        contact.Department = department;

                    string manager = source.ProfessionalInfo.ManagerName;
                    if (!string.IsNullOrEmpty(manager))
                        contact.Manager = manager;

                    string officeLocation = source.ProfessionalInfo.OfficeLocation;
                    if (!string.IsNullOrEmpty(officeLocation))
                        contact.OfficeLocation = officeLocation;

                    string profession = source.ProfessionalInfo.Profession;
                    if (!string.IsNullOrEmpty(profession))
                        contact.Profession = profession;

                    string title = source.ProfessionalInfo.Title;
                    if (!string.IsNullOrEmpty(title))
                        contact.JobTitle = title;

                    string assistant = source.ProfessionalInfo.Assistant;
                    if (!string.IsNullOrEmpty(assistant))
                        contact.AssistantName = assistant;

                    string businessHomePage = source.PersonalInfo.BusinessHomePage;
                    if (!string.IsNullOrEmpty(businessHomePage))
                        contact.BusinessHomePage = businessHomePage;

                    string spouseName = source.PersonalInfo.SpouseName;
                    if (!string.IsNullOrEmpty(spouseName))
                        contact.SpouseName = spouseName;

                    // home address
                    string homeAddressText = source.PhysicalAddresses.HomeAddress.Address;
                    // The street is written twice for each address, first from the combined
                    // Address text and then from Street. A non-empty Street wins, and Address
                    // fills the street only when Street is empty.
                    if (!string.IsNullOrEmpty(homeAddressText))
                        homeAddress.Street = homeAddressText;

                    string homeCity = source.PhysicalAddresses.HomeAddress.City;
                    if (!string.IsNullOrEmpty(homeCity))
                        homeAddress.City = homeCity;

                    string homeCountry = source.PhysicalAddresses.HomeAddress.Country;
                    if (!string.IsNullOrEmpty(homeCountry))
                        homeAddress.CountryOrRegion = homeCountry;

                    string homeCountryCode = source.PhysicalAddresses.HomeAddress.CountryCode;
                    // The country code stands in for the country only when no country is set.
                    if (!string.IsNullOrEmpty(homeCountryCode) && string.IsNullOrEmpty(homeCountry))
                        homeAddress.CountryOrRegion = homeCountryCode;

                    string homePostalCode = source.PhysicalAddresses.HomeAddress.PostalCode;
                    if (!string.IsNullOrEmpty(homePostalCode))
                        homeAddress.PostalCode = homePostalCode;

                    string homeState = source.PhysicalAddresses.HomeAddress.StateOrProvince;
                    if (!string.IsNullOrEmpty(homeState))
                        homeAddress.State = homeState;

                    string homeStreet = source.PhysicalAddresses.HomeAddress.Street;
                    if (!string.IsNullOrEmpty(homeStreet))
                        homeAddress.Street = homeStreet;

                    // work address
                    string workAddressText = source.PhysicalAddresses.WorkAddress.Address;
                    if (!string.IsNullOrEmpty(workAddressText))
                        businessAddress.Street = workAddressText;

                    string workCity = source.PhysicalAddresses.WorkAddress.City;
                    if (!string.IsNullOrEmpty(workCity))
                        businessAddress.City = workCity;

                    string workCountry = source.PhysicalAddresses.WorkAddress.Country;
                    if (!string.IsNullOrEmpty(workCountry))
                        businessAddress.CountryOrRegion = workCountry;

                    string workPostalCode = source.PhysicalAddresses.WorkAddress.PostalCode;
                    if (!string.IsNullOrEmpty(workPostalCode))
                        businessAddress.PostalCode = workPostalCode;

                    string workState = source.PhysicalAddresses.WorkAddress.StateOrProvince;
                    if (!string.IsNullOrEmpty(workState))
                        businessAddress.State = workState;

                    string workStreet = source.PhysicalAddresses.WorkAddress.Street;
                    if (!string.IsNullOrEmpty(workStreet))
                        businessAddress.Street = workStreet;

                    // other address
                    string otherAddressText = source.PhysicalAddresses.OtherAddress.Address;
                    if (!string.IsNullOrEmpty(otherAddressText))
                        otherAddress.Street = otherAddressText;

                    string otherCity = source.PhysicalAddresses.OtherAddress.City;
                    if (!string.IsNullOrEmpty(otherCity))
                        otherAddress.City = otherCity;

                    string otherCountry = source.PhysicalAddresses.OtherAddress.Country;
                    if (!string.IsNullOrEmpty(otherCountry))
                        otherAddress.CountryOrRegion = otherCountry;

                    string otherPostalCode = source.PhysicalAddresses.OtherAddress.PostalCode;
                    if (!string.IsNullOrEmpty(otherPostalCode))
                        otherAddress.PostalCode = otherPostalCode;

                    string otherState = source.PhysicalAddresses.OtherAddress.StateOrProvince;
                    if (!string.IsNullOrEmpty(otherState))
                        otherAddress.State = otherState;

                    string otherStreet = source.PhysicalAddresses.OtherAddress.Street;
                    if (!string.IsNullOrEmpty(otherStreet))
                        otherAddress.Street = otherStreet;

                    // assign the contact parameter
                    contact.PhysicalAddresses[PhysicalAddressKey.Home] = homeAddress;
                    // All three address entries are attached even when every field is empty, so a
                    // contact that gets through this group always carries home, business and other
                    // address entries.
                    contact.PhysicalAddresses[PhysicalAddressKey.Business] = businessAddress;
                    contact.PhysicalAddresses[PhysicalAddressKey.Other] = otherAddress;
                }
                catch
                {
                    // ignored
                }

                try
                {
                    // An e-mail slot is filled only when its display name or its address has text,
                    // so empty slots stay unset instead of holding blank entries.
                    bool hasEmail1 = false;
                    string email1Name = source.ElectronicAddresses.Email1.DisplayName;
                    if (!string.IsNullOrEmpty(email1Name))
                    {
                        email1.Name = email1Name;
                        hasEmail1 = true;
                    }

                    string email1Address = source.ElectronicAddresses.Email1.EmailAddress;
                    if (!string.IsNullOrEmpty(email1Address))
                    {
                        email1.Address = email1Address;
                        hasEmail1 = true;
                    }

                    bool hasEmail2 = false;
                    string email2Name = source.ElectronicAddresses.Email2.DisplayName;
                    if (!string.IsNullOrEmpty(email2Name))
                    {
                        email2.Name = email2Name;
                        hasEmail2 = true;
                    }

                    string email2Address = source.ElectronicAddresses.Email2.EmailAddress;
                    if (!string.IsNullOrEmpty(email2Address))
                    {
                        email2.Address = email2Address;
                        hasEmail2 = true;
                    }

                    bool hasEmail3 = false;
                    string email3Name = source.ElectronicAddresses.Email3.DisplayName;
                    if (!string.IsNullOrEmpty(email3Name))
                    {
                        email3.Name = email3Name;
                        hasEmail3 = true;
                    }

                    string email3Address = source.ElectronicAddresses.Email3.EmailAddress;
                    if (!string.IsNullOrEmpty(email3Address))
                    {
                        email3.Address = email3Address;
                        hasEmail3 = true;
                    }

                    // add block if email address is present
                    if (hasEmail1)
                        contact.EmailAddresses[EmailAddressKey.EmailAddress1] = email1;
                    if (hasEmail2)
                        contact.EmailAddresses[EmailAddressKey.EmailAddress2] = email2;
                    if (hasEmail3)
                        contact.EmailAddresses[EmailAddressKey.EmailAddress3] = email3;
                }
                catch
                {
                    // ignored
                }

                // telephone numbers
                try
                {
                    // Each non-empty telephone and fax number is stored under its EWS key. The
                    // initials, nickname and body at the end share this group, so a failure while
                    // reading a phone or fax property loses them as well.
                    string assistantPhone = source.Telephones.AssistantTelephoneNumber;
                    if (!string.IsNullOrEmpty(assistantPhone))
                        contact.PhoneNumbers[PhoneNumberKey.AssistantPhone] = assistantPhone;

                    string businessPhone2 = source.Telephones.Business2TelephoneNumber;
                    if (!string.IsNullOrEmpty(businessPhone2))
                        contact.PhoneNumbers[PhoneNumberKey.BusinessPhone2] = businessPhone2;

                    string businessPhone = source.Telephones.BusinessTelephoneNumber;
                    if (!string.IsNullOrEmpty(businessPhone))
                        contact.PhoneNumbers[PhoneNumberKey.BusinessPhone] = businessPhone;

                    string callbackPhone = source.Telephones.CallbackTelephoneNumber;
                    if (!string.IsNullOrEmpty(callbackPhone))
                        contact.PhoneNumbers[PhoneNumberKey.Callback] = callbackPhone;

                    string homeFax = source.ElectronicAddresses.HomeFax.FaxNumber;
                    if (!string.IsNullOrEmpty(homeFax))
                        contact.PhoneNumbers[PhoneNumberKey.HomeFax] = homeFax;

                    string businessFax = source.ElectronicAddresses.BusinessFax.FaxNumber;
                    if (!string.IsNullOrEmpty(businessFax))
                        contact.PhoneNumbers[PhoneNumberKey.BusinessFax] = businessFax;

                    string carPhone = source.Telephones.CarTelephoneNumber;
                    if (!string.IsNullOrEmpty(carPhone))
                        contact.PhoneNumbers[PhoneNumberKey.CarPhone] = carPhone;

                    string companyMainPhone = source.Telephones.CompanyMainTelephoneNumber;
                    if (!string.IsNullOrEmpty(companyMainPhone))
                        contact.PhoneNumbers[PhoneNumberKey.CompanyMainPhone] = companyMainPhone;

                    string homePhone2 = source.Telephones.Home2TelephoneNumber;
                    if (!string.IsNullOrEmpty(homePhone2))
                        contact.PhoneNumbers[PhoneNumberKey.HomePhone2] = homePhone2;

                    string homePhone = source.Telephones.HomeTelephoneNumber;
                    if (!string.IsNullOrEmpty(homePhone))
                        contact.PhoneNumbers[PhoneNumberKey.HomePhone] = homePhone;

                    string isdn = source.Telephones.IsdnNumber;
                    if (!string.IsNullOrEmpty(isdn))
                        contact.PhoneNumbers[PhoneNumberKey.Isdn] = isdn;

                    string mobilePhone = source.Telephones.MobileTelephoneNumber;
                    if (!string.IsNullOrEmpty(mobilePhone))
                        contact.PhoneNumbers[PhoneNumberKey.MobilePhone] = mobilePhone;

                    string otherPhone = source.Telephones.OtherTelephoneNumber;
                    if (!string.IsNullOrEmpty(otherPhone))
                        contact.PhoneNumbers[PhoneNumberKey.OtherTelephone] = otherPhone;

                    string pager = source.Telephones.PagerTelephoneNumber;
                    if (!string.IsNullOrEmpty(pager))
                        contact.PhoneNumbers[PhoneNumberKey.Pager] = pager;

                    string primaryPhone = source.Telephones.PrimaryTelephoneNumber;
                    if (!string.IsNullOrEmpty(primaryPhone))
                        contact.PhoneNumbers[PhoneNumberKey.PrimaryPhone] = primaryPhone;

                    string radioPhone = source.Telephones.RadioTelephoneNumber;
                    if (!string.IsNullOrEmpty(radioPhone))
                        contact.PhoneNumbers[PhoneNumberKey.RadioPhone] = radioPhone;

                    string telex = source.Telephones.TelexNumber;
                    if (!string.IsNullOrEmpty(telex))
                        contact.PhoneNumbers[PhoneNumberKey.Telex] = telex;

                    string ttyTddPhone = source.Telephones.TtyTddPhoneNumber;
                    if (!string.IsNullOrEmpty(ttyTddPhone))
                        contact.PhoneNumbers[PhoneNumberKey.TtyTddPhone] = ttyTddPhone;

                    string initials = source.NameInfo.Initials;
                    if (!string.IsNullOrEmpty(initials))
                        contact.Initials = initials;

                    string nickname = source.NameInfo.Nickname;
                    if (!string.IsNullOrEmpty(nickname))
                        contact.NickName = nickname;

                    string body = source.Body;
                    if (!string.IsNullOrEmpty(body))
                    {
                        // assign body to contact
                        contact.Body = body;
                    }
                }
                catch
                {
                    // ignored
                }

                // save
                try
                {
                    // Save creates the contact in folderId on the server. Failures are swallowed,
                    // so ExportArchive reports a rejected contact the same as a stored one.
                    contact.Save(folderId);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// add appointment to exchange server
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="source"></param>
        private void SaveExchangeAppointment(FolderId folderId, MapiCalendar source)
        {
            try
            {
                // Copies the body, attachments, start, subject, location and end onto a new EWS
                // Appointment and saves it into folderId. Each attachment has its own try, so an
                // unreadable attachment is only skipped. An exception from the body or the
                // attachment count stops the remaining properties, and the save is still attempted
                // with whatever was set.
                Appointment appointment = new Appointment(this.GetExchangeService());

                // assign properties
                try
                {
                    appointment.Body = source.Body;
                    if (source.Attachments.Count > 0)
                    {
                        foreach (MapiAttachment attachment in source.Attachments)
                        {
                            try
                            {
                                appointment.Attachments.AddFileAttachment(attachment.FileName, attachment.BinaryData);
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                    }

                    appointment.Start = source.StartDate;
                    appointment.Subject = source.Subject;
                    appointment.Location = source.Location;
                    appointment.End = source.EndDate;
                }
                catch
                {
                    // ignored
                }

                // save
                try
                {
                    appointment.Save(folderId);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// add note to exchange server
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="source"></param>
        private void SaveExchangeNote(FolderId folderId, MapiNote source)
        {
            try
            {
                // A note is uploaded as an EmailMessage with ItemClass set to StringTable.bkb(), a
                // plain-text body and the subject. If setting these fails, the item is still saved
                // with whatever was set before the failure.
                EmailMessage note = new EmailMessage(this.GetExchangeService());

                // assign the values
                try
                {
                    note.Body = new MessageBody(Microsoft.Exchange.WebServices.Data.BodyType.Text, source.Body);
                    note.ItemClass = StringTable.bkb();
                    note.Subject = source.Subject;
                }
                catch
                {
                    // ignored
                }

                // Save
                try
                {
                    note.Save(folderId);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// add task to exchange server
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="source"></param>
        private void SaveExchangeTask(FolderId folderId, MapiTask source)
        {
            try
            {
                // Follows the same pattern as SaveExchangeAppointment for a Task: body and
                // attachments first, then start date, subject and due date. A failure before the
                // dates leaves them unset, but the task is still saved.
                Task task = new Task(this.GetExchangeService());

                // assign the values
                try
                {
                    task.Body = source.Body;
                    if (source.Attachments.Count > 0)
                    {
                        foreach (MapiAttachment attachment in source.Attachments)
                        {
                            try
                            {
                                task.Attachments.AddFileAttachment(attachment.FileName, attachment.BinaryData);
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                    }

                    task.StartDate = source.StartDate;
                    task.Subject = source.Subject;
                    task.DueDate = source.DueDate;
                }
                catch
                {
                    // ignored
                }

                // save
                try
                {
                    task.Save(folderId);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// add message to exchange server
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="message"></param>
        private void SaveExchangeMessage(FolderId folderId, MapiMessage message)
        {
            // Uploads a mail through its MIME content. The MapiMessage is saved as EML in the
            // working directory, the bytes are read back, and they become the MimeContent of a new
            // EmailMessage, together with a delivery-time property and a flags property. The
            // temporary file is deleted only after a successful save. Otherwise it remains until
            // ExportArchive next wipes the working directory.
            try
            {
                // create working directory
                if (!Directory.Exists(this.GetOutputDirectory()))
                {
                    Directory.CreateDirectory(this.GetOutputDirectory());
                }

                // create file
                string filePath = this.GetOutputDirectory() + this.directorySeparator + StringTable.bka() + this.GenerateUniqueName() + StringTable.bjy();
                // The temporary path joins the working directory, the cached separator and a
                // random name built from StringTable.bka(), GenerateUniqueName and
                // StringTable.bjy(), so repeated uploads do not collide on one file name.
                message.Save(filePath, SaveOptions.CreateSaveOptions(MailMessageSaveType.EmlFormat));

                // add
                EmailMessage email = new EmailMessage(this.GetExchangeService());
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // assign values
                    byte[] content = new byte[stream.Length];
                    // Reads until the buffer is full, because Stream.Read may return fewer bytes
                    // than requested. A 10,000-byte file could arrive as 8,192 bytes and then
                    // 1,808. A zero read ends the loop early and leaves the rest of the buffer
                    // zeroed. The int cast limits this to files below 2 GiB.
                    int remaining = (int)stream.Length;
                    int offset = 0;
                    while (remaining > 0)
                    {
                        int read = stream.Read(content, offset, remaining);
                        if (read == 0)
                            break;
                        offset += read;
                        remaining -= read;
                    }

                    // assign the mime content
                    email.MimeContent = new MimeContent(StringTable.bkc(), content);
                    stream.Close();
                }

                // message flags
                ExtendedPropertyDefinition flagsProperty = new ExtendedPropertyDefinition(0x0E07, Microsoft.Exchange.WebServices.Data.MapiPropertyType.Integer);

                // add date
                email.SetExtendedProperty(new ExtendedPropertyDefinition(0x0E06, Microsoft.Exchange.WebServices.Data.MapiPropertyType.SystemTime), message.DeliveryTime);
                // The delivery time comes from the converted message, so the uploaded mail keeps
                // its original date instead of the upload time. The flags property is set to 1 by
                // tag.
                email.SetExtendedProperty(flagsProperty, 0x00000001);

                // save
                try
                {
                    email.Save(folderId);

                    // delete file
                    System.IO.File.Delete(filePath);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Gets a unique identifier
        /// </summary>
        /// <returns></returns>
        public string GenerateUniqueName()
        {
            // Folds a new GUID into 32 bits by XOR-ing its four 4-byte words, then formats the
            // result with the StringTable.aqq() format string. The value is random, but it keeps
            // only 32 of the GUID's 128 bits, and it serves as a short fragment of a temporary
            // file name.
            byte[] bytes = Guid.NewGuid().ToByteArray();
            UInt32 value = BitConverter.ToUInt32(bytes, 0) ^
                         BitConverter.ToUInt32(bytes, 4) ^
                         BitConverter.ToUInt32(bytes, 8) ^
                         BitConverter.ToUInt32(bytes, 12);

            return value.ToString(StringTable.aqq());
        }

        /// <summary>
        /// Create IMAP folder and return FolderInfo
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="folderClass"></param>
        /// <returns></returns>
        private ImapFolderInfo CreateImapFolder(string folderPath, string folderClass)
        {
            // Creates folderPath on the IMAP server one level at a time and returns the info of
            // the deepest folder. Nothing happens without an IMAP client, and the result is then
            // null.
            try
            {
                ImapFolderInfo result = null;

                // create the folder first if not exists
                if (this.GetImapClient() != null)
                {
                    // Parts are split on StringTable.akg() or StringTable.akf() and added to a
                    // local path with CombinePath. CombinePath drops empty and navigation parts,
                    // so a part like .. never becomes a level on the server.
                    string[] parts = folderPath.Split(new string[] { StringTable.akg(), StringTable.akf() }, StringSplitOptions.None);
                    string localPath = StringTable.ajv();
                    string imapPath = StringTable.ajv();
                    char separator;
                    foreach (string part in parts)
                    {
                        // create respective folders
                        try
                        {
                            if (!string.IsNullOrEmpty(part))
                            {
                                localPath = this.CombinePath(localPath, part);

                                // create folder if necessary
                                separator = System.IO.Path.DirectorySeparatorChar;
                                // The platform directory separator in the local path is swapped
                                // for the server's delimiter. With a delimiter of '.', parts A and
                                // B give A first and then A.B. Each missing level is created
                                // before the next one is built.
                                imapPath = localPath.Replace(separator.ToString(), this.GetImapClient().Delimiter.ToString());
                                if (!string.IsNullOrEmpty(imapPath) && !this.GetImapClient().ExistFolder(imapPath))
                                {
                                    this.GetImapClient().CreateFolder(imapPath);
                                }
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }

                    // finally check
                    separator = System.IO.Path.DirectorySeparatorChar;
                    imapPath = localPath.Replace(separator.ToString(), this.GetImapClient().Delimiter.ToString());
                    // After the loop the full path is checked once more. An existing folder
                    // returns its info. Otherwise one more create is tried, and a successful one
                    // reports the folder name, which also sets the bar to 0 because current is 0
                    // and total is 100.
                    if (this.GetImapClient().ExistFolder(imapPath))
                    {
                        result = this.GetImapClient().GetFolderInfo(imapPath);
                    }
                    else
                    {
                        // create folder first
                        try
                        {
                            this.GetImapClient().CreateFolder(imapPath);
                            result = this.GetImapClient().GetFolderInfo(imapPath);
                        }
                        catch
                        {
                            // ignored
                        }

                        if (result != null)
                        {
                            this.ReportProgress(0, 100, result.Name);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any error is shown as status text and becomes a null result, which
                // GetOrCreateImapFolder replaces with the StringTable.bix() folder.
                this.ReportProgress(0, 100, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Find or create IMAP folder, falling back to the inbox
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="folderClass"></param>
        /// <returns></returns>
        private ImapFolderInfo GetOrCreateImapFolder(string folderPath, string folderClass)
        {
            // Returns the created or found folder, or failing that the info of the folder named
            // StringTable.bix(). Null is returned only when both fail. ExportArchive then selects
            // nothing and uploads none of that folder's mails.
            ImapFolderInfo result = null;
            try
            {
                // create directory
                result = this.CreateImapFolder(folderPath, folderClass);

                // assign the inbox
                try
                {
                    if (result == null)
                        result = this.GetImapClient().GetFolderInfo(StringTable.bix());
                }
                catch
                {
                    // ignored
                }
            }
            catch (Exception)
            {
                // ignored
            }

            return result;
        }

        /// <summary>
        /// Remove unwanted characters from a folder name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string SanitizeFolderName(string name)
        {
            // Removes seven StringTable values from a folder name before it is used as a directory
            // name. Within ExportArchive, only the message-file branch calls it.
            name = name.Replace(StringTable.bfm(), StringTable.ajv());
            name = name.Replace(StringTable.bir(), StringTable.ajv());
            name = name.Replace(StringTable.axx(), StringTable.ajv());
            name = name.Replace(StringTable.axz(), StringTable.ajv());
            name = name.Replace(StringTable.bkd(), StringTable.ajv());
            name = name.Replace(StringTable.bke(), StringTable.ajv());
            return name.Replace(StringTable.alp(), string.Empty);
        }

        /// <summary>
        /// Execution
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. For each selected archive it builds a new converter,
            // loads the archive, gives the converter and the source record the entry lists and the
            // ZipFile, and runs ExportArchive. It then clears those references and closes the
            // archive before moving to the next source. isRunning marks the span of the whole run.
            this.isRunning = true; // mark as running

            try
            {
                // The opening report has current 0 and total 100, which puts the bar at 0 before
                // the first archive.
                this.ReportProgress(0, 100, StringTable.bkf());

                if (this.GetSources() != null)
                {
                    foreach (ZipArchiveIndex source in this.GetSources()) // for all files selected
                    {
                        if (this.cancelRequested) break;
                        // currentFile and sourcePath both take the source name. ExportArchive
                        // derives archiveName and all output names from sourcePath.
                        this.currentFile = this.sourcePath = source.Name; // get file name
                        try
                        {
                            this.converter = new MailMessageConverter();
                            // The converter works in the working directory, which is cleared
                            // before each folder.
                            this.converter.BasePath = this.GetOutputDirectory() + this.directorySeparator;

                            // open the archive
                            this.LoadArchive(this.sourcePath);
                            // A null archive means LoadArchive found no file or failed before the
                            // ZipFile was made, so this source is skipped.
                            if (this.archive != null)
                            {
                                // assign properties
                                if (this.files != null)
                                {
                                    // The source record and the converter are given the same lists
                                    // and ZipFile. The converter reads entries through them while
                                    // ExportArchive runs.
                                    source.Items = this.files;
                                    this.converter.Entries = this.files;
                                    source.Records = this.folders;
                                    this.converter.Items = this.folders;
                                    source.Archive = this.archive;
                                    this.converter.Archive = this.archive;

                                    // Create folders and insert as per convert option
                                    try
                                    {
                                        this.ExportArchive();
                                    }
                                    catch
                                    {
                                        // ignored
                                    }
                                }

                                // release
                                source.Items = null;
                                // The references are cleared whether or not ExportArchive ran, so
                                // neither the source record nor the converter keeps this archive's
                                // entries once its turn is over. The archive is closed last.
                                this.converter.Entries = null;
                                source.Records = null;
                                this.converter.Items = null;
                                source.Archive = null;
                                this.converter.Archive = null;

                                // close file
                                this.archive.Close();
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }

            this.isRunning = false; // mark as done
            // Copying cancelRequested into e.Cancel makes RunWorkerCompletedEventArgs.Cancelled
            // true, and OnWorkerCompleted shows that as the cancelled status.
            e.Cancel = this.cancelRequested;
        }

        /// <summary>
        /// skip the current folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnCancelClicked(object sender, EventArgs e)
        {
            // This handler only skips. It sets skipRequested, which the entry loops test to leave
            // the current folder, and ExportArchive clears the flag before the next folder, so the
            // rest of the run continues. The status text is replaced so that RunExport's next pass
            // shows StringTable.bkg().
            this.skipRequested = true;
            this.statusMessage = StringTable.bkg();
        }
    }
}
