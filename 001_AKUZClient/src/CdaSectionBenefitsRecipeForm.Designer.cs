namespace AKUZ.Client
{
	partial class CdaSectionBenefitsRecipeForm
	{
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibLinkBox EhrRusBdn3rpdk9aVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox BenefitValueInPercentsAKUZNumBox;
		private System.Windows.Forms.Label CdaBenefitsLabel;
		private System.Windows.Forms.Label EhrRusSdo8u3n5roLabel;
		private System.Windows.Forms.Label EhrRusBdn3rpdk9aLabel;
		protected PriteTra.UI.VCLibListView CdaBenefitsDbcListView2;
		private System.Windows.Forms.ColumnHeader columnHeader6;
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
			this.components = new System.ComponentModel.Container();
			this.CdaBenefitsLabel = new System.Windows.Forms.Label();
			this.EhrRusSdo8u3n5roLabel = new System.Windows.Forms.Label();
			this.EhrRusBdn3rpdk9aLabel = new System.Windows.Forms.Label();
			this.EhrRusBdn3rpdk9aVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BenefitValueInPercentsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CdaBenefitsDbcListView2 = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.EhrRusSdo8u3n5roVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaBenefitsLabel
			// 
			this.CdaBenefitsLabel.AutoSize = true;
			this.CdaBenefitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaBenefitsLabel.Location = new System.Drawing.Point(63, 136);
			this.CdaBenefitsLabel.Name = "CdaBenefitsLabel";
			this.CdaBenefitsLabel.Size = new System.Drawing.Size(48, 13);
			this.CdaBenefitsLabel.TabIndex = 4;
			this.CdaBenefitsLabel.Text = "Льготы:";
			// 
			// EhrRusSdo8u3n5roLabel
			// 
			this.EhrRusSdo8u3n5roLabel.AutoSize = true;
			this.EhrRusSdo8u3n5roLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSdo8u3n5roLabel.Location = new System.Drawing.Point(16, 13);
			this.EhrRusSdo8u3n5roLabel.Name = "EhrRusSdo8u3n5roLabel";
			this.EhrRusSdo8u3n5roLabel.Size = new System.Drawing.Size(147, 13);
			this.EhrRusSdo8u3n5roLabel.TabIndex = 6;
			this.EhrRusSdo8u3n5roLabel.Text = "Источник финансирования:";
			// 
			// EhrRusBdn3rpdk9aLabel
			// 
			this.EhrRusBdn3rpdk9aLabel.AutoSize = true;
			this.EhrRusBdn3rpdk9aLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBdn3rpdk9aLabel.Location = new System.Drawing.Point(16, 39);
			this.EhrRusBdn3rpdk9aLabel.Name = "EhrRusBdn3rpdk9aLabel";
			this.EhrRusBdn3rpdk9aLabel.Size = new System.Drawing.Size(290, 13);
			this.EhrRusBdn3rpdk9aLabel.TabIndex = 8;
			this.EhrRusBdn3rpdk9aLabel.Text = "Размер льготы на лекарственный препарат\\спец. пит.:";
			// 
			// EhrRusBdn3rpdk9aVCLibLinkBox
			// 
			this.EhrRusBdn3rpdk9aVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusBdn3rpdk9aVCLibLinkBox.EnteredText = "";
			this.EhrRusBdn3rpdk9aVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusBdn3rpdk9aVCLibLinkBox.ForceReadOnly = true;
			this.EhrRusBdn3rpdk9aVCLibLinkBox.Location = new System.Drawing.Point(312, 36);
			this.EhrRusBdn3rpdk9aVCLibLinkBox.Name = "EhrRusBdn3rpdk9aVCLibLinkBox";
			this.EhrRusBdn3rpdk9aVCLibLinkBox.Size = new System.Drawing.Size(78, 20);
			this.EhrRusBdn3rpdk9aVCLibLinkBox.TabIndex = 9;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.ForceReadOnly = true;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(513, 36);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(48, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 11;
			// 
			// BenefitValueInPercentsAKUZNumBox
			// 
			this.BenefitValueInPercentsAKUZNumBox.Editing = false;
			this.BenefitValueInPercentsAKUZNumBox.Location = new System.Drawing.Point(468, 36);
			this.BenefitValueInPercentsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BenefitValueInPercentsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BenefitValueInPercentsAKUZNumBox.Name = "BenefitValueInPercentsAKUZNumBox";
			this.BenefitValueInPercentsAKUZNumBox.Size = new System.Drawing.Size(39, 20);
			this.BenefitValueInPercentsAKUZNumBox.TabIndex = 13;
			// 
			// CdaBenefitsDbcListView2
			// 
			this.CdaBenefitsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.CdaBenefitsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaBenefitsDbcListView2.CanOpenObjects = false;
			this.CdaBenefitsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.CdaBenefitsDbcListView2.FullRowSelect = true;
			this.CdaBenefitsDbcListView2.GridLines = true;
			this.CdaBenefitsDbcListView2.HideSelection = false;
			this.CdaBenefitsDbcListView2.Location = new System.Drawing.Point(174, 62);
			this.CdaBenefitsDbcListView2.MultiSelect = false;
			this.CdaBenefitsDbcListView2.Name = "CdaBenefitsDbcListView2";
			this.CdaBenefitsDbcListView2.SelectedObject = null;
			this.CdaBenefitsDbcListView2.ShowItemToolTips = true;
			this.CdaBenefitsDbcListView2.Size = new System.Drawing.Size(387, 154);
			this.CdaBenefitsDbcListView2.StyleType = null;
			this.CdaBenefitsDbcListView2.TabIndex = 17;
			this.CdaBenefitsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaBenefitsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaBenefitsDbcListView2.ViewFilter = null;
			this.CdaBenefitsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaBenefitsDbcListView2_OnAdd_1);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Льгота";
			this.columnHeader6.Width = 383;
			// 
			// EhrRusSdo8u3n5roVCLibLinkBox
			// 
			this.EhrRusSdo8u3n5roVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusSdo8u3n5roVCLibLinkBox.EnteredText = "";
			this.EhrRusSdo8u3n5roVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusSdo8u3n5roVCLibLinkBox.ForceReadOnly = true;
			this.EhrRusSdo8u3n5roVCLibLinkBox.Location = new System.Drawing.Point(174, 10);
			this.EhrRusSdo8u3n5roVCLibLinkBox.Name = "EhrRusSdo8u3n5roVCLibLinkBox";
			this.EhrRusSdo8u3n5roVCLibLinkBox.Size = new System.Drawing.Size(312, 20);
			this.EhrRusSdo8u3n5roVCLibLinkBox.TabIndex = 7;
			this.EhrRusSdo8u3n5roVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusSdo8u3n5roVCLibLinkBox_OnEdited);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.Location = new System.Drawing.Point(492, 13);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(51, 13);
			this.linkLabel1.TabIndex = 18;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Выбрать";
			this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel2.Location = new System.Drawing.Point(396, 39);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(51, 13);
			this.linkLabel2.TabIndex = 19;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Выбрать";
			this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
			// 
			// CdaSectionBenefitsRecipeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.CdaBenefitsDbcListView2);
			this.Controls.Add(this.CdaBenefitsLabel);
			this.Controls.Add(this.EhrRusSdo8u3n5roLabel);
			this.Controls.Add(this.EhrRusSdo8u3n5roVCLibLinkBox);
			this.Controls.Add(this.EhrRusBdn3rpdk9aLabel);
			this.Controls.Add(this.EhrRusBdn3rpdk9aVCLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.BenefitValueInPercentsAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(566, 219);
			this.MinimumSize = new System.Drawing.Size(566, 219);
			this.Name = "CdaSectionBenefitsRecipeForm";
			this.Size = new System.Drawing.Size(566, 219);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private PriteTra.UI.VCLibLinkBox EhrRusSdo8u3n5roVCLibLinkBox;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
	}
}
