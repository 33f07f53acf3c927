using VCLib = global::VCLib;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Validator;
using PriteTra.Crypto;
using PriteTra.Crypto.SmartCard;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    partial class CdaInformationMaterialsForm
    {
        /// <summary>
        /// Variable required by the Designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">false if managed resources
        /// should not be disposed, otherwise true.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PostLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.PickUpTimeLabel = new System.Windows.Forms.Label();
            this.CdaStudySampleInfsLabel = new System.Windows.Forms.Label();
            this.CdaLabParamCodingsLabel = new System.Windows.Forms.Label();
            this.HealthCareCodingLabel = new System.Windows.Forms.Label();
            this.CdaLink1CodsLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new VCLibLinkBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new VCLibLinkBox();
            this.PickUpTimeVCLibDateBox = new VCLibDateBox();
            this.CdaStudySampleInfsDbcListView2 = new DbcListView2();
            this.CdaLabParamCodingsDbcListView2 = new DbcListView2();
            this.HealthCareCodingAKUZNumBox = new AKUZNumBox();
            this.CdaLink1CodsDbcListView2 = new DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 12);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 2;
            this.PostLabel.Text = "Должность:";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 40);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // PickUpTimeLabel
            // 
            this.PickUpTimeLabel.AutoSize = true;
            this.PickUpTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PickUpTimeLabel.Location = new System.Drawing.Point(12, 68);
            this.PickUpTimeLabel.Name = "PickUpTimeLabel";
            this.PickUpTimeLabel.Size = new System.Drawing.Size(140, 13);
            this.PickUpTimeLabel.TabIndex = 6;
            this.PickUpTimeLabel.Text = "Время забора материала:";
            // 
            // CdaStudySampleInfsLabel
            // 
            this.CdaStudySampleInfsLabel.AutoSize = true;
            this.CdaStudySampleInfsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaStudySampleInfsLabel.Location = new System.Drawing.Point(12, 110);
            this.CdaStudySampleInfsLabel.Name = "CdaStudySampleInfsLabel";
            this.CdaStudySampleInfsLabel.Size = new System.Drawing.Size(211, 13);
            this.CdaStudySampleInfsLabel.TabIndex = 8;
            this.CdaStudySampleInfsLabel.Text = "Информация об образце исследования:";
            // 
            // CdaLabParamCodingsLabel
            // 
            this.CdaLabParamCodingsLabel.AutoSize = true;
            this.CdaLabParamCodingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLabParamCodingsLabel.Location = new System.Drawing.Point(12, 235);
            this.CdaLabParamCodingsLabel.Name = "CdaLabParamCodingsLabel";
            this.CdaLabParamCodingsLabel.Size = new System.Drawing.Size(217, 13);
            this.CdaLabParamCodingsLabel.TabIndex = 10;
            this.CdaLabParamCodingsLabel.Text = "Кодирование лабораторного параметра :";
            // 
            // HealthCareCodingLabel
            // 
            this.HealthCareCodingLabel.AutoSize = true;
            this.HealthCareCodingLabel.BackColor = System.Drawing.Color.Transparent;
            this.HealthCareCodingLabel.Location = new System.Drawing.Point(12, 360);
            this.HealthCareCodingLabel.Name = "HealthCareCodingLabel";
            this.HealthCareCodingLabel.Size = new System.Drawing.Size(177, 13);
            this.HealthCareCodingLabel.TabIndex = 12;
            this.HealthCareCodingLabel.Text = "Кодирование медицинских услуг:";
            // 
            // CdaLink1CodsLabel
            // 
            this.CdaLink1CodsLabel.AutoSize = true;
            this.CdaLink1CodsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLink1CodsLabel.Location = new System.Drawing.Point(12, 385);
            this.CdaLink1CodsLabel.Name = "CdaLink1CodsLabel";
            this.CdaLink1CodsLabel.Size = new System.Drawing.Size(112, 13);
            this.CdaLink1CodsLabel.TabIndex = 14;
            this.CdaLink1CodsLabel.Text = "Медицинские услуги";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(249, 12);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(249, 38);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // PickUpTimeVCLibDateBox
            // 
            this.PickUpTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.PickUpTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PickUpTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.PickUpTimeVCLibDateBox.Location = new System.Drawing.Point(249, 68);
            this.PickUpTimeVCLibDateBox.Name = "PickUpTimeVCLibDateBox";
            this.PickUpTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PickUpTimeVCLibDateBox.TabIndex = 2;
            // 
            // CdaStudySampleInfsDbcListView2
            // 
            this.CdaStudySampleInfsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.CdaStudySampleInfsDbcListView2.CanOpenObjects = true;
            this.CdaStudySampleInfsDbcListView2.ForceReadOnly = false;
            this.CdaStudySampleInfsDbcListView2.FullRowSelect = true;
            this.CdaStudySampleInfsDbcListView2.GridLines = true;
            this.CdaStudySampleInfsDbcListView2.HideSelection = false;
            this.CdaStudySampleInfsDbcListView2.Location = new System.Drawing.Point(249, 110);
            this.CdaStudySampleInfsDbcListView2.Name = "CdaStudySampleInfsDbcListView2";
            this.CdaStudySampleInfsDbcListView2.OwnerDraw = true;
            this.CdaStudySampleInfsDbcListView2.SelectedObject = null;
            this.CdaStudySampleInfsDbcListView2.ShowItemToolTips = true;
            this.CdaStudySampleInfsDbcListView2.Size = new System.Drawing.Size(224, 120);
            this.CdaStudySampleInfsDbcListView2.StyleType = null;
            this.CdaStudySampleInfsDbcListView2.TabIndex = 3;
            this.CdaStudySampleInfsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaStudySampleInfsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaLabParamCodingsDbcListView2
            // 
            this.CdaLabParamCodingsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.CdaLabParamCodingsDbcListView2.CanOpenObjects = true;
            this.CdaLabParamCodingsDbcListView2.ForceReadOnly = false;
            this.CdaLabParamCodingsDbcListView2.FullRowSelect = true;
            this.CdaLabParamCodingsDbcListView2.GridLines = true;
            this.CdaLabParamCodingsDbcListView2.HideSelection = false;
            this.CdaLabParamCodingsDbcListView2.Location = new System.Drawing.Point(249, 235);
            this.CdaLabParamCodingsDbcListView2.Name = "CdaLabParamCodingsDbcListView2";
            this.CdaLabParamCodingsDbcListView2.OwnerDraw = true;
            this.CdaLabParamCodingsDbcListView2.SelectedObject = null;
            this.CdaLabParamCodingsDbcListView2.ShowItemToolTips = true;
            this.CdaLabParamCodingsDbcListView2.Size = new System.Drawing.Size(224, 120);
            this.CdaLabParamCodingsDbcListView2.StyleType = null;
            this.CdaLabParamCodingsDbcListView2.TabIndex = 4;
            this.CdaLabParamCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaLabParamCodingsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // HealthCareCodingAKUZNumBox
            // 
            this.HealthCareCodingAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.HealthCareCodingAKUZNumBox.Editing = false;
            this.HealthCareCodingAKUZNumBox.Location = new System.Drawing.Point(249, 361);
            this.HealthCareCodingAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HealthCareCodingAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HealthCareCodingAKUZNumBox.Name = "HealthCareCodingAKUZNumBox";
            this.HealthCareCodingAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.HealthCareCodingAKUZNumBox.TabIndex = 5;
            // 
            // CdaLink1CodsDbcListView2
            // 
            this.CdaLink1CodsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.CdaLink1CodsDbcListView2.CanOpenObjects = true;
            this.CdaLink1CodsDbcListView2.ForceReadOnly = false;
            this.CdaLink1CodsDbcListView2.FullRowSelect = true;
            this.CdaLink1CodsDbcListView2.GridLines = true;
            this.CdaLink1CodsDbcListView2.HideSelection = false;
            this.CdaLink1CodsDbcListView2.Location = new System.Drawing.Point(249, 385);
            this.CdaLink1CodsDbcListView2.Name = "CdaLink1CodsDbcListView2";
            this.CdaLink1CodsDbcListView2.OwnerDraw = true;
            this.CdaLink1CodsDbcListView2.SelectedObject = null;
            this.CdaLink1CodsDbcListView2.ShowItemToolTips = true;
            this.CdaLink1CodsDbcListView2.Size = new System.Drawing.Size(224, 120);
            this.CdaLink1CodsDbcListView2.StyleType = null;
            this.CdaLink1CodsDbcListView2.TabIndex = 6;
            this.CdaLink1CodsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaLink1CodsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaLink1CodsDbcListView2.OnAdd += new DbcListViewCancelEventHandler(this.CdaLink1CodsDbcListView2_OnAdd);
            // 
            // CdaInformationMaterialsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.PickUpTimeLabel);
            this.Controls.Add(this.PickUpTimeVCLibDateBox);
            this.Controls.Add(this.CdaStudySampleInfsLabel);
            this.Controls.Add(this.CdaStudySampleInfsDbcListView2);
            this.Controls.Add(this.CdaLabParamCodingsLabel);
            this.Controls.Add(this.CdaLabParamCodingsDbcListView2);
            this.Controls.Add(this.HealthCareCodingLabel);
            this.Controls.Add(this.HealthCareCodingAKUZNumBox);
            this.Controls.Add(this.CdaLink1CodsLabel);
            this.Controls.Add(this.CdaLink1CodsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaInformationMaterialsForm";
            this.Size = new System.Drawing.Size(490, 535);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private VCLibLinkBox PostVCLibLinkBox;
        private VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private VCLibDateBox PickUpTimeVCLibDateBox;
        private DbcListView2 CdaStudySampleInfsDbcListView2;
        private DbcListView2 CdaLabParamCodingsDbcListView2;
        private AKUZNumBox HealthCareCodingAKUZNumBox;
        private DbcListView2 CdaLink1CodsDbcListView2;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label PickUpTimeLabel;
        private System.Windows.Forms.Label CdaStudySampleInfsLabel;
        private System.Windows.Forms.Label CdaLabParamCodingsLabel;
        private System.Windows.Forms.Label HealthCareCodingLabel;
        private System.Windows.Forms.Label CdaLink1CodsLabel;
    }
}
