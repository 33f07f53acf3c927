/*
 * Binds the newborn document's fields to the edit controls and manages two optional sub-sections,
 * vital parameters and scores, each with an add/change button and a delete button.
 * CustomInitControls gives every control a data path into CDA_NEWBORN_KAS_RENMEZO and connects it,
 * and the first RefreshData sets each button pair from whether its section exists. Adding a
 * section works on a clone of the whole document, while changing one works on a clone of that
 * section alone. In both cases the live object is changed through MergeFrom only when the opened
 * form returns an object. Every change to the live object is followed by SetDirty.
 */
using System;
using System.Windows.Forms;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Types;

namespace AKUZ.Client
{
	public partial class CdaNewbornNorviNexForm : AKUZDataForm
	{
		/// <summary>
		/// Button captions and enabled states are computed only on the first RefreshData; after
		/// that the click handlers keep them in step with the sections.
		/// </summary>
		private bool firstRefresh = true;
		/// <summary>
		/// Passed as the context when the vital-parameter section form is opened; the scores form
		/// gets a null context instead.
		/// </summary>
		public const string NewbornKASContext = "NewbornKAS";
		/// <summary>
		/// Explicit cast, so a data object of any other type throws InvalidCastException when this
		/// property is read.
		/// </summary>
		CDA_NEWBORN_KAS_RENMEZO CdaNewbornNorviNex => (CDA_NEWBORN_KAS_RENMEZO)DataObjectAtPath;

		public CdaNewbornNorviNexForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before Connect, so it is bound to the matching field of
		/// the document shown at DataObjectAtPath.
		/// </summary>
		protected override void CustomInitControls()
		{
			// VCLibLinkBox
			this.EhrRusNb5m9balpiVCLibLinkBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.sipEhrRusNb5m9balpi);
			this.Connect(EhrRusNb5m9balpiVCLibLinkBox);
			// DbcTextBox
			this.SurnameDbcTextBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.siaSurname);
			this.Connect(SurnameDbcTextBox);
			// DbcTextBox
			this.NameDbcTextBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.siaName);
			this.Connect(NameDbcTextBox);
			// DbcTextBox
			this.FathernameDbcTextBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.siaFathername);
			this.Connect(FathernameDbcTextBox);
			// VCLibLinkBox
			this.EhrRusC51007VCLibLinkBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.sipEhrRusC51007);
			this.Connect(EhrRusC51007VCLibLinkBox);
			// VCLibDateBox
			this.BirthDateVCLibDateBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.siaBirthDate);
			this.Connect(BirthDateVCLibDateBox);
			// VCLibLinkBox
			this.EhrRusHvp675VCLibLinkBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.sipEhrRusHvp675);
			this.Connect(EhrRusHvp675VCLibLinkBox);
			// VCLibLinkBox
			this.EhrRusFrn367VCLibLinkBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.sipEhrRusFrn367);
			this.Connect(EhrRusFrn367VCLibLinkBox);
			// DbcTextBox
			this.NewbornConditionDbcTextBox.SetDataPath(CDA_NEWBORN_KAS_RENMEZO.siaNewbornCondition);
			this.Connect(NewbornConditionDbcTextBox);
		}

		public override void RefreshData()
		{
            // Clearing the flag first means a later refresh skips this block even if a section was
            // set or removed elsewhere.
            if(firstRefresh)
            {
                firstRefresh = false;
                // A missing section shows the "Добавить" caption with delete disabled; an existing
                // one shows "Изменить" with delete enabled.
                if (CdaNewbornNorviNex.CdaSectionScoresLabodeliRenmezo == null)
                {
                    ScoresButtonAdd.Text = "Добавить";
                    ScoresButtonDelete.Enabled = false;
                }
                else
                {
                    ScoresButtonAdd.Text = "Изменить";
                    ScoresButtonDelete.Enabled = true;
                }
                if (CdaNewbornNorviNex.CdaSectionVitalparamEpicrisisRenmezo == null)
				{
					VitalParamButtonAdd.Text = "Добавить";
					VitalParamButtonDelete.Enabled = false;
				}
				else
				{
					VitalParamButtonAdd.Text = "Изменить";
					VitalParamButtonDelete.Enabled = true;
				}
            }
			// Runs after the button setup so the base refresh sees the controls already
			// configured.
			base.RefreshData();
		}

		/// <summary>
		/// With no section, this builds a new one; otherwise it edits a copy of the existing
		/// section.
		/// </summary>
		private void VitalParamButtonAdd_Click(object sender, EventArgs e)
		{
            if (CdaNewbornNorviNex.CdaSectionVitalparamEpicrisisRenmezo == null)
			{
                // The new section is attached to a clone, so cancelling the form (null result)
                // leaves the live document untouched.
                CDA_NEWBORN_KAS_RENMEZO clone = CdaNewbornNorviNex.Clone() as CDA_NEWBORN_KAS_RENMEZO;
                CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO sectionVitalparamEpicrisisRenmezo = clone.Apartment.GetInstance("AKUZ.CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO", true) as CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO;

                // The new vital-parameter section takes its CdaNorviNex from the clone's
                // CdaSectionLabodeliNorviNex; if that section is null this line throws before the
                // form opens.
                sectionVitalparamEpicrisisRenmezo.CdaNorviNex = clone.CdaSectionLabodeliNorviNex.CdaNorviNex;

                clone.CdaSectionVitalparamEpicrisisRenmezo = sectionVitalparamEpicrisisRenmezo;
                
                // The path tells the opened form which property of the newborn document the
                // section belongs to.
                CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO newObj = PriteTra.Processes.UI.OpenFormProcess.Run(
                    sectionVitalparamEpicrisisRenmezo, true, NewbornKASContext, this,
                    new Path(CDA_NEWBORN_KAS_RENMEZO.sipCdaSectionVitalparamEpicrisisRenmezo)) as CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO;
				if (newObj != null)
				{
					// Copies the clone, now holding the accepted section, back into the live
					// document.
					CdaNewbornNorviNex.MergeFrom(clone);
					SetDirty();
					VitalParamButtonAdd.Text = "Изменить";
					VitalParamButtonDelete.Enabled = true;
				}
			}
			else
			{
				// Only the section is cloned here; changes reach the live section through
				// MergeFrom and only after the form returns an object.
				CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO clone = CdaNewbornNorviNex.CdaSectionVitalparamEpicrisisRenmezo.Clone() as CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO;

                CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO newObj = PriteTra.Processes.UI.OpenFormProcess.Run(
                    clone, true, NewbornKASContext, this,
                    new Path(CDA_NEWBORN_KAS_RENMEZO.sipCdaSectionVitalparamEpicrisisRenmezo)) as CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO;
				if (newObj != null)
				{
					CdaNewbornNorviNex.CdaSectionVitalparamEpicrisisRenmezo.MergeFrom(newObj);
					SetDirty();
				}
			}
		}

		/// <summary>
		/// Removes the vital-parameter section outright without opening any form, then restores the
		/// "add" button state.
		/// </summary>
		private void VitalParamButtonDelete_Click(object sender, EventArgs e)
		{
			CdaNewbornNorviNex.CdaSectionVitalparamEpicrisisRenmezo = null;
			VitalParamButtonAdd.Text = "Добавить";
			VitalParamButtonDelete.Enabled = false;
			SetDirty();
		}

        /// <summary>
        /// Follows the same add-on-clone or edit-on-copy pattern as VitalParamButtonAdd_Click, but
        /// for the scores section.
        /// </summary>
        private void ScoresButtonAdd_Click(object sender, EventArgs e)
        {
            if (CdaNewbornNorviNex.CdaSectionScoresLabodeliRenmezo == null)
            {
                CDA_NEWBORN_KAS_RENMEZO clone = CdaNewbornNorviNex.Clone() as CDA_NEWBORN_KAS_RENMEZO;
                CDA_SECTION_SCORES_LABODELI_RENMEZO SectionScoresLabodeli = clone.Apartment.GetInstance("AKUZ.CDA_SECTION_SCORES_LABODELI_RENMEZO", true) as CDA_SECTION_SCORES_LABODELI_RENMEZO;
                clone.CdaSectionScoresLabodeliRenmezo = SectionScoresLabodeli;
                // Unlike the vital-parameter form, the scores form opens with a null context, and
                // the new scores section gets no CdaNorviNex link here.
                CDA_SECTION_SCORES_LABODELI_RENMEZO newObj = PriteTra.Processes.UI.OpenFormProcess.Run(
                    SectionScoresLabodeli, true, (string)null, this,
                    new Path(CDA_NEWBORN_KAS_RENMEZO.sipCdaSectionScoresLabodeliRenmezo)) as CDA_SECTION_SCORES_LABODELI_RENMEZO;
                if (newObj != null)
                {
                    // Brings the new scores section from the cloned document into the live one.
                    CdaNewbornNorviNex.MergeFrom(clone);
                    SetDirty();
                    ScoresButtonAdd.Text = "Изменить";
                    ScoresButtonDelete.Enabled = true;
                }
            }
            else
			{
                // The existing scores section is edited on a copy, so a cancelled form leaves it
                // unchanged.
                CDA_SECTION_SCORES_LABODELI_RENMEZO clone = CdaNewbornNorviNex.CdaSectionScoresLabodeliRenmezo.Clone() as CDA_SECTION_SCORES_LABODELI_RENMEZO;
                CDA_SECTION_SCORES_LABODELI_RENMEZO newObj = PriteTra.Processes.UI.OpenFormProcess.Run(
                    clone, true, (string)null, this,
                    new Path(CDA_NEWBORN_KAS_RENMEZO.sipCdaSectionScoresLabodeliRenmezo)) as CDA_SECTION_SCORES_LABODELI_RENMEZO;
                if (newObj != null)
                {
                    CdaNewbornNorviNex.CdaSectionScoresLabodeliRenmezo.MergeFrom(newObj);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Clears the scores section and returns its buttons to the "add" state, marking the form
        /// dirty.
        /// </summary>
        private void ScoresButtonDelete_Click(object sender, EventArgs e)
        {
            CdaNewbornNorviNex.CdaSectionScoresLabodeliRenmezo = null;
            ScoresButtonAdd.Text = "Добавить";
            ScoresButtonDelete.Enabled = false;
            SetDirty();
        }		
	}
}
