// The designer part of ArchiveExportDialog: Build creates the widgets that ArchiveExportDialog.cs
// declares and connects the two button handlers. The caption labels carry no text of their own.

namespace App.Records
{
    public partial class ArchiveExportDialog
    {
        /// <summary>
        /// Builds the whole widget tree, shows the content and sets the default size. The handlers
        /// are connected last, so no click reaches a handler before every field it may use has been
        /// assigned.
        /// </summary>
        protected virtual void Build()
        {
            // Widget App.Records.ArchiveExportDialog
            this.WindowPosition = global::Gtk.WindowPosition.CenterOnParent;
            // Internal child App.Records.ArchiveExportDialog.VBox
            global::Gtk.VBox w1 = this.VBox;
            // w1 is the dialog's own content box. The frame packed into it holds every row, above
            // the button area.
            w1.BorderWidth = 2;
            // Container child dialog1_VBox.Gtk.Box+BoxChild
            this.mainFrame = new global::Gtk.Frame();
            // With no shadow, the frame draws no border and serves only as a container.
            this.mainFrame.ShadowType = global::Gtk.ShadowType.None;
            // Container child mainFrame.Gtk.Container+ContainerChild
            this.frameAlignment = new global::Gtk.Alignment(0F, 0F, 1F, 1F);
            this.frameAlignment.LeftPadding = 12;
            this.frameAlignment.RightPadding = 12;
            // Container child frameAlignment.Gtk.Container+ContainerChild
            this.mainBox = new global::Gtk.VBox();
            // mainBox stacks fourteen children at positions 0 to 13. These are five caption rows,
            // each followed by a rule, then the status row and its rule, the progress bar and the
            // footer label.
            this.mainBox.Spacing = 6;
            this.mainBox.BorderWidth = 6;
            // Container child mainBox.Gtk.Box+BoxChild
            this.outputBox = new global::Gtk.HBox();
            this.outputBox.Spacing = 6;
            // Container child outputBox.Gtk.Box+BoxChild
            this.outputCaptionLabel = new global::Gtk.Label();
            // Each caption label in the five rows asks for 100 pixels, so the separators and value
            // labels of all the rows line up in one column.
            this.outputCaptionLabel.WidthRequest = 100;
            this.outputCaptionLabel.Xalign = 0F;
            this.outputBox.Add(this.outputCaptionLabel);
            // The indexer returns the packing record of this child in the box. Expand and Fill set
            // to false keep the caption at its own width.
            global::Gtk.Box.BoxChild w2 = ((global::Gtk.Box.BoxChild)(this.outputBox[this.outputCaptionLabel]));
            w2.Position = 0;
            w2.Expand = false;
            w2.Fill = false;
            // Container child outputBox.Gtk.Box+BoxChild
            this.outputSeparator = new global::Gtk.VSeparator();
            // The vertical separator between caption and value also keeps its own width, because
            // Expand and Fill are false.
            this.outputBox.Add(this.outputSeparator);
            global::Gtk.Box.BoxChild w3 = ((global::Gtk.Box.BoxChild)(this.outputBox[this.outputSeparator]));
            w3.Position = 1;
            w3.Expand = false;
            w3.Fill = false;
            // Container child outputBox.Gtk.Box+BoxChild
            this.outputLabel = new global::Gtk.Label();
            this.outputLabel.Xalign = 0F;
            // Middle ellipsis keeps both the start and the end of a long text visible. This label,
            // the folder label and the file label use it, while the mailbox, format and status
            // labels cut long text at the end.
            this.outputLabel.Ellipsize = global::Pango.EllipsizeMode.Middle;
            this.outputBox.Add(this.outputLabel);
            global::Gtk.Box.BoxChild w4 = ((global::Gtk.Box.BoxChild)(this.outputBox[this.outputLabel]));
            // Only Position is set, so the value label keeps the Expand and Fill that
            // Container.Add on a box gives it. It takes the width left over after the caption and
            // the separator.
            w4.Position = 2;
            this.mainBox.Add(this.outputBox);
            global::Gtk.Box.BoxChild w5 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.outputBox]));
            // Each Position here equals the order in which the child was added, so the setting
            // keeps that order. A row inserted in the middle needs every later position raised by
            // two, one for the row and one for its rule.
            w5.Position = 0;
            // Expand and Fill set to false keep each row at its natural height when the dialog is
            // taller than the rows need.
            w5.Expand = false;
            w5.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.outputRule = new global::Gtk.HSeparator();
            this.mainBox.Add(this.outputRule);
            global::Gtk.Box.BoxChild w6 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.outputRule]));
            w6.Position = 1;
            w6.Expand = false;
            w6.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.mailboxBox = new global::Gtk.HBox();
            // The mailbox row repeats the output row's pattern of caption, vertical separator and
            // value label.
            this.mailboxBox.Spacing = 6;
            // Container child mailboxBox.Gtk.Box+BoxChild
            this.mailboxCaptionLabel = new global::Gtk.Label();
            this.mailboxCaptionLabel.WidthRequest = 100;
            this.mailboxCaptionLabel.Xalign = 0F;
            this.mailboxBox.Add(this.mailboxCaptionLabel);
            global::Gtk.Box.BoxChild w7 = ((global::Gtk.Box.BoxChild)(this.mailboxBox[this.mailboxCaptionLabel]));
            w7.Position = 0;
            w7.Expand = false;
            w7.Fill = false;
            // Container child mailboxBox.Gtk.Box+BoxChild
            this.mailboxSeparator = new global::Gtk.VSeparator();
            this.mailboxBox.Add(this.mailboxSeparator);
            global::Gtk.Box.BoxChild w8 = ((global::Gtk.Box.BoxChild)(this.mailboxBox[this.mailboxSeparator]));
            w8.Position = 1;
            w8.Expand = false;
            w8.Fill = false;
            // Container child mailboxBox.Gtk.Box+BoxChild
            this.mailboxLabel = new global::Gtk.Label();
            this.mailboxLabel.Xalign = 0F;
            this.mailboxLabel.Ellipsize = global::Pango.EllipsizeMode.End;
            this.mailboxBox.Add(this.mailboxLabel);
            global::Gtk.Box.BoxChild w9 = ((global::Gtk.Box.BoxChild)(this.mailboxBox[this.mailboxLabel]));
            w9.Position = 2;
            this.mainBox.Add(this.mailboxBox);
            global::Gtk.Box.BoxChild w10 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.mailboxBox]));
            // The mailbox row lands at position 2, after the output row and its rule.
            w10.Position = 2;
            w10.Expand = false;
            w10.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.mailboxRule = new global::Gtk.HSeparator();
            this.mainBox.Add(this.mailboxRule);
            global::Gtk.Box.BoxChild w11 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.mailboxRule]));
            w11.Position = 3;
            w11.Expand = false;
            w11.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.formatBox = new global::Gtk.HBox();
            // This formatBox is an HBox row, not the combo box of the same name in StartupWindow.
            this.formatBox.Spacing = 6;
            // Container child formatBox.Gtk.Box+BoxChild
            this.formatCaptionLabel = new global::Gtk.Label();
            this.formatCaptionLabel.WidthRequest = 100;
            this.formatCaptionLabel.Xalign = 0F;
            this.formatBox.Add(this.formatCaptionLabel);
            global::Gtk.Box.BoxChild w12 = ((global::Gtk.Box.BoxChild)(this.formatBox[this.formatCaptionLabel]));
            w12.Position = 0;
            w12.Expand = false;
            w12.Fill = false;
            // Container child formatBox.Gtk.Box+BoxChild
            this.formatSeparator = new global::Gtk.VSeparator();
            this.formatBox.Add(this.formatSeparator);
            global::Gtk.Box.BoxChild w13 = ((global::Gtk.Box.BoxChild)(this.formatBox[this.formatSeparator]));
            w13.Position = 1;
            w13.Expand = false;
            w13.Fill = false;
            // Container child formatBox.Gtk.Box+BoxChild
            this.formatLabel = new global::Gtk.Label();
            this.formatLabel.Xalign = 0F;
            this.formatLabel.Ellipsize = global::Pango.EllipsizeMode.End;
            this.formatBox.Add(this.formatLabel);
            global::Gtk.Box.BoxChild w14 = ((global::Gtk.Box.BoxChild)(this.formatBox[this.formatLabel]));
            w14.Position = 2;
            this.mainBox.Add(this.formatBox);
            global::Gtk.Box.BoxChild w15 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.formatBox]));
            // Position 4 places the format row after the mailbox rule.
            w15.Position = 4;
            w15.Expand = false;
            w15.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.formatRule = new global::Gtk.HSeparator();
            this.mainBox.Add(this.formatRule);
            global::Gtk.Box.BoxChild w16 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.formatRule]));
            w16.Position = 5;
            w16.Expand = false;
            w16.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.folderBox = new global::Gtk.HBox();
            this.folderBox.Spacing = 6;
            // Container child folderBox.Gtk.Box+BoxChild
            this.folderCaptionLabel = new global::Gtk.Label();
            this.folderCaptionLabel.WidthRequest = 100;
            this.folderCaptionLabel.Xalign = 0F;
            this.folderBox.Add(this.folderCaptionLabel);
            global::Gtk.Box.BoxChild w17 = ((global::Gtk.Box.BoxChild)(this.folderBox[this.folderCaptionLabel]));
            w17.Position = 0;
            w17.Expand = false;
            w17.Fill = false;
            // Container child folderBox.Gtk.Box+BoxChild
            this.folderSeparator = new global::Gtk.VSeparator();
            this.folderBox.Add(this.folderSeparator);
            global::Gtk.Box.BoxChild w18 = ((global::Gtk.Box.BoxChild)(this.folderBox[this.folderSeparator]));
            w18.Position = 1;
            w18.Expand = false;
            w18.Fill = false;
            // Container child folderBox.Gtk.Box+BoxChild
            this.folderLabel = new global::Gtk.Label();
            this.folderLabel.Xalign = 0F;
            this.folderLabel.Ellipsize = global::Pango.EllipsizeMode.Middle;
            this.folderBox.Add(this.folderLabel);
            global::Gtk.Box.BoxChild w19 = ((global::Gtk.Box.BoxChild)(this.folderBox[this.folderLabel]));
            w19.Position = 2;
            this.mainBox.Add(this.folderBox);
            global::Gtk.Box.BoxChild w20 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.folderBox]));
            // The folder row at position 6 and the file row at position 8 follow the same caption,
            // separator and value pattern.
            w20.Position = 6;
            w20.Expand = false;
            w20.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.folderRule = new global::Gtk.HSeparator();
            this.mainBox.Add(this.folderRule);
            global::Gtk.Box.BoxChild w21 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.folderRule]));
            w21.Position = 7;
            w21.Expand = false;
            w21.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.fileBox = new global::Gtk.HBox();
            this.fileBox.Spacing = 6;
            // Container child fileBox.Gtk.Box+BoxChild
            this.fileCaptionLabel = new global::Gtk.Label();
            this.fileCaptionLabel.WidthRequest = 100;
            this.fileCaptionLabel.Xalign = 0F;
            this.fileBox.Add(this.fileCaptionLabel);
            global::Gtk.Box.BoxChild w22 = ((global::Gtk.Box.BoxChild)(this.fileBox[this.fileCaptionLabel]));
            w22.Position = 0;
            w22.Expand = false;
            w22.Fill = false;
            // Container child fileBox.Gtk.Box+BoxChild
            this.fileSeparator = new global::Gtk.VSeparator();
            this.fileBox.Add(this.fileSeparator);
            global::Gtk.Box.BoxChild w23 = ((global::Gtk.Box.BoxChild)(this.fileBox[this.fileSeparator]));
            w23.Position = 1;
            w23.Expand = false;
            w23.Fill = false;
            // Container child fileBox.Gtk.Box+BoxChild
            this.fileLabel = new global::Gtk.Label();
            this.fileLabel.Xalign = 0F;
            this.fileLabel.Ellipsize = global::Pango.EllipsizeMode.Middle;
            this.fileBox.Add(this.fileLabel);
            global::Gtk.Box.BoxChild w24 = ((global::Gtk.Box.BoxChild)(this.fileBox[this.fileLabel]));
            w24.Position = 2;
            this.mainBox.Add(this.fileBox);
            global::Gtk.Box.BoxChild w25 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.fileBox]));
            w25.Position = 8;
            w25.Expand = false;
            w25.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.fileRule = new global::Gtk.HSeparator();
            this.mainBox.Add(this.fileRule);
            global::Gtk.Box.BoxChild w26 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.fileRule]));
            w26.Position = 9;
            w26.Expand = false;
            w26.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.statusBox = new global::Gtk.HBox();
            this.statusBox.Spacing = 6;
            // Container child statusBox.Gtk.Box+BoxChild
            this.statusLabel = new global::Gtk.Label();
            this.statusLabel.Xalign = 0F;
            this.statusLabel.Ellipsize = global::Pango.EllipsizeMode.End;
            this.statusBox.Add(this.statusLabel);
            global::Gtk.Box.BoxChild w27 = ((global::Gtk.Box.BoxChild)(this.statusBox[this.statusLabel]));
            w27.Position = 0;
            this.mainBox.Add(this.statusBox);
            global::Gtk.Box.BoxChild w28 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.statusBox]));
            w28.Position = 10;
            w28.Expand = false;
            w28.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.statusRule = new global::Gtk.HSeparator();
            this.mainBox.Add(this.statusRule);
            global::Gtk.Box.BoxChild w29 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.statusRule]));
            w29.Position = 11;
            w29.Expand = false;
            w29.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.progressBar = new global::Gtk.ProgressBar(new global::Gtk.Adjustment(0, 0, 100, 1, 10, 0));
            // The progress bar and the footer label are direct children of mainBox, not rows, and
            // no rule follows either of them.
            this.mainBox.Add(this.progressBar);
            global::Gtk.Box.BoxChild w30 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.progressBar]));
            w30.Position = 12;
            w30.Expand = false;
            w30.Fill = false;
            // Container child mainBox.Gtk.Box+BoxChild
            this.footerLabel = new global::Gtk.Label();
            // The footer label has no ellipsis, so a long text raises the width it requests, and
            // with it the width of the dialog.
            this.footerLabel.Xalign = 0F;
            this.mainBox.Add(this.footerLabel);
            global::Gtk.Box.BoxChild w31 = ((global::Gtk.Box.BoxChild)(this.mainBox[this.footerLabel]));
            w31.Position = 13;
            w31.Expand = false;
            w31.Fill = false;
            // The tree is assembled from the inside out: mainBox goes into the alignment, the
            // alignment into the frame, and the frame into the dialog's content box.
            this.frameAlignment.Add(this.mainBox);
            this.mainFrame.Add(this.frameAlignment);
            w1.Add(this.mainFrame);
            // Position 0 places the frame at the top of the content box.
            global::Gtk.Box.BoxChild w32 = ((global::Gtk.Box.BoxChild)(w1[this.mainFrame]));
            w32.Position = 0;
            // Internal child App.Records.ArchiveExportDialog.ActionArea
            global::Gtk.HButtonBox w33 = this.ActionArea;
            w33.Spacing = 10;
            w33.BorderWidth = 5;
            // End layout packs the buttons against the trailing edge of the button area, 10 pixels
            // apart, inside a 5-pixel border.
            w33.LayoutStyle = global::Gtk.ButtonBoxStyle.End;
            // Container child dialog1_ActionArea.Gtk.ButtonBox+ButtonBoxChild
            this.cancelButton = new global::Gtk.Button();
            // CanFocus lets both buttons take keyboard focus.
            this.cancelButton.CanFocus = true;
            this.cancelButton.UseStock = true;
            this.cancelButton.UseUnderline = true;
            // UseStock turns the label into the stock Cancel item, with its icon and mnemonic.
            // UseUnderline lets its underscore act as the access key.
            this.cancelButton.Label = global::Gtk.Stock.Cancel;
            // Through AddActionWidget, a click also emits the dialog's Response signal with
            // Cancel, in addition to running the Clicked handler connected at the end.
            this.AddActionWidget(this.cancelButton, global::Gtk.ResponseType.Cancel);
            global::Gtk.ButtonBox.ButtonBoxChild w34 = ((global::Gtk.ButtonBox.ButtonBoxChild)(w33[this.cancelButton]));
            w34.Expand = false;
            w34.Fill = false;
            // Container child dialog1_ActionArea.Gtk.ButtonBox+ButtonBoxChild
            this.actionButton = new global::Gtk.Button();
            // CanDefault lets this button become the dialog's default. Unlike the cancel button,
            // it gets no label here, and its response is Close.
            this.actionButton.CanDefault = true;
            this.actionButton.CanFocus = true;
            this.AddActionWidget(this.actionButton, global::Gtk.ResponseType.Close);
            global::Gtk.ButtonBox.ButtonBoxChild w35 = ((global::Gtk.ButtonBox.ButtonBoxChild)(w33[this.actionButton]));
            // Position 1 puts it after the cancel button, which stays at position 0 because it was
            // added first.
            w35.Position = 1;
            w35.Expand = false;
            w35.Fill = false;
            // ShowAll covers only the child tree, not the dialog window itself. StartupWindow
            // calls Show on the dialog after setting it up.
            if ((this.Child != null))
            {
                this.Child.ShowAll();
            }
            // The default size of 520 by 340 pixels applies when the dialog first appears, and the
            // dialog can still grow to fit wider content.
            this.DefaultWidth = 520;
            this.DefaultHeight = 340;
            // Both handlers are connected after ShowAll and the size settings, as the last steps
            // of Build.
            this.actionButton.Clicked += new global::System.EventHandler(this.OnActionButtonClicked);
            this.cancelButton.Clicked += new global::System.EventHandler(this.OnCancelClicked);
        }
    }
}
