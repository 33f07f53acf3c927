/*
 * A card search form extended with a list of documents (CARD_NOTE records) issued against the
 * selected card. CustomInitControls binds the list to the card's notes. GetRequiredAttributes
 * makes each note's file content, OLE flag, zip flag, signatures and deleted flag load with the
 * card, so the context menu can choose its actions without another fetch. Adding a note edits a
 * clone of the card and merges it back only when the edit form returns a note. The menu actions
 * print from a template, issue a copy, sign, show signatures or mark a note deleted; each one that
 * changes data saves and then refreshes the list.
 */
#region using

using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using AKUZ.Client.Signing;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Common.Collections;

using AKUZ.Entities;
using AKUZ.Entities.Finders;
using EHR.Client;

#endregion

namespace AKUZ.Client
{
    public class IssuanceofDocumentsFormNew : AKUZ.Client.FindAmbulanceCardForm
    {
        /// <summary>
        /// Entity name handed to GetInstance when a new note is created; the result is cast to
        /// CARD_NOTE, so it must name an entity of that type.
        /// </summary>
        private string eventEntity;
        /// <summary>
        /// Form context passed to OpenFormProcess both when adding and when opening a note.
        /// </summary>
        private string eventFormContext;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox FiltercomboBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.VCLibListView IssuedDocumentListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewSignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrintMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;

        /// <summary>
        /// Designer-only path: eventEntity and eventFormContext stay null and the filter index is
        /// not set.
        /// </summary>
        public IssuanceofDocumentsFormNew()
            : base()
        {
            // Конструктор только для дизайнера
            InitializeComponent();
        }

        public IssuanceofDocumentsFormNew(string newCardFormContext, string eventEntity, string eventFormContext)
            : base(newCardFormContext)
        {
            this.eventEntity = eventEntity;
            this.eventFormContext = eventFormContext;
            InitializeComponent();
            // Index 0 is "Действующие документы". Changing the index raises SelectedIndexChanged,
            // so RefreshData also runs from here.
            FiltercomboBox.SelectedIndex = 0;
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            // The handlers below expect each list item's Tag to be a CARD_NOTE from this
            // collection.
            IssuedDocumentListView.SetDataPath(new Path(AMBULANCE_CARD.sicCardNotes));

            // Attribute order matches the five column headers: name, series, number, posting date
            // formatted dd.MM.yy, and the copy-present flag.
            LexemList attributes = new LexemList();
            attributes.Add(new Path(CARD_NOTE.siaName));
            attributes.Add(new Path(CARD_NOTE.siaSeries));
            attributes.Add(new Path(CARD_NOTE.siaDocumentNumber));
            attributes.Add(new Str(AMBULANCE_CARD_RECORD.siaPostingDate, "dd.MM.yy", null));
            attributes.Add(new Path(CARD_NOTE.siaCopyPresent));

            IssuedDocumentListView.Attributes = attributes;
            IssuedDocumentListView.ListViewItemSorter = new VCLibListViewComparer(
                new OrderBy(AMBULANCE_CARD_RECORD.siaPostingDate, true));
            Connect(IssuedDocumentListView);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // These paths reach through each note to its file. The menu's Opening handler reads
            // Content and CardNoteSignatures and the filter reads Deleted, so they must be loaded
            // along with the card.
            PathsCollection path = base.GetRequiredAttributes(context);
            path.Add(new Path(AMBULANCE_CARD.sicCardNotes, CARD_NOTE.silCardNoteFile, FILE.siaContent));
            path.Add(new Path(AMBULANCE_CARD.sicCardNotes, CARD_NOTE.silCardNoteFile, FILE.siaUseOle));
            path.Add(new Path(AMBULANCE_CARD.sicCardNotes, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped));
            path.Add(new Path(AMBULANCE_CARD.sicCardNotes, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures));
            path.Add(new Path(AMBULANCE_CARD.sicCardNotes, CARD_NOTE.siaDeleted));
            return path;
        }

