#region

using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;


#endregion

namespace AKUZ.Client
{
	
	
	public class CdaOnkoBioMaterialForm : AKUZDataForm
	{
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		
		#region Designer code

		#region DbControls
		
		private PriteTra.UI.VCLibLinkBox EhrRusDgu0h3gbk1VCLibLinkBox;
		
		private PriteTra.UI.VCLibDateBox TakingDateVCLibDateBox;
		
		private PriteTra.UI.DbcCheckBox IsFormalinDbcCheckBox;
		
		private PriteTra.UI.DbcTextBox BiologicalMaterialQuantityDbcTextBox;
		
		private PriteTra.UI.DbcTextBox BiologicalMaterialBottleDbcTextBox;
		
		private PriteTra.UI.VCLibLinkBox EhrRusPcge4j8t6tVCLibLinkBox;
		
		private PriteTra.UI.VCLibLinkBox EhrRusCo23ut0ripVCLibLinkBox;
		
		private PriteTra.UI.VCLibLinkBox EhrRusN0V1ATET4VVCLibLinkBox;
		
		private PriteTra.UI.DbcTextBox BmMacroscopicSizeDbcTextBox;
		
		private PriteTra.UI.DbcTextBox BmMacroscopicFormDbcTextBox;
		
		private PriteTra.UI.DbcTextBox BmMacroscopicBorderDbcTextBox;
		
		private PriteTra.UI.DbcTextBox BmMacroscopicConsistDbcTextBox;
		
		private PriteTra.UI.DbcTextBox BmMacroscopicSkinDbcTextBox;
		
		private PriteTra.UI.DbcTextBox BmMacroscopicOtherDbcTextBox;
		
		#endregion


		#region Labels

		private Label EhrRusDgu0h3gbk1Label;

		private Label TakingDateLabel;

		private Label BiologicalMaterialQuantityLabel;

		private Label BiologicalMaterialBottleLabel;

		private Label EhrRusPcge4j8t6tLabel;

		private Label EhrRusCo23ut0ripLabel;

		private Label EhrRusN0V1ATET4VLabel;

		private Label BmMacroscopicSizeLabel;

		private Label BmMacroscopicFormLabel;

		private Label BmMacroscopicBorderLabel;

		private Label BmMacroscopicConsistLabel;

		private Label BmMacroscopicSkinLabel;

		private Label BmMacroscopicOtherLabel;

		#endregion
		
		#region Data

		private AKUZ.Entities.CDA_ONKO_BIO_MATERIAL CdaOnkoBioMaterial
		{
			get { return (AKUZ.Entities.CDA_ONKO_BIO_MATERIAL) DataObjectAtPath; }
		}

		#endregion

		public CdaOnkoBioMaterialForm()
		{
			
			// Этот вызов обязателен для конструктора форм Windows Forms
			InitializeComponent();
			
		}
		
		protected override void CustomInitControls()
		{
			EhrRusDgu0h3gbk1VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.sipEhrRusDgu0h3gbk1);
			Connect(EhrRusDgu0h3gbk1VCLibLinkBox);
			
			TakingDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaTakingDate);
			Connect(TakingDateVCLibDateBox);
			
			IsFormalinDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaIsFormalin);
			Connect(IsFormalinDbcCheckBox);
			
			BiologicalMaterialQuantityDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaBiologicalMaterialQuantity);
			Connect(BiologicalMaterialQuantityDbcTextBox);
			
			BiologicalMaterialBottleDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaBiologicalMaterialBottle);
			Connect(BiologicalMaterialBottleDbcTextBox);
			
			EhrRusPcge4j8t6tVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.sipEhrRusPcge4j8t6t);
			Connect(EhrRusPcge4j8t6tVCLibLinkBox);
			
			EhrRusCo23ut0ripVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.sipEhrRusCo23ut0rip);
			Connect(EhrRusCo23ut0ripVCLibLinkBox);
			
			EhrRusN0V1ATET4VVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.sipEhrRusN0V1ATET4V);
			Connect(EhrRusN0V1ATET4VVCLibLinkBox);
			
			BmMacroscopicSizeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaBmMacroscopicSize);
			Connect(BmMacroscopicSizeDbcTextBox);
			
			BmMacroscopicFormDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaBmMacroscopicForm);
			Connect(BmMacroscopicFormDbcTextBox);
			
			BmMacroscopicBorderDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaBmMacroscopicBorder);
			Connect(BmMacroscopicBorderDbcTextBox);
			
			BmMacroscopicConsistDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaBmMacroscopicConsist);
			Connect(BmMacroscopicConsistDbcTextBox);
			
			BmMacroscopicSkinDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaBmMacroscopicSkin);
			Connect(BmMacroscopicSkinDbcTextBox);
			
			BmMacroscopicOtherDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_BIO_MATERIAL.siaBmMacroscopicOther);
			Connect(BmMacroscopicOtherDbcTextBox);
		}
		#endregion
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			EhrRusDgu0h3gbk1Label = new Label();
			TakingDateLabel = new Label();
			BiologicalMaterialQuantityLabel = new Label();
			BiologicalMaterialBottleLabel = new Label();
			EhrRusPcge4j8t6tLabel = new Label();
			EhrRusCo23ut0ripLabel = new Label();
			EhrRusN0V1ATET4VLabel = new Label();
			BmMacroscopicSizeLabel = new Label();
			BmMacroscopicFormLabel = new Label();
			BmMacroscopicBorderLabel = new Label();
			BmMacroscopicConsistLabel = new Label();
			BmMacroscopicSkinLabel = new Label();
			BmMacroscopicOtherLabel = new Label();
			EhrRusDgu0h3gbk1VCLibLinkBox = new VCLibLinkBox();
			TakingDateVCLibDateBox = new VCLibDateBox();
			IsFormalinDbcCheckBox = new DbcCheckBox();
			BiologicalMaterialQuantityDbcTextBox = new DbcTextBox();
			BiologicalMaterialBottleDbcTextBox = new DbcTextBox();
			EhrRusPcge4j8t6tVCLibLinkBox = new VCLibLinkBox();
			EhrRusCo23ut0ripVCLibLinkBox = new VCLibLinkBox();
			EhrRusN0V1ATET4VVCLibLinkBox = new VCLibLinkBox();
			BmMacroscopicSizeDbcTextBox = new DbcTextBox();
			BmMacroscopicFormDbcTextBox = new DbcTextBox();
			BmMacroscopicBorderDbcTextBox = new DbcTextBox();
			BmMacroscopicConsistDbcTextBox = new DbcTextBox();
			BmMacroscopicSkinDbcTextBox = new DbcTextBox();
			BmMacroscopicOtherDbcTextBox = new DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			SuspendLayout();
			// 
			// EhrRusDgu0h3gbk1Label
			// 
			EhrRusDgu0h3gbk1Label.AutoSize = true;
			EhrRusDgu0h3gbk1Label.BackColor = System.Drawing.Color.Transparent;
			EhrRusDgu0h3gbk1Label.Location = new System.Drawing.Point(3, 6);
			EhrRusDgu0h3gbk1Label.Name = "EhrRusDgu0h3gbk1Label";
			EhrRusDgu0h3gbk1Label.Size = new System.Drawing.Size(158, 13);
			EhrRusDgu0h3gbk1Label.TabIndex = 0;
			EhrRusDgu0h3gbk1Label.Text = "Анатомические локализации:";
			// 
			// TakingDateLabel
			// 
			TakingDateLabel.AutoSize = true;
			TakingDateLabel.BackColor = System.Drawing.Color.Transparent;
			TakingDateLabel.Location = new System.Drawing.Point(3, 31);
			TakingDateLabel.Name = "TakingDateLabel";
			TakingDateLabel.Size = new System.Drawing.Size(121, 13);
			TakingDateLabel.TabIndex = 2;
			TakingDateLabel.Text = "Дата и время взятия :";
			// 
			// BiologicalMaterialQuantityLabel
			// 
			BiologicalMaterialQuantityLabel.AutoSize = true;
			BiologicalMaterialQuantityLabel.BackColor = System.Drawing.Color.Transparent;
			BiologicalMaterialQuantityLabel.Location = new System.Drawing.Point(3, 79);
			BiologicalMaterialQuantityLabel.Name = "BiologicalMaterialQuantityLabel";
			BiologicalMaterialQuantityLabel.Size = new System.Drawing.Size(131, 13);
			BiologicalMaterialQuantityLabel.TabIndex = 5;
			BiologicalMaterialQuantityLabel.Text = "Количество препаратов:";
			// 
			// BiologicalMaterialBottleLabel
			// 
			BiologicalMaterialBottleLabel.AutoSize = true;
			BiologicalMaterialBottleLabel.BackColor = System.Drawing.Color.Transparent;
			BiologicalMaterialBottleLabel.Location = new System.Drawing.Point(3, 104);
			BiologicalMaterialBottleLabel.Name = "BiologicalMaterialBottleLabel";
			BiologicalMaterialBottleLabel.Size = new System.Drawing.Size(204, 13);
			BiologicalMaterialBottleLabel.TabIndex = 7;
			BiologicalMaterialBottleLabel.Text = "Номер флакона (предметного стекла):";
			// 
			// EhrRusPcge4j8t6tLabel
			// 
			EhrRusPcge4j8t6tLabel.AutoSize = true;
			EhrRusPcge4j8t6tLabel.BackColor = System.Drawing.Color.Transparent;
			EhrRusPcge4j8t6tLabel.Location = new System.Drawing.Point(3, 129);
			EhrRusPcge4j8t6tLabel.Name = "EhrRusPcge4j8t6tLabel";
			EhrRusPcge4j8t6tLabel.Size = new System.Drawing.Size(241, 13);
			EhrRusPcge4j8t6tLabel.TabIndex = 9;
			EhrRusPcge4j8t6tLabel.Text = "Способ получения биологического материала";
			// 
			// EhrRusCo23ut0ripLabel
			// 
			EhrRusCo23ut0ripLabel.AutoSize = true;
			EhrRusCo23ut0ripLabel.BackColor = System.Drawing.Color.Transparent;
			EhrRusCo23ut0ripLabel.Location = new System.Drawing.Point(3, 154);
			EhrRusCo23ut0ripLabel.Name = "EhrRusCo23ut0ripLabel";
			EhrRusCo23ut0ripLabel.Size = new System.Drawing.Size(195, 13);
			EhrRusCo23ut0ripLabel.TabIndex = 11;
			EhrRusCo23ut0ripLabel.Text = "Характер патологического процесса";
			// 
			// EhrRusN0V1ATET4VLabel
			// 
			EhrRusN0V1ATET4VLabel.AutoSize = true;
			EhrRusN0V1ATET4VLabel.BackColor = System.Drawing.Color.Transparent;
			EhrRusN0V1ATET4VLabel.Location = new System.Drawing.Point(3, 179);
			EhrRusN0V1ATET4VLabel.Name = "EhrRusN0V1ATET4VLabel";
			EhrRusN0V1ATET4VLabel.Size = new System.Drawing.Size(224, 13);
			EhrRusN0V1ATET4VLabel.TabIndex = 13;
			EhrRusN0V1ATET4VLabel.Text = "Характер изменения прилегающих тканей";
			// 
			// BmMacroscopicSizeLabel
			// 
			BmMacroscopicSizeLabel.AutoSize = true;
			BmMacroscopicSizeLabel.BackColor = System.Drawing.Color.Transparent;
			BmMacroscopicSizeLabel.Location = new System.Drawing.Point(3, 204);
			BmMacroscopicSizeLabel.Name = "BmMacroscopicSizeLabel";
			BmMacroscopicSizeLabel.Size = new System.Drawing.Size(46, 13);
			BmMacroscopicSizeLabel.TabIndex = 15;
			BmMacroscopicSizeLabel.Text = "Размер";
			// 
			// BmMacroscopicFormLabel
			// 
			BmMacroscopicFormLabel.AutoSize = true;
			BmMacroscopicFormLabel.BackColor = System.Drawing.Color.Transparent;
			BmMacroscopicFormLabel.Location = new System.Drawing.Point(3, 229);
			BmMacroscopicFormLabel.Name = "BmMacroscopicFormLabel";
			BmMacroscopicFormLabel.Size = new System.Drawing.Size(44, 13);
			BmMacroscopicFormLabel.TabIndex = 17;
			BmMacroscopicFormLabel.Text = "Форма";
			// 
			// BmMacroscopicBorderLabel
			// 
			BmMacroscopicBorderLabel.AutoSize = true;
			BmMacroscopicBorderLabel.BackColor = System.Drawing.Color.Transparent;
			BmMacroscopicBorderLabel.Location = new System.Drawing.Point(3, 254);
			BmMacroscopicBorderLabel.Name = "BmMacroscopicBorderLabel";
			BmMacroscopicBorderLabel.Size = new System.Drawing.Size(101, 13);
			BmMacroscopicBorderLabel.TabIndex = 19;
			BmMacroscopicBorderLabel.Text = "Характер границы";
			// 
			// BmMacroscopicConsistLabel
			// 
			BmMacroscopicConsistLabel.AutoSize = true;
			BmMacroscopicConsistLabel.BackColor = System.Drawing.Color.Transparent;
			BmMacroscopicConsistLabel.Location = new System.Drawing.Point(3, 279);
			BmMacroscopicConsistLabel.Name = "BmMacroscopicConsistLabel";
			BmMacroscopicConsistLabel.Size = new System.Drawing.Size(79, 13);
			BmMacroscopicConsistLabel.TabIndex = 21;
			BmMacroscopicConsistLabel.Text = "Консистенция";
			// 
			// BmMacroscopicSkinLabel
			// 
			BmMacroscopicSkinLabel.AutoSize = true;
			BmMacroscopicSkinLabel.BackColor = System.Drawing.Color.Transparent;
			BmMacroscopicSkinLabel.Location = new System.Drawing.Point(3, 304);
			BmMacroscopicSkinLabel.Name = "BmMacroscopicSkinLabel";
			BmMacroscopicSkinLabel.Size = new System.Drawing.Size(159, 13);
			BmMacroscopicSkinLabel.TabIndex = 23;
			BmMacroscopicSkinLabel.Text = "Цвет кожи над образованием";
			// 
			// BmMacroscopicOtherLabel
			// 
			BmMacroscopicOtherLabel.AutoSize = true;
			BmMacroscopicOtherLabel.BackColor = System.Drawing.Color.Transparent;
			BmMacroscopicOtherLabel.Location = new System.Drawing.Point(3, 329);
			BmMacroscopicOtherLabel.Name = "BmMacroscopicOtherLabel";
			BmMacroscopicOtherLabel.Size = new System.Drawing.Size(119, 13);
			BmMacroscopicOtherLabel.TabIndex = 25;
			BmMacroscopicOtherLabel.Text = "Иные характеристики";
			// 
			// EhrRusDgu0h3gbk1VCLibLinkBox
			// 
			EhrRusDgu0h3gbk1VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			EhrRusDgu0h3gbk1VCLibLinkBox.EnteredText = "";
			EhrRusDgu0h3gbk1VCLibLinkBox.Location = new System.Drawing.Point(250, 003);
			EhrRusDgu0h3gbk1VCLibLinkBox.Name = "EhrRusDgu0h3gbk1VCLibLinkBox";
			EhrRusDgu0h3gbk1VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusDgu0h3gbk1VCLibLinkBox.TabIndex = 1;
			// 
			// TakingDateVCLibDateBox
			// 
			TakingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			TakingDateVCLibDateBox.EditTextInShortDateFromat = true;
			TakingDateVCLibDateBox.Location = new System.Drawing.Point(250, 028);
			TakingDateVCLibDateBox.Name = "TakingDateVCLibDateBox";
			TakingDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			TakingDateVCLibDateBox.TabIndex = 3;
			// 
			// IsFormalinDbcCheckBox
			// 
			IsFormalinDbcCheckBox.AutoSize = true;
			IsFormalinDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			IsFormalinDbcCheckBox.Location = new System.Drawing.Point(3, 054);
			IsFormalinDbcCheckBox.Name = "IsFormalinDbcCheckBox";
			IsFormalinDbcCheckBox.Size = new System.Drawing.Size(359, 17);
			IsFormalinDbcCheckBox.TabIndex = 4;
			IsFormalinDbcCheckBox.Text = "Материал помещен в 10%-ный раствор нейтрального формалина";
			IsFormalinDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// BiologicalMaterialQuantityDbcTextBox
			// 
			BiologicalMaterialQuantityDbcTextBox.Location = new System.Drawing.Point(250, 76);
			BiologicalMaterialQuantityDbcTextBox.Name = "BiologicalMaterialQuantityDbcTextBox";
			BiologicalMaterialQuantityDbcTextBox.Size = new System.Drawing.Size(224, 20);
			BiologicalMaterialQuantityDbcTextBox.TabIndex = 6;
			// 
			// BiologicalMaterialBottleDbcTextBox
			// 
			BiologicalMaterialBottleDbcTextBox.Location = new System.Drawing.Point(250, 101);
			BiologicalMaterialBottleDbcTextBox.Name = "BiologicalMaterialBottleDbcTextBox";
			BiologicalMaterialBottleDbcTextBox.Size = new System.Drawing.Size(224, 20);
			BiologicalMaterialBottleDbcTextBox.TabIndex = 8;
			// 
			// EhrRusPcge4j8t6tVCLibLinkBox
			// 
			EhrRusPcge4j8t6tVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			EhrRusPcge4j8t6tVCLibLinkBox.EnteredText = "";
			EhrRusPcge4j8t6tVCLibLinkBox.Location = new System.Drawing.Point(250, 126);
			EhrRusPcge4j8t6tVCLibLinkBox.Name = "EhrRusPcge4j8t6tVCLibLinkBox";
			EhrRusPcge4j8t6tVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusPcge4j8t6tVCLibLinkBox.TabIndex = 10;
			// 
			// EhrRusCo23ut0ripVCLibLinkBox
			// 
			EhrRusCo23ut0ripVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			EhrRusCo23ut0ripVCLibLinkBox.EnteredText = "";
			EhrRusCo23ut0ripVCLibLinkBox.Location = new System.Drawing.Point(250, 151);
			EhrRusCo23ut0ripVCLibLinkBox.Name = "EhrRusCo23ut0ripVCLibLinkBox";
			EhrRusCo23ut0ripVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusCo23ut0ripVCLibLinkBox.TabIndex = 12;
			// 
			// EhrRusN0V1ATET4VVCLibLinkBox
			// 
			EhrRusN0V1ATET4VVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			EhrRusN0V1ATET4VVCLibLinkBox.EnteredText = "";
			EhrRusN0V1ATET4VVCLibLinkBox.Location = new System.Drawing.Point(250, 176);
			EhrRusN0V1ATET4VVCLibLinkBox.Name = "EhrRusN0V1ATET4VVCLibLinkBox";
			EhrRusN0V1ATET4VVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusN0V1ATET4VVCLibLinkBox.TabIndex = 14;
			// 
			// BmMacroscopicSizeDbcTextBox
			// 
			BmMacroscopicSizeDbcTextBox.Location = new System.Drawing.Point(250, 201);
			BmMacroscopicSizeDbcTextBox.Name = "BmMacroscopicSizeDbcTextBox";
			BmMacroscopicSizeDbcTextBox.Size = new System.Drawing.Size(224, 20);
			BmMacroscopicSizeDbcTextBox.TabIndex = 16;
			// 
			// BmMacroscopicFormDbcTextBox
			// 
			BmMacroscopicFormDbcTextBox.Location = new System.Drawing.Point(250, 226);
			BmMacroscopicFormDbcTextBox.Name = "BmMacroscopicFormDbcTextBox";
			BmMacroscopicFormDbcTextBox.Size = new System.Drawing.Size(224, 20);
			BmMacroscopicFormDbcTextBox.TabIndex = 18;
			// 
			// BmMacroscopicBorderDbcTextBox
			// 
			BmMacroscopicBorderDbcTextBox.Location = new System.Drawing.Point(250, 251);
			BmMacroscopicBorderDbcTextBox.Name = "BmMacroscopicBorderDbcTextBox";
			BmMacroscopicBorderDbcTextBox.Size = new System.Drawing.Size(224, 20);
			BmMacroscopicBorderDbcTextBox.TabIndex = 20;
			// 
			// BmMacroscopicConsistDbcTextBox
			// 
			BmMacroscopicConsistDbcTextBox.Location = new System.Drawing.Point(250, 276);
			BmMacroscopicConsistDbcTextBox.Name = "BmMacroscopicConsistDbcTextBox";
			BmMacroscopicConsistDbcTextBox.Size = new System.Drawing.Size(224, 20);
			BmMacroscopicConsistDbcTextBox.TabIndex = 22;
			// 
			// BmMacroscopicSkinDbcTextBox
			// 
			BmMacroscopicSkinDbcTextBox.Location = new System.Drawing.Point(250, 301);
			BmMacroscopicSkinDbcTextBox.Name = "BmMacroscopicSkinDbcTextBox";
			BmMacroscopicSkinDbcTextBox.Size = new System.Drawing.Size(224, 20);
			BmMacroscopicSkinDbcTextBox.TabIndex = 24;
			// 
			// BmMacroscopicOtherDbcTextBox
			// 
			BmMacroscopicOtherDbcTextBox.Location = new System.Drawing.Point(250, 326);
			BmMacroscopicOtherDbcTextBox.Name = "BmMacroscopicOtherDbcTextBox";
			BmMacroscopicOtherDbcTextBox.Size = new System.Drawing.Size(224, 20);
			BmMacroscopicOtherDbcTextBox.TabIndex = 26;
			// 
			// CdaOnkoBioMaterialForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(EhrRusPcge4j8t6tVCLibLinkBox);
			Controls.Add(BiologicalMaterialQuantityDbcTextBox);
			Controls.Add(EhrRusDgu0h3gbk1Label);
			Controls.Add(EhrRusDgu0h3gbk1VCLibLinkBox);
			Controls.Add(TakingDateLabel);
			Controls.Add(TakingDateVCLibDateBox);
			Controls.Add(IsFormalinDbcCheckBox);
			Controls.Add(BiologicalMaterialQuantityLabel);
			Controls.Add(BiologicalMaterialBottleLabel);
			Controls.Add(BiologicalMaterialBottleDbcTextBox);
			Controls.Add(EhrRusPcge4j8t6tLabel);
			Controls.Add(EhrRusCo23ut0ripLabel);
			Controls.Add(EhrRusCo23ut0ripVCLibLinkBox);
			Controls.Add(EhrRusN0V1ATET4VLabel);
			Controls.Add(EhrRusN0V1ATET4VVCLibLinkBox);
			Controls.Add(BmMacroscopicSizeLabel);
			Controls.Add(BmMacroscopicSizeDbcTextBox);
			Controls.Add(BmMacroscopicFormLabel);
			Controls.Add(BmMacroscopicFormDbcTextBox);
			Controls.Add(BmMacroscopicBorderLabel);
			Controls.Add(BmMacroscopicBorderDbcTextBox);
			Controls.Add(BmMacroscopicConsistLabel);
			Controls.Add(BmMacroscopicConsistDbcTextBox);
			Controls.Add(BmMacroscopicSkinLabel);
			Controls.Add(BmMacroscopicSkinDbcTextBox);
			Controls.Add(BmMacroscopicOtherLabel);
			Controls.Add(BmMacroscopicOtherDbcTextBox);
			FetchMode = PriteTra.UI.FetchMode.Default;
			FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			MaximumSize = new System.Drawing.Size(477, 349);
			MinimumSize = new System.Drawing.Size(477, 349);
			Name = "CdaOnkoBioMaterialForm";
			Size = new System.Drawing.Size(477, 349);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
	}
}
