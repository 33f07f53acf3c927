/*
 * Edits one MEDICALCARD_ARCHIVE_LOCATION record: issue and return dates, the issuing user, who it
 * was issued to, and a free-text note. InitializeComponent builds the controls at a fixed 489 by
 * 186 size. CustomInitControls then binds each control to an entity attribute or link path and
 * passes it to Connect from AKUZDataForm.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;

using AKUZ;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class MedicalcardArchiveLocationForm : AKUZDataForm
	{
		private IContainer components;
		private PriteTra.UI.VCLibDateBox DateBeginAKUZDateBox3;
		private PriteTra.UI.VCLibDateBox DateEndAKUZDateBox3;
		private PriteTra.UI.PostLinkBox PostAKUZLinkBox;
		private Label DateBeginLabel;
		private Label DateEndLabel;
		private Label PostLabel;
		private PriteTra.UI.VCLibLinkBox UserLinkBox;
		private Label label1;
		private PriteTra.UI.DbcTextBox NoteTextBox;
		private Label label2;
		/// <summary>
		/// Casts the form's bound object to the entity type. A bound object of another type makes
		/// the cast throw, and null comes back as null.
		/// </summary>
		private MEDICALCARD_ARCHIVE_LOCATION MedicalcardArchiveLocation
		{
			get { return (MEDICALCARD_ARCHIVE_LOCATION)DataObjectAtPath; }
		}
		
		public MedicalcardArchiveLocationForm() : base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DateBeginAKUZDateBox3.SetDataPath(MEDICALCARD_ARCHIVE_LOCATION.siaDateBegin);            
			Connect(DateBeginAKUZDateBox3);
	    
			DateEndAKUZDateBox3.SetDataPath(MEDICALCARD_ARCHIVE_LOCATION.siaDateEnd);            
			Connect(DateEndAKUZDateBox3);
	    
			PostAKUZLinkBox.SetDataPath(MEDICALCARD_ARCHIVE_LOCATION.sipPost);            
			Connect(PostAKUZLinkBox);
	    
			// The designer sets ForceReadOnly on this box, unlike the post box bound above.
			UserLinkBox.SetDataPath(MEDICALCARD_ARCHIVE_LOCATION.sipUsers);            
			Connect(UserLinkBox);

			NoteTextBox.SetDataPath(MEDICALCARD_ARCHIVE_LOCATION.siaNote);
			Connect(NoteTextBox);
		}

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	    
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedicalcardArchiveLocationForm));
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.DateBeginAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.DateEndAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.PostAKUZLinkBox = new PriteTra.UI.PostLinkBox();
			this.UserLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.NoteTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new System.Drawing.Point(73, 10);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new System.Drawing.Size(76, 13);
			this.DateBeginLabel.TabIndex = 0;
			this.DateBeginLabel.Text = "Дата выдачи:";
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(268, 10);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Size = new System.Drawing.Size(108, 13);
			this.DateEndLabel.TabIndex = 2;
			this.DateEndLabel.Text = "Дата возвращения:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(72, 62);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(77, 13);
			this.PostLabel.TabIndex = 5;
			this.PostLabel.Text = "Кому выдано:";
			// 
			// DateBeginAKUZDateBox3
			// 
			this.DateBeginAKUZDateBox3.DataObject = null;
			this.DateBeginAKUZDateBox3.Editing = false;
			this.DateBeginAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DateBeginAKUZDateBox3.Location = new System.Drawing.Point(155, 7);
			this.DateBeginAKUZDateBox3.Name = "DateBeginAKUZDateBox3";
			this.DateBeginAKUZDateBox3.ParentControl = null;
			this.DateBeginAKUZDateBox3.Size = new System.Drawing.Size(103, 20);
			this.DateBeginAKUZDateBox3.TabIndex = 1;
			// 
			// DateEndAKUZDateBox3
			// 
			this.DateEndAKUZDateBox3.DataObject = null;
			this.DateEndAKUZDateBox3.Editing = false;
			this.DateEndAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DateEndAKUZDateBox3.Location = new System.Drawing.Point(382, 7);
			this.DateEndAKUZDateBox3.Name = "DateEndAKUZDateBox3";
			this.DateEndAKUZDateBox3.ParentControl = null;
			this.DateEndAKUZDateBox3.Size = new System.Drawing.Size(103, 20);
			this.DateEndAKUZDateBox3.TabIndex = 9;
			// 
			// PostAKUZLinkBox
			// 
			this.PostAKUZLinkBox.EnteredText = "";
			this.PostAKUZLinkBox.Location = new System.Drawing.Point(155, 59);
			this.PostAKUZLinkBox.Name = "PostAKUZLinkBox";
			this.PostAKUZLinkBox.Size = new System.Drawing.Size(330, 20);
			this.PostAKUZLinkBox.TabIndex = 6;
			// 
			// UserLinkBox
			// 
			this.UserLinkBox.EnteredText = "";
			this.UserLinkBox.ForceReadOnly = true;
			this.UserLinkBox.Location = new System.Drawing.Point(155, 33);
			this.UserLinkBox.Name = "UserLinkBox";
			this.UserLinkBox.Size = new System.Drawing.Size(330, 20);
			this.UserLinkBox.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(137, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Выдавший пользователь:";
			// 
			// NoteTextBox
			// 
			this.NoteTextBox.Location = new System.Drawing.Point(155, 85);
			this.NoteTextBox.Multiline = true;
			this.NoteTextBox.Name = "NoteTextBox";
			this.NoteTextBox.ParentControl = null;
			this.NoteTextBox.Size = new System.Drawing.Size(330, 94);
			this.NoteTextBox.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(76, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Примечание:";
			// 
			// MedicalcardArchiveLocationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.NoteTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.UserLinkBox);
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateBeginAKUZDateBox3);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.DateEndAKUZDateBox3);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostAKUZLinkBox);
			this.MaximumSize = new System.Drawing.Size(489, 186);
			this.MinimumSize = new System.Drawing.Size(489, 186);
			this.Name = "MedicalcardArchiveLocationForm";
			this.Size = new System.Drawing.Size(489, 186);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
