/*
 * Edits a life-insurance contract record. Text boxes are bound to the contract number and
 * policyholder attributes, and date boxes to the contract's start and end dates. Every field is
 * handled by binding alone, through CustomInitControls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Constraints;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;
using VCLib.UI;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using VCLib.UI.Visualization;
using AKUZ.Client.Services;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Страхование
    /// </summary>
    public class CovidRegistryLifeInsuranceForm : AKUZDataForm
    {
        private System.Windows.Forms.Label insurance_numberLabel;
        private PriteTra.UI.DbcTextBox insurance_numberDbcTextBox;
        private System.Windows.Forms.Label insurerLabel;
        private PriteTra.UI.DbcTextBox insurerDbcTextBox;
        private System.Windows.Forms.Label date_beginLabel;
        private PriteTra.UI.VCLibDateBox date_beginVCLibDateBox;
        private System.Windows.Forms.Label date_endLabel;
        private PriteTra.UI.VCLibDateBox date_endVCLibDateBox;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts the form's bound object to this record type, so an object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private COVID_REGISTRY_LIFE_INSURANCE CovidRegistryLifeInsurance
        {
            get
            {
                return (COVID_REGISTRY_LIFE_INSURANCE)DataObjectAtPath;
            }
        }

        public CovidRegistryLifeInsuranceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its sia attribute path before it is passed to Connect, top to bottom
        /// as laid out.
        /// </summary>
        protected override void CustomInitControls()
        {
            insurance_numberDbcTextBox.SetDataPath(COVID_REGISTRY_LIFE_INSURANCE.siainsurance_number);
            Connect(insurance_numberDbcTextBox);
            insurerDbcTextBox.SetDataPath(COVID_REGISTRY_LIFE_INSURANCE.siainsurer);
            Connect(insurerDbcTextBox);
            date_beginVCLibDateBox.SetDataPath(COVID_REGISTRY_LIFE_INSURANCE.siadate_begin);
            Connect(date_beginVCLibDateBox);
            date_endVCLibDateBox.SetDataPath(COVID_REGISTRY_LIFE_INSURANCE.siadate_end);
            Connect(date_endVCLibDateBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region *** дизайнерский код ***

        /// <summary>
        /// Both text boxes are anchored left and right, so they widen with the form. The date boxes
        /// stay 120 pixels wide and are set to edit in short date format. Tab order alternates
        /// label and control from 2 to 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.insurance_numberLabel = new System.Windows.Forms.Label();
            this.insurerLabel = new System.Windows.Forms.Label();
            this.date_beginLabel = new System.Windows.Forms.Label();
            this.date_endLabel = new System.Windows.Forms.Label();
            this.insurance_numberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.insurerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.date_beginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.date_endVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // insurance_numberLabel
            // 
            this.insurance_numberLabel.AutoSize = true;
            this.insurance_numberLabel.Location = new System.Drawing.Point(6, 8);
            this.insurance_numberLabel.Name = "insurance_numberLabel";
            this.insurance_numberLabel.Size = new System.Drawing.Size(196, 13);
            this.insurance_numberLabel.TabIndex = 2;
            this.insurance_numberLabel.Text = "Номер договора страхования жизни:";
            // 
            // insurerLabel
            // 
            this.insurerLabel.AutoSize = true;
            this.insurerLabel.Location = new System.Drawing.Point(6, 33);
            this.insurerLabel.Name = "insurerLabel";
            this.insurerLabel.Size = new System.Drawing.Size(80, 13);
            this.insurerLabel.TabIndex = 4;
            this.insurerLabel.Text = "Страхователь:";
            // 
            // date_beginLabel
            // 
            this.date_beginLabel.AutoSize = true;
            this.date_beginLabel.Location = new System.Drawing.Point(6, 58);
            this.date_beginLabel.Name = "date_beginLabel";
            this.date_beginLabel.Size = new System.Drawing.Size(174, 13);
            this.date_beginLabel.TabIndex = 6;
            this.date_beginLabel.Text = "Дата начала действия договора:";
            // 
            // date_endLabel
            // 
            this.date_endLabel.AutoSize = true;
            this.date_endLabel.Location = new System.Drawing.Point(6, 83);
            this.date_endLabel.Name = "date_endLabel";
            this.date_endLabel.Size = new System.Drawing.Size(192, 13);
            this.date_endLabel.TabIndex = 8;
            this.date_endLabel.Text = "Дата окончания действия договора:";
            // 
            // insurance_numberDbcTextBox
            // 
            this.insurance_numberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.insurance_numberDbcTextBox.Location = new System.Drawing.Point(208, 5);
            this.insurance_numberDbcTextBox.Name = "insurance_numberDbcTextBox";
            this.insurance_numberDbcTextBox.Size = new System.Drawing.Size(271, 20);
            this.insurance_numberDbcTextBox.TabIndex = 3;
            // 
            // insurerDbcTextBox
            // 
            this.insurerDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.insurerDbcTextBox.Location = new System.Drawing.Point(208, 30);
            this.insurerDbcTextBox.Name = "insurerDbcTextBox";
            this.insurerDbcTextBox.Size = new System.Drawing.Size(271, 20);
            this.insurerDbcTextBox.TabIndex = 5;
            // 
            // date_beginVCLibDateBox
            // 
            this.date_beginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.date_beginVCLibDateBox.EditTextInShortDateFromat = true;
            this.date_beginVCLibDateBox.Location = new System.Drawing.Point(208, 55);
            this.date_beginVCLibDateBox.Name = "date_beginVCLibDateBox";
            this.date_beginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.date_beginVCLibDateBox.TabIndex = 7;
            // 
            // date_endVCLibDateBox
            // 
            this.date_endVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.date_endVCLibDateBox.EditTextInShortDateFromat = true;
            this.date_endVCLibDateBox.Location = new System.Drawing.Point(208, 80);
            this.date_endVCLibDateBox.Name = "date_endVCLibDateBox";
            this.date_endVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.date_endVCLibDateBox.TabIndex = 9;
            // 
            // CovidRegistryLifeInsuranceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.insurance_numberLabel);
            this.Controls.Add(this.insurance_numberDbcTextBox);
            this.Controls.Add(this.insurerLabel);
            this.Controls.Add(this.insurerDbcTextBox);
            this.Controls.Add(this.date_beginLabel);
            this.Controls.Add(this.date_beginVCLibDateBox);
            this.Controls.Add(this.date_endLabel);
            this.Controls.Add(this.date_endVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CovidRegistryLifeInsuranceForm";
            this.Size = new System.Drawing.Size(483, 104);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
