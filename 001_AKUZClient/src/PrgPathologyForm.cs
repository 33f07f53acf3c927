/*
 * A data form that edits a PRG_PATHOLOGY object taken from DataObjectAtPath. CustomInitControls
 * gives each editor its attribute path and connects it, and RefreshData clears the call mark on
 * its first call only, before the base refresh fills the controls.
 */
using System.Windows.Forms;
using VCLib.Common.Entities;
using VCLib.Expressions;
using AKUZ.Entities.Types;
using VCLib.Common.EntitiesInterfaces;
using AKUZ.Internal.Types;
using PriteTra.Common;
using PriteTra.Specifications.Entities;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public class PrgPathologyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox NumberTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox DoctorLinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibDateBox ReadingDateDTP;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox SkialogyLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox LocalizationLinkBox;
        private PriteTra.UI.DbcCheckBox CallMarkCheckBox;

        public PrgPathologyForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Per form instance; true until the first RefreshData call has reset CallMark.
        /// </summary>
        private bool firstUpdate = true;
        /// <summary>
        /// Null when the data object at the path is not a PRG_PATHOLOGY.
        /// </summary>
        private PRG_PATHOLOGY PrgPathology
        {
            get
            {
                return DataObjectAtPath as PRG_PATHOLOGY;
            }
        }
        /// <summary>
        /// Each control gets its data path before Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            NumberTextBox.SetDataPath(PRG_PATHOLOGY.siaReadingNumber);
            Connect(NumberTextBox);

            ReadingDateDTP.SetDataPath(PRG_PATHOLOGY.siaReadingDate);
            Connect(ReadingDateDTP);

            DoctorLinkBox.SetDataPath(PRG_PATHOLOGY.sipPost);
            Connect(DoctorLinkBox);

            SkialogyLinkBox.SetDataPath(PRG_PATHOLOGY.sipPrgSkialogy);
            Connect(SkialogyLinkBox);

            LocalizationLinkBox.SetDataPath(PRG_PATHOLOGY.sipPrgLocalization);
            Connect(LocalizationLinkBox);

            CallMarkCheckBox.SetDataPath(PRG_PATHOLOGY.siaCallMark);
            Connect(CallMarkCheckBox);
        }
        public override void RefreshData()
        {
            if (firstUpdate)
            {
                // Overwrites any stored value on the first refresh only; later refreshes keep what
                // the user set. It runs before base.RefreshData so the checkbox shows the cleared
                // value.
                PrgPathology.CallMark.Value = false;
                firstUpdate = false;
            }
            base.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code

        /// <summary>
        /// Designer layout: labels on the left, editors from x=129, link boxes anchored to stretch
        /// with the form width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrgPathologyForm));
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DoctorLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ReadingDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SkialogyLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LocalizationLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CallMarkCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(129, 13);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.ParentControl = null;
            this.NumberTextBox.Size = new System.Drawing.Size(83, 20);
            this.NumberTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Номер чтения";
            // 
            // DoctorLinkBox
            // 
            this.DoctorLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DoctorLinkBox.EnteredText = "";
            this.DoctorLinkBox.Location = new System.Drawing.Point(129, 65);
            this.DoctorLinkBox.Name = "DoctorLinkBox";
            this.DoctorLinkBox.Size = new System.Drawing.Size(337, 20);
            this.DoctorLinkBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Врач";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Дата чтения";
            // 
            // ReadingDateDTP
            // 
            this.ReadingDateDTP.DataObject = null;
            this.ReadingDateDTP.Editing = true;
            this.ReadingDateDTP.EditTextInShortDateFromat = true;
            this.ReadingDateDTP.Location = new System.Drawing.Point(129, 39);
            this.ReadingDateDTP.Name = "ReadingDateDTP";
            this.ReadingDateDTP.ParentControl = null;
            this.ReadingDateDTP.Size = new System.Drawing.Size(127, 20);
            this.ReadingDateDTP.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Скиалогия";
            // 
            // SkialogyLinkBox
            // 
            this.SkialogyLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SkialogyLinkBox.EnteredText = "";
            this.SkialogyLinkBox.Location = new System.Drawing.Point(129, 91);
            this.SkialogyLinkBox.Name = "SkialogyLinkBox";
            this.SkialogyLinkBox.Size = new System.Drawing.Size(337, 20);
            this.SkialogyLinkBox.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Локализация";
            // 
            // LocalizationLinkBox
            // 
            this.LocalizationLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LocalizationLinkBox.EnteredText = "";
            this.LocalizationLinkBox.Location = new System.Drawing.Point(129, 117);
            this.LocalizationLinkBox.Name = "LocalizationLinkBox";
            this.LocalizationLinkBox.Size = new System.Drawing.Size(337, 20);
            this.LocalizationLinkBox.TabIndex = 10;
            // 
            // CallMarkCheckBox
            // 
            this.CallMarkCheckBox.AutoSize = true;
            this.CallMarkCheckBox.Location = new System.Drawing.Point(19, 148);
            this.CallMarkCheckBox.Name = "CallMarkCheckBox";
            this.CallMarkCheckBox.ParentControl = null;
            this.CallMarkCheckBox.Size = new System.Drawing.Size(120, 17);
            this.CallMarkCheckBox.TabIndex = 12;
            this.CallMarkCheckBox.Text = "Отметка о вызове";
            this.CallMarkCheckBox.UseVisualStyleBackColor = true;
            // 
            // PrgPathologyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CallMarkCheckBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LocalizationLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SkialogyLinkBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ReadingDateDTP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DoctorLinkBox);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.label2);
            this.Name = "PrgPathologyForm";
            this.Size = new System.Drawing.Size(534, 190);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
