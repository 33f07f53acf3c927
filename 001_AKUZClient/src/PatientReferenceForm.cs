/*
 * Edits a PATIENT_REFERENCE record: number, issue and validity dates, reference type, note and a
 * linked benefit. CustomInitControls binds each control to its field path and connects it. The
 * type combo's OnEdited handler and RefreshData share one routine. From the chosen type, it locks
 * or unlocks the benefit box, sets the box's hidden filter and reloads it. Only a user edit of the
 * type clears the linked benefit; a refresh keeps it.
 */
using System;
using VCLib.Entities;
using PriteTra.Common.Fields;
using AKUZ.Entities;

namespace AKUZ.Client
{
	using PriteTra.Expression;
	using PriteTra.Client;
	using PriteTra.UI;
	
	public class PatientReferenceForm : AKUZDataForm
	{
		#region members
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl TypeOfReferenceDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox NoteDbcTextBox;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Label IssueDateLabel;
		private System.Windows.Forms.Label DateBeginLabel;
		private System.Windows.Forms.Label DateEndLabel;
		private System.Windows.Forms.Label TypeOfReferenceLabel;
		private System.Windows.Forms.Label NoteLabel;
		private PriteTra.UI.DbcTextBox NumberTextBox;
		private System.Windows.Forms.Label BenefitLabel;
		private PriteTra.UI.VCLibLinkBox BenefitLinkBox;
		#endregion
		
		private PATIENT_REFERENCE PatientReference
		{get{return (PATIENT_REFERENCE)DataObjectAtPath;}}
		
		public PatientReferenceForm()
		{
			InitializeComponent();
		}
		
		
		/// <summary>
		/// Привязка элементов отображения к путям доступа к данным, инициализация формы
		/// </summary>
		protected override void CustomInitControls()
		{
			// Номер справки
			NumberTextBox.SetDataPath(PATIENT_REFERENCE.siaNumber);
			Connect(NumberTextBox);
			
			// Дата выдачи
			IssueDateVCLibDateBox.SetDataPath(PATIENT_REFERENCE.siaIssueDate);
			Connect(IssueDateVCLibDateBox);
			
			// Дата начала действительности
			DateBeginVCLibDateBox.SetDataPath(PATIENT_REFERENCE.siaDateBegin);
			Connect(DateBeginVCLibDateBox);
			
			// Дата окончания действительности
			DateEndVCLibDateBox.SetDataPath(PATIENT_REFERENCE.siaDateEnd);
			Connect(DateEndVCLibDateBox);
			
			// Тип справки
			TypeOfReferenceDbcComboBoxTbl.SetDataPath(PATIENT_REFERENCE.sichTypeOfReference);
			Connect(TypeOfReferenceDbcComboBoxTbl);
			
			// Примечание
			NoteDbcTextBox.SetDataPath(PATIENT_REFERENCE.siaNote);
			Connect(NoteDbcTextBox);

			// Льгота
			BenefitLinkBox.SetDataPath(PATIENT_REFERENCE.sipBenefits);
			Connect(BenefitLinkBox);

		}

		/// <summary>
		/// Runs the type handler with this as sender before the base refresh. The benefit box's
		/// lock and filter then match the stored type, and Benefits is not cleared.
		/// </summary>
		public override void RefreshData()
		{
			TypeOfReferenceDbcComboBoxTbl_OnEdited(this, new EventArgs());
			base.RefreshData ();
		}

