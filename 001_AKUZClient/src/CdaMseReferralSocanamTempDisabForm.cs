/*
 * A data form for the temporary-disability part of a referral. It edits an MKB code, a diagnosis
 * text, start and end dates and a day count, all held on a CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB
 * entity. InitializeComponent builds and lays out the controls and wires their OnEdited events.
 * CustomInitControls then binds each editor to its entity field through SetDataPath and Connect.
 * An edit to either date calls FillDaysCount, which writes a new day count into the entity, and
 * picking an MKB code copies that entry's name into the diagnosis; both handlers change the entity
 * first and then call RefreshData on the bound box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EHR.Client;
using EHR.Entities;
using PriteTra.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	/// <summary>
	/// Сведения о временной нетрудоспособности в направлении на МСЭ
	/// </summary>
	public class CdaMseReferralSocanamTempDisabForm : AKUZDataForm
	{
		#region VARIABLES
		/// <summary>
		/// Required designer variable
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Editing either date box raises OnEdited, and each of these events leads to
		/// FillDaysCount.
		/// </summary>
		private PriteTra.UI.VCLibDateBox StartDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		private System.Windows.Forms.Label DiagnosisLabel;
		private System.Windows.Forms.Label MkbCodeLabel;
		private System.Windows.Forms.Label StartDateLabel;
		private System.Windows.Forms.Label EndDateLabel;
		/// <summary>
		/// This box is marked with ForceReadOnly in InitializeComponent, and its text is written by
		/// MkbCodeMkbCodeLinkBox_OnEdited.
		/// </summary>
		private PriteTra.UI.DbcTextBox DiagnosisMkbTextBox;
		/// <summary>
		/// This box is bound to DaysCount, which FillDaysCount overwrites, and the designer gives
		/// it MinValue 0 and MaxValue 100.
		/// </summary>
		private PriteTra.UI.DbcNumBox DaysCountDbcNumBox;
		private System.Windows.Forms.Label DaysCountLabel;
		private EHR.Client.MKBCodeLinkBox MkbCodeMkbCodeLinkBox;
		#endregion VARIABLES

		/// <summary>
		/// Данные формы
		/// </summary>
		private AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB CdaMseReferralSocanamTempDisab
		{
			// The property casts whatever object the base form holds at its data path. An object
			// of another type raises InvalidCastException here, so the form has to be bound to
			// this entity type before any handler uses the property.
			get { return (AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB)this.DataObjectAtPath; }
		}


		// ************************************************************************
		/// <summary>
		/// Конструктор класса
		/// </summary>
		// ************************************************************************
		public CdaMseReferralSocanamTempDisabForm() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}// public CdaMseReferralSocanamTempDisabForm()


		// ************************************************************************
		/// <summary>
		/// Инициализация элементов управления
		/// </summary>
		// ************************************************************************
		protected override void CustomInitControls()
		{
			// Each editor gets its entity field path first and is then connected to the form, and
			// the same pair of calls repeats for all five editors.
			MkbCodeMkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB.siaMkbCode);
			this.Connect(MkbCodeMkbCodeLinkBox);

			DiagnosisMkbTextBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB.siaDiagnosis);
			this.Connect(DiagnosisMkbTextBox);

			StartDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB.siaStartDate);
			this.Connect(StartDateVCLibDateBox);

			EndDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB.siaEndDate);
			this.Connect(EndDateVCLibDateBox);

			DaysCountDbcNumBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB.siaDaysCount);
			this.Connect(DaysCountDbcNumBox);

		}// protected override void CustomInitControls()


		// ************************************************************************
		/// <summary>
		///  Автомат вычисления количества дней временной нетрудоспособности
		/// </summary>
		// ************************************************************************
		private void FillDaysCount()
		{
			// Both dates must be set. If either is null, the stored day count is left as it was
			// and the box is not refreshed.
			if (!CdaMseReferralSocanamTempDisab.StartDate.IsNull && !CdaMseReferralSocanamTempDisab.EndDate.IsNull)
			{
				// The start date is passed before the end date, and the sign of the returned value
				// picks the branch below.
				int lDaysCount = 
						U.GetDateTimeDiff(DatePartEnum.Day, CdaMseReferralSocanamTempDisab.StartDate.Value, CdaMseReferralSocanamTempDisab.EndDate.Value);

				if (lDaysCount >= 0)
				{
					// A result of 0 stores 1, and a result of 9 stores 10.
					CdaMseReferralSocanamTempDisab.DaysCount.Value = lDaysCount + 1;
				}
				else
				{
					// Any negative result, for example -3, stores 0 rather than a negative count.
					CdaMseReferralSocanamTempDisab.DaysCount.Value = 0;
				}
				// The entity was changed in code, so the bound box is refreshed to show the new
				// count.
				DaysCountDbcNumBox.RefreshData();
			}
		}// private void FillDaysCount()


		// ************************************************************************
		/// <summary>
		/// После выбора даты наступления случая временной нетрудоспособности
		/// проверяем возможно можно произвести автомат расчета количества дней
		/// </summary>
		// ************************************************************************
		private void StartDateVCLibDateBox_OnEdited(object sender, System.EventArgs e)
		{
			FillDaysCount();
		}// private void StartDateVCLibDateBox_OnEdited(object sender, System.EventArgs e)


		// ************************************************************************
		/// <summary>
		/// После выбора даты окончания случая временной нетрудоспособности
		/// проверяем возможно можно произвести автомат расчета количества дней
		/// </summary>
		// ************************************************************************
		private void EndDateVCLibDateBox_OnEdited(object sender, System.EventArgs e)
		{
			FillDaysCount();
		}// private void EndDateVCLibDateBox_OnEdited(object sender, System.EventArgs e)


		// ************************************************************************
		/// <summary>
		/// После выбора кода из линковочного справочника МКБ-10
		/// проверяем возможно можно произвести автомат перекопирования
		/// диагноза из соответствуюшего справочника
		/// </summary>
		// ************************************************************************
		private void MkbCodeMkbCodeLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			// The selection is cast directly. A null selection stays null, while an object of
			// another type would raise InvalidCastException.
			EHR_RUS_MKB308 lEHR_RUS_MKB308 = (EHR_RUS_MKB308)this.MkbCodeMkbCodeLinkBox.SelectedObject;
			if (lEHR_RUS_MKB308 != null)
			{
				CdaMseReferralSocanamTempDisab.Diagnosis.Value = lEHR_RUS_MKB308.NameEHR.Value;
			}
			else
			{
				// With no selection the diagnosis is cleared, so it cannot keep the name of an
				// earlier code.
				CdaMseReferralSocanamTempDisab.Diagnosis.Value = null;
			}
			// The diagnosis box is refreshed after the entity change in either branch.
			DiagnosisMkbTextBox.RefreshData();
		}// private void MkbCodeMkbCodeLinkBox_OnEdited(object sender, System.EventArgs e)


		
		#region Windows Form Designer generated code

		// ************************************************************************
		/// <summary>
		/// Освобождение памяти
		/// </summary>
		// ************************************************************************
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true, and the base class is called
			// in both cases.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}// protected override void Dispose(bool disposing)


		// ************************************************************************
		/// <summary>
		/// Инициализация параметров формы
		/// </summary>
		// ************************************************************************
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = 
					new System.ComponentModel.ComponentResourceManager(typeof(CdaMseReferralSocanamTempDisabForm));
			this.DiagnosisLabel = new System.Windows.Forms.Label();
			this.MkbCodeLabel = new System.Windows.Forms.Label();
			this.StartDateLabel = new System.Windows.Forms.Label();
			this.EndDateLabel = new System.Windows.Forms.Label();
			this.StartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DiagnosisMkbTextBox = new PriteTra.UI.DbcTextBox();
			this.DaysCountDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.DaysCountLabel = new System.Windows.Forms.Label();
			this.MkbCodeMkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiagnosisLabel
			// 
			this.DiagnosisLabel.AutoSize = true;
			this.DiagnosisLabel.Location = new System.Drawing.Point(9, 36);
			this.DiagnosisLabel.Name = "DiagnosisLabel";
			this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
			this.DiagnosisLabel.TabIndex = 0;
			this.DiagnosisLabel.Text = "Диагноз:";
			// 
			// MkbCodeLabel
			// 
			this.MkbCodeLabel.AutoSize = true;
			this.MkbCodeLabel.Location = new System.Drawing.Point(9, 12);
			this.MkbCodeLabel.Name = "MkbCodeLabel";
			this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MkbCodeLabel.TabIndex = 2;
			this.MkbCodeLabel.Text = "Код МКБ:";
			// 
			// StartDateLabel
			// 
			this.StartDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.StartDateLabel.AutoSize = true;
			this.StartDateLabel.Location = new System.Drawing.Point(9, 100);
			this.StartDateLabel.Name = "StartDateLabel";
			this.StartDateLabel.Size = new System.Drawing.Size(241, 13);
			this.StartDateLabel.TabIndex = 4;
			this.StartDateLabel.Text = "Дата начала временной нетрудоспособности:";
			// 
			// EndDateLabel
			// 
			this.EndDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.EndDateLabel.AutoSize = true;
			this.EndDateLabel.Location = new System.Drawing.Point(9, 127);
			this.EndDateLabel.Name = "EndDateLabel";
			this.EndDateLabel.Size = new System.Drawing.Size(259, 13);
			this.EndDateLabel.TabIndex = 6;
			this.EndDateLabel.Text = "Дата окончания временной нетрудоспособности:";
			// 
			// StartDateVCLibDateBox
			// 
			this.StartDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.StartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StartDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.StartDateVCLibDateBox.Location = new System.Drawing.Point(301, 100);
			this.StartDateVCLibDateBox.Name = "StartDateVCLibDateBox";
			this.StartDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.StartDateVCLibDateBox.TabIndex = 2;
			this.StartDateVCLibDateBox.OnEdited += new System.EventHandler(this.StartDateVCLibDateBox_OnEdited);
			// 
			// EndDateVCLibDateBox
			// 
			this.EndDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EndDateVCLibDateBox.Location = new System.Drawing.Point(301, 125);
			this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
			this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.EndDateVCLibDateBox.TabIndex = 3;
			this.EndDateVCLibDateBox.OnEdited += new System.EventHandler(this.EndDateVCLibDateBox_OnEdited);
			// 
			// DiagnosisMkbTextBox
			// 
			this.DiagnosisMkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisMkbTextBox.ForceReadOnly = true;
			this.DiagnosisMkbTextBox.Location = new System.Drawing.Point(114, 36);
			this.DiagnosisMkbTextBox.Multiline = true;
			this.DiagnosisMkbTextBox.Name = "DiagnosisMkbTextBox";
			this.DiagnosisMkbTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiagnosisMkbTextBox.Size = new System.Drawing.Size(307, 58);
			this.DiagnosisMkbTextBox.TabIndex = 1;
			// 
			// DaysCountDbcNumBox
			// 
			this.DaysCountDbcNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DaysCountDbcNumBox.Location = new System.Drawing.Point(301, 151);
			this.DaysCountDbcNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.DaysCountDbcNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.DaysCountDbcNumBox.Name = "DaysCountDbcNumBox";
			this.DaysCountDbcNumBox.Size = new System.Drawing.Size(78, 20);
			this.DaysCountDbcNumBox.TabIndex = 4;
			// 
			// DaysCountLabel
			// 
			this.DaysCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DaysCountLabel.AutoSize = true;
			this.DaysCountLabel.Location = new System.Drawing.Point(9, 154);
			this.DaysCountLabel.Name = "DaysCountLabel";
			this.DaysCountLabel.Size = new System.Drawing.Size(236, 13);
			this.DaysCountLabel.TabIndex = 11;
			this.DaysCountLabel.Text = "Число дней временной нетрудоспособности:";
			// 
			// MkbCodeMkbCodeLinkBox
			// 
			this.MkbCodeMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeMkbCodeLinkBox.EnteredText = "";
			this.MkbCodeMkbCodeLinkBox.Location = new System.Drawing.Point(114, 10);
			this.MkbCodeMkbCodeLinkBox.Name = "MkbCodeMkbCodeLinkBox";
			this.MkbCodeMkbCodeLinkBox.Size = new System.Drawing.Size(88, 20);
			this.MkbCodeMkbCodeLinkBox.TabIndex = 14;
			this.MkbCodeMkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeMkbCodeLinkBox_OnEdited);
			// 
			// CdaMseReferralSocanamTempDisabForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MkbCodeMkbCodeLinkBox);
			this.Controls.Add(this.DaysCountLabel);
			this.Controls.Add(this.DaysCountDbcNumBox);
			this.Controls.Add(this.DiagnosisMkbTextBox);
			this.Controls.Add(this.DiagnosisLabel);
			this.Controls.Add(this.MkbCodeLabel);
			this.Controls.Add(this.StartDateLabel);
			this.Controls.Add(this.StartDateVCLibDateBox);
			this.Controls.Add(this.EndDateLabel);
			this.Controls.Add(this.EndDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(435, 182);
			this.Name = "CdaMseReferralSocanamTempDisabForm";
			this.Size = new System.Drawing.Size(435, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}// private void InitializeComponent()
		#endregion
	}// public class CdaMseReferralSocanamTempDisabForm : AKUZDataForm
}
