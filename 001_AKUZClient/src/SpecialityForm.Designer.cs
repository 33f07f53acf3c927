namespace AKUZ.Client
{
	partial class SpecialityForm
	{
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			label17 = new System.Windows.Forms.Label();
			CodeLabel = new System.Windows.Forms.Label();
			NameTextBox = new PriteTra.UI.DbcTextBox();
			CodeNumBox = new PriteTra.UI.DbcTextBox();
			MZCodeLabel = new System.Windows.Forms.Label();
			CodeMZTextBox = new PriteTra.UI.DbcTextBox();
			TFomsCodeNumBox = new PriteTra.UI.DbcNumBox();
			TFomsCodeLabel = new System.Windows.Forms.Label();
			ShortNameTextBox = new PriteTra.UI.DbcTextBox();
			ShortNameLabel = new System.Windows.Forms.Label();
			EhrRusH3HSN15M3NLabel = new System.Windows.Forms.Label();
			Uk23amlfl7VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			Uk23amlfl7Label = new System.Windows.Forms.Label();
			ConsultationTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			ConsultationTypeLabel = new System.Windows.Forms.Label();
			EhrRusH3HSN15M3NVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			label4 = new System.Windows.Forms.Label();
			DelRelatedSpecLinkLabel = new System.Windows.Forms.LinkLabel();
			AddRelatedSpecLinkLabel = new System.Windows.Forms.LinkLabel();
			RelatedSpecialitiesDbcListView2 = new PriteTra.UI.DbcListView2();
			NameForFSSDbcTextBox = new PriteTra.UI.DbcTextBox();
			NameForFSSLabel = new System.Windows.Forms.Label();
			EhrRusBo2nf8pt7nLinkBox = new PriteTra.UI.VCLibLinkBox();
			EhrRusBo2nf8pt7nLabel = new System.Windows.Forms.Label();
			EhrRusLs9r0q4vr4LinkBox = new PriteTra.UI.VCLibLinkBox();
			EhrRusLs9r0q4vr4Label = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
			SuspendLayout();
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(4, 10);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(83, 13);
			label17.TabIndex = 0;
			label17.Text = "Наименование";
			// 
			// CodeLabel
			// 
			CodeLabel.AutoSize = true;
			CodeLabel.Location = new System.Drawing.Point(4, 99);
			CodeLabel.Name = "CodeLabel";
			CodeLabel.Size = new System.Drawing.Size(26, 13);
			CodeLabel.TabIndex = 6;
			CodeLabel.Text = "Код";
			CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NameTextBox
			// 
			NameTextBox.Location = new System.Drawing.Point(5, 29);
			NameTextBox.Name = "NameTextBox";
			NameTextBox.Size = new System.Drawing.Size(250, 20);
			NameTextBox.TabIndex = 0;
			// 
			// CodeNumBox
			// 
			CodeNumBox.Location = new System.Drawing.Point(5, 116);
			CodeNumBox.Name = "CodeNumBox";
			CodeNumBox.Size = new System.Drawing.Size(123, 20);
			CodeNumBox.TabIndex = 3;
			CodeNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// MZCodeLabel
			// 
			MZCodeLabel.AutoSize = true;
			MZCodeLabel.Location = new System.Drawing.Point(255, 99);
			MZCodeLabel.Name = "MZCodeLabel";
			MZCodeLabel.Size = new System.Drawing.Size(45, 13);
			MZCodeLabel.TabIndex = 10;
			MZCodeLabel.Text = "Код МЗ";
			MZCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CodeMZTextBox
			// 
			CodeMZTextBox.Location = new System.Drawing.Point(258, 116);
			CodeMZTextBox.Name = "CodeMZTextBox";
			CodeMZTextBox.Size = new System.Drawing.Size(120, 20);
			CodeMZTextBox.TabIndex = 5;
			// 
			// TFomsCodeNumBox
			// 
			TFomsCodeNumBox.CheckRange = true;
			TFomsCodeNumBox.Location = new System.Drawing.Point(132, 116);
			TFomsCodeNumBox.MaxDecimal = 0;
			TFomsCodeNumBox.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
			TFomsCodeNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			TFomsCodeNumBox.Name = "TFomsCodeNumBox";
			TFomsCodeNumBox.Size = new System.Drawing.Size(123, 20);
			TFomsCodeNumBox.TabIndex = 4;
			// 
			// TFomsCodeLabel
			// 
			TFomsCodeLabel.AutoSize = true;
			TFomsCodeLabel.Location = new System.Drawing.Point(129, 99);
			TFomsCodeLabel.Name = "TFomsCodeLabel";
			TFomsCodeLabel.Size = new System.Drawing.Size(71, 13);
			TFomsCodeLabel.TabIndex = 8;
			TFomsCodeLabel.Text = "Код ТФОМС";
			TFomsCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ShortNameTextBox
			// 
			ShortNameTextBox.Location = new System.Drawing.Point(258, 29);
			ShortNameTextBox.Name = "ShortNameTextBox";
			ShortNameTextBox.Size = new System.Drawing.Size(120, 20);
			ShortNameTextBox.TabIndex = 1;
			// 
			// ShortNameLabel
			// 
			ShortNameLabel.AutoSize = true;
			ShortNameLabel.Location = new System.Drawing.Point(258, 10);
			ShortNameLabel.Name = "ShortNameLabel";
			ShortNameLabel.Size = new System.Drawing.Size(71, 13);
			ShortNameLabel.TabIndex = 2;
			ShortNameLabel.Text = "Сокращение";
			// 
			// EhrRusH3HSN15M3NLabel
			// 
			EhrRusH3HSN15M3NLabel.AutoSize = true;
			EhrRusH3HSN15M3NLabel.Location = new System.Drawing.Point(4, 142);
			EhrRusH3HSN15M3NLabel.Name = "EhrRusH3HSN15M3NLabel";
			EhrRusH3HSN15M3NLabel.Size = new System.Drawing.Size(239, 13);
			EhrRusH3HSN15M3NLabel.TabIndex = 12;
			EhrRusH3HSN15M3NLabel.Text = "Дети сироты. Врачи для проведения осмотра";
			// 
			// Uk23amlfl7VcLibLinkBox
			// 
			Uk23amlfl7VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Uk23amlfl7VcLibLinkBox.EnteredText = "";
			Uk23amlfl7VcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xCC);
			Uk23amlfl7VcLibLinkBox.Location = new System.Drawing.Point(7, 206);
			Uk23amlfl7VcLibLinkBox.Name = "Uk23amlfl7VcLibLinkBox";
			Uk23amlfl7VcLibLinkBox.Size = new System.Drawing.Size(371, 20);
			Uk23amlfl7VcLibLinkBox.TabIndex = 7;
			// 
			// Uk23amlfl7Label
			// 
			Uk23amlfl7Label.AutoSize = true;
			Uk23amlfl7Label.Location = new System.Drawing.Point(4, 187);
			Uk23amlfl7Label.Name = "Uk23amlfl7Label";
			Uk23amlfl7Label.Size = new System.Drawing.Size(238, 13);
			Uk23amlfl7Label.TabIndex = 15;
			Uk23amlfl7Label.Text = "ФРМР. Должности медицинского персонала";
			// 
			// ConsultationTypeVCLibLinkBox
			// 
			ConsultationTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			ConsultationTypeVCLibLinkBox.EnteredText = "";
			ConsultationTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xCC);
			ConsultationTypeVCLibLinkBox.Location = new System.Drawing.Point(7, 296);
			ConsultationTypeVCLibLinkBox.Name = "ConsultationTypeVCLibLinkBox";
			ConsultationTypeVCLibLinkBox.Size = new System.Drawing.Size(371, 20);
			ConsultationTypeVCLibLinkBox.TabIndex = 9;
			// 
			// ConsultationTypeLabel
			// 
			ConsultationTypeLabel.AutoSize = true;
			ConsultationTypeLabel.Location = new System.Drawing.Point(4, 280);
			ConsultationTypeLabel.Name = "ConsultationTypeLabel";
			ConsultationTypeLabel.Size = new System.Drawing.Size(144, 13);
			ConsultationTypeLabel.TabIndex = 19;
			ConsultationTypeLabel.Text = "ВИМИС. Тип консультации";
			// 
			// EhrRusH3HSN15M3NVCLibLinkBox
			// 
			EhrRusH3HSN15M3NVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusH3HSN15M3NVCLibLinkBox.EnteredText = "";
			EhrRusH3HSN15M3NVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xCC);
			EhrRusH3HSN15M3NVCLibLinkBox.Location = new System.Drawing.Point(7, 159);
			EhrRusH3HSN15M3NVCLibLinkBox.Name = "EhrRusH3HSN15M3NVCLibLinkBox";
			EhrRusH3HSN15M3NVCLibLinkBox.Size = new System.Drawing.Size(371, 20);
			EhrRusH3HSN15M3NVCLibLinkBox.TabIndex = 6;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(3, 370);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(136, 13);
			label4.TabIndex = 35;
			label4.Text = "Смежные специальности";
			// 
			// DelRelatedSpecLinkLabel
			// 
			DelRelatedSpecLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
			DelRelatedSpecLinkLabel.AutoSize = true;
			DelRelatedSpecLinkLabel.Location = new System.Drawing.Point(332, 370);
			DelRelatedSpecLinkLabel.Name = "DelRelatedSpecLinkLabel";
			DelRelatedSpecLinkLabel.Size = new System.Drawing.Size(50, 13);
			DelRelatedSpecLinkLabel.TabIndex = 12;
			DelRelatedSpecLinkLabel.TabStop = true;
			DelRelatedSpecLinkLabel.Text = "Удалить";
			// 
			// AddRelatedSpecLinkLabel
			// 
			AddRelatedSpecLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
			AddRelatedSpecLinkLabel.AutoSize = true;
			AddRelatedSpecLinkLabel.Location = new System.Drawing.Point(267, 370);
			AddRelatedSpecLinkLabel.Name = "AddRelatedSpecLinkLabel";
			AddRelatedSpecLinkLabel.Size = new System.Drawing.Size(57, 13);
			AddRelatedSpecLinkLabel.TabIndex = 11;
			AddRelatedSpecLinkLabel.TabStop = true;
			AddRelatedSpecLinkLabel.Text = "Добавить";
			// 
			// RelatedSpecialitiesDbcListView2
			// 
			RelatedSpecialitiesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
			RelatedSpecialitiesDbcListView2.ForceReadOnly = false;
			RelatedSpecialitiesDbcListView2.FullRowSelect = true;
			RelatedSpecialitiesDbcListView2.GridLines = true;
			RelatedSpecialitiesDbcListView2.HideSelection = false;
			RelatedSpecialitiesDbcListView2.Location = new System.Drawing.Point(7, 389);
			RelatedSpecialitiesDbcListView2.Name = "RelatedSpecialitiesDbcListView2";
			RelatedSpecialitiesDbcListView2.OwnerDraw = true;
			RelatedSpecialitiesDbcListView2.SelectedObject = null;
			RelatedSpecialitiesDbcListView2.ShowItemToolTips = true;
			RelatedSpecialitiesDbcListView2.Size = new System.Drawing.Size(371, 206);
			RelatedSpecialitiesDbcListView2.StyleType = null;
			RelatedSpecialitiesDbcListView2.TabIndex = 13;
			RelatedSpecialitiesDbcListView2.UseCompatibleStateImageBehavior = false;
			RelatedSpecialitiesDbcListView2.View = System.Windows.Forms.View.Details;
			RelatedSpecialitiesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(RelatedSpecialitiesDbcListView2_OnAdd);
			// 
			// NameForFSSDbcTextBox
			// 
			NameForFSSDbcTextBox.Location = new System.Drawing.Point(5, 71);
			NameForFSSDbcTextBox.Name = "NameForFSSDbcTextBox";
			NameForFSSDbcTextBox.Size = new System.Drawing.Size(373, 20);
			NameForFSSDbcTextBox.TabIndex = 2;
			// 
			// NameForFSSLabel
			// 
			NameForFSSLabel.AutoSize = true;
			NameForFSSLabel.Location = new System.Drawing.Point(4, 55);
			NameForFSSLabel.Name = "NameForFSSLabel";
			NameForFSSLabel.Size = new System.Drawing.Size(117, 13);
			NameForFSSLabel.TabIndex = 4;
			NameForFSSLabel.Text = "Наименование (ФСС)";
			// 
			// EhrRusBo2nf8pt7nLinkBox
			// 
			EhrRusBo2nf8pt7nLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusBo2nf8pt7nLinkBox.EnteredText = "";
			EhrRusBo2nf8pt7nLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xCC);
			EhrRusBo2nf8pt7nLinkBox.Location = new System.Drawing.Point(7, 252);
			EhrRusBo2nf8pt7nLinkBox.Name = "EhrRusBo2nf8pt7nLinkBox";
			EhrRusBo2nf8pt7nLinkBox.Size = new System.Drawing.Size(371, 20);
			EhrRusBo2nf8pt7nLinkBox.TabIndex = 8;
			// 
			// EhrRusBo2nf8pt7nLabel
			// 
			EhrRusBo2nf8pt7nLabel.AutoSize = true;
			EhrRusBo2nf8pt7nLabel.Location = new System.Drawing.Point(4, 233);
			EhrRusBo2nf8pt7nLabel.Name = "EhrRusBo2nf8pt7nLabel";
			EhrRusBo2nf8pt7nLabel.Size = new System.Drawing.Size(168, 13);
			EhrRusBo2nf8pt7nLabel.TabIndex = 17;
			EhrRusBo2nf8pt7nLabel.Text = "Профили медицинской помощи";
			// 
			// EhrRusLs9r0q4vr4LinkBox
			// 
			EhrRusLs9r0q4vr4LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusLs9r0q4vr4LinkBox.EnteredText = "";
			EhrRusLs9r0q4vr4LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xCC);
			EhrRusLs9r0q4vr4LinkBox.Location = new System.Drawing.Point(7, 340);
			EhrRusLs9r0q4vr4LinkBox.Name = "EhrRusLs9r0q4vr4LinkBox";
			EhrRusLs9r0q4vr4LinkBox.Size = new System.Drawing.Size(371, 20);
			EhrRusLs9r0q4vr4LinkBox.TabIndex = 10;
			// 
			// EhrRusLs9r0q4vr4Label
			// 
			EhrRusLs9r0q4vr4Label.AutoSize = true;
			EhrRusLs9r0q4vr4Label.Location = new System.Drawing.Point(4, 324);
			EhrRusLs9r0q4vr4Label.Name = "EhrRusLs9r0q4vr4Label";
			EhrRusLs9r0q4vr4Label.Size = new System.Drawing.Size(379, 13);
			EhrRusLs9r0q4vr4Label.TabIndex = 21;
			EhrRusLs9r0q4vr4Label.Text = "Номенклатура специальностей медработников с высш. и сред. образов.";
			// 
			// SpecialityForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(EhrRusLs9r0q4vr4LinkBox);
			Controls.Add(EhrRusLs9r0q4vr4Label);
			Controls.Add(EhrRusBo2nf8pt7nLinkBox);
			Controls.Add(EhrRusBo2nf8pt7nLabel);
			Controls.Add(RelatedSpecialitiesDbcListView2);
			Controls.Add(DelRelatedSpecLinkLabel);
			Controls.Add(AddRelatedSpecLinkLabel);
			Controls.Add(label4);
			Controls.Add(ConsultationTypeVCLibLinkBox);
			Controls.Add(ConsultationTypeLabel);
			Controls.Add(EhrRusH3HSN15M3NVCLibLinkBox);
			Controls.Add(Uk23amlfl7VcLibLinkBox);
			Controls.Add(Uk23amlfl7Label);
			Controls.Add(ShortNameLabel);
			Controls.Add(ShortNameTextBox);
			Controls.Add(TFomsCodeNumBox);
			Controls.Add(TFomsCodeLabel);
			Controls.Add(CodeNumBox);
			Controls.Add(CodeMZTextBox);
			Controls.Add(NameForFSSDbcTextBox);
			Controls.Add(NameTextBox);
			Controls.Add(NameForFSSLabel);
			Controls.Add(label17);
			Controls.Add(MZCodeLabel);
			Controls.Add(CodeLabel);
			Controls.Add(EhrRusH3HSN15M3NLabel);
			FetchMode = PriteTra.UI.FetchMode.Full;
			MinimumSize = new System.Drawing.Size(384, 527);
			Name = "SpecialityForm";
			Size = new System.Drawing.Size(384, 598);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label CodeLabel;
		private PriteTra.UI.DbcTextBox NameTextBox;
		private PriteTra.UI.DbcTextBox CodeNumBox;
		private System.Windows.Forms.Label MZCodeLabel;
		private PriteTra.UI.DbcTextBox CodeMZTextBox;
		private PriteTra.UI.DbcNumBox TFomsCodeNumBox;
		private System.Windows.Forms.Label TFomsCodeLabel;
		private PriteTra.UI.DbcTextBox ShortNameTextBox;
		private System.Windows.Forms.Label ShortNameLabel;
		private System.Windows.Forms.Label EhrRusH3HSN15M3NLabel;
		private PriteTra.UI.VCLibLinkBox Uk23amlfl7VcLibLinkBox;
		private System.Windows.Forms.Label Uk23amlfl7Label;
		private PriteTra.UI.VCLibLinkBox ConsultationTypeVCLibLinkBox;
		private System.Windows.Forms.Label ConsultationTypeLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusH3HSN15M3NVCLibLinkBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel DelRelatedSpecLinkLabel;
		private System.Windows.Forms.LinkLabel AddRelatedSpecLinkLabel;
		private PriteTra.UI.DbcListView2 RelatedSpecialitiesDbcListView2;
		private PriteTra.UI.DbcTextBox NameForFSSDbcTextBox;
		private System.Windows.Forms.Label NameForFSSLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nLinkBox;
		private System.Windows.Forms.Label EhrRusBo2nf8pt7nLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusLs9r0q4vr4LinkBox;
		private System.Windows.Forms.Label EhrRusLs9r0q4vr4Label;
	}
}
