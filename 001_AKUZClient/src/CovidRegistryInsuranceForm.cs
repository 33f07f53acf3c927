/*
 * Edits an insurance record by binding four controls to its policy type, policy series, policy
 * number and insurance organisation attributes. It adds no logic beyond that binding. The two link
 * boxes take the sip paths and the two text boxes take the sia paths.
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
    public class CovidRegistryInsuranceForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibLinkBox policy_typeVCLibLinkBox;
        private PriteTra.UI.DbcTextBox policy_seriesDbcTextBox;
        private PriteTra.UI.DbcTextBox policy_numberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox ins_orgVCLibLinkBox;
        private System.Windows.Forms.Label policy_typeLabel;
        private System.Windows.Forms.Label policy_seriesLabel;
        private System.Windows.Forms.Label policy_numberLabel;
        private System.Windows.Forms.Label ins_orgLabel;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts the form's bound object to this record type, so an object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private COVID_REGISTRY_INSURANCE CovidRegistryInsurance
        {
            get
            {
                return (COVID_REGISTRY_INSURANCE)DataObjectAtPath;
            }
        }

        public CovidRegistryInsuranceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before it is passed to Connect, in the same order
        /// as the fields appear on screen.
        /// </summary>
        protected override void CustomInitControls()
        {
            policy_typeVCLibLinkBox.SetDataPath(COVID_REGISTRY_INSURANCE.sippolicy_type);
            Connect(policy_typeVCLibLinkBox);
            policy_seriesDbcTextBox.SetDataPath(COVID_REGISTRY_INSURANCE.siapolicy_series);
            Connect(policy_seriesDbcTextBox);
            policy_numberDbcTextBox.SetDataPath(COVID_REGISTRY_INSURANCE.siapolicy_number);
            Connect(policy_numberDbcTextBox);
            ins_orgVCLibLinkBox.SetDataPath(COVID_REGISTRY_INSURANCE.sipins_org);
            Connect(ins_orgVCLibLinkBox);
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
        /// The type, number and organisation boxes are anchored left and right, so they widen with
        /// the form. The series box stays 97 pixels wide. Tab order alternates label and control
        /// from 2 to 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.policy_typeLabel = new System.Windows.Forms.Label();
            this.policy_seriesLabel = new System.Windows.Forms.Label();
            this.policy_numberLabel = new System.Windows.Forms.Label();
            this.ins_orgLabel = new System.Windows.Forms.Label();
            this.policy_typeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.policy_seriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.policy_numberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ins_orgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // policy_typeLabel
            // 
            this.policy_typeLabel.AutoSize = true;
            this.policy_typeLabel.Location = new System.Drawing.Point(5, 7);
            this.policy_typeLabel.Name = "policy_typeLabel";
            this.policy_typeLabel.Size = new System.Drawing.Size(144, 13);
            this.policy_typeLabel.TabIndex = 2;
            this.policy_typeLabel.Text = "Тип медицинского полиса:";
            // 
            // policy_seriesLabel
            // 
            this.policy_seriesLabel.AutoSize = true;
            this.policy_seriesLabel.Location = new System.Drawing.Point(5, 32);
            this.policy_seriesLabel.Name = "policy_seriesLabel";
            this.policy_seriesLabel.Size = new System.Drawing.Size(80, 13);
            this.policy_seriesLabel.TabIndex = 4;
            this.policy_seriesLabel.Text = "Серия полиса:";
            // 
            // policy_numberLabel
            // 
            this.policy_numberLabel.AutoSize = true;
            this.policy_numberLabel.Location = new System.Drawing.Point(5, 57);
            this.policy_numberLabel.Name = "policy_numberLabel";
            this.policy_numberLabel.Size = new System.Drawing.Size(83, 13);
            this.policy_numberLabel.TabIndex = 6;
            this.policy_numberLabel.Text = "Номер полиса:";
            // 
            // ins_orgLabel
            // 
            this.ins_orgLabel.AutoSize = true;
            this.ins_orgLabel.Location = new System.Drawing.Point(5, 82);
            this.ins_orgLabel.Name = "ins_orgLabel";
            this.ins_orgLabel.Size = new System.Drawing.Size(116, 13);
            this.ins_orgLabel.TabIndex = 8;
            this.ins_orgLabel.Text = "Страховая компания:";
            // 
            // policy_typeVCLibLinkBox
            // 
            this.policy_typeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.policy_typeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.policy_typeVCLibLinkBox.EnteredText = "";
            this.policy_typeVCLibLinkBox.Location = new System.Drawing.Point(156, 4);
            this.policy_typeVCLibLinkBox.Name = "policy_typeVCLibLinkBox";
            this.policy_typeVCLibLinkBox.Size = new System.Drawing.Size(321, 20);
            this.policy_typeVCLibLinkBox.TabIndex = 3;
            // 
            // policy_seriesDbcTextBox
            // 
            this.policy_seriesDbcTextBox.Location = new System.Drawing.Point(156, 28);
            this.policy_seriesDbcTextBox.Name = "policy_seriesDbcTextBox";
            this.policy_seriesDbcTextBox.Size = new System.Drawing.Size(97, 20);
            this.policy_seriesDbcTextBox.TabIndex = 5;
            // 
            // policy_numberDbcTextBox
            // 
            this.policy_numberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.policy_numberDbcTextBox.Location = new System.Drawing.Point(156, 53);
            this.policy_numberDbcTextBox.Name = "policy_numberDbcTextBox";
            this.policy_numberDbcTextBox.Size = new System.Drawing.Size(321, 20);
            this.policy_numberDbcTextBox.TabIndex = 7;
            // 
            // ins_orgVCLibLinkBox
            // 
            this.ins_orgVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ins_orgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ins_orgVCLibLinkBox.EnteredText = "";
            this.ins_orgVCLibLinkBox.Location = new System.Drawing.Point(156, 79);
            this.ins_orgVCLibLinkBox.Name = "ins_orgVCLibLinkBox";
            this.ins_orgVCLibLinkBox.Size = new System.Drawing.Size(321, 20);
            this.ins_orgVCLibLinkBox.TabIndex = 9;
            // 
            // CovidRegistryInsuranceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.policy_typeLabel);
            this.Controls.Add(this.policy_typeVCLibLinkBox);
            this.Controls.Add(this.policy_seriesLabel);
            this.Controls.Add(this.policy_seriesDbcTextBox);
            this.Controls.Add(this.policy_numberLabel);
            this.Controls.Add(this.policy_numberDbcTextBox);
            this.Controls.Add(this.ins_orgLabel);
            this.Controls.Add(this.ins_orgVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CovidRegistryInsuranceForm";
            this.Size = new System.Drawing.Size(483, 104);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
