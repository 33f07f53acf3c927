/*
 * Edits the treatment-plan and survey parts of a planned-events record, each shown as a group with
 * an open/fill button and a delete button. RefreshData derives each button's caption, image and
 * delete-enabled state from whether its part is null, so every handler ends with SetDirty and
 * RefreshData. The open handlers pass a clone to OpenFormProcess.Run and merge it back into the
 * bound record only when Run yields a non-null result of the expected type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Metamodel;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionPlannedEventsForm.
	/// </summary>
	public class CdaSectionPlannedEventsForm : AKUZDataForm
	{
		#region Properties

		/// <summary>
		/// Typed view of DataObjectAtPath; the direct cast throws if the bound object is of another
		/// type.
		/// </summary>
		private CDA_SECTION_PLANNED_EVENTS CdaSectionPlannedEvents
		{
			get { return (CDA_SECTION_PLANNED_EVENTS)this.DataObjectAtPath; }
		}

		#endregion Properties

		#region Constructor

		public CdaSectionPlannedEventsForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#endregion Constructor

		/// <summary>
		/// A present part gets the 'open results' caption, the ok image and an enabled delete
		/// button; a null part gets 'fill in results', the on_16 image and a disabled delete
		/// button.
		/// </summary>
		public override void RefreshData()
		{
			if (CdaSectionPlannedEvents.CdaSectionTreatmentPlan != null)
			{
				TreatmentPlanButton.Text = "Открыть результаты";
				TreatmentPlanButton.Image = AKUZ.Client.Properties.Resources.ok;
				DeleteTreatmentPlanButton.Enabled = true;
			}
			else
			{
				TreatmentPlanButton.Text = "Заполнить результаты";
				TreatmentPlanButton.Image = AKUZ.Client.Properties.Resources.on_16;
				DeleteTreatmentPlanButton.Enabled = false;
			}
			if (CdaSectionPlannedEvents.CdaSectionSurvey != null)
			{
				SurveyButton.Text = "Открыть результаты";
				SurveyButton.Image = AKUZ.Client.Properties.Resources.ok;
				DeleteSurveyButton.Enabled = true;
			}
			else
			{
				SurveyButton.Text = "Заполнить результаты";
				SurveyButton.Image = AKUZ.Client.Properties.Resources.on_16;
				DeleteSurveyButton.Enabled = false;
			}

			base.RefreshData();
		}

		#region Event Handling
		private void TreatmentPlanButton_Click(object sender, System.EventArgs e)
		{

			// With no plan yet, a new one is created inside a clone of the whole record, so the
			// live record stays untouched while the dialog is open.
			if (CdaSectionPlannedEvents.CdaSectionTreatmentPlan == null)
			{
				CDA_SECTION_PLANNED_EVENTS copyEvents = (CDA_SECTION_PLANNED_EVENTS)CdaSectionPlannedEvents.Clone();
				// The new plan comes from the clone's Apartment and is attached to the clone, not
				// to the live record.
				CDA_SECTION_TREATMENT_PLAN CdaSectionTreatmentPlan = (CDA_SECTION_TREATMENT_PLAN)copyEvents.Apartment.GetInstance("AKUZ.CDA_SECTION_TREATMENT_PLAN", true);
				copyEvents.CdaSectionTreatmentPlan = CdaSectionTreatmentPlan;
				// The as cast turns a null result, or one of another type, into null; in that case
				// nothing is merged or marked dirty.
				CdaSectionTreatmentPlan = OpenFormProcess.Run(CdaSectionTreatmentPlan, true, null, this, null) as CDA_SECTION_TREATMENT_PLAN;
				if (CdaSectionTreatmentPlan != null)
				{
					// The clone, now carrying the new plan, is merged over the live record in
					// Overwrite mode.
					CdaSectionPlannedEvents.MergeFrom(copyEvents, MergeOverwriteMode.Overwrite, null);
					this.SetDirty();
					this.RefreshData();
				}
			}
			else
			{
				// With an existing plan only the plan is cloned, and the edit is merged into the
				// existing plan object instead of replacing the reference.
				CDA_SECTION_TREATMENT_PLAN CdaSectionTreatmentPlan = (CDA_SECTION_TREATMENT_PLAN)CdaSectionPlannedEvents.CdaSectionTreatmentPlan.Clone();
				CdaSectionTreatmentPlan = OpenFormProcess.Run(CdaSectionTreatmentPlan, true, null, this, null) as CDA_SECTION_TREATMENT_PLAN;
				if (CdaSectionTreatmentPlan != null)
				{
					CdaSectionPlannedEvents.CdaSectionTreatmentPlan.MergeFrom(CdaSectionTreatmentPlan, MergeOverwriteMode.Overwrite, null);
					this.SetDirty();
					this.RefreshData();
				}
			}
		}

		/// <summary>
		/// Same two-path scheme as TreatmentPlanButton_Click, applied to the survey part.
		/// </summary>
		private void SurveyButton_Click(object sender, System.EventArgs e)
		{
			if (CdaSectionPlannedEvents.CdaSectionSurvey == null)
			{
				CDA_SECTION_PLANNED_EVENTS copyEvents = (CDA_SECTION_PLANNED_EVENTS)CdaSectionPlannedEvents.Clone();
				CDA_SECTION_SURVEY CdaSectionSurvey = (CDA_SECTION_SURVEY)copyEvents.Apartment.GetInstance("AKUZ.CDA_SECTION_SURVEY", true);
				copyEvents.CdaSectionSurvey = CdaSectionSurvey;
				CdaSectionSurvey = OpenFormProcess.Run(CdaSectionSurvey, true, null, this, null) as CDA_SECTION_SURVEY;
				if (CdaSectionSurvey != null)
				{
					CdaSectionPlannedEvents.MergeFrom(copyEvents, MergeOverwriteMode.Overwrite, null);
					this.SetDirty();
					this.RefreshData();
				}
			}
			else
			{
				CDA_SECTION_SURVEY CdaSectionSurvey = (CDA_SECTION_SURVEY)CdaSectionPlannedEvents.CdaSectionSurvey.Clone();
				CdaSectionSurvey = OpenFormProcess.Run(CdaSectionSurvey, true, null, this, null) as CDA_SECTION_SURVEY;
				if (CdaSectionSurvey != null)
				{
					CdaSectionPlannedEvents.CdaSectionSurvey.MergeFrom(CdaSectionSurvey, MergeOverwriteMode.Overwrite, null);
					this.SetDirty();
					this.RefreshData();
				}
			}
		}

		/// <summary>
		/// Clearing the reference and refreshing returns the group to the fill-in caption and
		/// disables this button until a plan exists again.
		/// </summary>
		private void DeleteTreatmentPlanButton_Click(object sender, EventArgs e)
		{
			this.CdaSectionPlannedEvents.CdaSectionTreatmentPlan = null;
			this.SetDirty();
			this.RefreshData();
		}

		private void DeleteSurveyButton_Click(object sender, EventArgs e)
		{
			this.CdaSectionPlannedEvents.CdaSectionSurvey = null;
			this.SetDirty();
			this.RefreshData();
		}

		#endregion Event Handling

		#region Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox2;
		private PriteTra.UI.GlassButton DeleteSurveyButton;
		private PriteTra.UI.GlassButton SurveyButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.GlassButton DeleteTreatmentPlanButton;
		private PriteTra.UI.GlassButton TreatmentPlanButton;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DeleteSurveyButton = new PriteTra.UI.GlassButton();
			this.SurveyButton = new PriteTra.UI.GlassButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DeleteTreatmentPlanButton = new PriteTra.UI.GlassButton();
			this.TreatmentPlanButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.DeleteSurveyButton);
			this.groupBox2.Controls.Add(this.SurveyButton);
			this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.groupBox2.Location = new System.Drawing.Point(12, 102);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(391, 82);
			this.groupBox2.TabIndex = 90;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "План обследования:";
			// 
			// DeleteSurveyButton
			// 
			this.DeleteSurveyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.DeleteSurveyButton.BackColor = System.Drawing.Color.Transparent;
			this.DeleteSurveyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.DeleteSurveyButton.ForeColor = System.Drawing.Color.Black;
			this.DeleteSurveyButton.GlowColor = System.Drawing.Color.Teal;
			this.DeleteSurveyButton.Image = AKUZ.Client.Properties.Resources.delete1;
			this.DeleteSurveyButton.Location = new System.Drawing.Point(335, 44);
			this.DeleteSurveyButton.Name = "DeleteSurveyButton";
			this.DeleteSurveyButton.Size = new System.Drawing.Size(30, 23);
			this.DeleteSurveyButton.TabIndex = 34;
			this.DeleteSurveyButton.Click += new System.EventHandler(this.DeleteSurveyButton_Click);
			// 
			// SurveyButton
			// 
			this.SurveyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.SurveyButton.BackColor = System.Drawing.Color.Transparent;
			this.SurveyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.SurveyButton.ForeColor = System.Drawing.Color.Black;
			this.SurveyButton.GlowColor = System.Drawing.Color.Teal;
			this.SurveyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SurveyButton.Location = new System.Drawing.Point(17, 44);
			this.SurveyButton.Name = "SurveyButton";
			this.SurveyButton.Size = new System.Drawing.Size(312, 23);
			this.SurveyButton.TabIndex = 33;
			this.SurveyButton.Text = "Заполнить результаты";
			this.SurveyButton.Click += new System.EventHandler(this.SurveyButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.DeleteTreatmentPlanButton);
			this.groupBox1.Controls.Add(this.TreatmentPlanButton);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.groupBox1.Location = new System.Drawing.Point(12, 14);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(391, 82);
			this.groupBox1.TabIndex = 89;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "План лечения:";
			// 
			// DeleteTreatmentPlanButton
			// 
			this.DeleteTreatmentPlanButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.DeleteTreatmentPlanButton.BackColor = System.Drawing.Color.Transparent;
			this.DeleteTreatmentPlanButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.DeleteTreatmentPlanButton.ForeColor = System.Drawing.Color.Black;
			this.DeleteTreatmentPlanButton.GlowColor = System.Drawing.Color.Teal;
			this.DeleteTreatmentPlanButton.Image = AKUZ.Client.Properties.Resources.delete1;
			this.DeleteTreatmentPlanButton.Location = new System.Drawing.Point(335, 44);
			this.DeleteTreatmentPlanButton.Name = "DeleteTreatmentPlanButton";
			this.DeleteTreatmentPlanButton.Size = new System.Drawing.Size(30, 23);
			this.DeleteTreatmentPlanButton.TabIndex = 35;
			this.DeleteTreatmentPlanButton.Click += new System.EventHandler(this.DeleteTreatmentPlanButton_Click);
			// 
			// TreatmentPlanButton
			// 
			this.TreatmentPlanButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TreatmentPlanButton.BackColor = System.Drawing.Color.Transparent;
			this.TreatmentPlanButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TreatmentPlanButton.ForeColor = System.Drawing.Color.Black;
			this.TreatmentPlanButton.GlowColor = System.Drawing.Color.Teal;
			this.TreatmentPlanButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TreatmentPlanButton.Location = new System.Drawing.Point(17, 44);
			this.TreatmentPlanButton.Name = "TreatmentPlanButton";
			this.TreatmentPlanButton.Size = new System.Drawing.Size(312, 23);
			this.TreatmentPlanButton.TabIndex = 33;
			this.TreatmentPlanButton.Text = "Заполнить результаты";
			this.TreatmentPlanButton.Click += new System.EventHandler(this.TreatmentPlanButton_Click);
			// 
			// CdaSectionPlannedEventsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionPlannedEventsForm";
			this.Size = new System.Drawing.Size(416, 194);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