		private void TypeOfReferenceDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			// With no type set nothing changes: the benefit box keeps its last lock state, which
			// starts as read-only from the designer, and its last filter.
			if (!PatientReference.TypeOfReference.IsNull)
			{
				// Only types 1, 2 and 4 unlock the benefit box; for example, type 3 gives !(false)
				// = true, so the box stays read-only.
				BenefitLinkBox.ForceReadOnly = !(PatientReference.TypeOfReference.Value == 1
					||PatientReference.TypeOfReference.Value == 2
					||PatientReference.TypeOfReference.Value == 4);

				// A change made in the combo clears the benefit, so one picked for the old type
				// does not remain.
				if (sender != this)
					PatientReference.Benefits = null;
			
				Criteria criteria = new Criteria();

				// Types without a case add no benefit-type condition, which leaves only the Actual
				// condition added below.
				switch (PatientReference.TypeOfReference.Value)
				{
					case (int)enumTypeOfReference.ДинамическоеНаблюдение:
					{
						criteria.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", (int)enumBenefitType.ДинНаблНетрудоспособный)));
						break;
					}
					case (int)enumTypeOfReference.ЛВН:
					{
						// An Or group, so either of the two benefit types matches; it is added to
						// the outer criteria as a single item.
						Criteria criteria1 = new Criteria(ConditionType.Or);
						criteria1.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", (int)enumBenefitType.ЛВН1)));
						criteria1.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", (int)enumBenefitType.ЛВН2)));
						
						criteria.Add(criteria1);
						break;
					}
					case (int)enumTypeOfReference.ЛПУ2:
					{
						criteria.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", (int)enumBenefitType.ЛПУ2Форма)));
						break;
					}
				}

				criteria.Add(new Criterion(new Path(BENEFITS.siaActual), new ConstOperand(true)));


				// The filter is replaced, not merged, and then RefreshData reloads the box with
				// it.
				BenefitLinkBox.HiddenFilter = criteria;

				BenefitLinkBox.RefreshData();
			}
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Clean up any resources being used.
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.TypeOfReferenceLabel = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TypeOfReferenceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.BenefitLabel = new System.Windows.Forms.Label();
            this.BenefitLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(12, 6);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(89, 13);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер справки:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(12, 32);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IssueDateLabel.TabIndex = 4;
            this.IssueDateLabel.Text = "Дата выдачи:";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(12, 58);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(98, 13);
            this.DateBeginLabel.TabIndex = 6;
            this.DateBeginLabel.Text = "Действительна с:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(239, 58);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(104, 13);
            this.DateEndLabel.TabIndex = 8;
            this.DateEndLabel.Text = "Действительна по:";
            // 
            // TypeOfReferenceLabel
            // 
            this.TypeOfReferenceLabel.AutoSize = true;
            this.TypeOfReferenceLabel.Location = new System.Drawing.Point(269, 6);
            this.TypeOfReferenceLabel.Name = "TypeOfReferenceLabel";
            this.TypeOfReferenceLabel.Size = new System.Drawing.Size(74, 13);
            this.TypeOfReferenceLabel.TabIndex = 10;
            this.TypeOfReferenceLabel.Text = "Тип справки:";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(12, 84);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(73, 13);
            this.NoteLabel.TabIndex = 14;
            this.NoteLabel.Text = "Примечание:";
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(116, 29);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.IssueDateVCLibDateBox.TabIndex = 2;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(116, 55);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.DateBeginVCLibDateBox.TabIndex = 3;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(349, 55);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(138, 20);
            this.DateEndVCLibDateBox.TabIndex = 4;
            // 
            // TypeOfReferenceDbcComboBoxTbl
            // 
            this.TypeOfReferenceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeOfReferenceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeOfReferenceDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeOfReferenceDbcComboBoxTbl.Location = new System.Drawing.Point(349, 3);
            this.TypeOfReferenceDbcComboBoxTbl.Name = "TypeOfReferenceDbcComboBoxTbl";
            this.TypeOfReferenceDbcComboBoxTbl.Size = new System.Drawing.Size(138, 21);
            this.TypeOfReferenceDbcComboBoxTbl.TabIndex = 1;
            this.TypeOfReferenceDbcComboBoxTbl.OnEdited += new System.EventHandler(this.TypeOfReferenceDbcComboBoxTbl_OnEdited);
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Location = new System.Drawing.Point(116, 81);
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(371, 20);
            this.NoteDbcTextBox.TabIndex = 5;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(116, 3);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(117, 20);
            this.NumberTextBox.TabIndex = 15;
            // 
            // BenefitLabel
            // 
            this.BenefitLabel.AutoSize = true;
            this.BenefitLabel.Location = new System.Drawing.Point(12, 110);
            this.BenefitLabel.Name = "BenefitLabel";
            this.BenefitLabel.Size = new System.Drawing.Size(46, 13);
            this.BenefitLabel.TabIndex = 19;
            this.BenefitLabel.Text = "Льгота:";
            // 
            // BenefitLinkBox
            // 
            this.BenefitLinkBox.EnteredText = "";
            this.BenefitLinkBox.ForceReadOnly = true;
            this.BenefitLinkBox.Location = new System.Drawing.Point(116, 107);
            this.BenefitLinkBox.Name = "BenefitLinkBox";
            this.BenefitLinkBox.Size = new System.Drawing.Size(371, 20);
            this.BenefitLinkBox.TabIndex = 6;
            // 
            // PatientReferenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BenefitLabel);
            this.Controls.Add(this.BenefitLinkBox);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.TypeOfReferenceLabel);
            this.Controls.Add(this.TypeOfReferenceDbcComboBoxTbl);
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.NoteDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(490, 131);
            this.MinimumSize = new System.Drawing.Size(490, 131);
            this.Name = "PatientReferenceForm";
            this.Size = new System.Drawing.Size(490, 131);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
