/*
 * A data-bound form that edits one link between a movement result and a high-tech (VMP) medical
 * service: the date, payment type, MKB code, read-only diagnosis, patient model and the read-only
 * service name. CustomInitControls binds each control to a path on the record, and the event
 * handlers keep the fields consistent. Changing the MKB code or the patient model clears the
 * chosen service. The patient model picker is filtered by the current date and MKB code. The
 * selection button queries matching services and either sets one directly or lets the user pick
 * from a modal list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The record being edited comes from DataObjectAtPath, so every handler below reads and writes
	/// that object rather than the controls.
	/// </summary>
	public class MovementResultVmpServiceLinkForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private VCLibDateBox DateUslDateBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DbcComboBoxTbl PaymentTypeComboBox;
		private System.Windows.Forms.Label label3;
		private MKBCodeLinkBox MkbCodeLinkBox;
		private System.Windows.Forms.Label MkbCodeLabel;
		private VCLibLinkBox PatientModelVCLibLinkBox;
		private System.Windows.Forms.Label label51;
		private DbcTextBox DiagnosisTextBox;
		private DbcTextBox UslTextBox;
		private GlassButton SelectionVMPButton;

		/// <summary>
		/// Конструктор
		/// </summary>
		public MovementResultVmpServiceLinkForm()
		{
			InitializeComponent();
		}

		#region Properties...
		/// <summary>
		/// Объект связи результата движения с услугой ВМП.
		/// </summary>
		private AKUZ.Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK MovementResultVmpServiceLink
		{
			get
			{
				// An explicit cast, so a data object of another type throws InvalidCastException,
				// while a null data object yields null.
				return (AKUZ.Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK)DataObjectAtPath;
			}
		}
		#endregion

		/// <summary>
		/// Each control is given its data path before Connect is called. The service box shows the
		/// linked service's display name rather than the link itself.
		/// </summary>
		protected override void CustomInitControls()
		{
			DateUslDateBox.SetDataPath(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp);
			Connect(DateUslDateBox);

			PaymentTypeComboBox.SetDataPath(MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType);
			Connect(PaymentTypeComboBox);

			UslTextBox.SetDataPath(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, BaseObject.SSDisplayName);
			Connect(UslTextBox);

			MkbCodeLinkBox.SetDataPath(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaMKBCode);
			Connect(MkbCodeLinkBox);

			DiagnosisTextBox.SetDataPath(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDiagnosis);
			Connect(DiagnosisTextBox);

			PatientModelVCLibLinkBox.SetDataPath(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipV022PatientModel);
			Connect(PatientModelVCLibLinkBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);

			// Asks for the linked service's patient model code to be loaded along with the record,
			// in addition to the base form's required attributes.
			res.Add(new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, AKUZ.Entities.MEDICAL_SERVICE.siaPatientModelCode));

			return res;
		}

		/// <summary>
		/// Builds the patient model picker's filters each time it opens, so they reflect the date
		/// and MKB code as they stand at that moment.
		/// </summary>
		private void PatientModelVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			Criteria prefFilter = new Criteria();
			Criteria hiddenFilter = new Criteria();
			CriterionExists existsCrit = new CriterionExists();
			existsCrit.EntityName = "AKUZ.VMP_SERVICE";
			Criteria medicalServiceExistsCondition = new Criteria();
			// The OwnerQueryLevel = 1 operand refers to the patient model row of the enclosing
			// query. A model is therefore preferred only if some VMP service carries its code.
			medicalServiceExistsCondition.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaPatientModelCode), new Path(AKUZ.Entities.V022_PATIENT_MODEL.siaIDMPAC) { OwnerQueryLevel = 1 }));
			// A service must be valid on the date: it begins on or before it and either ends on or
			// after it or has no end. For example, with date 10 March, a service running from 1
			// January with no end passes.
			if (!MovementResultVmpServiceLink.DateVmp.IsNull)
			{
				medicalServiceExistsCondition.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaDateBegin), new ConstOperand(MovementResultVmpServiceLink.DateVmp.Value), CriterionOperator.LessOrEqual));

				Criteria endDateCond = new Criteria(ConditionType.Or);
				endDateCond.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd), new ConstOperand(MovementResultVmpServiceLink.DateVmp.Value), CriterionOperator.GreaterOrEqual));
				endDateCond.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
				medicalServiceExistsCondition.Add(endDateCond);
			}

			// With an MKB code set, the service must also have an MKB link whose code equals it
			// exactly.
			if (!MovementResultVmpServiceLink.MKBCode.IsNull)
			{
				CriterionChildExists mkbChild = new CriterionChildExists();
				mkbChild.Path = new Path(MEDICAL_SERVICE.sicMedicalServiceMkbLinks);
				mkbChild.EntityName = "AKUZ.MEDICAL_SERVICE_MKB_LINK";
				mkbChild.Condition = new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.siaMkbCode), new ConstOperand(MovementResultVmpServiceLink.MKBCode.Value));
				medicalServiceExistsCondition.Add(mkbChild);
			}

			// The hidden filter applies the same date-validity rule to the patient models
			// themselves. With no date, it stays empty.
			if (!MovementResultVmpServiceLink.DateVmp.IsNull)
			{
				//hidden
				hiddenFilter.Add(new Criterion(new Path(V022_PATIENT_MODEL.siaDATEBEG), new ConstOperand(MovementResultVmpServiceLink.DateVmp.Value), CriterionOperator.LessOrEqual));
				Criteria endDateCond = new Criteria(ConditionType.Or);
				endDateCond.Add(new Criterion(new Path(V022_PATIENT_MODEL.siaDATEEND), new ConstOperand(MovementResultVmpServiceLink.DateVmp.Value), CriterionOperator.GreaterOrEqual));
				endDateCond.Add(new Criterion(new Path(V022_PATIENT_MODEL.siaDATEEND), new ConstOperand(null)));
				hiddenFilter.Add(endDateCond);
			}

			existsCrit.Condition = medicalServiceExistsCondition;
			prefFilter.Add(existsCrit);

			PatientModelVCLibLinkBox.PreferredFilter = prefFilter;
			PatientModelVCLibLinkBox.HiddenFilter = hiddenFilter;
		}

		/// <summary>
		/// Copies the chosen MKB entry's name into the diagnosis. The 'as' cast yields null for a
		/// cleared or non-MKB value, which clears the diagnosis instead.
		/// </summary>
		private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = MkbCodeLinkBox.DataObject as MKB;

			if (mkb != null)
			{
				MovementResultVmpServiceLink.Diagnosis.Value = mkb.Name.Value;
				// The previously chosen service may not match the new code, so it is dropped.
				MovementResultVmpServiceLink.VmpService = null;
				SetDirty();
				UslTextBox.RefreshData();
			}
			else
				MovementResultVmpServiceLink.Diagnosis.IsNull = true;

			// Runs in both branches, so any MKB change forces the patient model to be chosen
			// again.
			MovementResultVmpServiceLink.V022PatientModel = null;
			PatientModelVCLibLinkBox.RefreshData();
			DiagnosisTextBox.RefreshData();
		}

		/// <summary>
		/// Requires both the MKB code and the date; otherwise only the message box is shown.
		/// </summary>
		private void SelectionVMPButton_Click(object sender, EventArgs e)
		{
			if (!MovementResultVmpServiceLink.MKBCode.IsNull && !MovementResultVmpServiceLink.DateVmp.IsNull)
			{
				// Keeps the part before the first dot. For "C50.1", mkbCode is "C50", and the link
				// filter below accepts a link code of either "C50" or "C50.1".
				string[] mkbArray = MovementResultVmpServiceLink.MKBCode.Value.ToString().Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);

				if (mkbArray.Length != 0)
				{
					string mkbCode = mkbArray[0];
					Criteria crit = new Criteria();
					Criteria mkbLinkCrit = new Criteria();
					Criteria mkbCrit = new Criteria(ConditionType.Or);
					mkbCrit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE_MKB_LINK.siaMkbCode), new ConstOperand(mkbCode)));
					mkbCrit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE_MKB_LINK.siaMkbCode), new ConstOperand(MovementResultVmpServiceLink.MKBCode.Value)));
					mkbLinkCrit.Add(mkbCrit);

					// The patient model narrows the search only when one is already chosen.
					if (MovementResultVmpServiceLink.V022PatientModel != null)
						crit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaPatientModelCode), new ConstOperand(MovementResultVmpServiceLink.V022PatientModel.IDMPAC.Value)));

					// The date rule is applied to the service reached through the MKB link: no end
					// date or an end on or after the date, and a begin on or before it.
					Criteria endDateMedicalServiceCrit = new Criteria(ConditionType.Or);
					endDateMedicalServiceCrit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE_MKB_LINK.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
					endDateMedicalServiceCrit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE_MKB_LINK.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd), new ConstOperand(MovementResultVmpServiceLink.DateVmp.Value), CriterionOperator.GreaterOrEqual));
					mkbLinkCrit.Add(endDateMedicalServiceCrit);
					mkbLinkCrit.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE_MKB_LINK.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaDateBegin), new ConstOperand(MovementResultVmpServiceLink.DateVmp.Value), CriterionOperator.LessOrEqual));
					crit.Add(new CriterionChildExists("AKUZ.MEDICAL_SERVICE_MKB_LINK", AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceMkbLinks, mkbLinkCrit));

					// Only services with no performer LPU are returned.
					crit.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));

					PathsCollection returns = new PathsCollection();
					returns.Add(AKUZ.Entities.MEDICAL_SERVICE.siaCode);
					returns.Add(AKUZ.Entities.MEDICAL_SERVICE.siaName);
					returns.Add(AKUZ.Entities.MEDICAL_SERVICE.siaPatientModelCode);

					Query query = new Query("AKUZ.VMP_SERVICE", crit);
					query.ReturnAttributes = returns;
					// Two rows are enough to tell apart none, exactly one and several, without
					// loading the full list.
					query.Top = 2;

					QueryResult qr = query.Run();

					// No match clears any previous service. Execution then falls through the
					// following checks, which are false for zero rows.
					if (qr.Count == 0)
					{
						MovementResultVmpServiceLink.VmpService = null;
						SetDirty();
						UslTextBox.RefreshData();
					}

					// A single match is assigned directly with no dialog.
					if (qr.Count == 1)
					{
						VMP_SERVICE service = (VMP_SERVICE)qr[0];

						MovementResultVmpServiceLink.VmpService = service;

						SetDirty();
						UslTextBox.RefreshData();
						return;
					}

					// For several matches, the modal list reuses the same criteria as a hidden
					// filter, so it shows exactly the set the query matched. Cancelling leaves the
					// record unchanged.
					if (qr.Count > 1)
					{
						StandardListFormParameters listForm = new StandardListFormParameters();
						listForm.Entity = "AKUZ.VMP_SERVICE";
						listForm.CheckBoxes = false;
						listForm.Caption = "Подбор VMP";
						listForm.Context = "Filter UI";
						listForm.HiddenFilterLexem = crit;
						listForm.FetchAttributes = returns;
						listForm.ShowFilterBar = false;

						VMP_SERVICE vmpService = (VMP_SERVICE)OpenListProcess.OpenListModal(listForm);
						if (vmpService != null)
						{
							// The picked item is fetched with the same attributes as the query so
							// that PatientModelCode is loaded before it is read.
							vmpService.FetchAttributes = returns;
							vmpService.Fetch(false);
							MovementResultVmpServiceLink.VmpService = vmpService;

							// If no patient model is chosen yet, it is looked up by the service's
							// code. It is assigned only when exactly one model matches, so zero or
							// two matches leave it empty.
							if ((MovementResultVmpServiceLink.V022PatientModel == null) && !vmpService.PatientModelCode.IsNull)
							{
								crit = new Criteria();
								crit.Add(new Criterion(new Path(AKUZ.Entities.V022_PATIENT_MODEL.siaIDMPAC), new ConstOperand(vmpService.PatientModelCode.Value)));
								returns = new PathsCollection();
								returns.Add(AKUZ.Entities.V022_PATIENT_MODEL.siaIDMPAC);
								returns.Add(AKUZ.Entities.V022_PATIENT_MODEL.siaMPACNAME);
								query = new Query("AKUZ.V022_PATIENT_MODEL", crit);
								query.ReturnAttributes = returns;
								query.Top = 2;

								qr = query.Run();

								if (qr.Count == 1)
								{
									V022_PATIENT_MODEL patient = (V022_PATIENT_MODEL)qr[0];

									MovementResultVmpServiceLink.V022PatientModel = patient;
								}
							}

							SetDirty();
							PatientModelVCLibLinkBox.RefreshData();
							UslTextBox.RefreshData();
							return;
						}
					}
				}
			}
			else
			{
				MessageBox.Show("Не заполнено одно из обязательных полей(МКБ, Дата начала лечения в отделении или Дата перевода (выписки) пациента)", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Choosing another patient model invalidates the current service, which is cleared rather
		/// than checked.
		/// </summary>
		private void PatientModelVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			MovementResultVmpServiceLink.VmpService = null;
			SetDirty();
			UslTextBox.RefreshData();
		}

		#region Component Designer generated code

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container, if one was created, before the base
			// class disposes the form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the form is fixed at 470 by 107, and the diagnosis and service boxes
		/// are read-only. Only the MKB box, the patient model box and the button have handlers
		/// attached.
		/// </summary>
		private void InitializeComponent()
		{
			this.DateUslDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label3 = new System.Windows.Forms.Label();
			this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.MkbCodeLabel = new System.Windows.Forms.Label();
			this.PatientModelVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label51 = new System.Windows.Forms.Label();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.UslTextBox = new PriteTra.UI.DbcTextBox();
			this.SelectionVMPButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateUslDateBox
			// 
			this.DateUslDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateUslDateBox.Location = new System.Drawing.Point(102, 6);
			this.DateUslDateBox.Name = "DateUslDateBox";
			this.DateUslDateBox.Size = new System.Drawing.Size(98, 20);
			this.DateUslDateBox.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Дата";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(244, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Тип оплаты";
			// 
			// PaymentTypeComboBox
			// 
			this.PaymentTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
			this.PaymentTypeComboBox.ChoiceAttributeMode = true;
			this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PaymentTypeComboBox.EnumAutoFillMode = true;
			this.PaymentTypeComboBox.FormattingEnabled = true;
			this.PaymentTypeComboBox.Location = new System.Drawing.Point(316, 5);
			this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
			this.PaymentTypeComboBox.Size = new System.Drawing.Size(151, 21);
			this.PaymentTypeComboBox.TabIndex = 15;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 87);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "Услуга";
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(102, 32);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(98, 20);
			this.MkbCodeLinkBox.TabIndex = 19;
			this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
			// 
			// MkbCodeLabel
			// 
			this.MkbCodeLabel.AutoSize = true;
			this.MkbCodeLabel.Location = new System.Drawing.Point(3, 35);
			this.MkbCodeLabel.Name = "MkbCodeLabel";
			this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MkbCodeLabel.TabIndex = 18;
			this.MkbCodeLabel.Text = "Код МКБ:";
			// 
			// PatientModelVCLibLinkBox
			// 
			this.PatientModelVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatientModelVCLibLinkBox.EnteredText = "";
			this.PatientModelVCLibLinkBox.Location = new System.Drawing.Point(102, 58);
			this.PatientModelVCLibLinkBox.Name = "PatientModelVCLibLinkBox";
			this.PatientModelVCLibLinkBox.Size = new System.Drawing.Size(365, 20);
			this.PatientModelVCLibLinkBox.TabIndex = 50;
			this.PatientModelVCLibLinkBox.TabStop = false;
			this.PatientModelVCLibLinkBox.OnEdited += new System.EventHandler(this.PatientModelVCLibLinkBox_OnEdited);
			this.PatientModelVCLibLinkBox.OnSelecting += new System.EventHandler(this.PatientModelVCLibLinkBox_OnSelecting);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(2, 61);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(96, 13);
			this.label51.TabIndex = 49;
			this.label51.Text = "Модель пациента";
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisTextBox.ForceReadOnly = true;
			this.DiagnosisTextBox.Location = new System.Drawing.Point(206, 32);
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.Size = new System.Drawing.Size(261, 20);
			this.DiagnosisTextBox.TabIndex = 51;
			// 
			// UslTextBox
			// 
			this.UslTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.UslTextBox.ForceReadOnly = true;
			this.UslTextBox.Location = new System.Drawing.Point(102, 84);
			this.UslTextBox.Name = "UslTextBox";
			this.UslTextBox.Size = new System.Drawing.Size(300, 20);
			this.UslTextBox.TabIndex = 52;
			// 
			// SelectionVMPButton
			// 
			this.SelectionVMPButton.AnimateGlow = true;
			this.SelectionVMPButton.BackColor = System.Drawing.Color.Transparent;
			this.SelectionVMPButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SelectionVMPButton.ForeColor = System.Drawing.Color.Black;
			this.SelectionVMPButton.GlowColor = System.Drawing.Color.Teal;
			this.SelectionVMPButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SelectionVMPButton.Location = new System.Drawing.Point(408, 84);
			this.SelectionVMPButton.Name = "SelectionVMPButton";
			this.SelectionVMPButton.Size = new System.Drawing.Size(59, 20);
			this.SelectionVMPButton.TabIndex = 54;
			this.SelectionVMPButton.Text = "Подбор";
			this.SelectionVMPButton.Click += new System.EventHandler(this.SelectionVMPButton_Click);
			// 
			// MovementResultVmpServiceLinkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SelectionVMPButton);
			this.Controls.Add(this.UslTextBox);
			this.Controls.Add(this.DiagnosisTextBox);
			this.Controls.Add(this.PatientModelVCLibLinkBox);
			this.Controls.Add(this.label51);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.MkbCodeLabel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.PaymentTypeComboBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DateUslDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(470, 107);
			this.MinimumSize = new System.Drawing.Size(470, 107);
			this.Name = "MovementResultVmpServiceLinkForm";
			this.Size = new System.Drawing.Size(470, 107);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
