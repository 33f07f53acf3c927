/*
 * Edits one MEDICALCARD_ARCHIVE_MOVEMENT record: admission date, discharge date and the division.
 * InitializeComponent lays out the controls at a fixed 456 by 59 size. CustomInitControls binds
 * each control to an entity path and passes it to Connect. For the division picker, it sets the
 * search and filter before Connect.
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
	public class MedicalcardArchiveMovementForm : AKUZDataForm
	{
		private IContainer components;
		private PriteTra.UI.VCLibDateBox DateBeginAKUZDateBox3;
		private PriteTra.UI.VCLibDateBox DateEndAKUZDateBox3;
		private PriteTra.UI.VCLibLinkBox DivisionAKUZLinkBox;
		private Label DateBeginLabel;
		private Label DateEndLabel;
		private Label DivisionLabel;
		private MEDICALCARD_ARCHIVE_MOVEMENT MedicalcardArchiveMovement
		{
			get { return (MEDICALCARD_ARCHIVE_MOVEMENT)DataObjectAtPath; }
		}
		
		public MedicalcardArchiveMovementForm() : base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DateBeginAKUZDateBox3.SetDataPath(MEDICALCARD_ARCHIVE_MOVEMENT.siaDateBegin);            
			Connect(DateBeginAKUZDateBox3);
	    
			DateEndAKUZDateBox3.SetDataPath(MEDICALCARD_ARCHIVE_MOVEMENT.siaDateEnd);            
			Connect(DateEndAKUZDateBox3);
	    
			DivisionAKUZLinkBox.SetDataPath(MEDICALCARD_ARCHIVE_MOVEMENT.sipDivision);
			// Typed text is matched against both the division code and the division name.
			DivisionAKUZLinkBox.SetSearchPath(new Path[] { new Path(AKUZ.Entities.DIVISION.siaCode), new Path(AKUZ.Entities.DIVISION.siaName) });
			// Limits divisions to those whose branch's sipLpuMain link matches
			// LocalConfiguration.LpuMain, read at the moment this method runs.
			DivisionAKUZLinkBox.HiddenFilter =
				new Criterion(new Path(new ILexem[] { AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain }), new BaseObjectOperand(LocalConfiguration.LpuMain, null));
			            
			Connect(DivisionAKUZLinkBox);
		}

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true and it exists, and base.Dispose
			// runs in every case.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	    
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedicalcardArchiveMovementForm));
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.DateBeginAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.DateEndAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.DivisionAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new System.Drawing.Point(12, 10);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new System.Drawing.Size(103, 13);
			this.DateBeginLabel.TabIndex = 0;
			this.DateBeginLabel.Text = "Дата поступления:";
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(245, 10);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Size = new System.Drawing.Size(83, 13);
			this.DateEndLabel.TabIndex = 2;
			this.DateEndLabel.Text = "Дата выписки:";
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Location = new System.Drawing.Point(12, 38);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
			this.DivisionLabel.TabIndex = 4;
			this.DivisionLabel.Text = "Отделение:";
			// 
			// DateBeginAKUZDateBox3
			// 
			this.DateBeginAKUZDateBox3.DataObject = null;
			this.DateBeginAKUZDateBox3.Editing = false;
			this.DateBeginAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DateBeginAKUZDateBox3.Location = new System.Drawing.Point(121, 8);
			this.DateBeginAKUZDateBox3.Name = "DateBeginAKUZDateBox3";
			this.DateBeginAKUZDateBox3.ParentControl = null;
			this.DateBeginAKUZDateBox3.Size = new System.Drawing.Size(118, 20);
			this.DateBeginAKUZDateBox3.TabIndex = 1;
			// 
			// DateEndAKUZDateBox3
			// 
			this.DateEndAKUZDateBox3.DataObject = null;
			this.DateEndAKUZDateBox3.Editing = false;
			this.DateEndAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DateEndAKUZDateBox3.Location = new System.Drawing.Point(334, 8);
			this.DateEndAKUZDateBox3.Name = "DateEndAKUZDateBox3";
			this.DateEndAKUZDateBox3.ParentControl = null;
			this.DateEndAKUZDateBox3.Size = new System.Drawing.Size(118, 20);
			this.DateEndAKUZDateBox3.TabIndex = 3;
			// 
			// DivisionAKUZLinkBox
			// 
			this.DivisionAKUZLinkBox.EnteredText = "";
			this.DivisionAKUZLinkBox.Location = new System.Drawing.Point(121, 34);
			this.DivisionAKUZLinkBox.Name = "DivisionAKUZLinkBox";
			this.DivisionAKUZLinkBox.Size = new System.Drawing.Size(331, 20);
			this.DivisionAKUZLinkBox.TabIndex = 5;
			// 
			// MedicalcardArchiveMovementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateBeginAKUZDateBox3);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.DateEndAKUZDateBox3);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.DivisionAKUZLinkBox);
			this.MaximumSize = new System.Drawing.Size(456, 59);
			this.MinimumSize = new System.Drawing.Size(456, 59);
			this.Name = "MedicalcardArchiveMovementForm";
			this.Size = new System.Drawing.Size(456, 59);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
