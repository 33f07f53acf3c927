/*
 * Shows and edits a delivery plan record: a creation date, a creation time and a linked reference
 * value, each bound to a field of CDA_DELIVERY_PLAN. CustomInitControls binds and connects the
 * three inputs. The two edit handlers then pass the record's current DateCreationPlan and
 * TimeCreationPlan to CDAGreenBaseForm helpers. The designer code builds a panel fixed at 467x66.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaDeliveryPlanForm : AKUZDataForm
	{		
		private global::PriteTra.UI.VCLibDateBox DateCreationPlanVCLibDateBox;	
		private global::PriteTra.UI.VCLibLinkBox EhrRusFrn430VCLibLinkBox;
		private global::PriteTra.UI.VCLibDateBox TimeCreationPlanVCLibDateBox;

        private global::System.Windows.Forms.Label DateCreationPlanLabel;
		private global::System.Windows.Forms.Label EhrRusFrn430Label;

		private global::System.ComponentModel.IContainer components;


        /// <summary>
        /// Casts the bound data object. A non-null object of another type throws
        /// InvalidCastException, so this form must sit on a CDA_DELIVERY_PLAN path.
        /// </summary>
        private CDA_DELIVERY_PLAN CdaDeliveryPlan
        {
            get
            {
                return (CDA_DELIVERY_PLAN)this.DataObjectAtPath;
            }
        }

        public CdaDeliveryPlanForm()
        {
            InitializeComponent();
        }

	    protected override void CustomInitControls()
	    {
	        DateCreationPlanVCLibDateBox.SetDataPath(CDA_DELIVERY_PLAN.siaDateCreationPlan);
	        this.Connect(DateCreationPlanVCLibDateBox);	      
			TimeCreationPlanVCLibDateBox.SetDataPath(CDA_DELIVERY_PLAN.siaTimeCreationPlan);
			this.Connect(TimeCreationPlanVCLibDateBox);  
			EhrRusFrn430VCLibLinkBox.SetDataPath(CDA_DELIVERY_PLAN.sipEhrRusFrn430);
		    this.Connect(EhrRusFrn430VCLibLinkBox);
		}

        private void DateCreationPlanVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            CDAGreenBaseForm.SetTimeToControl(CdaDeliveryPlan.DateCreationPlan, CdaDeliveryPlan.TimeCreationPlan, TimeCreationPlanVCLibDateBox);
        }

        private void TimeCreationPlanVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // A null date selects UpdateTimeOnControl, and any set date selects the
            // WithoutCurrentDate variant; both receive the same two record values.
            if (CdaDeliveryPlan.DateCreationPlan.IsNull)
                CDAGreenBaseForm.UpdateTimeOnControl(CdaDeliveryPlan.DateCreationPlan, CdaDeliveryPlan.TimeCreationPlan);
            else
                CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaDeliveryPlan.DateCreationPlan, CdaDeliveryPlan.TimeCreationPlan);
        }


        protected override void Dispose(bool disposing)
		{
			// InitializeComponent in this class never assigns components, so this null check is
			// what keeps Dispose from throwing.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		    this.DateCreationPlanLabel = new System.Windows.Forms.Label();
			this.EhrRusFrn430Label = new System.Windows.Forms.Label();
			this.DateCreationPlanVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusFrn430VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TimeCreationPlanVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateCreationPlanLabel
			// 
			this.DateCreationPlanLabel.AutoSize = true;
			this.DateCreationPlanLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateCreationPlanLabel.Location = new System.Drawing.Point(12, 13);
			this.DateCreationPlanLabel.Name = "DateCreationPlanLabel";
			this.DateCreationPlanLabel.Size = new System.Drawing.Size(234, 13);
			this.DateCreationPlanLabel.TabIndex = 0;
			this.DateCreationPlanLabel.Text = "Дата формирования плана родоразрешения";
			// 
			// EhrRusFrn430Label
			// 
			this.EhrRusFrn430Label.AutoSize = true;
			this.EhrRusFrn430Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusFrn430Label.Location = new System.Drawing.Point(12, 36);
			this.EhrRusFrn430Label.Name = "EhrRusFrn430Label";
			this.EhrRusFrn430Label.Size = new System.Drawing.Size(141, 13);
			this.EhrRusFrn430Label.TabIndex = 6;
			this.EhrRusFrn430Label.Text = "Способы родоразрешения";
			// 
			// DateCreationPlanVCLibDateBox
			// 
			this.DateCreationPlanVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateCreationPlanVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateCreationPlanVCLibDateBox.Location = new System.Drawing.Point(253, 10);
			this.DateCreationPlanVCLibDateBox.Name = "DateCreationPlanVCLibDateBox";
			this.DateCreationPlanVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateCreationPlanVCLibDateBox.TabIndex = 1;
            this.DateCreationPlanVCLibDateBox.OnEdited += DateCreationPlanVCLibDateBox_OnEdited;
			// 
			// EhrRusFrn430VCLibLinkBox
			// 
			this.EhrRusFrn430VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusFrn430VCLibLinkBox.EnteredText = "";
			this.EhrRusFrn430VCLibLinkBox.Location = new System.Drawing.Point(160, 36);
			this.EhrRusFrn430VCLibLinkBox.Name = "EhrRusFrn430VCLibLinkBox";
			this.EhrRusFrn430VCLibLinkBox.Size = new System.Drawing.Size(294, 20);
			this.EhrRusFrn430VCLibLinkBox.TabIndex = 7;
			// 
			// TimeCreationPlanVCLibDateBox
			// 
			this.TimeCreationPlanVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeCreationPlanVCLibDateBox.ButtonVisible = false;
			this.TimeCreationPlanVCLibDateBox.DateTimeFormat = "HH:mm";
			this.TimeCreationPlanVCLibDateBox.EditTextInShortDateFromat = true;
			this.TimeCreationPlanVCLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.DateTime;
			this.TimeCreationPlanVCLibDateBox.Location = new System.Drawing.Point(389, 10);
			this.TimeCreationPlanVCLibDateBox.Name = "TimeCreationPlanVCLibDateBox";
			this.TimeCreationPlanVCLibDateBox.Size = new System.Drawing.Size(65, 20);
			this.TimeCreationPlanVCLibDateBox.TabIndex = 74;
            this.TimeCreationPlanVCLibDateBox.OnEdited += TimeCreationPlanVCLibDateBox_OnEdited;
			// 
			// CdaDeliveryPlanForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.TimeCreationPlanVCLibDateBox);
			this.Controls.Add(this.DateCreationPlanLabel);
			this.Controls.Add(this.DateCreationPlanVCLibDateBox);
			this.Controls.Add(this.EhrRusFrn430Label);
			this.Controls.Add(this.EhrRusFrn430VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(467, 66);
			this.MinimumSize = new System.Drawing.Size(467, 66);
			this.Name = "CdaDeliveryPlanForm";
			this.Size = new System.Drawing.Size(467, 66);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
