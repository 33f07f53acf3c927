/*
 * Shows the notes addressed to one post as chats, each grouping the notes for one card number and
 * patient name, with a chat list on the left and message bubbles on the right. The constructor
 * loads the notes and subscribes to an online update key. Update callbacks are moved onto the UI
 * thread and reload everything. GetEventMemoRecord runs the query, rebuilds the chat dictionary
 * and unread counts, then GetChats rebuilds the list panels and restores the selection. Selecting
 * a chat runs GetMessage, which draws the bubbles and saves each newly read recipient row as
 * viewed; Refresh then highlights the chosen panel and copies its title into the header.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using VCLib.SDProcessing.Types;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using Expr = PriteTra.Expression;
using AKUZEntities = AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class ReadingNotesForm : BaseForm
	{
		/// <summary>
		/// Key built from the post's ResourceID in the constructor; Closing must pass the same
		/// string to Remove, or the callback stays registered.
		/// </summary>
		private string stringUpdate;
		/// <summary>
		/// Running vertical offset in IbPanel while GetChats lays out rows; each chat adds 70 (60
		/// height plus a 10 gap).
		/// </summary>
		private int HeightForChats;
		/// <summary>
		/// Running vertical offset in NotePanel while GetMessage stacks bubbles; reset to 10 on
		/// every render.
		/// </summary>
		private int HeightForMessage;
		/// <summary>
		/// Currently selected chat panel; GetChats recreates the panels on every reload and
		/// re-points this field to the new panel whose chat has the same name.
		/// </summary>
		private Panel selectPanel;
		/// <summary>
		/// Post whose notes are shown; used in the query filter, to find its own recipient row, and
		/// to tell sent notes from received ones.
		/// </summary>
		private AKUZ.Entities.POST Post;
		private MedChat EventMemoRecords;
		private Dictionary<string, MedChat> IBEventMemoRecords;
		private int WidthForMessage = 500;
		private int Radius = 20;
		/// <summary>
		/// Ids of records found unread for this post; the shown code only adds entries. Because of
		/// the ContainsKey check, a recipient row is attached for saving only the first time a
		/// record is seen unread.
		/// </summary>
		private Dictionary<Guid, bool> unreadMessages = new Dictionary<Guid, bool>();
		private System.ComponentModel.IContainer components;
		private Panel IbPanel;
		private Panel NotePanel;
		private Panel HeaderChatPanel;
		private Panel panel4;
		private Panel panel5;
		private WebBrowser webBrowser3;
		private Panel EmptyMessagePanel;
		private Label label1;
		private PictureBox pictureBox1;
		private Panel CenterEmptyMessagePanel;
		private Panel EmptyChatPanel;
		private Panel CenterEmptyChatPanel;
		private Label label2;
		private PictureBox pictureBox2;

		public override string Caption
		{
			get
			{
				return "Заметки врача";
			}
		}

		public ReadingNotesForm(AKUZEntities.POST post)
		{
			InitializeComponent();
			Post = post;
			// Needs Post set and the designer controls created, because it fills IbPanel and reads
			// Post.ResourceID.
			GetEventMemoRecord();
			stringUpdate = $@"notificationNoteControl/{post.ResourceID.Value.ToString()}";
			OnlineUpdateManager.Current.Add(stringUpdate, CheckUpdateControls, true);
		}

		/// <summary>
		/// Recolors chat rows: the selected panel gets the highlight color and its label text is
		/// copied into a fresh header label; every other panel with a Tag goes back to the default
		/// color. The Tag check skips the spacer panel added by GetChats, which has no Tag.
		/// Clearing HeaderChatPanel also removes the designer's panel4 from it.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh();
			foreach (Control controItem in IbPanel.Controls)
			{
				if (controItem is Panel panel)
				{
					if (panel == selectPanel)
					{
						panel.BackColor = Color.FromArgb(199, 237, 252);
						HeaderChatPanel.Controls.Clear();
						foreach (Control neededItem in panel.Controls)
						{
							if (neededItem is Label lbl)
							{
								var newLbl = new Label
								{
									Text = lbl.Text,
									AutoSize = false,
									Size = new Size(HeaderChatPanel.Width, HeaderChatPanel.Height),
									TextAlign = ContentAlignment.MiddleLeft,
									ForeColor = Color.FromArgb(31, 32, 32),
									Location = new Point(25, 0),
									Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point),
								};
								HeaderChatPanel.Controls.Add(newLbl);
							}
						}
					}
					else if (panel.Tag != null)
					{
						panel.BackColor = Color.FromArgb(240, 244, 248);
					}
				}
			}
		}

		public override void Closing(bool discardData)
		{
			// Unsubscribes before the base close, so later notifications no longer call
			// CheckUpdateControls on a closed form.
			OnlineUpdateManager.Current.Remove(stringUpdate, CheckUpdateControls, true);
			base.Closing(discardData);
		}

		private void CheckUpdateControls()
		{
			// Notifications can arrive off the UI thread; the call is re-run through Invoke and
			// this pass returns, so the reload always runs on the UI thread.
			if (this.InvokeRequired)
			{
				this.Invoke(new VCLib.SDProcessing.Types.Action(() => CheckUpdateControls()));
				return;
			}

			OnlineUpdateManager.Current.View(stringUpdate, true);
			GetEventMemoRecord();
		}

		/// <summary>
		/// Selects EVENT_MEMO_RECORD rows that have at least one MEMO_RECORD_RECIPIENT whose post's
		/// ResourceID equals Post's. The returned paths pull in everything GetMessage and the
		/// grouping below read, such as text, time, patient name, card number, author, recipients,
		/// attached files and audio, so those reads need no more fetches.
		/// </summary>
		private void GetEventMemoRecord()
		{
			var query = new Query("AKUZ.EVENT_MEMO_RECORD");

			var condExist = new CriterionChildExists();
			condExist.Path = new Expr.Path(AKUZEntities.EVENT_MEMO_RECORD.sicMemoRecordRecipients);
			condExist.EntityName = "AKUZ.MEMO_RECORD_RECIPIENT";

			var cond = new Criteria();
			cond.Add(new Expr.Criterion(new Path(new ILexem[] { AKUZEntities.MEMO_RECORD_RECIPIENT.sipPost, AKUZEntities.RESOURCE.siaResourceID }), new ConstOperand(Post.ResourceID.Value)));

			condExist.Condition = cond;

			query.Condition = condExist;

			query.ReturnAttributes.Add(new Path(AKUZEntities.EVENT_MEMO_RECORD.siaMemoText));

			query.ReturnAttributes.Add(new Path(AKUZEntities.EVENT_MEMO_RECORD.siaCreateDateTime));

			query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZEntities.EVENT_MEMO_RECORD.sipEventBase, AKUZEntities.EVENT_BASE.sipAmbulanceCard, AKUZEntities.AMBULANCE_CARD.sipPatient, AKUZEntities.PATIENT.siaFIO }));

			// StepAs treats the event base as EMERGENCY_EVENT to reach the card number; the loop
			// below casts every EventBase to EMERGENCY_EVENT as well, so it expects each record to
			// have that type.
			query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZEntities.EVENT_MEMO_RECORD.sipEventBase, new Expr.StepAs("AKUZ.EMERGENCY_EVENT"), AKUZEntities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZEntities.MOVEMENT.siaMedCardNumber }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				AKUZEntities.EVENT_MEMO_RECORD.sipAuthor, BaseObject.SSDisplayName }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				AKUZEntities.EVENT_MEMO_RECORD.sipAuthor, AKUZEntities.POST.sipWorker }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				AKUZEntities.EVENT_MEMO_RECORD.sipAuthor, AKUZEntities.RESOURCE.sipSpeciality }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				AKUZEntities.EVENT_MEMO_RECORD.sicMemoRecordRecipients, AKUZEntities.MEMO_RECORD_RECIPIENT.sipPost, AKUZEntities.POST.sipWorker }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				 AKUZEntities.EVENT_MEMO_RECORD.sicMemoRecordRecipients, AKUZEntities.MEMO_RECORD_RECIPIENT.sipPost, AKUZEntities.RESOURCE.sipSpeciality }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				AKUZEntities.EVENT_MEMO_RECORD.sicMemoRecordRecipients, AKUZEntities.MEMO_RECORD_RECIPIENT.siaAlsoView }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				 AKUZEntities.EVENT_MEMO_RECORD.sicMemoLinkFiles, FILE.siaContent }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				AKUZEntities.EVENT_MEMO_RECORD.sicMemoLinkFiles, FILE.siaName }));

			query.ReturnAttributes.Add(new Path(new ILexem[]{
				AKUZEntities.EVENT_MEMO_RECORD.silMemoAudioContent, FILE.siaName }));

			var result = query.Run();

			// Sorts by creation time. Messages inside a chat go into a SortedList anyway, so this
			// mainly decides which record creates each chat first.
			result.Sort(new LexemList(new ILexem[]
				{
					AKUZEntities.EVENT_MEMO_RECORD.siaCreateDateTime
				}), new List<bool>
				{
					true
				});

			// With an empty result nothing is rebuilt: the previous chats stay shown, and on first
			// load GetChats never runs, so the designer's empty-chat placeholder stays visible.
			if (result.Count > 0)
			{
				// Rebuilt from scratch on each reload, so unread counts are recomputed from the
				// AlsoView flags just fetched.
				IBEventMemoRecords = new Dictionary<string, MedChat>();
				foreach (AKUZEntities.EVENT_MEMO_RECORD item in result)
				{
					var medMessage = new MedMessage();
					medMessage.EventMemoRecord = item;
					foreach (AKUZEntities.MEMO_RECORD_RECIPIENT item2 in item.MemoRecordRecipients)
					{
						// Only this post's recipient row matters; the loop stops at the first
						// match.
						if (item2.Post.Equals(Post))
						{
							if (item2.AlsoView.Value == false)
							{
								// A record already in unreadMessages gets no MemoRecordRecipient
								// on later reloads, so GetMessage saves AlsoView for it only once
								// during the form's lifetime.
								if (!unreadMessages.ContainsKey(item.EventMemoRecordID.Value))
								{
									unreadMessages.Add(item.EventMemoRecordID.Value, false);
									medMessage.MemoRecordRecipient = item2;
								}
							}
							medMessage.AlsoView = item2.AlsoView.Value;
							break;
						}
					}
					// Label used when the emergency event has no registration or its card number
					// is null.
					string stringCardNumber = "ПП";
					if (((AKUZEntities.EMERGENCY_EVENT)(item.EventBase)).MedicalcardRegistration != null && !((AKUZEntities.MOVEMENT)((AKUZEntities.EMERGENCY_EVENT)(item.EventBase)).MedicalcardRegistration).MedCardNumber.IsNull)
					{
						stringCardNumber = ((AKUZEntities.MOVEMENT)((AKUZEntities.EMERGENCY_EVENT)(item.EventBase)).MedicalcardRegistration).MedCardNumber.Value.ToString();
					}
					// Chat key: card number 123 gives "123 - " followed by the patient's FIO, so
					// every note with the same card and patient lands in one chat.
					string key = stringCardNumber + " - " + item.EventBase.AmbulanceCard.Patient.FIO.Value;
					if (IBEventMemoRecords.ContainsKey(key))
					{
						DateTime messageKey = item.CreateDateTime.Value;
						// SortedList rejects duplicate keys, so the key moves forward one tick
						// until it is free: two notes created in the same instant are stored at T
						// and T plus one tick. The bubble shows CreateDateTime, so the shift is
						// never visible.
						while (IBEventMemoRecords[key].Messages.ContainsKey(messageKey))
						{
							messageKey = messageKey.AddTicks(1);
						}
						IBEventMemoRecords[key].Messages.Add(messageKey, medMessage);
						if (!medMessage.AlsoView)
						{
							IBEventMemoRecords[key].AddUnreadMessage();
						}
					}
					else
					{
						var chat = new MedChat()
						{
							Name = key,
							Messages = new SortedList<DateTime, MedMessage>()
						};
						// The first message of a new chat cannot collide, so the raw creation time
						// is used.
						chat.Messages.Add(item.CreateDateTime.Value, medMessage);
						if (!medMessage.AlsoView)
						{
							chat.CountUnreadMessages++;
						}
						IBEventMemoRecords.Add(key, chat);
					}
				}
				GetChats();
			}
		}

		/// <summary>
		/// Чаты врачей
		/// </summary>
		private void GetChats()
		{
			// Clear removes the rows without disposing them, and it also removes the designer's
			// EmptyChatPanel child. Once chats have been built, that placeholder is not shown in
			// IbPanel again.
			IbPanel.Controls.Clear();
			HeightForChats = 0;
			if (IBEventMemoRecords.Count > 0)
			{
				EmptyChatPanel.Visible = false;
			}
			foreach (KeyValuePair<string, MedChat> memoChat in IBEventMemoRecords)
			{
				var recipietPanel = new Panel();
				// Rows stack 70 apart from y=10: the third chat sits at y=150.
				recipietPanel.Location = new Point(10, HeightForChats + 10);
				recipietPanel.Size = new Size(350, 60);
				recipietPanel.BackColor = Color.FromArgb(240, 244, 248);
				recipietPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				recipietPanel.Click += IbPanel_Click;
				// The MedChat in Tag marks this as a chat row for Refresh and is what
				// IbPanel_Click casts back.
				recipietPanel.Tag = memoChat.Value;
				recipietPanel.Paint += panelChat_Paint;
				recipietPanel.MouseEnter += Panel_MouseEnter;
				recipietPanel.MouseLeave += Panel_MouseLeave;

				if (memoChat.Value.CountUnreadMessages > 0)
				{
					// If AddBadgeTo returns false, any badge already on the panel is removed and
					// the badge is added again.
					if (!VCLib.WinForms.Controls.WinUIBadgeAppend.AddBadgeTo(recipietPanel, memoChat.Value.CountUnreadMessages.ToString(), recipietPanel.Height / 2, recipietPanel.Height / 3, Color.FromArgb(0, 120, 212), Color.White, new Font("Segoe UI", 10.5F)))
					{
						VCLib.WinForms.Controls.WinUIBadgeAppend.RemoveBadgeFrom(recipietPanel);
						VCLib.WinForms.Controls.WinUIBadgeAppend.AddBadgeTo(recipietPanel, memoChat.Value.CountUnreadMessages.ToString(), recipietPanel.Height / 2, recipietPanel.Height / 3, Color.FromArgb(0, 120, 212), Color.White, new Font("Segoe UI", 10.5F));
					}
				}

				// Keeps the selection across reloads by matching chat names, because the old panel
				// object is no longer in IbPanel.
				if (selectPanel != null && ((MedChat)selectPanel.Tag).Name == memoChat.Value.Name)
				{
					selectPanel = recipietPanel;
				}

				// The label covers much of the row and takes clicks and mouse events itself, so
				// the tuple lets its handlers reach both the row panel and its chat.
				var tagItem = new VCLib.SDProcessing.Types.Tuple<Panel, MedChat>(recipietPanel, memoChat.Value);

				var nameIB = new Label();
				nameIB.Text = memoChat.Key;
				nameIB.TextAlign = ContentAlignment.MiddleLeft;
				nameIB.ForeColor = Color.FromArgb(31, 32, 32);
				nameIB.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
				nameIB.AutoSize = true;
				nameIB.Location = new Point(10, 15);
				nameIB.Size = new Size(300, nameIB.Size.Height);
				nameIB.Tag = tagItem;
				nameIB.Click += IbLabel_Click;
				nameIB.MouseEnter += Label_MouseEnter;
				nameIB.MouseLeave += Label_MouseLeave;

				recipietPanel.Controls.Add(nameIB);

				IbPanel.Controls.Add(recipietPanel);
				HeightForChats += 70;
			}

			// Invisible 10x10 spacer after the last row, so AutoScroll leaves a bottom margin.
			var emptyPanel = new Panel();
			emptyPanel.Location = new Point(10, HeightForChats + 10);
			emptyPanel.Size = new Size(10, 10);
			emptyPanel.BackColor = Color.Transparent;
			emptyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			IbPanel.Controls.Add(emptyPanel);
			IbPanel.AutoScroll = true;
			// Re-running the click handler re-renders the selected chat, marks new notes read and
			// calls Refresh; with nothing selected only the colors are refreshed.
			if (selectPanel != null)
			{
				IbPanel_Click(selectPanel, null);
			}
			else Refresh();
		}

		/// <summary>
		/// Записи выбранного чата
		/// </summary>
		private void GetMessage()
		{
			// Disposes the previous bubbles and the Fonts each label created, instead of only
			// detaching them.
			DisposeChildControls(NotePanel);
			HeightForMessage = 10;
			foreach (var memoRecord in EventMemoRecords.Messages)
			{
				var medMessage = memoRecord.Value;
				var item = medMessage.EventMemoRecord;
				// Rendering a chat counts as reading it: the recipient row's AlsoView is set and
				// saved with Merge for each note attached in GetEventMemoRecord.
				if (medMessage.MemoRecordRecipient != null)
				{
					medMessage.MemoRecordRecipient.AlsoView.Value = true;
					ArmExtension.ArmSave(medMessage.MemoRecordRecipient, ArmExtension.ArmSaveMode.Merge);
				}
				bool send = false;
				// Notes authored by this post are drawn as sent bubbles on the right; others are
				// received bubbles whose content is shifted right by Radius to clear the tail
				// drawn on the left.
				if (item.Author.Equals(Post))
				{
					send = true;
				}

				var memoPanel = new Panel();
				int currentHeight = 5;
				var EmergencyDepartmentLabel = new Label();
				EmergencyDepartmentLabel.Text = item.Author.DisplayName;
				EmergencyDepartmentLabel.TextAlign = ContentAlignment.MiddleLeft;
				EmergencyDepartmentLabel.ForeColor = Color.FromArgb(31, 32, 32);
				EmergencyDepartmentLabel.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
				EmergencyDepartmentLabel.AutoSize = true;
				if (send)
				{
					EmergencyDepartmentLabel.Location = new Point(5, currentHeight);
				}
				else
				{
					EmergencyDepartmentLabel.Location = new Point(Radius + 5, currentHeight);
				}
				EmergencyDepartmentLabel.Tag = item;
				memoPanel.Controls.Add(EmergencyDepartmentLabel);

				// Blue dot for notes that were unread when loaded; entries are never removed, so
				// the dot stays for the form's lifetime.
				if (unreadMessages.ContainsKey(item.EventMemoRecordID.Value))
				{
					var unreadMessagePicture = new Panel();
					// Square at the bubble's top-right corner: x = 500 minus the author label's
					// height.
					unreadMessagePicture.Location = new Point(WidthForMessage - EmergencyDepartmentLabel.Height, 0);
					unreadMessagePicture.AutoSize = false;
					unreadMessagePicture.Size = new Size(EmergencyDepartmentLabel.Height, EmergencyDepartmentLabel.Height);
					unreadMessagePicture.BackColor = Color.Transparent;
					unreadMessagePicture.Paint += panelUnreadMessage_Paint;
					memoPanel.Controls.Add(unreadMessagePicture);
				}

				currentHeight += EmergencyDepartmentLabel.Height + 3;

				var messageLabel = new Label();
				if (item.MemoText.IsEmpty)
				{
					messageLabel.Text = "Пустая заметка";
					messageLabel.ForeColor = Color.Silver;
				}
				else
				{
					messageLabel.Text = item.MemoText.Value;
					messageLabel.ForeColor = Color.FromArgb(79, 81, 82);
				}
				messageLabel.TextAlign = ContentAlignment.MiddleLeft;
				messageLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
				messageLabel.Tag = item;

				// Off-screen multiline TextBox used only to measure the wrapped height of the text
				// at width 490.
				TextBox textbox = new TextBox()
				{
					Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point),
					Multiline = true,
					Width = WidthForMessage - 10,
					Text = messageLabel.Text,
				};
				textbox.Invalidate();
				Size preferredSize = textbox.GetPreferredSize(textbox.Size);
				messageLabel.AutoSize = false;
				if (send)
				{
					messageLabel.Location = new Point(5, currentHeight);
					// A measured height of exactly 29 is used as is; any other height gets 5 extra
					// pixels. The sent and received branches differ only in X.
					if (preferredSize.Height == 29)
					{
						messageLabel.Size = new Size(WidthForMessage - Radius - 5, preferredSize.Height);
					}
					else
					{
						messageLabel.Size = new Size(WidthForMessage - Radius - 5, preferredSize.Height + 5);
					}
				}
				else
				{
					messageLabel.Location = new Point(Radius + 5, currentHeight);
					if (preferredSize.Height == 29)
					{
						messageLabel.Size = new Size(WidthForMessage - Radius - 5, preferredSize.Height);
					}
					else
					{
						messageLabel.Size = new Size(WidthForMessage - Radius - 5, preferredSize.Height + 5);
					}
				}
				memoPanel.Controls.Add(messageLabel);

				currentHeight += messageLabel.Size.Height + 3;

				// Tag keeps the audio entity so PlayVoice can fetch its content on demand.
				if (item.MemoAudioContent != null)
				{
					var linkPlayAudio = new LinkLabel();
					linkPlayAudio.Text = @"Прослушать";
					linkPlayAudio.TextAlign = ContentAlignment.MiddleLeft;
					linkPlayAudio.LinkColor = Color.FromArgb(21, 101, 192);
					linkPlayAudio.ActiveLinkColor = Color.FromArgb(21, 101, 192);
					linkPlayAudio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
					linkPlayAudio.AutoSize = true;
					if (send)
					{
						linkPlayAudio.Location = new Point(5, currentHeight);
					}
					else
					{
						linkPlayAudio.Location = new Point(Radius + 5, currentHeight);
					}
					linkPlayAudio.Tag = item.MemoAudioContent;
					linkPlayAudio.LinkClicked += PlayVoice;
					memoPanel.Controls.Add(linkPlayAudio);
					currentHeight += linkPlayAudio.Size.Height + 3;
				}

				int j = 1;
				// Attachments are numbered from 1, as "Фото 1", "Фото 2", and each Tag keeps the
				// file entity for DocView.
				foreach (AKUZEntities.MEMO_LINK_FILE item3 in item.MemoLinkFiles)
				{
					var link = new LinkLabel();
					link.Text = @"Фото " + j;
					link.TextAlign = ContentAlignment.MiddleLeft;
					link.LinkColor = Color.FromArgb(21, 101, 192);
					link.ActiveLinkColor = Color.FromArgb(21, 101, 192);
					link.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
					link.AutoSize = true;
					if (send)
					{
						link.Location = new Point(5, currentHeight);
					}
					else
					{
						link.Location = new Point(Radius + 5, currentHeight);
					}
					link.Tag = item3;
					link.LinkClicked += DocView;
					memoPanel.Controls.Add(link);

					currentHeight += link.Size.Height + 3;
					j++;
				}

				var dateTimeLabel = new Label();
				// Two-digit day, month and year with 24-hour time.
				dateTimeLabel.Text = item.CreateDateTime.Value.ToString("dd.MM.yy HH:mm");
				dateTimeLabel.ForeColor = Color.FromArgb(79, 81, 82);
				dateTimeLabel.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
				dateTimeLabel.AutoSize = false;
				// Sent bubbles put the time on the left, received bubbles on the right; both
				// labels are 470 wide.
				if (send)
				{
					dateTimeLabel.TextAlign = ContentAlignment.MiddleLeft;
					dateTimeLabel.Location = new Point(5, currentHeight);
					dateTimeLabel.Size = new Size(WidthForMessage - 30, dateTimeLabel.Height);
				}
				else
				{
					dateTimeLabel.TextAlign = ContentAlignment.MiddleRight;
					dateTimeLabel.Location = new Point(Radius + 5, currentHeight);
					dateTimeLabel.Size = new Size(WidthForMessage - 30, dateTimeLabel.Height);
				}
				dateTimeLabel.Tag = item;
				memoPanel.Controls.Add(dateTimeLabel);

				currentHeight += dateTimeLabel.Size.Height + 3;
				currentHeight += 3;
				if (send)
				{
					// Sent bubbles sit 15 from the right edge: with NotePanel 600 wide, x = 600 -
					// 500 - 15 = 85. The right anchor keeps them there on resize.
					memoPanel.Location = new Point(NotePanel.Width - WidthForMessage - 15, HeightForMessage + 10);
					memoPanel.BackColor = Color.FromArgb(199, 237, 252);
					memoPanel.Paint += panelSendMessage_Paint;
					memoPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
				}
				else
				{
					memoPanel.Location = new Point(15, HeightForMessage + 10);
					memoPanel.BackColor = Color.FromArgb(240, 244, 248);
					memoPanel.Paint += panelGetMessage_Paint;
					memoPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
				}
				// Height is the sum of all rows plus their gaps, so the painted shape fits the
				// content.
				memoPanel.Size = new Size(WidthForMessage, currentHeight);
				memoPanel.Tag = item;
				NotePanel.Controls.Add(memoPanel);

				HeightForMessage += memoPanel.Size.Height + 10;
			}
			// Spacer that gives AutoScroll a bottom margin. ScrollToBottom then shows the last
			// note, which is the latest because SortedList keeps times in ascending order.
			var emptyPanel = new Panel();
			emptyPanel.Location = new Point(15, HeightForMessage + 10);
			emptyPanel.Size = new Size(WidthForMessage, 10);
			emptyPanel.BackColor = Color.Transparent;
			emptyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			NotePanel.Controls.Add(emptyPanel);
			NotePanel.AutoScroll = true;
			ScrollToBottom(NotePanel);
		}

		/// <summary>
		/// Always takes index 0, because disposing a control removes it from its parent's
		/// collection, so the loop ends once the collection is empty. Children are handled
		/// depth-first. A Font is disposed only when it is not the parent's own Font object, so a
		/// font the child inherits from its parent is left alone. The parent itself is not
		/// disposed.
		/// </summary>
		private static void DisposeChildControls(Control parent)
		{
			while (parent.Controls.Count > 0)
			{
				Control child = parent.Controls[0];
				DisposeChildControls(child);
				Font font = child.Font;
				bool ownFont = !ReferenceEquals(font, parent.Font);
				child.Dispose();
				if (ownFont)
				{
					font.Dispose();
				}
			}
		}

		public void ScrollToBottom(Panel p)
		{
			//We use a Control as a 'Dummy' control that we can tell to scroll to.
			Control end = new Control();
			// Docked to the bottom, the dummy sits at the end of the scrollable area; it is
			// detached and then disposed by the using block.
			end.Parent = p;
			end.Dock = DockStyle.Bottom;
			using (end)
			{
				p.ScrollControlIntoView(end);
				end.Parent = null;
			}
		}

		/// <summary>
		/// Fetches the audio name and bytes and writes them to the temp folder under the file's own
		/// name, with any directory part removed by GetFileName. Any earlier Mci playback is closed
		/// before opening and playing the new file.
		/// </summary>
		private void PlayVoice(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var linkLabel = (LinkLabel)sender;
			var file = (AKUZEntities.MEMO_AUDIO_CONTENT)linkLabel.Tag;
			file.FetchAttributes.Add(FILE.siaName);
			file.FetchAttributes.Add(FILE.siaContent);
			file.Fetch(false);
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(((VCLib.Entities.FILE)file).Name.Value));
			System.IO.File.WriteAllBytes(path, (byte[])((VCLib.Entities.FILE)file).Content.Value);
			VCLib.WinForms.Controls.Mci.Close();
			VCLib.WinForms.Controls.Mci.Open();
			VCLib.WinForms.Controls.Mci.Play(path);
		}

		/// <summary>
		/// Fetches the attachment's name and content only on click, then passes both to
		/// OpenFileSimple.
		/// </summary>
		private void DocView(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var linkLabel = (LinkLabel)sender;
			var file = (AKUZ.Entities.MEMO_LINK_FILE)linkLabel.Tag;
			file.FetchAttributes.Add(new Path(FILE.siaName));
			file.FetchAttributes.Add(new Path(FILE.siaContent));
			file.Fetch(false);
			PriteTra.Client.ClientFile.OpenFileSimple(((VCLib.Entities.FILE)file).Name.Value,
				(byte[])((VCLib.Entities.FILE)file).Content.Value, null, false);
		}

		/// <summary>
		/// Clears to the parent's color so the area outside the path blends in, then fills a
		/// rectangle with rounded corners. Each arc box is Radius wide, so the corner radius is 10
		/// pixels.
		/// </summary>
		private void panelChat_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			e.Graphics.Clear(((Panel)sender).Parent.BackColor);
			Control panel = (Panel)sender;
			int d = Radius;
			using (System.Drawing.Drawing2D.GraphicsPath path =
				new System.Drawing.Drawing2D.GraphicsPath())
			{
				path.AddLine(d, 0, panel.Width - d, 0);
				path.AddArc(panel.Width - d, 0, d, d, 270, 90);
				path.AddLine(panel.Width, d, panel.Width, panel.Height - d);
				path.AddArc(panel.Width - d, panel.Height - d, d, d, 0, 90);
				path.AddLine(panel.Width - d, panel.Height, d, panel.Height);
				path.AddArc(0, panel.Height - d, d, d, 90, 90);
				path.AddLine(0, panel.Height - d, 0, d);
				path.AddArc(0, 0, d, d, 180, 90);
				using (SolidBrush brush = new SolidBrush(panel.BackColor))
				{
					e.Graphics.FillPath(brush, path);
				}
			}
		}

		/// <summary>
		/// Received bubble: the body starts at x=d. The bottom-left arc has a 2d box at (-d,
		/// height-2d) and sweeps -90 degrees, forming a concave tail that stretches the bottom edge
		/// to x=0, which is why GetMessage shifts received content by Radius.
		/// </summary>
		private void panelGetMessage_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			e.Graphics.Clear(((Panel)sender).Parent.BackColor);
			Control panel = (Panel)sender;
			int d = Radius;
			int height = panel.Height;
			int width = panel.Width;
			using (System.Drawing.Drawing2D.GraphicsPath path =
				new System.Drawing.Drawing2D.GraphicsPath())
			{
				path.StartFigure();
				path.AddLine(d * 2, 0, width - d, 0);
				path.AddArc(width - d, 0, d, d, 270, 90);
				path.AddLine(width, d, width, height - d);
				path.AddArc(width - d, height - d, d, d, 0, 90);
				path.AddLine(width - d, height, 0, height);
				path.AddArc(-d, height - d - d, d * 2, d * 2, 90, -90);
				path.AddLine(d, height - d - d, d, d);
				path.AddArc(d, 0, d, d, 180, 90);
				path.CloseFigure();
				using (SolidBrush brush = new SolidBrush(panel.BackColor))
				{
					e.Graphics.FillPath(brush, path);
				}
			}
		}

		/// <summary>
		/// Mirror image for sent bubbles: the body's right edge is at width-d, and the bottom-right
		/// arc sweeps from 180 to 90 degrees so the tail reaches x=width.
		/// </summary>
		private void panelSendMessage_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			e.Graphics.Clear(((Panel)sender).Parent.BackColor);
			Control panel = (Panel)sender;
			int d = Radius;
			int height = panel.Height;
			int width = panel.Width;
			using (System.Drawing.Drawing2D.GraphicsPath path =
				new System.Drawing.Drawing2D.GraphicsPath())
			{
				path.StartFigure();
				path.AddLine(d, 0, width - d * 2, 0);
				path.AddArc(width - d * 2, 0, d, d, 270, 90);
				path.AddLine(width - d, d, width - d, height - d);
				path.AddArc(width - d, height - d - d, d * 2, d * 2, 180, -90);
				path.AddLine(width, height, d, height);
				path.AddArc(0, height - d, d, d, 90, 90);
				path.AddLine(0, height - d, 0, d);
				path.AddArc(0, 0, d, d, 180, 90);
				path.CloseFigure();
				using (SolidBrush brush = new SolidBrush(panel.BackColor))
				{
					e.Graphics.FillPath(brush, path);
				}
			}
		}

		/// <summary>
		/// Draws an 8x8 blue circle centered in the square marker panel.
		/// </summary>
		private void panelUnreadMessage_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Control panel = (Panel)sender;
			int d = Radius;
			using (System.Drawing.Drawing2D.GraphicsPath path =
				new System.Drawing.Drawing2D.GraphicsPath())
			{
				Rectangle test = new Rectangle(panel.Width / 2 - 4, panel.Height / 2 - 4, 8, 8);
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(0, 120, 212)))
				{
					e.Graphics.FillEllipse(brush, test);
				}
			}
		}

		/// <summary>
		/// Row click, also called from GetChats with null EventArgs: selects the row, drops its
		/// badge, hides the welcome panel, renders the chat and then refreshes the highlight and
		/// header.
		/// </summary>
		private void IbPanel_Click(object sender, EventArgs e)
		{
			var panel = (Panel)sender;
			selectPanel = panel;
			VCLib.WinForms.Controls.WinUIBadgeAppend.RemoveBadgeFrom(panel);
			EventMemoRecords = (MedChat)panel.Tag;
			EmptyMessagePanel.Visible = false;
			GetMessage();
			Refresh();
		}

		/// <summary>
		/// Same as IbPanel_Click, reaching the row and chat through the label's tuple.
		/// </summary>
		private void IbLabel_Click(object sender, EventArgs e)
		{
			var label = (Label)sender;
			var tuple = label.Tag as VCLib.SDProcessing.Types.Tuple<Panel, MedChat>;
			selectPanel = tuple.Item1;
			VCLib.WinForms.Controls.WinUIBadgeAppend.RemoveBadgeFrom(tuple.Item1);
			EventMemoRecords = tuple.Item2;
			EmptyMessagePanel.Visible = false;
			GetMessage();
			Refresh();
		}

		/// <summary>
		/// Hover color for rows that are not selected; MouseLeave restores the default color that
		/// Refresh also uses.
		/// </summary>
		private void Panel_MouseEnter(object sender, EventArgs e)
		{
			var panel = (Panel)sender;
			if (panel != selectPanel)
			{
				panel.BackColor = Color.FromArgb(220, 241, 250);
			}
		}

		private void Panel_MouseLeave(object sender, EventArgs e)
		{
			var panel = (Panel)sender;
			if (panel != selectPanel)
			{
				panel.BackColor = Color.FromArgb(240, 244, 248);
			}
		}

		/// <summary>
		/// The label covers much of the row, so the panel gets MouseLeave when the cursor moves
		/// onto the label; these handlers apply the hover color to the row again.
		/// </summary>
		private void Label_MouseEnter(object sender, EventArgs e)
		{
			var label = (Label)sender;
			var tuple = label.Tag as VCLib.SDProcessing.Types.Tuple<Panel, MedChat>;
			if (tuple.Item1 != selectPanel)
			{
				tuple.Item1.BackColor = Color.FromArgb(220, 241, 250);
			}
		}

		private void Label_MouseLeave(object sender, EventArgs e)
		{
			var label = (Label)sender;
			var tuple = label.Tag as VCLib.SDProcessing.Types.Tuple<Panel, MedChat>;
			if (tuple.Item1 != selectPanel)
			{
				tuple.Item1.BackColor = Color.FromArgb(240, 244, 248);
			}
		}

		/// <summary>
		/// Attached to EmptyMessagePanel.Resize and centers the welcome block: for 600x500 and
		/// 365x277, integer halves give (300-182, 250-138) = (118, 112).
		/// </summary>
		private void EmptyChatPanel_Resize(object sender, EventArgs e)
		{
			var panel = (Panel)sender;
			var x = panel.Width / 2 - CenterEmptyMessagePanel.Width / 2;
			var y = panel.Height / 2 - CenterEmptyMessagePanel.Height / 2;
			CenterEmptyMessagePanel.Location = new Point(x, y);
		}

		/// <summary>
		/// Disposes the components container when one was created, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the chat list is 370 wide on the left, with the header at (372,0) and
		/// the notes area below it at (372,52). EmptyMessagePanel is added to the form first, so it
		/// sits in front and covers the header and notes area until a chat is clicked.
		/// </summary>
		private void InitializeComponent()
		{
			this.IbPanel = new System.Windows.Forms.Panel();
			this.NotePanel = new System.Windows.Forms.Panel();
			this.EmptyMessagePanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.HeaderChatPanel = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.CenterEmptyMessagePanel = new System.Windows.Forms.Panel();
			this.EmptyChatPanel = new System.Windows.Forms.Panel();
			this.CenterEmptyChatPanel = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.webBrowser3 = new System.Windows.Forms.WebBrowser();
			this.IbPanel.SuspendLayout();
			this.EmptyMessagePanel.SuspendLayout();
			this.HeaderChatPanel.SuspendLayout();
			this.panel4.SuspendLayout();
			this.CenterEmptyMessagePanel.SuspendLayout();
			this.EmptyChatPanel.SuspendLayout();
			this.CenterEmptyChatPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// IbPanel
			// 
			this.IbPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.IbPanel.BackColor = System.Drawing.Color.White;
			this.IbPanel.Controls.Add(this.EmptyChatPanel);
			this.IbPanel.Location = new System.Drawing.Point(0, 0);
			this.IbPanel.Name = "IbPanel";
			this.IbPanel.Size = new System.Drawing.Size(370, 500);
			this.IbPanel.TabIndex = 1;
			// 
			// NotePanel
			// 
			this.NotePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.NotePanel.BackColor = System.Drawing.Color.White;
			this.NotePanel.Location = new System.Drawing.Point(372, 52);
			this.NotePanel.Name = "NotePanel";
			this.NotePanel.Size = new System.Drawing.Size(600, 448);
			this.NotePanel.TabIndex = 2;
			// 
			// EmptyMessagePanel
			// 
			this.EmptyMessagePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EmptyMessagePanel.BackColor = System.Drawing.Color.White;
			this.EmptyMessagePanel.Controls.Add(this.CenterEmptyMessagePanel);
			this.EmptyMessagePanel.Location = new System.Drawing.Point(372, 0);
			this.EmptyMessagePanel.Name = "EmptyMessagePanel";
			this.EmptyMessagePanel.Size = new System.Drawing.Size(600, 500);
			this.EmptyMessagePanel.TabIndex = 0;
			this.EmptyMessagePanel.Resize += new System.EventHandler(this.EmptyChatPanel_Resize);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(76, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(212, 30);
			this.label1.TabIndex = 1;
			this.label1.Text = "Добро пожаловать!";
			// 
			// HeaderChatPanel
			// 
			this.HeaderChatPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.HeaderChatPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(237)))), ((int)(((byte)(252)))));
			this.HeaderChatPanel.Controls.Add(this.panel4);
			this.HeaderChatPanel.Location = new System.Drawing.Point(372, 0);
			this.HeaderChatPanel.Name = "HeaderChatPanel";
			this.HeaderChatPanel.Size = new System.Drawing.Size(600, 50);
			this.HeaderChatPanel.TabIndex = 3;
			// 
			// panel4
			// 
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel4.BackColor = System.Drawing.Color.MidnightBlue;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Controls.Add(this.webBrowser3);
			this.panel4.Location = new System.Drawing.Point(176, 64);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(245, 0);
			this.panel4.TabIndex = 2;
			// 
			// panel5
			// 
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel5.BackColor = System.Drawing.Color.SteelBlue;
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Location = new System.Drawing.Point(3, 220);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(237, 0);
			this.panel5.TabIndex = 2;
			// 
			// CenterEmptyMessagePanel
			// 
			this.CenterEmptyMessagePanel.Controls.Add(this.label1);
			this.CenterEmptyMessagePanel.Controls.Add(this.pictureBox1);
			this.CenterEmptyMessagePanel.Location = new System.Drawing.Point(124, 100);
			this.CenterEmptyMessagePanel.Name = "CenterEmptyMessagePanel";
			this.CenterEmptyMessagePanel.Size = new System.Drawing.Size(365, 277);
			this.CenterEmptyMessagePanel.TabIndex = 2;
			// 
			// EmptyChatPanel
			// 
			this.EmptyChatPanel.BackColor = System.Drawing.Color.White;
			this.EmptyChatPanel.Controls.Add(this.CenterEmptyChatPanel);
			this.EmptyChatPanel.Location = new System.Drawing.Point(-115, 0);
			this.EmptyChatPanel.Name = "EmptyChatPanel";
			this.EmptyChatPanel.Size = new System.Drawing.Size(482, 500);
			this.EmptyChatPanel.TabIndex = 1;
			// 
			// CenterEmptyChatPanel
			// 
			this.CenterEmptyChatPanel.Controls.Add(this.label2);
			this.CenterEmptyChatPanel.Controls.Add(this.pictureBox2);
			this.CenterEmptyChatPanel.Location = new System.Drawing.Point(156, 153);
			this.CenterEmptyChatPanel.Name = "CenterEmptyChatPanel";
			this.CenterEmptyChatPanel.Size = new System.Drawing.Size(287, 175);
			this.CenterEmptyChatPanel.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label2.Location = new System.Drawing.Point(18, 111);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(249, 52);
			this.label2.TabIndex = 1;
			this.label2.Text = "У Вас нет заметок в историях болезни";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox1.Image = global::AKUZ.Client.Properties.Resources.Notes;
			this.pictureBox1.Location = new System.Drawing.Point(117, 86);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(125, 125);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox2.Image = global::AKUZ.Client.Properties.Resources.Chat;
			this.pictureBox2.Location = new System.Drawing.Point(104, 33);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(75, 75);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 0;
			this.pictureBox2.TabStop = false;
			// 
			// webBrowser3
			// 
			this.webBrowser3.Location = new System.Drawing.Point(3, 248);
			this.webBrowser3.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser3.Name = "webBrowser3";
			this.webBrowser3.Size = new System.Drawing.Size(213, 156);
			this.webBrowser3.TabIndex = 0;
			// 
			// ReadingNotesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
			this.Controls.Add(this.EmptyMessagePanel);
			this.Controls.Add(this.NotePanel);
			this.Controls.Add(this.IbPanel);
			this.Controls.Add(this.HeaderChatPanel);
			this.MinimumSize = new System.Drawing.Size(972, 500);
			this.Name = "ReadingNotesForm";
			this.Size = new System.Drawing.Size(972, 500);
			this.IbPanel.ResumeLayout(false);
			this.EmptyMessagePanel.ResumeLayout(false);
			this.HeaderChatPanel.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.CenterEmptyMessagePanel.ResumeLayout(false);
			this.CenterEmptyMessagePanel.PerformLayout();
			this.EmptyChatPanel.ResumeLayout(false);
			this.CenterEmptyChatPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
