/*
 * Lays out the cytology exam specimen section form and releases its component container on
 * dispose. Labels sit in a left column at x = 12 and their editors at x = 282, in rows 25 pixels
 * apart (3, 28, 53, ...), with the staff list and the samples list below. The form's height is
 * fixed at 384, while its width may range from 681 to 2000. Anchored editors stretch with the
 * width.
 */
namespace AKUZ.Client
{
    using System.Drawing;
    using System.Resources;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.EntityTypes;
    using PriteTra.Expression;
    using PriteTra.UI;
    using System.Windows.Forms;
    using PriteTra.UI.Common;
    using AKUZ.Entities;

	partial class CdaSectionSpecimensCytExamForm
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Components are released only when disposing is true; the base class is always called
		/// afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

        /// <summary>
        /// SuspendLayout before the settings and ResumeLayout(false) plus PerformLayout at the end
        /// lay the controls out once, after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.MaterialCollectDateTimeLabel = new System.Windows.Forms.Label();
            this.MaterialCountLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.MaterialDescLabel = new System.Windows.Forms.Label();
            this.CdaPostLinksLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MaterialCollectDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MaterialCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MaterialDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaMatSamplesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.CdaPostsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SampleTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusNbpeonsbp4LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 3);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // MaterialCollectDateTimeLabel
            // 
            this.MaterialCollectDateTimeLabel.AutoSize = true;
            this.MaterialCollectDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaterialCollectDateTimeLabel.Location = new System.Drawing.Point(12, 28);
            this.MaterialCollectDateTimeLabel.Name = "MaterialCollectDateTimeLabel";
            this.MaterialCollectDateTimeLabel.Size = new System.Drawing.Size(177, 13);
            this.MaterialCollectDateTimeLabel.TabIndex = 6;
            this.MaterialCollectDateTimeLabel.Text = "Дата и время забора материала:";
            // 
            // MaterialCountLabel
            // 
            this.MaterialCountLabel.AutoSize = true;
            this.MaterialCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaterialCountLabel.Location = new System.Drawing.Point(12, 53);
            this.MaterialCountLabel.Name = "MaterialCountLabel";
            this.MaterialCountLabel.Size = new System.Drawing.Size(127, 13);
            this.MaterialCountLabel.TabIndex = 8;
            this.MaterialCountLabel.Text = "Количество материала:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 78);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 10;
            this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
            // 
            // MaterialDescLabel
            // 
            this.MaterialDescLabel.AutoSize = true;
            this.MaterialDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaterialDescLabel.Location = new System.Drawing.Point(12, 103);
            this.MaterialDescLabel.Name = "MaterialDescLabel";
            this.MaterialDescLabel.Size = new System.Drawing.Size(118, 13);
            this.MaterialDescLabel.TabIndex = 12;
            this.MaterialDescLabel.Text = "Описание материала:";
            // 
            // CdaPostLinksLabel
            // 
            this.CdaPostLinksLabel.AutoSize = true;
            this.CdaPostLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPostLinksLabel.Location = new System.Drawing.Point(12, 155);
            this.CdaPostLinksLabel.Name = "CdaPostLinksLabel";
            this.CdaPostLinksLabel.Size = new System.Drawing.Size(243, 13);
            this.CdaPostLinksLabel.TabIndex = 14;
            this.CdaPostLinksLabel.Text = "Cотрудники производившие забор материала:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(282, 3);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(396, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
            // 
            // MaterialCollectDateTimeVCLibDateBox
            // 
            this.MaterialCollectDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaterialCollectDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.MaterialCollectDateTimeVCLibDateBox.Location = new System.Drawing.Point(282, 28);
            this.MaterialCollectDateTimeVCLibDateBox.Name = "MaterialCollectDateTimeVCLibDateBox";
            this.MaterialCollectDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MaterialCollectDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // MaterialCountAKUZNumBox
            // 
            this.MaterialCountAKUZNumBox.Editing = false;
            this.MaterialCountAKUZNumBox.Location = new System.Drawing.Point(282, 53);
            this.MaterialCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MaterialCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaterialCountAKUZNumBox.Name = "MaterialCountAKUZNumBox";
            this.MaterialCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.MaterialCountAKUZNumBox.TabIndex = 3;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(282, 78);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 4;
            // 
            // MaterialDescDbcTextBox
            // 
            this.MaterialDescDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.MaterialDescDbcTextBox.Location = new System.Drawing.Point(282, 103);
            this.MaterialDescDbcTextBox.Name = "MaterialDescDbcTextBox";
            this.MaterialDescDbcTextBox.Size = new System.Drawing.Size(396, 20);
            this.MaterialDescDbcTextBox.TabIndex = 5;
            // 
            // CdaMatSamplesDbcListView2
            // 
            this.CdaMatSamplesDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CdaMatSamplesDbcListView2.CanOpenObjects = true;
            this.CdaMatSamplesDbcListView2.ForceReadOnly = false;
            this.CdaMatSamplesDbcListView2.FullRowSelect = true;
            this.CdaMatSamplesDbcListView2.GridLines = true;
            this.CdaMatSamplesDbcListView2.HideSelection = false;
            this.CdaMatSamplesDbcListView2.Location = new System.Drawing.Point(282, 258);
            this.CdaMatSamplesDbcListView2.Name = "CdaMatSamplesDbcListView2";
            this.CdaMatSamplesDbcListView2.SelectedObject = null;
            this.CdaMatSamplesDbcListView2.ShowItemToolTips = true;
            this.CdaMatSamplesDbcListView2.Size = new System.Drawing.Size(396, 120);
            this.CdaMatSamplesDbcListView2.StyleType = null;
            this.CdaMatSamplesDbcListView2.TabIndex = 7;
            this.CdaMatSamplesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMatSamplesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Образцы:";
            // 
            // CdaPostsVcLibListView
            // 
            this.CdaPostsVcLibListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CdaPostsVcLibListView.CanOpenObjects = false;
            this.CdaPostsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaPostsVcLibListView.FullRowSelect = true;
            this.CdaPostsVcLibListView.GridLines = true;
            this.CdaPostsVcLibListView.HideSelection = false;
            this.CdaPostsVcLibListView.Location = new System.Drawing.Point(282, 155);
            this.CdaPostsVcLibListView.MultiSelect = false;
            this.CdaPostsVcLibListView.Name = "CdaPostsVcLibListView";
            this.CdaPostsVcLibListView.SelectedObject = null;
            this.CdaPostsVcLibListView.ShowItemToolTips = true;
            this.CdaPostsVcLibListView.Size = new System.Drawing.Size(396, 97);
            this.CdaPostsVcLibListView.StyleType = null;
            this.CdaPostsVcLibListView.TabIndex = 6;
            this.CdaPostsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaPostsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaPostsVcLibListView.ViewFilter = null;
            this.CdaPostsVcLibListView.OnSelecting += new PriteTra.UI.DbcListViewParamsEventHandler(this.CdaPostsVcLibListView_OnSelecting);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Должность";
            // 
            // SampleTimeVcLibDateBox
            // 
            this.SampleTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SampleTimeVcLibDateBox.ButtonVisible = false;
            this.SampleTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.SampleTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.SampleTimeVcLibDateBox.Location = new System.Drawing.Point(408, 28);
            this.SampleTimeVcLibDateBox.Name = "SampleTimeVcLibDateBox";
            this.SampleTimeVcLibDateBox.Size = new System.Drawing.Size(68, 20);
            this.SampleTimeVcLibDateBox.TabIndex = 2;
            // 
            // EhrRusNbpeonsbp4LinkBox
            // 
            this.EhrRusNbpeonsbp4LinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRusNbpeonsbp4LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNbpeonsbp4LinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusNbpeonsbp4LinkBox.Location = new System.Drawing.Point(282, 129);
            this.EhrRusNbpeonsbp4LinkBox.Name = "EhrRusNbpeonsbp4LinkBox";
            this.EhrRusNbpeonsbp4LinkBox.Size = new System.Drawing.Size(396, 20);
            this.EhrRusNbpeonsbp4LinkBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Справочник лабораторных услуг:";
            // 
            // CdaSectionSpecimensCytExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SampleTimeVcLibDateBox);
            this.Controls.Add(this.CdaPostsVcLibListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRusNbpeonsbp4LinkBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.MaterialCollectDateTimeLabel);
            this.Controls.Add(this.MaterialCollectDateTimeVCLibDateBox);
            this.Controls.Add(this.MaterialCountLabel);
            this.Controls.Add(this.MaterialCountAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.MaterialDescLabel);
            this.Controls.Add(this.MaterialDescDbcTextBox);
            this.Controls.Add(this.CdaPostLinksLabel);
            this.Controls.Add(this.CdaMatSamplesDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 384);
            this.MinimumSize = new System.Drawing.Size(681, 384);
            this.Name = "CdaSectionSpecimensCytExamForm";
            this.Size = new System.Drawing.Size(681, 384);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox MaterialCollectDateTimeVCLibDateBox;
		/// <summary>
		/// Holds a value from 0 to 100, as set by MinValue and MaxValue.
		/// </summary>
		private PriteTra.UI.AKUZNumBox MaterialCountAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.DbcTextBox MaterialDescDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaMatSamplesDbcListView2;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label MaterialCollectDateTimeLabel;
		private System.Windows.Forms.Label MaterialCountLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label MaterialDescLabel;
		private System.Windows.Forms.Label CdaPostLinksLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibListView CdaPostsVcLibListView;
        /// <summary>
        /// Sits at x = 408, right of the date box, with no button and an HH:mm display.
        /// </summary>
        private PriteTra.UI.VCLibDateBox SampleTimeVcLibDateBox;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4LinkBox;
        private System.Windows.Forms.Label label2;
	}
}
