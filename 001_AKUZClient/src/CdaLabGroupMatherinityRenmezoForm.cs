/*
 * Binds a multiline text box to the grouping field and manages one optional nested blood lab
 * indicator for the bound record. RefreshData switches the add button between "Добавить" (add) and
 * "Изменить" (change) and enables delete only while an indicator exists. Add and edit both open
 * the indicator form on a clone, then merge the returned data back, mark the form dirty and
 * refresh.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Utils.Controls;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public partial class CdaLabGroupMatherinityRenmezoForm : AKUZDataForm
	{
		/// <summary>
		/// Explicit cast of the bound object, so a bound object of another type throws here.
		/// </summary>
		private AKUZ.Entities.CDA_LAB_GROUP_MATHERINITY_RENMEZO CdaLabGroupMatherinityRenmezo { get { return (AKUZ.Entities.CDA_LAB_GROUP_MATHERINITY_RENMEZO)this.DataObjectAtPath; } }
		private bool firstRefresh = true;
		public CdaLabGroupMatherinityRenmezoForm()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			StudiesArbitraryGroupingDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_GROUP_MATHERINITY_RENMEZO.siaStudiesArbitraryGrouping);
			this.Connect(StudiesArbitraryGroupingDbcTextBox);
		}
		public override void RefreshData()
		{
			// Runs once per form: a "newBorn" context replaces the validation context before the
			// first refresh only.
			if (firstRefresh)
			{
				firstRefresh = false;
				if (Context == "newBorn")
				{
					ValidationContext = new AKUZ.Entities.NewBornValidationContext();
				}
			}
			if (CdaLabGroupMatherinityRenmezo.CdaLabIndicatorBloodRenmezo != null)
			{
				LabIndicatorAddButton.Text = "Изменить";
				LabIndicatorDeleteButton.Enabled = true;
			}
			else
			{
				LabIndicatorAddButton.Text = "Добавить";
				LabIndicatorDeleteButton.Enabled = false;
			}
			base.RefreshData();
		}
		private void LabIndicatorAddButton_Click(object sender, EventArgs e)
		{
			if (CdaLabGroupMatherinityRenmezo.CdaLabIndicatorBloodRenmezo == null)
			{
				// The new indicator is attached to a clone and created in the clone's Apartment,
				// so closing the form without a result leaves the bound record untouched.
				AKUZ.Entities.CDA_LAB_GROUP_MATHERINITY_RENMEZO newDrkupRenmezo = (CdaLabGroupMatherinityRenmezo.Clone() as AKUZ.Entities.CDA_LAB_GROUP_MATHERINITY_RENMEZO);
				AKUZ.Entities.CDA_LAB_INDICATOR_BLOOD_RENMEZO newCDA_LAB_INDICATOR_BLOOD = (AKUZ.Entities.CDA_LAB_INDICATOR_BLOOD_RENMEZO)newDrkupRenmezo.Apartment.GetInstance("AKUZ.CDA_LAB_INDICATOR_BLOOD_RENMEZO", true);
				newDrkupRenmezo.CdaLabIndicatorBloodRenmezo = newCDA_LAB_INDICATOR_BLOOD;
				newCDA_LAB_INDICATOR_BLOOD = OpenFormProcess.Run(newCDA_LAB_INDICATOR_BLOOD, true, this.Context, this, new Path(AKUZ.Entities.CDA_LAB_GROUP_MATHERINITY_RENMEZO.silCdaLabIndicatorBloodRenmezo)) as AKUZ.Entities.CDA_LAB_INDICATOR_BLOOD_RENMEZO;
				// A null here means the form returned nothing of the indicator type; nothing is
				// merged or marked dirty.
				if (newCDA_LAB_INDICATOR_BLOOD != null)
				{
					// The clone is merged into the bound record in KeepExisting mode.
					CdaLabGroupMatherinityRenmezo.MergeFrom(newDrkupRenmezo, PriteTra.Common.MergeOverwriteMode.KeepExisting);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// Edit path: a clone of the existing indicator is edited, then merged back in
				// Overwrite mode.
				AKUZ.Entities.CDA_LAB_INDICATOR_BLOOD_RENMEZO newCdaLabIndicatorBloodRenmezo = (CdaLabGroupMatherinityRenmezo.CdaLabIndicatorBloodRenmezo.Clone() as AKUZ.Entities.CDA_LAB_INDICATOR_BLOOD_RENMEZO);
				newCdaLabIndicatorBloodRenmezo = OpenFormProcess.Run(newCdaLabIndicatorBloodRenmezo, true, this.Context, this, new Path(AKUZ.Entities.CDA_LAB_GROUP_MATHERINITY_RENMEZO.silCdaLabIndicatorBloodRenmezo)) as AKUZ.Entities.CDA_LAB_INDICATOR_BLOOD_RENMEZO;
				if (newCdaLabIndicatorBloodRenmezo != null)
				{
					CdaLabGroupMatherinityRenmezo.CdaLabIndicatorBloodRenmezo.MergeFrom(newCdaLabIndicatorBloodRenmezo, PriteTra.Common.MergeOverwriteMode.Overwrite);
					SetDirty();
					RefreshData();
				}
			}
		}
		private void LabIndicatorDeleteButton_Click(object sender, EventArgs e)
		{
			// Like add and edit, removal calls SetDirty.
			CdaLabGroupMatherinityRenmezo.CdaLabIndicatorBloodRenmezo = null;
			SetDirty();
			RefreshData();
		}

	}
}
