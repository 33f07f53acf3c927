using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using VMP.Entities;

namespace VMP.Client
	{
	partial class VmpPlanForm
		{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label AmountLabel;
		private DbcNumBox AmountVMPNumBox;
		private System.Windows.Forms.Label YearLabel;
		private DbcNumBox YearVMPNumBox;
		private System.Windows.Forms.Label EhrRusMdr308Label;
		private VCLibLinkBox EhrRusMdr308VCLibLinkBox;
		private System.Windows.Forms.Label label1;
		private VCLibLinkBox EhrRusFmqd3f8d1mLinkBox;
		private DbcTextBox NameTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private DbcNumBox CodeGroupNumBox;
		private System.Windows.Forms.GroupBox ElementsGroupBox;
		private DbcListView2 ElementsListView;
		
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
			this.components = new System.ComponentModel.Container();
			this.AmountLabel = new System.Windows.Forms.Label();
			this.YearLabel = new System.Windows.Forms.Label();
			this.EhrRusMdr308Label = new System.Windows.Forms.Label();
			this.AmountVMPNumBox = new PriteTra.UI.DbcNumBox();
			this.YearVMPNumBox = new PriteTra.UI.DbcNumBox();
			this.EhrRusMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusFmqd3f8d1mLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NameTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.CodeGroupNumBox = new PriteTra.UI.DbcNumBox();
			this.ElementsGroupBox = new System.Windows.Forms.GroupBox();
			this.ElementsListView = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.ElementsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// AmountLabel
			// 
			this.AmountLabel.AutoSize = true;
			this.AmountLabel.Location = new System.Drawing.Point(6, 110);
			this.AmountLabel.Name = "AmountLabel";
			this.AmountLabel.Size = new System.Drawing.Size(69, 13);
			this.AmountLabel.TabIndex = 2;
			this.AmountLabel.Text = "Количество:";
			// 
			// YearLabel
			// 
			this.YearLabel.AutoSize = true;
			this.YearLabel.Location = new System.Drawing.Point(6, 84);
			this.YearLabel.Name = "YearLabel";
			this.YearLabel.Size = new System.Drawing.Size(28, 13);
			this.YearLabel.TabIndex = 4;
			this.YearLabel.Text = "Год:";
			// 
			// EhrRusMdr308Label
			// 
			this.EhrRusMdr308Label.AutoSize = true;
			this.EhrRusMdr308Label.Location = new System.Drawing.Point(6, 6);
			this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
			this.EhrRusMdr308Label.Size = new System.Drawing.Size(27, 13);
			this.EhrRusMdr308Label.TabIndex = 6;
			this.EhrRusMdr308Label.Text = "МО:";
			// 
			// AmountVMPNumBox
			// 
			this.AmountVMPNumBox.Location = new System.Drawing.Point(95, 107);
			this.AmountVMPNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.AmountVMPNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.AmountVMPNumBox.Name = "AmountVMPNumBox";
			this.AmountVMPNumBox.Size = new System.Drawing.Size(90, 20);
			this.AmountVMPNumBox.TabIndex = 4;
			// 
			// YearVMPNumBox
			// 
			this.YearVMPNumBox.Location = new System.Drawing.Point(95, 81);
			this.YearVMPNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.YearVMPNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.YearVMPNumBox.Name = "YearVMPNumBox";
			this.YearVMPNumBox.Size = new System.Drawing.Size(90, 20);
			this.YearVMPNumBox.TabIndex = 3;
			// 
			// EhrRusMdr308VCLibLinkBox
			// 
			this.EhrRusMdr308VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusMdr308VCLibLinkBox.EnteredText = "";
			this.EhrRusMdr308VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusMdr308VCLibLinkBox.ForceReadOnly = true;
			this.EhrRusMdr308VCLibLinkBox.Location = new System.Drawing.Point(95, 3);
			this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
			this.EhrRusMdr308VCLibLinkBox.Size = new System.Drawing.Size(528, 20);
			this.EhrRusMdr308VCLibLinkBox.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Профиль:";
			// 
			// EhrRusFmqd3f8d1mLinkBox
			// 
			this.EhrRusFmqd3f8d1mLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusFmqd3f8d1mLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusFmqd3f8d1mLinkBox.EnteredText = "";
			this.EhrRusFmqd3f8d1mLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusFmqd3f8d1mLinkBox.Location = new System.Drawing.Point(95, 29);
			this.EhrRusFmqd3f8d1mLinkBox.Name = "EhrRusFmqd3f8d1mLinkBox";
			this.EhrRusFmqd3f8d1mLinkBox.Size = new System.Drawing.Size(528, 20);
			this.EhrRusFmqd3f8d1mLinkBox.TabIndex = 1;
			// 
			// NameTextBox
			// 
			this.NameTextBox.Location = new System.Drawing.Point(95, 55);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.Size = new System.Drawing.Size(343, 20);
			this.NameTextBox.TabIndex = 13;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 58);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(83, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "Наименование";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(444, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Номер группы:";
			// 
			// CodeGroupNumBox
			// 
			this.CodeGroupNumBox.Location = new System.Drawing.Point(533, 55);
			this.CodeGroupNumBox.MaxDecimal = 0;
			this.CodeGroupNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.CodeGroupNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CodeGroupNumBox.Name = "CodeGroupNumBox";
			this.CodeGroupNumBox.Size = new System.Drawing.Size(90, 20);
			this.CodeGroupNumBox.TabIndex = 16;
			// 
			// ElementsGroupBox
			// 
			this.ElementsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ElementsGroupBox.Controls.Add(this.ElementsListView);
			this.ElementsGroupBox.Location = new System.Drawing.Point(9, 133);
			this.ElementsGroupBox.Name = "ElementsGroupBox";
			this.ElementsGroupBox.Size = new System.Drawing.Size(614, 191);
			this.ElementsGroupBox.TabIndex = 17;
			this.ElementsGroupBox.TabStop = false;
			this.ElementsGroupBox.Text = "Элементы";
			// 
			// ElementsListView
			// 
			this.ElementsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ElementsListView.ForceReadOnly = false;
			this.ElementsListView.FullRowSelect = true;
			this.ElementsListView.GridLines = true;
			this.ElementsListView.HideSelection = false;
			this.ElementsListView.Location = new System.Drawing.Point(3, 16);
			this.ElementsListView.Name = "ElementsListView";
			this.ElementsListView.OwnerDraw = true;
			this.ElementsListView.SelectedObject = null;
			this.ElementsListView.ShowItemToolTips = true;
			this.ElementsListView.Size = new System.Drawing.Size(608, 172);
			this.ElementsListView.StyleType = null;
			this.ElementsListView.TabIndex = 4;
			this.ElementsListView.UseCompatibleStateImageBehavior = false;
			this.ElementsListView.View = System.Windows.Forms.View.Details;
			this.ElementsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ElementsListView_OnAdd);
			// 
			// VmpPlanForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ElementsGroupBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CodeGroupNumBox);
			this.Controls.Add(this.NameTextBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusFmqd3f8d1mLinkBox);
			this.Controls.Add(this.AmountLabel);
			this.Controls.Add(this.AmountVMPNumBox);
			this.Controls.Add(this.YearLabel);
			this.Controls.Add(this.YearVMPNumBox);
			this.Controls.Add(this.EhrRusMdr308Label);
			this.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(626, 327);
			this.Name = "VmpPlanForm";
			this.Size = new System.Drawing.Size(626, 327);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ElementsGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

			}
		}
	}
