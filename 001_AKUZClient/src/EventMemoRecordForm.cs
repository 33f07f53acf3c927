/*
 * Edits one event memo record: it binds the author, creation date, text and recipients controls to
 * the record, lists attached photos as thumbnails, and records or plays one audio note through the
 * Mci calls. A fresh recording lives in a temp WAV file named after the record's primary key.
 * Whether that file exists decides what RefreshData enables and whether CanClose copies it into
 * the record. The record, stop and delete-audio handlers move the state field between Waiting and
 * Recording, and a one-second timer blinks the Stop button while recording runs.
 */
using PriteTra;
using PriteTra.UI;
using PriteTra.Client;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.WinForms.Controls;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Diagnostics;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Entities;
using System.IO;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using PriteTra.Attributes;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма заметки к событию
    /// </summary>
    public class EventMemoRecordForm : AKUZDataForm
    {
        /// <summary>
        /// Guards the record and play handlers: btnRecord sets it to Recording, and Stop or
        /// deleting the audio sets it back to Waiting.
        /// </summary>
        private NewState state;
        /// <summary>
        /// Full temp path of the take; it is null until CustomInitControls runs, so no audio
        /// handler may run before that.
        /// </summary>
        private string FullFileName;
        /// <summary>
        /// Primary key plus ".wav"; it is also used as the Name of the audio content stored on
        /// close.
        /// </summary>
        private string FileName;
        Timer recorderView;

        private PriteTra.UI.VCLibLinkBox AuthorVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox CreateDateTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox MemoTextDbcTextBox;
        private System.Windows.Forms.Label AuthorLabel;
        private System.Windows.Forms.Label CreateDateTimeLabel;
        private System.Windows.Forms.Label MemoTextLabel;
        private System.Windows.Forms.Label MemoContentLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel DeleteMemolinkLabel;
        private System.Windows.Forms.LinkLabel AddMemolinkLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox btnRecord;
        private System.Windows.Forms.CheckBox btnStop;
        private System.Windows.Forms.CheckBox btnPlay;
        private PriteTra.Controls.SimpleControls.SmartListView MemoContentlistView;
        private System.Windows.Forms.LinkLabel DeleteAudiolinkLabel;
        private System.Windows.Forms.Label AudioExistlabel;
        private Panel panel2;
        private Label label3;
        private Panel panel3;
        private Label label4;
        private DbcListView2 MemoRecordRecipientsDbcListView2;
        private ColumnHeader columnHeader1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Заметка
        /// </summary>
        private EVENT_MEMO_RECORD EventMemoRecord { get { return DataObjectAtPath as EVENT_MEMO_RECORD; } }

        /// <summary>
        /// Программная инициализация формы. Вызывается из конструктора.
        /// </summary>
        public EventMemoRecordForm()
            : base()
        {
            this.InitializeComponent();

            Mci.Stop();

            // Passing the container ties the timer's lifetime to components, so Dispose releases
            // it along with the designer components.
            recorderView = new Timer(this.components);
            // The Stop button flips colour once a second, so one full red-and-back blink takes two
            // seconds.
            recorderView.Interval = 1000;
            recorderView.Tick += new EventHandler(this.RecorderView_Tick);

            // Starting in Waiting lets the first Record or Play click through.
            state = NewState.Waiting;
        }

        private void RecorderView_Tick(object sender, EventArgs e)
        {
            // Any colour other than red, including a visual-style back colour, switches the button
            // to red on the next tick.
            if (btnStop.BackColor == Color.Red)
            {
                btnStop.BackColor = Control.DefaultBackColor;
            }
            else
            {
                btnStop.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Пользовательская инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // инициализация контрола, отвечающего за отображение реквизита "Автор заметки"'
            AuthorVCLibLinkBox.SetDataPath(EVENT_MEMO_RECORD.sipAuthor);
            // Each control gets its data path before Connect, which binds it to that attribute of
            // the record.
            Connect(AuthorVCLibLinkBox);

            // инициализация контрола, отвечающего за отображение реквизита "Дата и время создания"'
            this.CreateDateTimeVCLibDateBox.SetDataPath(EVENT_MEMO_RECORD.siaCreateDateTime);
            this.Connect(this.CreateDateTimeVCLibDateBox);

            // инициализация контрола, отвечающего за отображение реквизита "Текст заметки"'
            this.MemoTextDbcTextBox.SetDataPath(EVENT_MEMO_RECORD.siaMemoText);
            this.Connect(this.MemoTextDbcTextBox);

            this.MemoRecordRecipientsDbcListView2.SetDataPath(new Path(EVENT_MEMO_RECORD.sicMemoRecordRecipients));
            Connect(this.MemoRecordRecipientsDbcListView2);

            // The name depends on the record's primary key, so this must run once the data object
            // is available. A key of "42" gives "42.wav" in the user's temp folder, so every
            // record has its own temp file.
            FileName = this.EventMemoRecord.PrimaryKeyAsString + ".wav";
            FullFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), FileName);

        }

        public override void RefreshData()
        {
            base.RefreshData();

            // On a stored record photos can't be added or removed. With no stored audio the whole
            // audio panel is disabled; with audio, recording is blocked but playback stays
            // available.
            if (!this.EventMemoRecord.IsNew)
            {
                this.AddMemolinkLabel.Enabled = false;
                this.DeleteMemolinkLabel.Enabled = false;

                if (EventMemoRecord.MemoAudioContent == null)
                {
                    this.panel1.Enabled = false;
                    this.AudioExistlabel.Visible = false;
                    this.DeleteAudiolinkLabel.Enabled = false;
                }
                else
                {
                    this.btnRecord.Enabled = false;
                    this.btnStop.Enabled = false;
                    this.AudioExistlabel.Visible = true;
                    this.AudioExistlabel.Text = "Содержит аудио запись";
                    this.DeleteAudiolinkLabel.Enabled = true;
                }
            }
            else
            {
                // On a new record only the temp file shows that a take exists, because the audio
                // is not copied into the record until the form closes.
                if (File.Exists(this.FullFileName))
                {
                    this.AudioExistlabel.Text = "Содержит аудио запись";
                    this.AudioExistlabel.Visible = true;
                    this.DeleteAudiolinkLabel.Enabled = true;
                }
                else
                {
                    this.AudioExistlabel.Visible = false;
                    this.DeleteAudiolinkLabel.Enabled = false;
                    this.AudioExistlabel.Visible = false;
                    // With no take there is nothing to play or stop.
                    this.btnPlay.Enabled = false;
                    this.btnStop.Enabled = false;
                }
            }

            // The photo list is rebuilt from scratch on every refresh, so adding or removing a
            // file only needs SetDirty plus RefreshData.
            this.MemoContentlistView.Items.Clear();

            Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            var smallImages = new ImageList();
            var oldImages = this.MemoContentlistView.SmallImageList;
            // The new ImageList is assigned before the old one is disposed, so the list view never
            // refers to a disposed list.
            this.MemoContentlistView.LargeImageList = smallImages;
            this.MemoContentlistView.SmallImageList = smallImages;
            if (oldImages != null)
            {
                oldImages.Dispose();
            }
            // i numbers the captions from 1 and j indexes the thumbnails from 0. They advance
            // together, so the third file becomes "Фото 3" with ImageIndex 2, the thumbnail added
            // just before it.
            int i = 1;
            int j = 0;
            foreach (MEMO_LINK_FILE file in this.EventMemoRecord.MemoLinkFiles)
            {
                Image img;

                // The bitmap is copied out of the stream-backed one because a GDI+ bitmap built
                // from a stream needs that stream for its whole life. Content that can't be
                // decoded makes Bitmap throw, and RefreshData doesn't catch it.
                using (var ms = new MemoryStream(file.Content.Value))
                using (var src = new Bitmap(ms))
                {
                    img = new Bitmap(src);
                }
                // The thumbnail is forced to 100×100 whatever the aspect ratio. The ImageList
                // keeps its own copy at its ImageSize, which is why thumb is disposed right after
                // Add.
                Image thumb = img.GetThumbnailImage(100, 100, myCallback, new IntPtr());
                smallImages.Images.Add(thumb);
                thumb.Dispose();
                ListViewItem item = new ListViewItem();
                item.Tag = file;
                item.Text = "Фото " + i.ToString();
                item.ImageIndex = j;
                i++;
                j++;
                this.MemoContentlistView.Items.Add(item);
                img.Dispose();
            }


        }


        /// <summary>
        /// внутр. метод
        /// </summary>
        /// <returns></returns>
        public bool ThumbnailCallback()
        {
            // Required abort delegate for GetThumbnailImage; it returns true unconditionally.
            return true;
        }

        /// <summary>
        /// Вычисление необходимого списка реквизитов для каждого объекта
        /// </summary>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection list = base.GetRequiredAttributes(context);

            // Name and Content of the photos and of the audio must be fetched with the record:
            // RefreshData and double-click read photo content and names, and btnPlay reads the
            // audio content.
            list.Add(new Path(EVENT_MEMO_RECORD.sicMemoLinkFiles, VCLib.Entities.FILE.siaContent));
            list.Add(new Path(EVENT_MEMO_RECORD.sicMemoLinkFiles, VCLib.Entities.FILE.siaName));
            list.Add(new Path(EVENT_MEMO_RECORD.silMemoAudioContent, VCLib.Entities.FILE.siaName));
            list.Add(new Path(EVENT_MEMO_RECORD.silMemoAudioContent, VCLib.Entities.FILE.siaContent));

            return list;
        }

        private void AddMemolinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (var frm = new FotoCaptureForm())
                {
                    var res = frm.ShowDialog();
                    // A cancelled dialog or a null picture leaves the record untouched.
                    if (res == DialogResult.OK && frm.Picture != null)
                    {
                        var file = this.EventMemoRecord.MemoLinkFiles.AddNewChild() as VCLib.Entities.FILE;
                        file.SetContent(frm.Picture, null);
                        // Every photo gets the same name, the primary key plus ".jpeg", so the
                        // names don't tell photos apart.
                        file.Name.Value = this.EventMemoRecord.PrimaryKeyAsString + ".jpeg";
                        this.SetDirty();
                        this.RefreshData();
                    }

                }
            }
            catch
            {
                // Any failure lands here, including one from RefreshData after the child was
                // already added and the form marked dirty.
                MessageBox.Show("Ошибка создания файлового контента заметки");
            }

        }

        private void MemoContentlistView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected; a double-click on empty
            // space does nothing.
            if (this.MemoContentlistView.SelectedItems.Count == 1)
            {
                MEMO_LINK_FILE memoFile = this.MemoContentlistView.SelectedItems[0].Tag as MEMO_LINK_FILE;
                ClientFile.OpenFileSimple(memoFile.Name.Value, memoFile.Content.Value, null, false);
            }

        }

        /// <summary>
        /// Вызывается перед закрытием формы.
        /// </summary>
        /// <param name="discardData">ИСТИНА, если формы закрывается с отменой сохранения данных.</param>
        /// <returns>ИСТИНА, если формы следует закрыться</returns>
        public override bool CanClose(bool discardData)
        {
            // Nothing is copied, deleted or closed unless the base form agrees to close.
            bool result = base.CanClose(discardData);

            // The temp file doubles as the mark of a fresh recording. It is copied into the note
            // only when closing keeps the data and the note has no audio yet, and it is deleted in
            // every case where the form closes, so an unsaved take does not outlive the form.
            if (result && File.Exists(this.FullFileName))
            {
                if (!discardData && this.EventMemoRecord.MemoAudioContent == null)
                {
                    var mac = this.EventMemoRecord.Apartment.GetInstance("AKUZ.MEMO_AUDIO_CONTENT", true) as MEMO_AUDIO_CONTENT;
                    mac.SetContent(System.IO.File.ReadAllBytes(FullFileName), null);
                    // The stored audio takes the temp file's name, for example "42.wav".
                    mac.Name.Value = this.FileName;
                    this.EventMemoRecord.MemoAudioContent = mac;
                    this.SetDirty();
                }
                System.IO.File.Delete(FullFileName);
            }
            if (result)
            {
                // Mci is released only on a real close, so a refused close leaves recording or
                // playback running.
                Mci.Close();
            }

            return result;
        }

        private void DeleteMemolinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.MemoContentlistView.SelectedItems.Count == 1)
            {
                MEMO_LINK_FILE memoFile = this.MemoContentlistView.SelectedItems[0].Tag as MEMO_LINK_FILE;
                // The Tag holds the MEMO_LINK_FILE that the item was built from, so the object
                // removed is exactly the one shown.
                this.EventMemoRecord.MemoLinkFiles.Remove(memoFile);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void btnRecord_MouseClick(object sender, MouseEventArgs e)
        {
            // A click while already recording is ignored.
            if (state == NewState.Waiting)
            {
                StartRecording();
                recorderView.Start();
                state = NewState.Recording;
                // During recording only Stop stays enabled.
                this.btnRecord.Enabled = false;
                this.btnPlay.Enabled = false;
                this.btnStop.Enabled = true;
                this.AudioExistlabel.Visible = true;
                this.AudioExistlabel.Text = "Идет запись...";
            }
        }
        void StartRecording()
        {
            // Closing first resets any earlier playback or recording session before a new one
            // opens.
            Mci.Close();
            Mci.Open();
            Mci.Record();
            this.btnStop.Focus();
        }

        private void btnStop_MouseClick(object sender, MouseEventArgs e)
        {
            Mci.Stop();
            if (!File.Exists(FullFileName))
            {
                // A take is written only when no temp file exists yet, so a second take after a
                // saved one leaves the first file in place.
                Mci.SaveRecording(FullFileName);
            }
            Mci.Close();
            this.recorderView.Stop();
            // The timer may have stopped on a red tick, so the colour is reset here.
            this.btnStop.BackColor = Control.DefaultBackColor;
            this.btnRecord.Enabled = true;
            this.btnPlay.Enabled = true;
            this.btnStop.Enabled = false;
            this.state = NewState.Waiting;
            // Refreshing re-checks the temp file, which updates the label and enables Delete
            // audio.
            this.RefreshData();
        }

        private void btnPlay_MouseClick(object sender, MouseEventArgs e)
        {
            // Playback is refused while recording.
            if (state == NewState.Waiting)
            {
                // With no temp file, the stored audio is first written to the temp path. Because
                // the record then already has audio, CanClose only deletes that file and doesn't
                // copy it back. With neither a file nor stored audio nothing plays.
                if (!System.IO.File.Exists(FullFileName))
                {
                    if (this.EventMemoRecord.MemoAudioContent != null)
                    {
                        byte[] _b = this.EventMemoRecord.MemoAudioContent.Content.Value;
                        System.IO.File.WriteAllBytes(this.FullFileName, _b);
                        Mci.Close();
                        Mci.Open();
                        Mci.Play(this.FullFileName);
                    }
                }
                else
                {
                    Mci.Close();
                    Mci.Open();
                    Mci.Play(this.FullFileName);
                }
            }

        }

        /// <summary>
        /// Handler of the Delete audio link. It drops both the stored audio and the temp take, and
        /// stops a running recording first.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.state == NewState.Recording)
            {
                Mci.Stop();
                Mci.Close();
                this.state = NewState.Waiting;
            }
            this.recorderView.Stop();
            this.btnStop.BackColor = Control.DefaultBackColor;
            this.btnPlay.Enabled = false;
            this.btnStop.Enabled = false;
            this.btnRecord.Enabled = true;
            // Clearing the reference and deleting the file both matter: CanClose would otherwise
            // copy a leftover take back into the record. File.Delete does not throw when the file
            // is missing.
            EventMemoRecord.MemoAudioContent = null;
            System.IO.File.Delete(FullFileName);
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes recorderView, which was created in this
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AuthorLabel = new System.Windows.Forms.Label();
            this.CreateDateTimeLabel = new System.Windows.Forms.Label();
            this.MemoTextLabel = new System.Windows.Forms.Label();
            this.MemoContentLabel = new System.Windows.Forms.Label();
            this.AuthorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CreateDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MemoTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRecord = new System.Windows.Forms.CheckBox();
            this.btnStop = new System.Windows.Forms.CheckBox();
            this.btnPlay = new System.Windows.Forms.CheckBox();
            this.AudioExistlabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DeleteMemolinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddMemolinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteAudiolinkLabel = new System.Windows.Forms.LinkLabel();
            this.MemoContentlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.MemoRecordRecipientsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // AuthorLabel
            // 
            this.AuthorLabel.AutoSize = true;
            this.AuthorLabel.Location = new System.Drawing.Point(14, 72);
            this.AuthorLabel.Name = "AuthorLabel";
            this.AuthorLabel.Size = new System.Drawing.Size(86, 13);
            this.AuthorLabel.TabIndex = 2;
            this.AuthorLabel.Text = "Автор заметки:";
            // 
            // CreateDateTimeLabel
            // 
            this.CreateDateTimeLabel.AutoSize = true;
            this.CreateDateTimeLabel.Location = new System.Drawing.Point(14, 25);
            this.CreateDateTimeLabel.Name = "CreateDateTimeLabel";
            this.CreateDateTimeLabel.Size = new System.Drawing.Size(177, 13);
            this.CreateDateTimeLabel.TabIndex = 4;
            this.CreateDateTimeLabel.Text = "Дата и время создания заметки:";
            // 
            // MemoTextLabel
            // 
            this.MemoTextLabel.AutoSize = true;
            this.MemoTextLabel.Location = new System.Drawing.Point(14, 119);
            this.MemoTextLabel.Name = "MemoTextLabel";
            this.MemoTextLabel.Size = new System.Drawing.Size(86, 13);
            this.MemoTextLabel.TabIndex = 6;
            this.MemoTextLabel.Text = "Текст заметки:";
            // 
            // MemoContentLabel
            // 
            this.MemoContentLabel.AutoSize = true;
            this.MemoContentLabel.Location = new System.Drawing.Point(14, 268);
            this.MemoContentLabel.Name = "MemoContentLabel";
            this.MemoContentLabel.Size = new System.Drawing.Size(129, 13);
            this.MemoContentLabel.TabIndex = 8;
            this.MemoContentLabel.Text = "Аудио контент заметки:";
            // 
            // AuthorVCLibLinkBox
            // 
            this.AuthorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AuthorVCLibLinkBox.EnteredText = "";
            this.AuthorVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AuthorVCLibLinkBox.Location = new System.Drawing.Point(17, 91);
            this.AuthorVCLibLinkBox.Name = "AuthorVCLibLinkBox";
            this.AuthorVCLibLinkBox.Size = new System.Drawing.Size(454, 20);
            this.AuthorVCLibLinkBox.TabIndex = 1;
            // 
            // CreateDateTimeVCLibDateBox
            // 
            this.CreateDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateDateTimeVCLibDateBox.Location = new System.Drawing.Point(17, 44);
            this.CreateDateTimeVCLibDateBox.Name = "CreateDateTimeVCLibDateBox";
            this.CreateDateTimeVCLibDateBox.Size = new System.Drawing.Size(205, 20);
            this.CreateDateTimeVCLibDateBox.TabIndex = 0;
            // 
            // MemoTextDbcTextBox
            // 
            this.MemoTextDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MemoTextDbcTextBox.Location = new System.Drawing.Point(17, 138);
            this.MemoTextDbcTextBox.Multiline = true;
            this.MemoTextDbcTextBox.Name = "MemoTextDbcTextBox";
            this.MemoTextDbcTextBox.Size = new System.Drawing.Size(454, 122);
            this.MemoTextDbcTextBox.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.btnRecord);
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnPlay);
            this.panel1.Controls.Add(this.AudioExistlabel);
            this.panel1.Location = new System.Drawing.Point(17, 287);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(454, 39);
            this.panel1.TabIndex = 14;
            // 
            // btnRecord
            // 
            this.btnRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecord.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnRecord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecord.Image = global::AKUZ.Client.Properties.Resources.record;
            this.btnRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecord.Location = new System.Drawing.Point(249, 7);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(96, 23);
            this.btnRecord.TabIndex = 1;
            this.btnRecord.Text = "Записать";
            this.btnRecord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRecord.UseVisualStyleBackColor = true;
            this.btnRecord.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRecord_MouseClick);
            // 
            // btnStop
            // 
            this.btnStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Image = global::AKUZ.Client.Properties.Resources.stop;
            this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStop.Location = new System.Drawing.Point(351, 7);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(99, 23);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Стоп";
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStop_MouseClick);
            // 
            // btnPlay
            // 
            this.btnPlay.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlay.Image = global::AKUZ.Client.Properties.Resources.play;
            this.btnPlay.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlay.Location = new System.Drawing.Point(3, 7);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(94, 23);
            this.btnPlay.TabIndex = 0;
            this.btnPlay.Text = "Прослушать";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPlay_MouseClick);
            // 
            // AudioExistlabel
            // 
            this.AudioExistlabel.AutoSize = true;
            this.AudioExistlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AudioExistlabel.Location = new System.Drawing.Point(98, 12);
            this.AudioExistlabel.Name = "AudioExistlabel";
            this.AudioExistlabel.Size = new System.Drawing.Size(149, 13);
            this.AudioExistlabel.TabIndex = 8;
            this.AudioExistlabel.Text = "Содержит аудио запись";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 353);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Фото контент заметки:";
            // 
            // DeleteMemolinkLabel
            // 
            this.DeleteMemolinkLabel.AutoSize = true;
            this.DeleteMemolinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteMemolinkLabel.Location = new System.Drawing.Point(108, 500);
            this.DeleteMemolinkLabel.Name = "DeleteMemolinkLabel";
            this.DeleteMemolinkLabel.Size = new System.Drawing.Size(78, 13);
            this.DeleteMemolinkLabel.TabIndex = 5;
            this.DeleteMemolinkLabel.TabStop = true;
            this.DeleteMemolinkLabel.Text = "Удалить фото";
            this.DeleteMemolinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteMemolinkLabel_LinkClicked);
            // 
            // AddMemolinkLabel
            // 
            this.AddMemolinkLabel.AutoSize = true;
            this.AddMemolinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddMemolinkLabel.Location = new System.Drawing.Point(17, 500);
            this.AddMemolinkLabel.Name = "AddMemolinkLabel";
            this.AddMemolinkLabel.Size = new System.Drawing.Size(85, 13);
            this.AddMemolinkLabel.TabIndex = 4;
            this.AddMemolinkLabel.TabStop = true;
            this.AddMemolinkLabel.Text = "Добавить фото";
            this.AddMemolinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddMemolinkLabel_LinkClicked);
            // 
            // DeleteAudiolinkLabel
            // 
            this.DeleteAudiolinkLabel.AutoSize = true;
            this.DeleteAudiolinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteAudiolinkLabel.Location = new System.Drawing.Point(17, 329);
            this.DeleteAudiolinkLabel.Name = "DeleteAudiolinkLabel";
            this.DeleteAudiolinkLabel.Size = new System.Drawing.Size(121, 13);
            this.DeleteAudiolinkLabel.TabIndex = 3;
            this.DeleteAudiolinkLabel.TabStop = true;
            this.DeleteAudiolinkLabel.Text = "Удалить аудио-запись";
            this.DeleteAudiolinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // MemoContentlistView
            // 
            this.MemoContentlistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MemoContentlistView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MemoContentlistView.HeaderImages = null;
            this.MemoContentlistView.HideSelection = false;
            this.MemoContentlistView.Location = new System.Drawing.Point(20, 372);
            this.MemoContentlistView.MultiSelect = false;
            this.MemoContentlistView.Name = "MemoContentlistView";
            this.MemoContentlistView.ShowItemToolTips = true;
            this.MemoContentlistView.Size = new System.Drawing.Size(454, 125);
            this.MemoContentlistView.TabIndex = 6;
            this.MemoContentlistView.UseCompatibleStateImageBehavior = false;
            this.MemoContentlistView.View = System.Windows.Forms.View.List;
            this.MemoContentlistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MemoContentlistView_MouseDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(234, 545);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(492, 26);
            this.label2.TabIndex = 16;
            this.label2.Text = "N.B. Заметка не предназначена для долгосрочного хранения информации!!\r\nПосле зак" +
    "рытия случая обращения(госпитализации) все заметки будут удалены";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.CreateDateTimeLabel);
            this.panel2.Controls.Add(this.DeleteAudiolinkLabel);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.MemoContentlistView);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.CreateDateTimeVCLibDateBox);
            this.panel2.Controls.Add(this.DeleteMemolinkLabel);
            this.panel2.Controls.Add(this.AuthorLabel);
            this.panel2.Controls.Add(this.MemoTextLabel);
            this.panel2.Controls.Add(this.AddMemolinkLabel);
            this.panel2.Controls.Add(this.MemoTextDbcTextBox);
            this.panel2.Controls.Add(this.AuthorVCLibLinkBox);
            this.panel2.Controls.Add(this.MemoContentLabel);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(495, 534);
            this.panel2.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gainsboro;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(493, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "ЗАМЕТКА";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.MemoRecordRecipientsDbcListView2);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(504, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(415, 534);
            this.panel3.TabIndex = 18;
            // 
            // MemoRecordRecipientsDbcListView2
            // 
            this.MemoRecordRecipientsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MemoRecordRecipientsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MemoRecordRecipientsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.MemoRecordRecipientsDbcListView2.ForceReadOnly = false;
            this.MemoRecordRecipientsDbcListView2.FullRowSelect = true;
            this.MemoRecordRecipientsDbcListView2.GridLines = true;
            this.MemoRecordRecipientsDbcListView2.HideSelection = false;
            this.MemoRecordRecipientsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.MemoRecordRecipientsDbcListView2.Name = "MemoRecordRecipientsDbcListView2";
            this.MemoRecordRecipientsDbcListView2.SelectedObject = null;
            this.MemoRecordRecipientsDbcListView2.ShowItemToolTips = true;
            this.MemoRecordRecipientsDbcListView2.Size = new System.Drawing.Size(407, 513);
            this.MemoRecordRecipientsDbcListView2.StyleType = null;
            this.MemoRecordRecipientsDbcListView2.TabIndex = 15;
            this.MemoRecordRecipientsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.MemoRecordRecipientsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Сотрудник";
            this.columnHeader1.Width = 404;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gainsboro;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(413, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "ПОЛУЧАТЕЛИ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EventMemoRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(922, 580);
            this.MinimumSize = new System.Drawing.Size(922, 580);
            this.Name = "EventMemoRecordForm";
            this.Size = new System.Drawing.Size(922, 580);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// States of the audio controls; the record and play handlers act only in Waiting.
        /// </summary>
        private enum NewState { Waiting, Paused, Recording, Play }
    }
}
