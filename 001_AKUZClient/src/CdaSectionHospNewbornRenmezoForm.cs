/*
 * Edits one CDA_SECTION_HOSP_NEWBORN_RENMEZO section in a panel fixed at 462×176. The panel holds
 * seven editors: three link boxes, two date boxes, a number box and a check box.
 * CustomInitControls gives each editor a data path to one field of the section and then passes it
 * to Connect. CustomInitControls uses every control field, so it must run after
 * InitializeComponent, which the constructor calls to create the controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание класса CdaSectionHospNewborn_RenmezoForm.
	/// </summary>
  public class CdaSectionHospNewbornRenmezoForm : AKUZDataForm
	{
    private IContainer components;
    private PriteTra.UI.VCLibLinkBox EhrRusPrk373VCLibLinkBox;
    private PriteTra.UI.VCLibDateBox DischargeDateVCLibDateBox;
    private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
    /// <summary>
    /// MinValue and MaxValue in InitializeComponent bound this box to 0–100. In the decimal(int[])
    /// constructor the low 32 bits come first, so {100,0,0,0} is 100 with scale 0.
    /// </summary>
    private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
    private PriteTra.UI.DbcCheckBox StayingWithNewbornDbcCheckBox;
    private PriteTra.UI.VCLibLinkBox EhrRus2s9vlpun4qVCLibLinkBox;
    private PriteTra.UI.VCLibDateBox NewbornDeathDateTimeVCLibDateBox;
    private System.Windows.Forms.Label EhrRusPrk373Label;
    private System.Windows.Forms.Label DischargeDateLabel;
    private System.Windows.Forms.Label LpuMainLabel;
    private System.Windows.Forms.Label WeightLabel;
    private System.Windows.Forms.Label EhrRus2s9vlpun4qLabel;
    private System.Windows.Forms.Label NewbornDeathDateTimeLabel;
    #region Свойства
		/// <summary>
		/// The cast throws if the object at the form's path is of another type, and it gives null
		/// when DataObjectAtPath is null.
		/// </summary>
		private CDA_SECTION_HOSP_NEWBORN_RENMEZO CdaSectionHospNewbornRenmezo
		{
			get { 
				return (CDA_SECTION_HOSP_NEWBORN_RENMEZO)(this.DataObjectAtPath);
			}
		}
		#endregion

		/// <summary>
		/// 	Конструктор формы.
		/// </summary>
		public CdaSectionHospNewbornRenmezoForm()
		{
			InitializeComponent();
	  }

		#region Init

		protected override void CustomInitControls()
		{
      // Инициализация управления типа "ссылка"
      this.EhrRusPrk373VCLibLinkBox.SetDataPath(CDA_SECTION_HOSP_NEWBORN_RENMEZO.sipEhrRusPrk373);
      // Each control gets its data path before Connect, so it already points at its field when it
      // is connected. The same two calls repeat for all seven editors.
      this.Connect(this.EhrRusPrk373VCLibLinkBox);

			// Инициализация управления типа "дата"
			this.DischargeDateVCLibDateBox.SetDataPath(CDA_SECTION_HOSP_NEWBORN_RENMEZO.siaDischargeDate);
			this.Connect(this.DischargeDateVCLibDateBox);

      // Инициализация управления типа "ссылка"
      this.LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_HOSP_NEWBORN_RENMEZO.sipLpuMain)
      ;
      this.Connect(this.LpuMainVCLibLinkBox);

			// Инициализация управления типа "вещественное число"
			this.WeightAKUZNumBox.SetDataPath(CDA_SECTION_HOSP_NEWBORN_RENMEZO.siaWeight);
			this.Connect(this.WeightAKUZNumBox);

			// Инициализация управления типа "логическое значение"
			this.StayingWithNewbornDbcCheckBox.SetDataPath(CDA_SECTION_HOSP_NEWBORN_RENMEZO.siaStayingWithNewborn);
			this.Connect(this.StayingWithNewbornDbcCheckBox);

      // Инициализация управления типа "ссылка"
      this.EhrRus2s9vlpun4qVCLibLinkBox.SetDataPath(CDA_SECTION_HOSP_NEWBORN_RENMEZO.sipEhrRus2s9vlpun4q);
      this.Connect(this.EhrRus2s9vlpun4qVCLibLinkBox);

      // Инициализация управления типа "дата"
      this.NewbornDeathDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_HOSP_NEWBORN_RENMEZO.siaNewbornDeathDateTime);
      this.Connect(this.NewbornDeathDateTimeVCLibDateBox);

		}

		#endregion

		#region Код, созданный конструктором форм Windows

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The null check lets Dispose succeed when components was never assigned.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base cleanup runs last, after this form's own components.
			base.Dispose(disposing);
		}

		#region Вспомогательные методы. Метод InitializeComponent
		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
      this.EhrRusPrk373Label = new System.Windows.Forms.Label();
      this.DischargeDateLabel = new System.Windows.Forms.Label();
      this.LpuMainLabel = new System.Windows.Forms.Label();
      this.WeightLabel = new System.Windows.Forms.Label();
      this.EhrRus2s9vlpun4qLabel = new System.Windows.Forms.Label();
      this.NewbornDeathDateTimeLabel = new System.Windows.Forms.Label();
      this.EhrRusPrk373VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DischargeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.StayingWithNewbornDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.EhrRus2s9vlpun4qVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.NewbornDeathDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusPrk373Label
      // 
      this.EhrRusPrk373Label.AutoSize = true;
      this.EhrRusPrk373Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusPrk373Label.Location = new System.Drawing.Point(5, 3);
      this.EhrRusPrk373Label.Name = "EhrRusPrk373Label";
      this.EhrRusPrk373Label.Size = new System.Drawing.Size(219, 13);
      this.EhrRusPrk373Label.TabIndex = 4;
      this.EhrRusPrk373Label.Text = "Классификатор исходов госпитализации:";
      // 
      // DischargeDateLabel
      // 
      this.DischargeDateLabel.AutoSize = true;
      this.DischargeDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.DischargeDateLabel.Location = new System.Drawing.Point(5, 28);
      this.DischargeDateLabel.Name = "DischargeDateLabel";
      this.DischargeDateLabel.Size = new System.Drawing.Size(203, 13);
      this.DischargeDateLabel.TabIndex = 6;
      this.DischargeDateLabel.Text = "Дата выписки/перевода в другую МО:";
      // 
      // LpuMainLabel
      // 
      this.LpuMainLabel.AutoSize = true;
      this.LpuMainLabel.Location = new System.Drawing.Point(5, 53);
      this.LpuMainLabel.Name = "LpuMainLabel";
      this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
      this.LpuMainLabel.TabIndex = 8;
      this.LpuMainLabel.Text = "МО:";
      // 
      // WeightLabel
      // 
      this.WeightLabel.AutoSize = true;
      this.WeightLabel.BackColor = System.Drawing.Color.Transparent;
      this.WeightLabel.Location = new System.Drawing.Point(5, 78);
      this.WeightLabel.Name = "WeightLabel";
      this.WeightLabel.Size = new System.Drawing.Size(179, 13);
      this.WeightLabel.TabIndex = 10;
      this.WeightLabel.Text = "Масса при выписке, ребёнок (кг):";
      // 
      // EhrRus2s9vlpun4qLabel
      // 
      this.EhrRus2s9vlpun4qLabel.AutoSize = true;
      this.EhrRus2s9vlpun4qLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus2s9vlpun4qLabel.Location = new System.Drawing.Point(5, 104);
      this.EhrRus2s9vlpun4qLabel.Name = "EhrRus2s9vlpun4qLabel";
      this.EhrRus2s9vlpun4qLabel.Size = new System.Drawing.Size(157, 13);
      this.EhrRus2s9vlpun4qLabel.TabIndex = 14;
      this.EhrRus2s9vlpun4qLabel.Text = "ВИМИС. Вид вскармливания:";
      // 
      // NewbornDeathDateTimeLabel
      // 
      this.NewbornDeathDateTimeLabel.AutoSize = true;
      this.NewbornDeathDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
      this.NewbornDeathDateTimeLabel.Location = new System.Drawing.Point(5, 129);
      this.NewbornDeathDateTimeLabel.Name = "NewbornDeathDateTimeLabel";
      this.NewbornDeathDateTimeLabel.Size = new System.Drawing.Size(208, 13);
      this.NewbornDeathDateTimeLabel.TabIndex = 16;
      this.NewbornDeathDateTimeLabel.Text = "Дата и время смерти новорожденного:";
      // 
      // EhrRusPrk373VCLibLinkBox
      // 
      this.EhrRusPrk373VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusPrk373VCLibLinkBox.EnteredText = "";
      this.EhrRusPrk373VCLibLinkBox.Location = new System.Drawing.Point(233, 3);
      this.EhrRusPrk373VCLibLinkBox.Name = "EhrRusPrk373VCLibLinkBox";
      this.EhrRusPrk373VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusPrk373VCLibLinkBox.TabIndex = 0;
      // 
      // DischargeDateVCLibDateBox
      // 
      this.DischargeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DischargeDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.DischargeDateVCLibDateBox.Location = new System.Drawing.Point(233, 28);
      this.DischargeDateVCLibDateBox.Name = "DischargeDateVCLibDateBox";
      this.DischargeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DischargeDateVCLibDateBox.TabIndex = 1;
      // 
      // LpuMainVCLibLinkBox
      // 
      this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.LpuMainVCLibLinkBox.EnteredText = "";
      this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(233, 53);
      this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
      this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.LpuMainVCLibLinkBox.TabIndex = 2;
      // 
      // WeightAKUZNumBox
      // 
      this.WeightAKUZNumBox.Editing = false;
      this.WeightAKUZNumBox.Location = new System.Drawing.Point(233, 78);
      this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
      this.WeightAKUZNumBox.Size = new System.Drawing.Size(224, 20);
      this.WeightAKUZNumBox.TabIndex = 3;
      // 
      // StayingWithNewbornDbcCheckBox
      // 
      this.StayingWithNewbornDbcCheckBox.AutoSize = true;
      this.StayingWithNewbornDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
      this.StayingWithNewbornDbcCheckBox.Location = new System.Drawing.Point(8, 155);
      this.StayingWithNewbornDbcCheckBox.Name = "StayingWithNewbornDbcCheckBox";
      this.StayingWithNewbornDbcCheckBox.Size = new System.Drawing.Size(315, 17);
      this.StayingWithNewbornDbcCheckBox.TabIndex = 6;
      this.StayingWithNewbornDbcCheckBox.Text = "Совместное пребывание родильницы и новорожденного";
      this.StayingWithNewbornDbcCheckBox.UseVisualStyleBackColor = false;
      // 
      // EhrRus2s9vlpun4qVCLibLinkBox
      // 
      this.EhrRus2s9vlpun4qVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus2s9vlpun4qVCLibLinkBox.EnteredText = "";
      this.EhrRus2s9vlpun4qVCLibLinkBox.Location = new System.Drawing.Point(233, 104);
      this.EhrRus2s9vlpun4qVCLibLinkBox.Name = "EhrRus2s9vlpun4qVCLibLinkBox";
      this.EhrRus2s9vlpun4qVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRus2s9vlpun4qVCLibLinkBox.TabIndex = 4;
      // 
      // NewbornDeathDateTimeVCLibDateBox
      // 
      this.NewbornDeathDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.NewbornDeathDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
      this.NewbornDeathDateTimeVCLibDateBox.Location = new System.Drawing.Point(233, 129);
      this.NewbornDeathDateTimeVCLibDateBox.Name = "NewbornDeathDateTimeVCLibDateBox";
      this.NewbornDeathDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.NewbornDeathDateTimeVCLibDateBox.TabIndex = 5;
      // 
      // CdaSectionHospNewbornRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.EhrRusPrk373Label);
      this.Controls.Add(this.EhrRusPrk373VCLibLinkBox);
      this.Controls.Add(this.DischargeDateLabel);
      this.Controls.Add(this.DischargeDateVCLibDateBox);
      this.Controls.Add(this.LpuMainLabel);
      this.Controls.Add(this.LpuMainVCLibLinkBox);
      this.Controls.Add(this.WeightLabel);
      this.Controls.Add(this.WeightAKUZNumBox);
      this.Controls.Add(this.StayingWithNewbornDbcCheckBox);
      this.Controls.Add(this.EhrRus2s9vlpun4qLabel);
      this.Controls.Add(this.EhrRus2s9vlpun4qVCLibLinkBox);
      this.Controls.Add(this.NewbornDeathDateTimeLabel);
      this.Controls.Add(this.NewbornDeathDateTimeVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MaximumSize = new System.Drawing.Size(462, 176);
      this.MinimumSize = new System.Drawing.Size(462, 176);
      this.Name = "CdaSectionHospNewbornRenmezoForm";
      this.Size = new System.Drawing.Size(462, 176);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion
		#endregion
	}

}
