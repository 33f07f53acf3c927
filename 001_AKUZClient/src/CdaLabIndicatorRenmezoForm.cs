/*
 * Binds one CDA_LAB_INDICATOR_RENMEZO, the object at the form's data path, to the controls from
 * the designer, and keeps it in step with edits made in child forms. CustomInitControls ties each
 * control to an attribute, link or collection of that entity. RefreshData then derives the sample
 * buttons' state and the unit labels from the current object before the base refresh runs. The add
 * handlers work on a clone: they create a new related instance in the clone's apartment, open it
 * with OpenFormProcess.Run, and merge the clone back into the live object only when an object
 * comes back. The open handlers follow the same clone, edit and merge pattern for an existing
 * linked analyser or consumable.
 */
using System;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaLabIndicatorRenmezoForm : AKUZDataForm
	{
		public CdaLabIndicatorRenmezoForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(CDA_LAB_INDICATOR_RENMEZO.sipEhrRusTtn3rj4bcg);            
			// Fetching UNIT along with the linked record lets RefreshData read it for the three
			// unit labels.
			this.EhrRusTtn3rj4bcgVCLibLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_TTN3RJ4BCG.siaUNIT));
			this.Connect(this.EhrRusTtn3rj4bcgVCLibLinkBox);

            this.ResearchDateTimeVCLibDateBox.SetDataPath(CDA_LAB_INDICATOR_RENMEZO.siaResearchDateTime);
            this.Connect(this.ResearchDateTimeVCLibDateBox);
			this.ResultDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_RENMEZO.siaResult);
			this.Connect(this.ResultDbcTextBox);			            
            // List controls get a Path wrapping a collection member, while text, date and link
            // boxes take the member directly.
            this.CdaExecutorAkeneosDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_LAB_INDICATOR_RENMEZO.sicCdaExecutorAkeneos));
            this.Connect(this.CdaExecutorAkeneosDbcListView2);

			this.CdaReferenceToAnalyserAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_LAB_INDICATOR_RENMEZO.sicCdaReferenceToAnalyserAkeneos));
			// Sets the text of the single column: each row follows its reference's link to the
			// analyser and shows that analyser's Name.
			this.CdaReferenceToAnalyserAkeneosVcLibListView.Attributes = new PriteTra.Expression.PathsList(
				new PriteTra.Expression.Path(
					CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo,
					CDA_ANALYSER_RENMEZO.siaName));
			this.Connect(this.CdaReferenceToAnalyserAkeneosVcLibListView);

            this.ReferenceToConsumableAkeneosVcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_LAB_INDICATOR_RENMEZO.sicReferenceToConsumableAkeneos));
			// Same scheme as the analyser list: each row shows the linked consumable's LisName.
			this.ReferenceToConsumableAkeneosVcLibListView.Attributes = new PriteTra.Expression.PathsList(
				new PriteTra.Expression.Path(
					REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo,
					CDA_CONSUMABLES_RENMEZO.siaLisName));
			this.Connect(this.ReferenceToConsumableAkeneosVcLibListView);
			this.ReferenceIntervalDescDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_RENMEZO.siaReferenceIntervalDesc);
			this.Connect(this.ReferenceIntervalDescDbcTextBox);
			this.RefIntervalLowDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_RENMEZO.siaRefIntervalLow);
			this.Connect(this.RefIntervalLowDbcTextBox);
			this.RefIntervalHighDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_RENMEZO.siaRefIntervalHigh);
			this.Connect(this.RefIntervalHighDbcTextBox);
			this.RefIntervalTypeCodeDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_RENMEZO.siaRefIntervalTypeCode);
			this.Connect(this.RefIntervalTypeCodeDbcTextBox);
			this.ResInterpVcLibLinkBox.SetDataPath(CDA_LAB_INDICATOR_RENMEZO.sipEhrRus2glkfs0nqj);
			this.Connect(this.ResInterpVcLibLinkBox);
        }
		/// <summary>
		/// Every handler reads the edited entity through this cast, so it throws
		/// InvalidCastException if DataObjectAtPath holds another type.
		/// </summary>
		private AKUZ.Entities.CDA_LAB_INDICATOR_RENMEZO CdaLabIndicatorRenmezo
		{
			get { return (AKUZ.Entities.CDA_LAB_INDICATOR_RENMEZO)this.DataObjectAtPath; }
		}

		public override void RefreshData()
		{
			// With a sample attached, the add button changes its caption to the edit wording and
			// delete becomes available; without one, both revert to the designer defaults.
			if (this.CdaLabIndicatorRenmezo.CdaStudySampleInfoRenmezo != null)
			{
				this.SampleButtonAdd.Text = "Изменить";
				this.SampleButtonDelete.Enabled = true;				
			}
			else
			{
				this.SampleButtonAdd.Text = "Добавить";
				this.SampleButtonDelete.Enabled = false;				
			}
			// All three unit labels show the linked record's UNIT. With no link they are cleared,
			// so a unit from an earlier selection does not linger.
			if (this.CdaLabIndicatorRenmezo.EhrRusTtn3rj4bcg != null)
			{
				this.Unitlabel1.Text = this.CdaLabIndicatorRenmezo.EhrRusTtn3rj4bcg.UNIT.Value;
				this.Unitlabel2.Text = this.CdaLabIndicatorRenmezo.EhrRusTtn3rj4bcg.UNIT.Value;
				this.UnitLabel3.Text = this.CdaLabIndicatorRenmezo.EhrRusTtn3rj4bcg.UNIT.Value;
			}
			else
			{
				this.Unitlabel1.Text = "";
				this.Unitlabel2.Text = "";
				this.UnitLabel3.Text = "";
			}
			base.RefreshData();
		}

		private void SampleButtonAdd_Click(object sender, EventArgs e)
		{
			// With no sample yet, a new one is created; otherwise the existing one is edited in
			// place.
			if (this.CdaLabIndicatorRenmezo.CdaStudySampleInfoRenmezo == null)
			{
				// A new sample is attached only to a clone, so a dialog that returns nothing
				// leaves the live indicator unchanged.
				CDA_LAB_INDICATOR_RENMEZO Clone = (CDA_LAB_INDICATOR_RENMEZO)this.CdaLabIndicatorRenmezo.Clone();
				Clone.CdaStudySampleInfoRenmezo = (AKUZ.Entities.CDA_STUDY_SAMPLE_INFO_RENMEZO)Clone.Apartment.GetInstance("AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO", true);
				// The result is cast with "as", so a non-sample result counts as null and is not
				// merged.
				Clone.CdaStudySampleInfoRenmezo = PriteTra.Processes.UI.OpenFormProcess.Run(Clone.CdaStudySampleInfoRenmezo, true, null, this, new PriteTra.Expression.Path(CDA_LAB_INDICATOR_RENMEZO.sipCdaStudySampleInfoRenmezo)) as CDA_STUDY_SAMPLE_INFO_RENMEZO;
				if (Clone.CdaStudySampleInfoRenmezo != null)
				{
					this.CdaLabIndicatorRenmezo.MergeFrom(Clone);
				}
				this.SetDirty();
				this.RefreshData();
			}
			else
			{
				// Only the sample is cloned here. The accepted copy is merged into the existing
				// sample object, which stays the same instance on the indicator.
				CDA_STUDY_SAMPLE_INFO_RENMEZO Clone = (CDA_STUDY_SAMPLE_INFO_RENMEZO)this.CdaLabIndicatorRenmezo.CdaStudySampleInfoRenmezo.Clone();
				Clone = PriteTra.Processes.UI.OpenFormProcess.Run(Clone, true, null, this, new PriteTra.Expression.Path(CDA_LAB_INDICATOR_RENMEZO.sipCdaStudySampleInfoRenmezo)) as CDA_STUDY_SAMPLE_INFO_RENMEZO;
				if (Clone != null)
				{
					this.CdaLabIndicatorRenmezo.CdaStudySampleInfoRenmezo.MergeFrom(Clone);
					this.SetDirty();
				}

			}
		}

		private void SampleButtonDelete_Click(object sender, EventArgs e)
		{
			// Unlinking the sample and refreshing switches the button back to adding and disables
			// delete.
			this.CdaLabIndicatorRenmezo.CdaStudySampleInfoRenmezo = null;
			this.SetDirty();
			this.RefreshData();
		}

		private void CdaReferenceToAnalyserAkeneosVcLibListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// The new child goes into the clone's collection, so cancelling the analyser form
			// leaves the live collection without an empty row.
			CDA_LAB_INDICATOR_RENMEZO Clone = (CDA_LAB_INDICATOR_RENMEZO)this.CdaLabIndicatorRenmezo.Clone();
			CDA_REFERENCE_TO_ANALYSER_RENMEZO Child = (CDA_REFERENCE_TO_ANALYSER_RENMEZO)Clone.CdaReferenceToAnalyserAkeneos.AddNewChild();

			Child.CdaAnalyserRenmezo = (CDA_ANALYSER_RENMEZO)Clone.Apartment.GetInstance("AKUZ.CDA_ANALYSER_RENMEZO", true);
			Child.CdaAnalyserRenmezo = PriteTra.Processes.UI.OpenFormProcess.Run(Child.CdaAnalyserRenmezo, true, null, this, new PriteTra.Expression.Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo)) as CDA_ANALYSER_RENMEZO;
			if (Child.CdaAnalyserRenmezo != null) 
			{
				this.CdaLabIndicatorRenmezo.MergeFrom(Clone);
				this.SetDirty();
				this.RefreshData();
			}
		}

		private void ReferenceToConsumableAkeneosVcLibListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Same clone-and-merge flow as the analyser add, for consumable references.
			CDA_LAB_INDICATOR_RENMEZO Clone = (CDA_LAB_INDICATOR_RENMEZO)this.CdaLabIndicatorRenmezo.Clone();
			REFERENCE_TO_CONSUMABLE_RENMEZO Child = (REFERENCE_TO_CONSUMABLE_RENMEZO)Clone.ReferenceToConsumableAkeneos.AddNewChild();

			Child.CdaConsumablesRenmezo = (CDA_CONSUMABLES_RENMEZO)Clone.Apartment.GetInstance("AKUZ.CDA_CONSUMABLES_RENMEZO", true);
			Child.CdaConsumablesRenmezo = PriteTra.Processes.UI.OpenFormProcess.Run(Child.CdaConsumablesRenmezo, true, null, this, new PriteTra.Expression.Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo)) as CDA_CONSUMABLES_RENMEZO;
			if (Child.CdaConsumablesRenmezo != null)
			{
				this.CdaLabIndicatorRenmezo.MergeFrom(Clone);
				this.SetDirty();
				this.RefreshData();
			}	
		}

		/// <summary>
		/// Picking another indicator refreshes the form so the unit labels follow the new record's
		/// UNIT.
		/// </summary>
		private void EhrRusTtn3rj4bcgVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			this.RefreshData();
		}

		private void CdaReferenceToAnalyserAkeneosVcLibListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Assumes a selected row. The two-member path, collection then link, tells the opened
			// form where the analyser sits relative to this indicator.
			CDA_REFERENCE_TO_ANALYSER_RENMEZO CdaReferenceToAnalyserAkeneos = (CDA_REFERENCE_TO_ANALYSER_RENMEZO)this.CdaReferenceToAnalyserAkeneosVcLibListView.SelectedObject;
			CDA_ANALYSER_RENMEZO Clone = (CDA_ANALYSER_RENMEZO)CdaReferenceToAnalyserAkeneos.CdaAnalyserRenmezo.Clone();
			Clone = PriteTra.Processes.UI.OpenFormProcess.Run(Clone, true, null, this, new PriteTra.Expression.Path(CDA_LAB_INDICATOR_RENMEZO.sicCdaReferenceToAnalyserAkeneos, CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo)) as CDA_ANALYSER_RENMEZO;
            if (Clone != null)
            {
				CdaReferenceToAnalyserAkeneos.CdaAnalyserRenmezo.MergeFrom(Clone);
				this.SetDirty();
				// Only the list is refreshed, because the button and label state do not depend on
				// analysers.
				this.CdaReferenceToAnalyserAkeneosVcLibListView.RefreshData();
            }
			// The row is reported in e.DataObjects whether or not the edit was accepted.
			e.DataObjects.Add(CdaReferenceToAnalyserAkeneos);
		}

		private void ReferenceToConsumableAkeneosVcLibListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Mirrors the analyser open handler for the consumable list.
			REFERENCE_TO_CONSUMABLE_RENMEZO CdaReferenceToConsumableAkeneos = (REFERENCE_TO_CONSUMABLE_RENMEZO)this.ReferenceToConsumableAkeneosVcLibListView.SelectedObject;
			CDA_CONSUMABLES_RENMEZO Clone = (CDA_CONSUMABLES_RENMEZO)CdaReferenceToConsumableAkeneos.CdaConsumablesRenmezo.Clone();
			Clone = PriteTra.Processes.UI.OpenFormProcess.Run(Clone, true, null, this, new PriteTra.Expression.Path(CDA_LAB_INDICATOR_RENMEZO.sicReferenceToConsumableAkeneos, REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo)) as CDA_CONSUMABLES_RENMEZO;
            if (Clone != null)
			{
				CdaReferenceToConsumableAkeneos.CdaConsumablesRenmezo.MergeFrom(Clone);
				this.SetDirty();
				this.ReferenceToConsumableAkeneosVcLibListView.RefreshData();
            }
			e.DataObjects.Add(CdaReferenceToConsumableAkeneos);
		}
	}
}