        public override void RefreshData()
        {
            // Index 0 hides notes whose Deleted flag is set; any other index clears the filter and
            // shows all notes. The filter is set before base.RefreshData so it applies to the
            // reloaded rows.
            if (FiltercomboBox.SelectedIndex == 0)
            {
                IssuedDocumentListView.ViewFilter = new Criterion(CARD_NOTE.siaDeleted, new ConstOperand(false));
            }
            else
            {
                IssuedDocumentListView.ViewFilter = null;
            }
            base.RefreshData();
        }

        #region Listview events

        private void IssuedDocumentListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (IsValid() && this.Card != null)
            {
                // Working on a clone keeps the live Card unchanged if the user cancels the edit
                // form. Card.MergeFrom copies the changes back only after a non-null result.
                AKUZ.Entities.AMBULANCE_CARD temp_card = (AKUZ.Entities.AMBULANCE_CARD)Card.Clone();
                AKUZ.Entities.CARD_NOTE temp_CardNote = (AKUZ.Entities.CARD_NOTE)temp_card.Apartment.GetInstance(eventEntity, true);
                temp_card.AmbulanceRecords.Add(temp_CardNote);
                temp_CardNote.DocumentType.Value = 1;
                temp_CardNote.Post = LocalConfiguration.CurrentPost;
                temp_CardNote.EmdrBaseObjectName.Value = "AKUZ.CARD_NOTE";
                // The base object ID is the new note's own MedicalRecordID, as a string.
                temp_CardNote.EmdrBaseObjectID.Value = temp_CardNote.MedicalRecordID.Value.ToString();
                AKUZ.Entities.CARD_NOTE_RECIPIENT temp_CardNote_recipient = (AKUZ.Entities.CARD_NOTE_RECIPIENT)temp_card.Apartment.GetInstance("AKUZ.CARD_NOTE_RECIPIENT", true);
               
                temp_CardNote_recipient.RecipientKind.Value = 1;
                temp_CardNote.CardNoteRecipient = temp_CardNote_recipient;
                temp_CardNote.Descr.Value = "Документ создан " + LocalConfiguration.GetDateTime().Date.ToShortDateString();
                // The `as` cast yields null when the form is cancelled or returns something other
                // than a CARD_NOTE; in both cases nothing is merged or saved.
                temp_CardNote = OpenFormProcess.Run(temp_CardNote, true, eventFormContext) as CARD_NOTE;
                if (temp_CardNote != null)
                {
                    // The merge must come before DoSave so the new note is part of what gets
                    // saved; DoRefresh then reloads the list.
                    Card.MergeFrom(temp_card, MergeOverwriteMode.Overwrite, null);
                    DoSave();
                    DoRefresh();
                }
            }
        }

