/*
 * A WinForms editor for a journal configuration record, tied to one МО (organisation) link and
 * twenty text columns, "Графа 1" to "Графа 20". The combo box picks a column. Its handler copies
 * that column's lexem into the multiline text box, and TextChanged writes edits back into the same
 * lexem. The internalRefresh flag keeps these two handlers from feeding each other. When a record
 * is new, or the МО link changes, the form looks for an existing configuration for that МО and
 * offers to switch to it. The valid flag records whether the user declined, and IsValid combines
 * it with the base check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using VCLib.Entities;
using AKUZ.Client;
using VCLib.Client;

namespace AKUZ.Client
	{
	public class RekJournalEditorForm : AKUZDataForm
		{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label Grafa1Label;
		private System.Windows.Forms.ToolTip MaintoolTip;
		private System.Windows.Forms.TextBox FormalizeValueBox;
		private System.Windows.Forms.ComboBox GrafSelectorcomboBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox LPULinkBox;
		/// <summary>
		/// Set only while the selected lexem is being copied into the text box, so that TextChanged
		/// skips writing the same value back and calling SetDirty on a record nobody edited.
		/// </summary>
		private bool internalRefresh;
		/// <summary>
		/// Casts the bound object, so the form only works when DataObjectAtPath is a
		/// REK_JOURNAL_CONFIGURATION; any other type throws InvalidCastException on first use.
		/// </summary>
		private REK_JOURNAL_CONFIGURATION RekJournalConfiguration { get { return (REK_JOURNAL_CONFIGURATION)DataObjectAtPath; } }

		public RekJournalEditorForm() { InitializeComponent(); }

		protected override void CustomInitControls() 
			{
			// Binds the link box to the LpuMain path before connecting it, so its edits land on
			// that attribute and raise OnEdited.
			LPULinkBox.SetDataPath((PriteTra.Expression.Step)REK_JOURNAL_CONFIGURATION.sipLpuMain);
			Connect(LPULinkBox);
			}

		/// <summary>
		/// Adds all twenty lexem paths to whatever the base class requires, because the two switch
		/// handlers read and write every LexemG1 to LexemG20.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
			{
			PathsCollection rac = base.GetRequiredAttributes(context);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG1);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG2);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG3);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG4);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG5);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG6);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG7);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG8);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG9);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG10);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG11);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG12);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG13);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG14);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG15);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG16);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG17);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG18);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG19);
			rac.Add((Step)REK_JOURNAL_CONFIGURATION.siaLexemG20);
			return rac;
			}
		/// <summary>
		/// Makes the duplicate check and the initial column selection run only on the first
		/// refresh. Later refreshes go straight to the base.
		/// </summary>
		private bool firstRefresh = true;
		public override void RefreshData()
			{
			if (firstRefresh) {
				firstRefresh = false;
				if (RekJournalConfiguration.IsNew) {
					Query query = new Query("AKUZ.REK_JOURNAL_CONFIGURATION");
					Criteria crit = new Criteria();
					// Matches configurations whose LpuMain is null, meaning the one setting shared
					// by all МО. A new record starts with no МО, so it would collide with that
					// shared record.
					crit.Add(new Criterion(REK_JOURNAL_CONFIGURATION.sipLpuMain, new ConstOperand((ConstOperand)null)));
					query.Condition = crit;
					// Top = 1 caps the result, so Count is only ever 0 or 1 here.
					query.Top = 1;
					QueryResult qr = query.Run();
					if (qr.Count == 1) {
						if (MessageBox.Show("В базе данных уже существует общая для всех МО настройка журнала\r\nВыбрать существующую настройку?", "Настройка журнала", MessageBoxButtons.OKCancel)==DialogResult.OK) {
							// On OK, the form swaps its bound object for the stored record and
							// refreshes. Edits then go to the existing configuration instead of
							// creating a second one.
							DataObject = qr[0];
							DoRefresh();
							}
						else {
							MessageBox.Show("Измените Выбор МО");
							// Declining leaves the form invalid until a later МО selection resets
							// the flag.
							valid=false;
							}
						}
					}
				// Setting the index fires SelectedIndexChanged, which loads "Графа 1" from
				// whichever object is now bound. This is why it follows the possible DataObject
				// swap above.
				GrafSelectorcomboBox.SelectedIndex = 0;
				}

			base.RefreshData();			
			}

		/// <summary>
		/// Loads the chosen column's lexem text into the editor. It is also called directly from
		/// LPULinkBox_OnEdited to reload the text after the bound object changes.
		/// </summary>
		private void GrafSelectorcomboBox_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			if (internalRefresh)
				return;
			if (GrafSelectorcomboBox.SelectedIndex == -1)
				{
				FormalizeValueBox.Text=String.Empty;
				FormalizeValueBox.Enabled=false;
				}
			FormalizeValueBox.Enabled=true;
			this.internalRefresh=true;

			// The cases must match the combo item strings in InitializeComponent exactly. A null
			// or unknown item matches no case and leaves the text as it was.
			switch (GrafSelectorcomboBox.SelectedItem as string)
				{
				case "Графа 1":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG1.Value;
					break;
				case "Графа 2":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG2.Value;
					break;
				case "Графа 3":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG3.Value;
					break;
				case "Графа 4":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG4.Value;
					break;
				case "Графа 5":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG5.Value;
					break;
				case "Графа 6":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG6.Value;
					break;
				case "Графа 7":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG7.Value;
					break;
				case "Графа 8":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG8.Value;
					break;
				case "Графа 9":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG9.Value;
					break;
				case "Графа 10":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG10.Value;
					break;
				case "Графа 11":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG11.Value;
					break;
				case "Графа 12":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG12.Value;
					break;
				case "Графа 13":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG13.Value;
					break;
				case "Графа 14":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG14.Value;
					break;
				case "Графа 15":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG15.Value;
					break;
				case "Графа 16":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG16.Value;
					break;
				case "Графа 17":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG17.Value;
					break;
				case "Графа 18":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG18.Value;
					break;
				case "Графа 19":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG19.Value;
					break;
				case "Графа 20":
					FormalizeValueBox.Text=RekJournalConfiguration.LexemG20.Value;
					break;
				}
			// The flag is cleared only after the text assignment, because that assignment raises
			// TextChanged synchronously.
			FormalizeValueBox.Refresh();
			this.internalRefresh=false;
			}

		private void FormalizeValueBox_Leave(object sender, System.EventArgs e)
			{
			}

		/// <summary>
		/// Copies the editor text into the lexem of the selected column on every keystroke, then
		/// marks the form dirty.
		/// </summary>
		private void FormalizeValueBox_TextChanged(object sender, System.EventArgs e)
			{
			if (internalRefresh)
				return;
			// Uses the same item strings as the loading switch. If no column matches, nothing is
			// written, but SetDirty below still runs.
			switch (GrafSelectorcomboBox.SelectedItem as string)
				{
				case "Графа 1":
					RekJournalConfiguration.LexemG1.Value=FormalizeValueBox.Text;
					break;
				case "Графа 2":
					RekJournalConfiguration.LexemG2.Value=FormalizeValueBox.Text;
					break;
				case "Графа 3":
					RekJournalConfiguration.LexemG3.Value=FormalizeValueBox.Text;
					break;
				case "Графа 4":
					RekJournalConfiguration.LexemG4.Value=FormalizeValueBox.Text;
					break;
				case "Графа 5":
					RekJournalConfiguration.LexemG5.Value=FormalizeValueBox.Text;
					break;
				case "Графа 6":
					RekJournalConfiguration.LexemG6.Value=FormalizeValueBox.Text;
					break;
				case "Графа 7":
					RekJournalConfiguration.LexemG7.Value=FormalizeValueBox.Text;
					break;
				case "Графа 8":
					RekJournalConfiguration.LexemG8.Value=FormalizeValueBox.Text;
					break;
				case "Графа 9":
					RekJournalConfiguration.LexemG9.Value=FormalizeValueBox.Text;
					break;
				case "Графа 10":
					RekJournalConfiguration.LexemG10.Value=FormalizeValueBox.Text;
					break;
				case "Графа 11":
					RekJournalConfiguration.LexemG11.Value=FormalizeValueBox.Text;
					break;
				case "Графа 12":
					RekJournalConfiguration.LexemG12.Value=FormalizeValueBox.Text;
					break;
				case "Графа 13":
					RekJournalConfiguration.LexemG13.Value=FormalizeValueBox.Text;
					break;
				case "Графа 14":
					RekJournalConfiguration.LexemG14.Value=FormalizeValueBox.Text;
					break;
				case "Графа 15":
					RekJournalConfiguration.LexemG15.Value=FormalizeValueBox.Text;
					break;
				case "Графа 16":
					RekJournalConfiguration.LexemG16.Value=FormalizeValueBox.Text;
					break;
				case "Графа 17":
					RekJournalConfiguration.LexemG17.Value=FormalizeValueBox.Text;
					break;
				case "Графа 18":
					RekJournalConfiguration.LexemG18.Value=FormalizeValueBox.Text;
					break;
				case "Графа 19":
					RekJournalConfiguration.LexemG19.Value=FormalizeValueBox.Text;
					break;
				case "Графа 20":
					RekJournalConfiguration.LexemG20.Value=FormalizeValueBox.Text;
					break;
				}

			SetDirty();
			
			}

		/// <summary>
		/// Runs when the МО link changes. It looks up an existing configuration for the chosen МО,
		/// the same way RefreshData does for the shared case. A null МO skips the check and leaves
		/// valid as it was.
		/// </summary>
		private void LPULinkBox_OnEdited(object sender, System.EventArgs e)
			{
			if (RekJournalConfiguration.LpuMain != null)
				{
				Query query = new Query("AKUZ.REK_JOURNAL_CONFIGURATION");
				Criteria crit = new Criteria();
				// Compares LpuMain with the selected МО object, giving at most one hit because Top
				// is 1.
				crit.Add(new Criterion(REK_JOURNAL_CONFIGURATION.sipLpuMain, new BaseObjectOperand(RekJournalConfiguration.LpuMain, null)));
				query.Condition = crit;
				query.Top = 1;
				QueryResult qr = query.Run();
				if (qr.Count == 1)
					{
					// Cancel keeps the current object but sets valid to false, so IsValid fails
					// and the record cannot pass validation. Choosing a different МО later can
					// reset the flag.
					if (MessageBox.Show("Для данной МО уже существует настройка журнала.Выбрать существующую настройку?","Настройка журнала",MessageBoxButtons.OKCancel) == DialogResult.Cancel)
						{
						MessageBox.Show("Дальнейшие изменения объекта не будут сохранены!!!");
						valid=false;
						return;
						}
					else
						{
						valid=true;
						// Rebinding here replaces the edited object, so unsaved changes on the
						// previous object are no longer shown.
						DataObject = qr[0];
						DoRefresh();
						// Called by hand because the combo index does not change, so its event
						// would not fire to refresh the text box from the new object.
						GrafSelectorcomboBox_SelectedIndexChanged(this, EventArgs.Empty);
						}
					}
				else
					valid=true;
				}
			}
		/// <summary>
		/// Cleared when the user declines to adopt an existing configuration, and set again when a
		/// lookup finds none or the user accepts one.
		/// </summary>
		private bool valid = true;
		/// <summary>
		/// Returns true only when both the base validation and the local duplicate flag pass. For
		/// example, a base result of true with valid false gives false.
		/// </summary>
		public override bool IsValid()
			{
			if (base.IsValid() && valid==true)
				{
				return true;
				}
			return false;
			}
		/// <summary>
		/// Disposes the designer container, which owns the tooltip, before the base disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if( disposing )
				{
				if (components != null)
					{
					components.Dispose();
					}
				}
			base.Dispose( disposing );
			}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			this.Grafa1Label = new System.Windows.Forms.Label();
			this.MaintoolTip = new System.Windows.Forms.ToolTip(this.components);
			this.FormalizeValueBox = new System.Windows.Forms.TextBox();
			this.GrafSelectorcomboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.LPULinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// Grafa1Label
			// 
			this.Grafa1Label.AutoSize = true;
			this.Grafa1Label.Location = new System.Drawing.Point(6, 35);
			this.Grafa1Label.Name = "Grafa1Label";
			this.Grafa1Label.Size = new System.Drawing.Size(84, 13);
			this.Grafa1Label.TabIndex = 2;
			this.Grafa1Label.TabStop = true;
			this.Grafa1Label.Text = "Выбор столбца";
			this.MaintoolTip.SetToolTip(this.Grafa1Label, "Порядковый номер");
			this.MaintoolTip.IsBalloon = true;
			// 
			// FormalizeValueBox
			// 
			this.FormalizeValueBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FormalizeValueBox.BackColor = System.Drawing.SystemColors.Info;
			this.FormalizeValueBox.Location = new System.Drawing.Point(3, 57);
			this.FormalizeValueBox.Multiline = true;
			this.FormalizeValueBox.Name = "FormalizeValueBox";
			this.FormalizeValueBox.Size = new System.Drawing.Size(702, 382);
			this.FormalizeValueBox.TabIndex = 2;
			this.FormalizeValueBox.TextChanged += new System.EventHandler(this.FormalizeValueBox_TextChanged);
			this.FormalizeValueBox.Leave += new System.EventHandler(this.FormalizeValueBox_Leave);
			// 
			// GrafSelectorcomboBox
			// 
			this.GrafSelectorcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.GrafSelectorcomboBox.FormattingEnabled = true;
			this.GrafSelectorcomboBox.Items.AddRange(new object[] {
            "Графа 1",
            "Графа 2",
            "Графа 3",
            "Графа 4",
            "Графа 5",
            "Графа 6",
            "Графа 7",
            "Графа 8",
            "Графа 9",
            "Графа 10",
            "Графа 11",
            "Графа 12",
            "Графа 13",
            "Графа 14",
            "Графа 15",
            "Графа 16",
            "Графа 17",
            "Графа 18",
            "Графа 19",
            "Графа 20"});
			this.GrafSelectorcomboBox.Location = new System.Drawing.Point(108, 30);
			this.GrafSelectorcomboBox.Name = "GrafSelectorcomboBox";
			this.GrafSelectorcomboBox.Size = new System.Drawing.Size(226, 21);
			this.GrafSelectorcomboBox.TabIndex = 1;
			this.GrafSelectorcomboBox.SelectedIndexChanged += new System.EventHandler(this.GrafSelectorcomboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(24, 13);
			this.label1.TabIndex = 2;
			this.label1.TabStop = true;
			this.label1.Text = "МО";
			// 
			// LPULinkBox
			// 
			this.LPULinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LPULinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LPULinkBox.EnteredText = "";
			this.LPULinkBox.Location = new System.Drawing.Point(108, 5);
			this.LPULinkBox.Name = "LPULinkBox";
			this.LPULinkBox.Size = new System.Drawing.Size(597, 20);
			this.LPULinkBox.TabIndex = 0;
			this.LPULinkBox.OnEdited += new System.EventHandler(this.LPULinkBox_OnEdited);
			// 
			// RekJournalEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LPULinkBox);
			this.Controls.Add(this.GrafSelectorcomboBox);
			this.Controls.Add(this.FormalizeValueBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Grafa1Label);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "RekJournalEditorForm";
			this.Size = new System.Drawing.Size(708, 442);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

			}
		#endregion
		}
	}
