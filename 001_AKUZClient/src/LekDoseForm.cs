/*
 * Binds a data form to a LEK_DOSE object with two numeric boxes and two link boxes. The dose and
 * count boxes are limited to 0–100 in InitializeComponent. The CustomInitControls override gives
 * each control its data path and then passes it to Connect, the same pair of calls for each field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls;
using PriteTra.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class LekDoseForm : AKUZDataForm
    {
        /// <summary>
        /// An explicit cast, so a non-LEK_DOSE data object throws InvalidCastException; null passes
        /// through.
        /// </summary>
        private LEK_DOSE LekDose { get { return (LEK_DOSE)DataObjectAtPath; } }

        /// <summary>
        /// These fields have no modifier, so they default to private like the labels.
        /// </summary>
        VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        AKUZNumBox DoseInjAKUZNumBox;
        AKUZNumBox ColInjAKUZNumBox;
        VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
        private Label EhrRusS0JLHGTLBJLabel;
        private Label DoseInjLabel;
        private Label ColInjLabel;
        private Label EhrRusD4U765T5THLabel; private IContainer components;

        public LekDoseForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(LEK_DOSE.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            DoseInjAKUZNumBox.SetDataPath(LEK_DOSE.siaDoseInj);
            Connect(DoseInjAKUZNumBox);

            ColInjAKUZNumBox.SetDataPath(LEK_DOSE.siaColInj);
            Connect(ColInjAKUZNumBox);

            EhrRusD4U765T5THVCLibLinkBox.SetDataPath(LEK_DOSE.sipEhrRusD4U765T5TH);
            Connect(EhrRusD4U765T5THVCLibLinkBox);
        }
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
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.DoseInjLabel = new System.Windows.Forms.Label();
            this.ColInjLabel = new System.Windows.Forms.Label();
            this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoseInjAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ColInjAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(203, 6);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(48, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 2;
            this.EhrRusS0JLHGTLBJLabel.Text = "ед. изм.";
            // 
            // DoseInjLabel
            // 
            this.DoseInjLabel.AutoSize = true;
            this.DoseInjLabel.Location = new System.Drawing.Point(3, 6);
            this.DoseInjLabel.Name = "DoseInjLabel";
            this.DoseInjLabel.Size = new System.Drawing.Size(64, 13);
            this.DoseInjLabel.TabIndex = 0;
            this.DoseInjLabel.Text = "Дозировка";
            // 
            // ColInjLabel
            // 
            this.ColInjLabel.AutoSize = true;
            this.ColInjLabel.Location = new System.Drawing.Point(3, 58);
            this.ColInjLabel.Name = "ColInjLabel";
            this.ColInjLabel.Size = new System.Drawing.Size(117, 13);
            this.ColInjLabel.TabIndex = 6;
            this.ColInjLabel.Text = "Количество введений";
            // 
            // EhrRusD4U765T5THLabel
            // 
            this.EhrRusD4U765T5THLabel.AutoSize = true;
            this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(3, 31);
            this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
            this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(82, 13);
            this.EhrRusD4U765T5THLabel.TabIndex = 4;
            this.EhrRusD4U765T5THLabel.Text = "Пути введения";
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(257, 2);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(116, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
            // 
            // DoseInjAKUZNumBox
            // 
            this.DoseInjAKUZNumBox.Editing = false;
            this.DoseInjAKUZNumBox.Location = new System.Drawing.Point(96, 3);
            this.DoseInjAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoseInjAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoseInjAKUZNumBox.Name = "DoseInjAKUZNumBox";
            this.DoseInjAKUZNumBox.Size = new System.Drawing.Size(95, 20);
            this.DoseInjAKUZNumBox.TabIndex = 1;
            // 
            // ColInjAKUZNumBox
            // 
            this.ColInjAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColInjAKUZNumBox.Editing = false;
            this.ColInjAKUZNumBox.Location = new System.Drawing.Point(291, 55);
            this.ColInjAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ColInjAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ColInjAKUZNumBox.Name = "ColInjAKUZNumBox";
            this.ColInjAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.ColInjAKUZNumBox.TabIndex = 7;
            // 
            // EhrRusD4U765T5THVCLibLinkBox
            // 
            this.EhrRusD4U765T5THVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
            this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(96, 29);
            this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
            this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(277, 20);
            this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 5;
            // 
            // LekDoseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.DoseInjLabel);
            this.Controls.Add(this.DoseInjAKUZNumBox);
            this.Controls.Add(this.ColInjLabel);
            this.Controls.Add(this.ColInjAKUZNumBox);
            this.Controls.Add(this.EhrRusD4U765T5THLabel);
            this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(376, 78);
            this.Name = "LekDoseForm";
            this.Size = new System.Drawing.Size(376, 78);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
