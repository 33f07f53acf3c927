using System.Drawing;

namespace OBSC.Client
{
	partial class ObstetricParamForm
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
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObstetricParamForm));
			this.NameRuLabel = new System.Windows.Forms.Label();
			this.NameEnLabel = new System.Windows.Forms.Label();
			this.NameRuDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameEnDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MultipleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.TypeLabel = new System.Windows.Forms.Label();
			this.TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ObstetricParamCodeLabel = new System.Windows.Forms.Label();
			this.ObstetricParamCodeGridView = new PriteTra.UI.DbcDataGridView();
			this.chlistView = new VCLib.Client.CustomControls.FieldChoiceControl();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ObstetricParamCodeGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// NameRuLabel
			// 
			this.NameRuLabel.AutoSize = true;
			this.NameRuLabel.Location = new System.Drawing.Point(3, 6);
			this.NameRuLabel.Name = "NameRuLabel";
			this.NameRuLabel.Size = new System.Drawing.Size(83, 13);
			this.NameRuLabel.TabIndex = 0;
			this.NameRuLabel.Text = "Наименование";
			// 
			// NameEnLabel
			// 
			this.NameEnLabel.AutoSize = true;
			this.NameEnLabel.Location = new System.Drawing.Point(3, 32);
			this.NameEnLabel.Name = "NameEnLabel";
			this.NameEnLabel.Size = new System.Drawing.Size(144, 13);
			this.NameEnLabel.TabIndex = 2;
			this.NameEnLabel.Text = "Английское наименование";
			// 
			// NameRuDbcTextBox
			// 
			this.NameRuDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.NameRuDbcTextBox.Location = new System.Drawing.Point(153, 3);
			this.NameRuDbcTextBox.Name = "NameRuDbcTextBox";
			this.NameRuDbcTextBox.Size = new System.Drawing.Size(564, 20);
			this.NameRuDbcTextBox.TabIndex = 1;
			// 
			// NameEnDbcTextBox
			// 
			this.NameEnDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.NameEnDbcTextBox.Location = new System.Drawing.Point(153, 29);
			this.NameEnDbcTextBox.Name = "NameEnDbcTextBox";
			this.NameEnDbcTextBox.Size = new System.Drawing.Size(564, 20);
			this.NameEnDbcTextBox.TabIndex = 3;
			// 
			// MultipleDbcCheckBox
			// 
			this.MultipleDbcCheckBox.AutoSize = true;
			this.MultipleDbcCheckBox.Location = new System.Drawing.Point(313, 57);
			this.MultipleDbcCheckBox.Name = "MultipleDbcCheckBox";
			this.MultipleDbcCheckBox.Size = new System.Drawing.Size(110, 17);
			this.MultipleDbcCheckBox.TabIndex = 6;
			this.MultipleDbcCheckBox.Text = "Множественный";
            this.MultipleDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// TypeLabel
			// 
			this.TypeLabel.AutoSize = true;
			this.TypeLabel.Location = new System.Drawing.Point(3, 58);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(84, 13);
			this.TypeLabel.TabIndex = 4;
			this.TypeLabel.Text = "Тип параметра";
			// 
			// TypeDbcComboBoxTbl
			// 
			this.TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeDbcComboBoxTbl.FormattingEnabled = true;
			this.TypeDbcComboBoxTbl.Location = new System.Drawing.Point(153, 55);
			this.TypeDbcComboBoxTbl.Name = "TypeDbcComboBoxTbl";
			this.TypeDbcComboBoxTbl.Size = new System.Drawing.Size(154, 21);
			this.TypeDbcComboBoxTbl.TabIndex = 5;
			this.TypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.TypeDbcComboBoxTbl_OnEdited);
			// 
			// ObstetricParamCodeLabel
			// 
			this.ObstetricParamCodeLabel.AutoSize = true;
			this.ObstetricParamCodeLabel.Location = new System.Drawing.Point(3, 82);
			this.ObstetricParamCodeLabel.Name = "ObstetricParamCodeLabel";
			this.ObstetricParamCodeLabel.Size = new System.Drawing.Size(95, 13);
			this.ObstetricParamCodeLabel.TabIndex = 7;
			this.ObstetricParamCodeLabel.Text = "Коды параметра:";
			// 
			// ObstetricParamCodeGridView
			// 
			this.ObstetricParamCodeGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ObstetricParamCodeGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ObstetricParamCodeGridView.Context = null;
			this.ObstetricParamCodeGridView.DataObject = null;
			this.ObstetricParamCodeGridView.ForceEditable = false;
			this.ObstetricParamCodeGridView.ForceReadOnly = false;
			this.ObstetricParamCodeGridView.Location = new System.Drawing.Point(3, 98);
			this.ObstetricParamCodeGridView.Name = "ObstetricParamCodeGridView";
			this.ObstetricParamCodeGridView.ParentControl = null;
			this.ObstetricParamCodeGridView.Size = new System.Drawing.Size(714, 222);
			this.ObstetricParamCodeGridView.StyleType = null;
			this.ObstetricParamCodeGridView.TabIndex = 8;
			// 
			// chlistView
			// 
			this.chlistView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
			this.chlistView.Location = new System.Drawing.Point(313, 98);
			this.chlistView.Name = "chlistView";
			this.chlistView.Size = new System.Drawing.Size(404, 222);
			this.chlistView.TabIndex = 25;
			this.chlistView.Visible = false;
			this.chlistView.MinimumSize = new System.Drawing.Size(404, 222);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(310, 82);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(165, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "Данные выпадающего списка:";
			this.label1.Visible = false;
			// 
			// ObstetricParamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chlistView);
			this.Controls.Add(this.ObstetricParamCodeGridView);
			this.Controls.Add(this.MultipleDbcCheckBox);
			this.Controls.Add(this.TypeLabel);
			this.Controls.Add(this.TypeDbcComboBoxTbl);
			this.Controls.Add(this.ObstetricParamCodeLabel);
			this.Controls.Add(this.NameRuLabel);
			this.Controls.Add(this.NameRuDbcTextBox);
			this.Controls.Add(this.NameEnLabel);
			this.Controls.Add(this.NameEnDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(720, 323);
			this.Name = "ObstetricParamForm";
			this.Size = new System.Drawing.Size(720, 323);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ObstetricParamCodeGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label NameRuLabel;
		private System.Windows.Forms.Label NameEnLabel;
		private PriteTra.UI.DbcTextBox NameRuDbcTextBox;
		private PriteTra.UI.DbcTextBox NameEnDbcTextBox;
		private PriteTra.UI.DbcCheckBox MultipleDbcCheckBox;
		private System.Windows.Forms.Label TypeLabel;
		private PriteTra.UI.DbcComboBoxTbl TypeDbcComboBoxTbl;
		private System.Windows.Forms.Label ObstetricParamCodeLabel;
        private PriteTra.UI.DbcDataGridView ObstetricParamCodeGridView;
        private VCLib.Client.CustomControls.FieldChoiceControl chlistView;
        private System.Windows.Forms.Label label1;

	}
}
