using AKUZ.Client.Common;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Client.ObjectFormControl;
using PriteTra.Common;
using PriteTra.Common.Applications;
using PriteTra.Common.UI;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Utility;
using VCLib.Expressions;
using System.Windows.Forms;
using EHR.Entities;

namespace AKUZ.Client
{
    partial class CdaCodingPreviousArtForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.EhrRusQ7HAOAUM15Label = new System.Windows.Forms.Label();
            this.YearAttempLabel = new System.Windows.Forms.Label();
            this.EhrRusGmp07bs916Label = new System.Windows.Forms.Label();
            this.EhrRusHvp675Label = new System.Windows.Forms.Label();
            this.CdaComplicationsArtMkbsLabel = new System.Windows.Forms.Label();
            this.CdaComplicationsArtOnkosLabel = new System.Windows.Forms.Label();
            this.EhrRusQ7HAOAUM15VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.YearAttempAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusGmp07bs916VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ComplicationsARTDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaComplicationsArtMkbsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaComplicationsArtOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusQ7HAOAUM15Label
            // 
            this.EhrRusQ7HAOAUM15Label.AutoSize = true;
            this.EhrRusQ7HAOAUM15Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQ7HAOAUM15Label.Location = new System.Drawing.Point(12, 13);
            this.EhrRusQ7HAOAUM15Label.Name = "EhrRusQ7HAOAUM15Label";
            this.EhrRusQ7HAOAUM15Label.Size = new System.Drawing.Size(384, 13);
            this.EhrRusQ7HAOAUM15Label.TabIndex = 2;
            this.EhrRusQ7HAOAUM15Label.Text = "ВИМИС. Типы протоколов вспомогательных репродуктивных технологий:";
            // 
            // YearAttempLabel
            // 
            this.YearAttempLabel.AutoSize = true;
            this.YearAttempLabel.BackColor = System.Drawing.Color.Transparent;
            this.YearAttempLabel.Location = new System.Drawing.Point(12, 77);
            this.YearAttempLabel.Name = "YearAttempLabel";
            this.YearAttempLabel.Size = new System.Drawing.Size(237, 13);
            this.YearAttempLabel.TabIndex = 4;
            this.YearAttempLabel.Text = "Год, в котором была осуществлена попытка:";
            // 
            // EhrRusGmp07bs916Label
            // 
            this.EhrRusGmp07bs916Label.AutoSize = true;
            this.EhrRusGmp07bs916Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGmp07bs916Label.Location = new System.Drawing.Point(12, 109);
            this.EhrRusGmp07bs916Label.Name = "EhrRusGmp07bs916Label";
            this.EhrRusGmp07bs916Label.Size = new System.Drawing.Size(145, 13);
            this.EhrRusGmp07bs916Label.TabIndex = 6;
            this.EhrRusGmp07bs916Label.Text = "Результаты обследования:";
            // 
            // EhrRusHvp675Label
            // 
            this.EhrRusHvp675Label.AutoSize = true;
            this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHvp675Label.Location = new System.Drawing.Point(12, 149);
            this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
            this.EhrRusHvp675Label.Size = new System.Drawing.Size(125, 13);
            this.EhrRusHvp675Label.TabIndex = 8;
            this.EhrRusHvp675Label.Text = "Исходы беременности:";
            // 
            // CdaComplicationsArtMkbsLabel
            // 
            this.CdaComplicationsArtMkbsLabel.AutoSize = true;
            this.CdaComplicationsArtMkbsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaComplicationsArtMkbsLabel.Location = new System.Drawing.Point(12, 231);
            this.CdaComplicationsArtMkbsLabel.Name = "CdaComplicationsArtMkbsLabel";
            this.CdaComplicationsArtMkbsLabel.Size = new System.Drawing.Size(160, 13);
            this.CdaComplicationsArtMkbsLabel.TabIndex = 12;
            this.CdaComplicationsArtMkbsLabel.Text = "Осложнение при ВРТ по МКБ:";
            // 
            // CdaComplicationsArtOnkosLabel
            // 
            this.CdaComplicationsArtOnkosLabel.AutoSize = true;
            this.CdaComplicationsArtOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaComplicationsArtOnkosLabel.Location = new System.Drawing.Point(12, 300);
            this.CdaComplicationsArtOnkosLabel.Name = "CdaComplicationsArtOnkosLabel";
            this.CdaComplicationsArtOnkosLabel.Size = new System.Drawing.Size(465, 13);
            this.CdaComplicationsArtOnkosLabel.TabIndex = 14;
            this.CdaComplicationsArtOnkosLabel.Text = "Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний:";
            // 
            // EhrRusQ7HAOAUM15VCLibLinkBox
            // 
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusQ7HAOAUM15VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQ7HAOAUM15VCLibLinkBox.EnteredText = "";
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Location = new System.Drawing.Point(15, 39);
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Name = "EhrRusQ7HAOAUM15VCLibLinkBox";
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Size = new System.Drawing.Size(381, 20);
            this.EhrRusQ7HAOAUM15VCLibLinkBox.TabIndex = 0;
            // 
            // YearAttempAKUZNumBox
            // 
            this.YearAttempAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.YearAttempAKUZNumBox.Editing = false;
            this.YearAttempAKUZNumBox.Location = new System.Drawing.Point(270, 77);
            this.YearAttempAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.YearAttempAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YearAttempAKUZNumBox.Name = "YearAttempAKUZNumBox";
            this.YearAttempAKUZNumBox.Size = new System.Drawing.Size(194, 20);
            this.YearAttempAKUZNumBox.TabIndex = 1;
            // 
            // EhrRusGmp07bs916VCLibLinkBox
            // 
            this.EhrRusGmp07bs916VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusGmp07bs916VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGmp07bs916VCLibLinkBox.EnteredText = "";
            this.EhrRusGmp07bs916VCLibLinkBox.Location = new System.Drawing.Point(240, 109);
            this.EhrRusGmp07bs916VCLibLinkBox.Name = "EhrRusGmp07bs916VCLibLinkBox";
            this.EhrRusGmp07bs916VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusGmp07bs916VCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusHvp675VCLibLinkBox
            // 
            this.EhrRusHvp675VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
            this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(240, 149);
            this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
            this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusHvp675VCLibLinkBox.TabIndex = 3;
            // 
            // ComplicationsARTDbcCheckBox
            // 
            this.ComplicationsARTDbcCheckBox.AutoSize = true;
            this.ComplicationsARTDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ComplicationsARTDbcCheckBox.Location = new System.Drawing.Point(15, 174);
            this.ComplicationsARTDbcCheckBox.Name = "ComplicationsARTDbcCheckBox";
            this.ComplicationsARTDbcCheckBox.Size = new System.Drawing.Size(181, 17);
            this.ComplicationsARTDbcCheckBox.TabIndex = 11;
            this.ComplicationsARTDbcCheckBox.Text = "Осложнения при попытке ВРТ";
            this.ComplicationsARTDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaComplicationsArtMkbsDbcListView2
            // 
            this.CdaComplicationsArtMkbsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.CdaComplicationsArtMkbsDbcListView2.CanOpenObjects = true;
            this.CdaComplicationsArtMkbsDbcListView2.ForceReadOnly = false;
            this.CdaComplicationsArtMkbsDbcListView2.FullRowSelect = true;
            this.CdaComplicationsArtMkbsDbcListView2.GridLines = true;
            this.CdaComplicationsArtMkbsDbcListView2.HideSelection = false;
            this.CdaComplicationsArtMkbsDbcListView2.Location = new System.Drawing.Point(240, 199);
            this.CdaComplicationsArtMkbsDbcListView2.Name = "CdaComplicationsArtMkbsDbcListView2";
            this.CdaComplicationsArtMkbsDbcListView2.OwnerDraw = true;
            this.CdaComplicationsArtMkbsDbcListView2.SelectedObject = null;
            this.CdaComplicationsArtMkbsDbcListView2.ShowItemToolTips = true;
            this.CdaComplicationsArtMkbsDbcListView2.Size = new System.Drawing.Size(224, 86);
            this.CdaComplicationsArtMkbsDbcListView2.StyleType = null;
            this.CdaComplicationsArtMkbsDbcListView2.TabIndex = 4;
            this.CdaComplicationsArtMkbsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaComplicationsArtMkbsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaComplicationsArtMkbsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaComplicationsArtMkbsDbcListView2_OnAdd);
            // 
            // CdaComplicationsArtOnkosDbcListView2
            // 
            this.CdaComplicationsArtOnkosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.CdaComplicationsArtOnkosDbcListView2.CanOpenObjects = true;
            this.CdaComplicationsArtOnkosDbcListView2.ForceReadOnly = false;
            this.CdaComplicationsArtOnkosDbcListView2.FullRowSelect = true;
            this.CdaComplicationsArtOnkosDbcListView2.GridLines = true;
            this.CdaComplicationsArtOnkosDbcListView2.HideSelection = false;
            this.CdaComplicationsArtOnkosDbcListView2.Location = new System.Drawing.Point(240, 329);
            this.CdaComplicationsArtOnkosDbcListView2.Name = "CdaComplicationsArtOnkosDbcListView2";
            this.CdaComplicationsArtOnkosDbcListView2.OwnerDraw = true;
            this.CdaComplicationsArtOnkosDbcListView2.SelectedObject = null;
            this.CdaComplicationsArtOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaComplicationsArtOnkosDbcListView2.Size = new System.Drawing.Size(224, 77);
            this.CdaComplicationsArtOnkosDbcListView2.StyleType = null;
            this.CdaComplicationsArtOnkosDbcListView2.TabIndex = 5;
            this.CdaComplicationsArtOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaComplicationsArtOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaComplicationsArtOnkosDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaComplicationsArtOnkosDbcListView2_OnAdd);
            // 
            // CdaCodingPreviousArtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusQ7HAOAUM15Label);
            this.Controls.Add(this.EhrRusQ7HAOAUM15VCLibLinkBox);
            this.Controls.Add(this.YearAttempLabel);
            this.Controls.Add(this.YearAttempAKUZNumBox);
            this.Controls.Add(this.EhrRusGmp07bs916Label);
            this.Controls.Add(this.EhrRusGmp07bs916VCLibLinkBox);
            this.Controls.Add(this.EhrRusHvp675Label);
            this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
            this.Controls.Add(this.ComplicationsARTDbcCheckBox);
            this.Controls.Add(this.CdaComplicationsArtMkbsLabel);
            this.Controls.Add(this.CdaComplicationsArtMkbsDbcListView2);
            this.Controls.Add(this.CdaComplicationsArtOnkosLabel);
            this.Controls.Add(this.CdaComplicationsArtOnkosDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaCodingPreviousArtForm";
            this.Size = new System.Drawing.Size(490, 435);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibLinkBox EhrRusQ7HAOAUM15VCLibLinkBox;
        private AKUZNumBox YearAttempAKUZNumBox;
        private VCLibLinkBox EhrRusGmp07bs916VCLibLinkBox;
        private VCLibLinkBox EhrRusHvp675VCLibLinkBox;
        private DbcCheckBox ComplicationsARTDbcCheckBox;
        private DbcListView2 CdaComplicationsArtMkbsDbcListView2;
        private DbcListView2 CdaComplicationsArtOnkosDbcListView2;
        private Label EhrRusQ7HAOAUM15Label;
        private Label YearAttempLabel;
        private Label EhrRusGmp07bs916Label;
        private Label EhrRusHvp675Label;
        private Label CdaComplicationsArtMkbsLabel;
        private Label CdaComplicationsArtOnkosLabel;

        private CDA_CODING_PREVIOUS_ART CdaCodingPreviousArt
        {
            get { return (CDA_CODING_PREVIOUS_ART)DataObjectAtPath; }
        }
    }
}
