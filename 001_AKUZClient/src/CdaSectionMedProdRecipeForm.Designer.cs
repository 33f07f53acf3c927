#pragma warning disable 1591

namespace AKUZ.Client
{
	partial class CdaSectionMedProdRecipeForm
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
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
    		this.TextOfRecipeLabel = new System.Windows.Forms.Label();
    		this.EhrRusP08TSH954NLabel = new System.Windows.Forms.Label();
    		this.TextOfRecipeDbcTextBox = new PriteTra.UI.DbcTextBox();
    		this.EhrRusP08TSH954NVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
    		((System.ComponentModel.ISupportInitialize) errorProvider).BeginInit();
    		this.SuspendLayout();
    		// 
    		// TextOfRecipeLabel
    		// 
    		this.TextOfRecipeLabel.AutoSize = true;
    		this.TextOfRecipeLabel.BackColor = System.Drawing.Color.Transparent;
    		this.TextOfRecipeLabel.Location = new System.Drawing.Point(8, 37);
    		this.TextOfRecipeLabel.Name = "TextOfRecipeLabel";
    		this.TextOfRecipeLabel.Size = new System.Drawing.Size(84, 13);
    		this.TextOfRecipeLabel.TabIndex = 4;
    		this.TextOfRecipeLabel.Text = "Текст рецепта:";
    		// 
    		// EhrRusP08TSH954NLabel
    		// 
    		this.EhrRusP08TSH954NLabel.AutoSize = true;
    		this.EhrRusP08TSH954NLabel.BackColor = System.Drawing.Color.Transparent;
    		this.EhrRusP08TSH954NLabel.Location = new System.Drawing.Point(8, 88);
    		this.EhrRusP08TSH954NLabel.Name = "EhrRusP08TSH954NLabel";
    		this.EhrRusP08TSH954NLabel.Size = new System.Drawing.Size(233, 13);
    		this.EhrRusP08TSH954NLabel.TabIndex = 6;
    		this.EhrRusP08TSH954NLabel.Text = "ФРЛЛО. Справочник медицинских изделий:";
    		// 
    		// TextOfRecipeDbcTextBox
    		// 
    		this.TextOfRecipeDbcTextBox.Location = new System.Drawing.Point(102, 5);
    		this.TextOfRecipeDbcTextBox.Multiline = true;
    		this.TextOfRecipeDbcTextBox.Name = "TextOfRecipeDbcTextBox";
    		this.TextOfRecipeDbcTextBox.Size = new System.Drawing.Size(375, 74);
    		this.TextOfRecipeDbcTextBox.TabIndex = 5;
    		// 
    		// EhrRusP08TSH954NVCLibLinkBox
    		// 
    		this.EhrRusP08TSH954NVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    		this.EhrRusP08TSH954NVCLibLinkBox.EnteredText = "";
    		this.EhrRusP08TSH954NVCLibLinkBox.Location = new System.Drawing.Point(253, 85);
    		this.EhrRusP08TSH954NVCLibLinkBox.Name = "EhrRusP08TSH954NVCLibLinkBox";
    		this.EhrRusP08TSH954NVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
    		this.EhrRusP08TSH954NVCLibLinkBox.TabIndex = 7;
    		// 
    		// CdaSectionMedProdRecipeForm
    		// 
    		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    		this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
    		this.Controls.Add(this.TextOfRecipeLabel);
    		this.Controls.Add(this.TextOfRecipeDbcTextBox);
    		this.Controls.Add(this.EhrRusP08TSH954NLabel);
    		this.Controls.Add(this.EhrRusP08TSH954NVCLibLinkBox);
    		this.FetchMode = PriteTra.UI.FetchMode.None;
    		this.MaximumSize = new System.Drawing.Size(490, 111);
    		this.MinimumSize = new System.Drawing.Size(490, 111);
    		this.Name = "CdaSectionMedProdRecipeForm";
    		this.Size = new System.Drawing.Size(490, 111);
    		((System.ComponentModel.ISupportInitialize) errorProvider).EndInit();
    		this.ResumeLayout(false);
    		this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.DbcTextBox TextOfRecipeDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusP08TSH954NVCLibLinkBox;
		private System.Windows.Forms.Label TextOfRecipeLabel;
		private System.Windows.Forms.Label EhrRusP08TSH954NLabel;

		/// <summary> Текущий объект данных: рецепт на медицинское изделие. </summary>
		private AKUZ.Entities.CDA_SECTION_MED_PROD_RECIPE CdaSectionMedProdRecipe
		{
			get { return (AKUZ.Entities.CDA_SECTION_MED_PROD_RECIPE)DataObjectAtPath; }
		}
	}
}
