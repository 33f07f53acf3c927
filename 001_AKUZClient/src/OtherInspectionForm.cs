/*
 * A panel with two list views of consultations attached to an outpatient doctor inspection: one
 * shows division-head inspections, the other shows the remaining inspections. CustomInitControls
 * binds both lists to the same inspection collection, and a type filter splits their rows. The add
 * handlers build a new inspection and its main medical examination on a clone of the current
 * record, open the examination in a "doctor" form, and merge back only when that form returns a
 * result. The open handlers edit a clone of the selected row in the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public class OtherInspectionForm :  AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox4;
		private PriteTra.UI.VCLibListView dependInspectionsListView;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.GroupBox groupBox3;
		private PriteTra.UI.VCLibListView divHeadInspectionsListView;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader21;

		/// <summary>
		/// Casts the bound object, so binding the form to any other type throws
		/// InvalidCastException on first access.
		/// </summary>
		private AMBULANCE_DOCTOR_INSPECTION Talon => (AMBULANCE_DOCTOR_INSPECTION)DataObjectAtPath;

		public OtherInspectionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds the record type, ambulance event and outcome-record MKB code to the base paths,
		/// since the filters and add handlers read these values from Talon.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attributes = base.GetRequiredAttributes(context);
			attributes.Add(new Path(VISIT.siaType));
			attributes.Add(new Path(VISIT.sipAmbulanceEvent));
			attributes.Add(new Path(new ILexem[] { VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode }));
			return attributes;
		}

		protected override void CustomInitControls()
		{
			// Both lists show the same inspection collection; only their ViewFilter decides which
			// rows each one gets.
			divHeadInspectionsListView.SetDataPath(new Path(DOCTOR_INSPECTION.sicDoctorInspections));
			PathsList divHeadAttributes = new PathsList();
			divHeadAttributes.Add(new Path(VISIT.siaVisitDate));
			divHeadAttributes.Add(new Path(new ILexem[] { VISIT.sipPost, BaseObject.SSDisplayName }));
			divHeadAttributes.Add(new Path(new ILexem[] { DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb }));
			divHeadAttributes.Add(new Path(new ILexem[] { DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaDiagnosis }));
			divHeadInspectionsListView.Attributes = divHeadAttributes;
			// Rows are ordered by visit date; the false flag is passed through to OrderBy
			// unchanged.
			divHeadInspectionsListView.ListViewItemSorter = new VCLibListViewComparer(
				new OrderBy(new Path(VISIT.siaVisitDate), false));
			// Keeps rows whose type equals the registered index of the division-head inspection
			// type, looked up by name at run time.
			divHeadInspectionsListView.ViewFilter = new Criterion(
				VISIT.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DIVISION_HEAD_INSPECTION").Index));
			// Connect hooks the list into the form's data binding so it reads from the bound
			// object.
			this.Connect(this.divHeadInspectionsListView as IDataControl);

			dependInspectionsListView.SetDataPath(new Path(DOCTOR_INSPECTION.sicDoctorInspections));
			PathsList dependAttributes = new PathsList();
			dependAttributes.Add(new Path(VISIT.siaVisitDate));
			dependAttributes.Add(new Path(new ILexem[] { VISIT.sipPost, BaseObject.SSDisplayName }));
			dependAttributes.Add(new Path(new ILexem[] { DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb }));
            // Unlike the division-head list, the fourth column shows the outcome record's display
            // name instead of the diagnosis.
            dependAttributes.Add(new Path(new ILexem[] { VISIT.sipOutcomeRecord, BaseObject.SSDisplayName }));
			dependInspectionsListView.Attributes = dependAttributes;
			dependInspectionsListView.ListViewItemSorter = new VCLibListViewComparer(
				new OrderBy(new Path(VISIT.siaVisitDate), false));
			// Same type criterion as the division-head list, but with the extra true argument, so
			// this list gets the other rows.
			dependInspectionsListView.ViewFilter = new Criterion(
				VISIT.siaType, new ConstOperand(
				BaseObject.GetObjectDescription("AKUZ.DIVISION_HEAD_INSPECTION").Index), true);
			this.Connect(this.dependInspectionsListView as IDataControl);
		}

		private void divHeadInspectionsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Works on a clone, so closing the examination form without a result leaves Talon
			// unchanged by this handler.
			AMBULANCE_DOCTOR_INSPECTION directing = (AMBULANCE_DOCTOR_INSPECTION)Talon.Clone();
			DIVISION_HEAD_INSPECTION inspection = (DIVISION_HEAD_INSPECTION)directing.Apartment
				.GetInstance("AKUZ.DIVISION_HEAD_INSPECTION", true);
			// The new inspection points to the clone as its main inspection and shares the clone's
			// ambulance event.
			inspection.VisitLocation.Value = 1;
			inspection.MainDoctorInspection = directing;
			inspection.AmbulanceEvent = inspection.MainDoctorInspection.AmbulanceEvent;
			inspection.MedicalExamination = (MEDICAL_EXAMINATION)inspection.Apartment
				.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true);
			inspection.MedicalExamination.AmbulanceEvent = inspection.AmbulanceEvent;
			inspection.MedicalExamination.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			// The MKB code comes from the outcome record when it has a non-empty code; otherwise
			// from the last doctor visit's examination, and stays unset if that visit has none.
			if (Talon.OutcomeRecord != null && !Talon.OutcomeRecord.MKBCode.IsEmpty)
				inspection.MedicalExamination.Mkb.Value = Talon.OutcomeRecord.MKBCode.Value;
			else
			{
				DOCTOR_VISIT lastVisit = Talon.GetLastDoctorVisit();
				if (lastVisit.MedicalExamination != null)
					inspection.MedicalExamination.Mkb.Value = lastVisit.MedicalExamination.Mkb.Value;
			}
			// The visit and examination are registered in the event's collections before the form
			// opens, so the form sees them in place.
			inspection.AmbulanceEvent.DoctorVisits.Add(inspection);
			inspection.AmbulanceEvent.AmbulanceRecords.Add(inspection.MedicalExamination);
            if (OpenFormProcess.Run(inspection.MedicalExamination, true, "doctor", this, new Path(DOCTOR_VISIT.sipMedicalExamination)) != null)
			{
				// On a non-null result, KeepExisting merges the clone's changes into Talon, and
				// the inspection is then added to both Talon's and the event's inspection lists
				// before the view reloads.
				Talon.MergeFrom(directing, MergeOverwriteMode.KeepExisting, null);
				Talon.DoctorInspections.Add(inspection);
				Talon.AmbulanceEvent.DoctorInspections.Add(inspection);
				SetDirty();
				divHeadInspectionsListView.RefreshData();
			}
		}

		/// <summary>
		/// Follows the same steps as the division-head add, but builds a general doctor inspection,
		/// sets its EntryType, and copies no MKB code.
		/// </summary>
		private void dependInspectionsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			AMBULANCE_DOCTOR_INSPECTION directing = (AMBULANCE_DOCTOR_INSPECTION)Talon.Clone();
			AMBULANCE_DOCTOR_INSPECTION inspection = (AMBULANCE_DOCTOR_INSPECTION)directing.Apartment
				.GetInstance("AKUZ.AMBULANCE_DOCTOR_INSPECTION", true);
			inspection.VisitLocation.Value = 1;
			inspection.MainDoctorInspection = directing;
			inspection.AmbulanceEvent = inspection.MainDoctorInspection.AmbulanceEvent;
			// EntryType is looked up through the form's EnumHolder component by enum name and
			// value within the inspection's apartment.
			inspection.EntryType = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["EntryType", 2, inspection.Apartment];
			inspection.MedicalExamination = (MEDICAL_EXAMINATION)inspection.Apartment
				.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true);
			inspection.MedicalExamination.AmbulanceEvent = inspection.AmbulanceEvent;
			inspection.MedicalExamination.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			inspection.AmbulanceEvent.DoctorVisits.Add(inspection);
			inspection.AmbulanceEvent.AmbulanceRecords.Add(inspection.MedicalExamination);
            if (OpenFormProcess.Run(inspection.MedicalExamination, true, "doctor", this, new Path(DOCTOR_VISIT.sipMedicalExamination)) != null)
			{
				Talon.MergeFrom(directing, MergeOverwriteMode.KeepExisting, null);
				Talon.DoctorInspections.Add(inspection);
				Talon.AmbulanceEvent.DoctorInspections.Add(inspection);
				SetDirty();
				dependInspectionsListView.RefreshData();
			}
		}

		private void divHeadInspectionsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			// Does nothing when no row is selected or the selected row has a different type.
			if (divHeadInspectionsListView.SelectedObject is DIVISION_HEAD_INSPECTION inspectionParent)
			{
				// Edits a clone; on a non-null result its changes are merged into the listed
				// object with KeepExisting, and if the form returns null they are discarded.
				DIVISION_HEAD_INSPECTION inspection = (DIVISION_HEAD_INSPECTION)inspectionParent.Clone();
                if (OpenFormProcess.Run(inspection.MedicalExamination, true, "doctor", this, new Path(DOCTOR_VISIT.sipMedicalExamination)) != null)
				{
					inspectionParent.MergeFrom(inspection, MergeOverwriteMode.KeepExisting, null);
					SetDirty();
					divHeadInspectionsListView.RefreshData();
				}
			}
		}
		
		private void dependInspectionsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			// Same clone-edit-merge steps as the division-head open, for rows of the general
			// inspection type.
			if (dependInspectionsListView.SelectedObject is AMBULANCE_DOCTOR_INSPECTION inspectionParent)
			{
				AMBULANCE_DOCTOR_INSPECTION inspection = (AMBULANCE_DOCTOR_INSPECTION)inspectionParent.Clone();
                if (OpenFormProcess.Run(inspection.MedicalExamination, true, "doctor", this, new Path(DOCTOR_VISIT.sipMedicalExamination)) != null)
				{
					inspectionParent.MergeFrom(inspection, MergeOverwriteMode.KeepExisting, null);
					SetDirty();
					dependInspectionsListView.RefreshData();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose, not when finalizing.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the division-head box sits above the consultations box, and each list's
		/// OnAdd and OnOpen events are wired here. The equal minimum and maximum sizes fix the
		/// panel at 712 by 330.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.dependInspectionsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.divHeadInspectionsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.dependInspectionsListView);
			this.groupBox4.Location = new System.Drawing.Point(3, 161);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(701, 162);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Внутриполиклинические консультации";
			// 
			// dependInspectionsListView
			// 
			this.dependInspectionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader14,
				this.columnHeader16,
				this.columnHeader17,
				this.columnHeader18});
			this.dependInspectionsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dependInspectionsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.dependInspectionsListView.FormContext = "doctor";
			this.dependInspectionsListView.FullRowSelect = true;
			this.dependInspectionsListView.GridLines = true;
			this.dependInspectionsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.dependInspectionsListView.HideSelection = false;
			this.dependInspectionsListView.Location = new System.Drawing.Point(3, 16);
			this.dependInspectionsListView.MultiSelect = false;
			this.dependInspectionsListView.Name = "dependInspectionsListView";
			this.dependInspectionsListView.SelectedObject = null;
			this.dependInspectionsListView.ShowItemToolTips = true;
			this.dependInspectionsListView.Size = new System.Drawing.Size(695, 143);
			this.dependInspectionsListView.StyleType = null;
			this.dependInspectionsListView.TabIndex = 0;
			this.dependInspectionsListView.UseCompatibleStateImageBehavior = false;
			this.dependInspectionsListView.View = System.Windows.Forms.View.Details;
			this.dependInspectionsListView.ViewFilter = null;
			this.dependInspectionsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.dependInspectionsListView_OnAdd);
			this.dependInspectionsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.dependInspectionsListView_OnOpen);
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Дата";
			this.columnHeader14.Width = 90;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "Врач";
			this.columnHeader16.Width = 280;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "МКБ";
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "Исход";
			this.columnHeader18.Width = 230;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.divHeadInspectionsListView);
			this.groupBox3.Location = new System.Drawing.Point(3, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(701, 152);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Консультации заведующей";
			// 
			// divHeadInspectionsListView
			// 
			this.divHeadInspectionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader15,
				this.columnHeader19,
				this.columnHeader20,
				this.columnHeader21});
			this.divHeadInspectionsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.divHeadInspectionsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.divHeadInspectionsListView.FormContext = "doctor";
			this.divHeadInspectionsListView.FullRowSelect = true;
			this.divHeadInspectionsListView.GridLines = true;
			this.divHeadInspectionsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.divHeadInspectionsListView.HideSelection = false;
			this.divHeadInspectionsListView.Location = new System.Drawing.Point(3, 16);
			this.divHeadInspectionsListView.MultiSelect = false;
			this.divHeadInspectionsListView.Name = "divHeadInspectionsListView";
			this.divHeadInspectionsListView.SelectedObject = null;
			this.divHeadInspectionsListView.ShowItemToolTips = true;
			this.divHeadInspectionsListView.Size = new System.Drawing.Size(695, 133);
			this.divHeadInspectionsListView.StyleType = null;
			this.divHeadInspectionsListView.TabIndex = 0;
			this.divHeadInspectionsListView.UseCompatibleStateImageBehavior = false;
			this.divHeadInspectionsListView.View = System.Windows.Forms.View.Details;
			this.divHeadInspectionsListView.ViewFilter = null;
			this.divHeadInspectionsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.divHeadInspectionsListView_OnAdd);
			this.divHeadInspectionsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.divHeadInspectionsListView_OnOpen);
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Дата";
			this.columnHeader15.Width = 90;
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "Врач";
			this.columnHeader19.Width = 280;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "МКБ";
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "Диагноз";
			this.columnHeader21.Width = 260;
			// 
			// OtherInspectionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(712, 330);
			this.MinimumSize = new System.Drawing.Size(712, 330);
			this.Name = "OtherInspectionForm";
			this.Size = new System.Drawing.Size(712, 330);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