        private void IssuedDocumentListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Acts only when exactly one item is selected; the list is configured with MultiSelect
            // false.
            if (IssuedDocumentListView.SelectedItems.Count != 1)
                return;
            OpenFormProcess.OpenModal(IssuedDocumentListView.SelectedItems[0].Tag as CARD_NOTE, eventFormContext);
        }
        
		/// <summary>
		/// Chooses the action by comparing the clicked item's reference with each menu field. Every
		/// branch works on the single selected note.
		/// </summary>
		private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
            if (IssuedDocumentListView.SelectedItems.Count != 1)
                return;

            AKUZ.Entities.CARD_NOTE temp_Cardnote = IssuedDocumentListView.SelectedItems[0].Tag as AKUZ.Entities.CARD_NOTE;

            if (e.ClickedItem == PrintMenuItem)
            {
                // With no file yet, Print builds one. The user picks a template whose TypeDocument
                // choice is 1, the template is rendered against the note, and the first report
                // result is stored as the note's new file.
                if (temp_Cardnote.CardNoteFile == null)
                {
                    StandardListFormParameters list_params = new StandardListFormParameters();
                    list_params.Entity = "AKUZ.CARD_NOTE_TEMPLATE";
                    list_params.AutoSelectNewObject = true;
                    list_params.MultiSelect = false;
                    list_params.HiddenFilterLexem = new Criterion(
                        new Path(CARD_NOTE_TEMPLATE.sichTypeDocument),
                        new ChoiceOperand(1, "AKUZ.CARD_NOTE_TEMPLATE", "TypeDocument"));

                    CARD_NOTE_TEMPLATE temp_template = OpenListProcess.OpenListModal(list_params) as CARD_NOTE_TEMPLATE;
                    if (temp_template != null)
                    {
                        // Limits the template fetch to these attributes before its name and
                        // content are read.
                        PathsCollection file_attributes = new PathsCollection();
                        file_attributes.Add(FILE.siaFileDescription);
                        file_attributes.Add(FILE.siaName);
                        file_attributes.Add(CARD_NOTE_TEMPLATE.sichTypeDocument);
                        temp_template.FetchAttributes = file_attributes;
                        temp_template.Fetch(false);
                       
                        Process print_process = new Process("CREATE_DOCUMENT_FROM_MEMORY", temp_Cardnote);
                        print_process.SetParameterValue("TemplateContent", temp_template.Content.Value);
                        print_process.SetParameterValue("TemplateName", temp_template.Name.Value);
                        print_process.SetParameterValue("NEED_FETCH", true);  
                        print_process.SetParameterValue("SMART_FETCH", true); 
                        // The Run result is indexed by the process itself, and the first
                        // ReportResult supplies the file bytes.
                        ReportResults report_results = (ReportResults)print_process.Run()[print_process];

                        ReportResult fr = report_results[0];

                        CARD_NOTE_FILE card_note_file = (CARD_NOTE_FILE)temp_Cardnote.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true);
                        card_note_file.Name.Value = temp_Cardnote.Name.Value;
                        temp_template.TypeDocument.Value = temp_Cardnote.DocumentType.Value;
                        temp_Cardnote.CardNoteFile = card_note_file;
                        card_note_file.SetContent(fr.Content, null);

                        // Saving after the file is attached and filled means the refresh shows the
                        // note with content, so the menu then offers signing.
                        temp_Cardnote.Save();
                        DoRefresh();

                        UIHelper.GetComponent<VCLib.Client.Holders.FilesWatcherHolder>(this, VCLib.Client.Holders.FilesWatcherHolder.Key).OpenFile(temp_Cardnote.CardNoteFile, this, false, false, false);
                        
                    }
                    // Returns whether or not a template was chosen, so the open-existing-file
                    // branch is never reached on this path.
                    return;
                }
                else
                {
                    // For an existing file, the UseOle flag decides between the OLE editor and the
                    // files watcher.
                    if (temp_Cardnote.CardNoteFile.UseOle.Value)
                    {
                        OleEditDocument.Open(temp_Cardnote.CardNoteFile.GetContent());
                    }
                    else
                    {
                        UIHelper.GetComponent<VCLib.Client.Holders.FilesWatcherHolder>(this, VCLib.Client.Holders.FilesWatcherHolder.Key).OpenFile((FILE)temp_Cardnote.CardNoteFile, this, false, false, false);
                    }
                }

            }
            else if (e.ClickedItem == CopyMenuItem)
            {
                // Issuing a copy follows the same clone-then-merge pattern: a new copy entry is
                // added to a cloned note, and it is merged into the real note and saved only if
                // its edit form returns non-null.
                AKUZ.Entities.CARD_NOTE temp_card = (AKUZ.Entities.CARD_NOTE)temp_Cardnote.Clone();
                AKUZ.Entities.CARD_NOTE_COPYS temp_CardNoteCopy = temp_card.Apartment.GetInstance("AKUZ.CARD_NOTE_COPYS", true) as AKUZ.Entities.CARD_NOTE_COPYS;
                temp_card.CardNoteCopyss.Add(temp_CardNoteCopy);
                
                if (OpenFormProcess.Run(temp_CardNoteCopy, true, null, this, null) != null)
                {
                    temp_Cardnote.MergeFrom(temp_card, MergeOverwriteMode.Overwrite, null);
                    temp_Cardnote.Save();
                    DoRefresh();
                    return;
                }
            }
            else if (e.ClickedItem == SignMenuItem)
            {
                byte[] newContent;
                // SignContent reports success through its result; on false the file is left
                // unchanged and nothing is saved.
                if (SignMethods.SignContent(temp_Cardnote.CardNoteFile.GetContent(), out newContent))
                {
                    temp_Cardnote.CardNoteFile.SetContent(newContent, null);
                    temp_Cardnote.Save();
                    DoRefresh();
                    return;
                }
            }
            else if (e.ClickedItem == ViewSignMenuItem)
            {
                SignMethods.ShowCheckForm(temp_Cardnote.CardNoteFile.GetContent());
            }
            else if (e.ClickedItem == RemoveMenuItem)
            {
                // A soft delete: the note stays in the card with its Deleted flag set. With filter
                // index 0 it drops out of the list after the refresh.
                temp_Cardnote.Deleted.Value = true;
                temp_Cardnote.Save();
                DoRefresh();
            }
		}

		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Every item starts disabled and is then enabled by state: with no selection all stay
			// off; a deleted note allows only Copy; a note with no file or empty content allows
			// Copy, Remove and Print; a note with content also gets either View signatures (if it
			// has signatures) or Sign.
			this.CopyMenuItem.Enabled = false;
            this.SignMenuItem.Enabled = false;
			this.ViewSignMenuItem.Enabled = false;
			this.PrintMenuItem.Enabled = false;
            this.RemoveMenuItem.Enabled = false;
			if (IssuedDocumentListView.SelectedItems.Count == 1)
			{
				AKUZ.Entities.CARD_NOTE temp = IssuedDocumentListView.SelectedItems[0].Tag as AKUZ.Entities.CARD_NOTE;
				this.CopyMenuItem.Enabled = true;
                if (temp.Deleted.Value)
                    return;

                // The checks short-circuit in this order, so Content.Value is cast to byte[] only
                // after the file exists and its content is non-null.
                if(temp.CardNoteFile == null || temp.CardNoteFile.Content.IsNull || ((byte[])temp.CardNoteFile.Content.Value).Length == 0)
                {
                    this.RemoveMenuItem.Enabled = true;
                    this.PrintMenuItem.Enabled = true;
                    return;
                }

				this.PrintMenuItem.Enabled = true;
                this.CopyMenuItem.Enabled = true;
                this.RemoveMenuItem.Enabled = true;
                if (temp.CardNoteFile.CardNoteSignatures.Count > 0)
                {
                    this.ViewSignMenuItem.Enabled = true;
                    this.SignMenuItem.Enabled = false;
                }
                else
                {
                    this.ViewSignMenuItem.Enabled = false;
                    this.SignMenuItem.Enabled = true;
                }
			}
		}

        private void FiltercomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// RefreshData depends on the FiltercomboBox item order, with the active-documents item at
        /// index 0. The context menu's Opening and ItemClicked handlers are wired here, and equal
        /// minimum and maximum sizes fix the form at 643×479.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FiltercomboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.IssuedDocumentListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewSignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Italic);
            this.label7.Location = new System.Drawing.Point(7, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(299, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Ins - открыть новый случай стационарного обслуживания";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(136, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(455, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "* - АК?????? -поиск по номеру амб.карты, ИБ?????? -поиск по номеру истории болезни";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FiltercomboBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.IssuedDocumentListView);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 265);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 211);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Документы";
            // 
            // FiltercomboBox
            // 
            this.FiltercomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FiltercomboBox.FormattingEnabled = true;
            this.FiltercomboBox.Items.AddRange(new object[] {
            "Действующие документы",
            "Все документы"});
            this.FiltercomboBox.Location = new System.Drawing.Point(357, 13);
            this.FiltercomboBox.Name = "FiltercomboBox";
            this.FiltercomboBox.Size = new System.Drawing.Size(256, 24);
            this.FiltercomboBox.TabIndex = 2;
            this.FiltercomboBox.SelectedIndexChanged += new System.EventHandler(this.FiltercomboBox_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(294, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 16);
            this.label10.TabIndex = 1;
            this.label10.Text = "Фильтр";
            // 
            // IssuedDocumentListView
            // 
            this.IssuedDocumentListView.CanDeleteObjects = false;
            this.IssuedDocumentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3});
            this.IssuedDocumentListView.ContextMenuStrip = this.contextMenuStrip1;
            this.IssuedDocumentListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.IssuedDocumentListView.FullRowSelect = true;
            this.IssuedDocumentListView.GridLines = true;
            this.IssuedDocumentListView.HideSelection = false;
            this.IssuedDocumentListView.Location = new System.Drawing.Point(6, 43);
            this.IssuedDocumentListView.MultiSelect = false;
            this.IssuedDocumentListView.Name = "IssuedDocumentListView";
            this.IssuedDocumentListView.SelectedObject = null;
            this.IssuedDocumentListView.Size = new System.Drawing.Size(607, 162);
            this.IssuedDocumentListView.StyleType = null;
            this.IssuedDocumentListView.TabIndex = 0;
            this.IssuedDocumentListView.UseCompatibleStateImageBehavior = false;
            this.IssuedDocumentListView.View = System.Windows.Forms.View.Details;
            this.IssuedDocumentListView.ViewFilter = null;
            this.IssuedDocumentListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.IssuedDocumentListView_OnAdd);
            this.IssuedDocumentListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.IssuedDocumentListView_OnOpen);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 156;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Серия";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Номер";
            this.columnHeader5.Width = 78;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата выдачи";
            this.columnHeader2.Width = 108;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наличие выданных копии";
            this.columnHeader3.Width = 183;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SignMenuItem,
            this.ViewSignMenuItem,
            this.PrintMenuItem,
            this.CopyMenuItem,
            this.RemoveMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(214, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // SignMenuItem
            // 
            this.SignMenuItem.Name = "SignMenuItem";
            this.SignMenuItem.Size = new System.Drawing.Size(213, 22);
            this.SignMenuItem.Text = "Подписать";
            // 
            // ViewSignMenuItem
            // 
            this.ViewSignMenuItem.Name = "ViewSignMenuItem";
            this.ViewSignMenuItem.Size = new System.Drawing.Size(213, 22);
            this.ViewSignMenuItem.Text = "Просмотр подписей";
            // 
            // PrintMenuItem
            // 
            this.PrintMenuItem.Name = "PrintMenuItem";
            this.PrintMenuItem.Size = new System.Drawing.Size(213, 22);
            this.PrintMenuItem.Text = "Печать";
            // 
            // CopyMenuItem
            // 
            this.CopyMenuItem.Name = "CopyMenuItem";
            this.CopyMenuItem.Size = new System.Drawing.Size(213, 22);
            this.CopyMenuItem.Text = "Выдача копии документа";
            // 
            // RemoveMenuItem
            // 
            this.RemoveMenuItem.Name = "RemoveMenuItem";
            this.RemoveMenuItem.Size = new System.Drawing.Size(213, 22);
            this.RemoveMenuItem.Text = "Отменить документ";
            // 
            // IssuanceofDocumentsFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label9);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(643, 479);
            this.MinimumSize = new System.Drawing.Size(643, 479);
            this.Name = "IssuanceofDocumentsFormNew";
            this.Size = new System.Drawing.Size(643, 479);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
