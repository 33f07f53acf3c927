/*
 * Binds the editors of a hospitalisation section record to its attributes, and handles deleting
 * linked diagnoses and editing the death date and time. CustomInitControls first fetches the
 * record's three epicrisis links and picks the patient-name path from the first one that is set.
 * It then gives every control a data path and connects it to the form. RefreshData enables,
 * disables or hides controls according to the form's Context before the base refresh runs. The
 * list view's delete handler removes the selected link and, if the user agrees, the diagnosis as
 * well, then marks the form dirty and refreshes it. The death date and time handlers pass the
 * record's two values to static helpers of CDAGreenBaseForm.
 */
using System;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionHospForm : AKUZDataForm
    {
        public CdaSectionHospForm() : base() 
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Every control follows the same pattern: set its data path, apply any extra settings such
        /// as FetchAttributes or HiddenFilter, then call Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            var cdaHosp = this.CdaSectionHosp;
            // The fetch list is set before Fetch so that the three epicrisis links are loaded, and
            // the null checks below test fetched values.
            cdaHosp.FetchAttributes = new PathsCollection
                                          {
                                              CDA_SECTION_HOSP.sipCdaHospitalEpicris,
                                              CDA_SECTION_HOSP.sipCdaMaterinityEpicris,
                                              CDA_SECTION_HOSP.sipVimisHospitalEpicrisis
                                          };
            this.CdaSectionHosp.Fetch();
            
            // The three patient paths differ only in their first step and share the remaining
            // steps, including CDA_HOSPITAL_EPICRIS.sipCardNote. If no link is set, PatientLabel
            // gets no data path here but is still connected below.
            if (this.CdaSectionHosp.CdaHospitalEpicris != null)
            {
                this.PatientLabel.SetDataPath(
                new Path(
                     CDA_SECTION_HOSP.sipCdaHospitalEpicris,
                     CDA_HOSPITAL_EPICRIS.sipCardNote,
                     AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                     AMBULANCE_CARD.sipPatient,
                     PATIENT.siacFIO
                 )
                );
            } else if (this.CdaSectionHosp.CdaMaterinityEpicris != null)
            {
                this.PatientLabel.SetDataPath(
                new Path(
                     CDA_SECTION_HOSP.sipCdaMaterinityEpicris,
                     CDA_HOSPITAL_EPICRIS.sipCardNote,
                     AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                     AMBULANCE_CARD.sipPatient,
                     PATIENT.siacFIO
                 )
                );
            } else if (this.CdaSectionHosp.VimisHospitalEpicrisis != null)
            {
                this.PatientLabel.SetDataPath(
                new Path(
                     CDA_SECTION_HOSP.sipVimisHospitalEpicrisis,
                     CDA_HOSPITAL_EPICRIS.sipCardNote,
                     AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                     AMBULANCE_CARD.sipPatient,
                     PATIENT.siacFIO
                 )
                );
            }          
            this.Connect(this.PatientLabel);
            
            // The three attribute paths fill the three designer columns in order: the two EHR
            // names and the MKB code of the linked diagnosis.
            this.CdaSectionLinkDiagnosissDbcListView2.SetDataPath(new Path(CDA_SECTION_HOSP.sicCdaSectionLinkDiagnosiss));
            var listAttributes = new PathsList();
            listAttributes.Add(new Path(CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusApke6ar2v5, EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR));
            listAttributes.Add(new Path(CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusMk291qg5ln, EHR.Entities.EHR_RUS_MK291QG5LN.siaNameEHR));
            listAttributes.Add(new Path(CDA_SECTION_LINK_DIAGNOSIS.sipCdaDiagnosis, CDA_DIAGNOSIS.siaMkb));
            this.CdaSectionLinkDiagnosissDbcListView2.Attributes = listAttributes;
            // The list and the form both use the same "hospForm" context string.
            this.CdaSectionLinkDiagnosissDbcListView2.ListContext = "hospForm";
            this.CdaSectionLinkDiagnosissDbcListView2.FormContext = "hospForm";
            this.Connect(this.CdaSectionLinkDiagnosissDbcListView2);
            
            this.DateBeginVCLibDateBox.SetDataPath(CDA_SECTION_HOSP.siaDateBegin);
            this.Connect(this.DateBeginVCLibDateBox);
            
            this.DateEndVCLibDateBox.SetDataPath(CDA_SECTION_HOSP.siaDateEnd);
            this.Connect(this.DateEndVCLibDateBox);
            
            this.DivisionIncomingVCLibLinkBox.SetDataPath(CDA_SECTION_HOSP.sipDivisionIncoming);
            this.Connect(this.DivisionIncomingVCLibLinkBox);
                        
            // Besides the division itself, this box fetches the OID, name and full name of the LPU
            // that owns the division's branch.
            this.DivisionOutComingVCLibLinkBox.SetDataPath(CDA_SECTION_HOSP.sipDivisionOutComing);
            this.DivisionOutComingVCLibLinkBox.FetchAttributes = new PathsCollection();
            this.DivisionOutComingVCLibLinkBox.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
            this.DivisionOutComingVCLibLinkBox.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
            this.DivisionOutComingVCLibLinkBox.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaNameFull));
            // The hidden filter offers only divisions whose branch belongs to
            // LocalConfiguration.LpuMain.
            this.DivisionOutComingVCLibLinkBox.HiddenFilter = 
                new Criterion(
                    new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)
                );
            this.Connect(this.DivisionOutComingVCLibLinkBox);   
            
            this.EhrRusVcnvg4b5fgVCLibLinkBox.SetDataPath(CDA_SECTION_HOSP.sipEhrRusVcnvg4b5fg);
            this.Connect(this.EhrRusVcnvg4b5fgVCLibLinkBox); 
            
            this.EhrRusVrs365VCLibLinkBox.SetDataPath(CDA_SECTION_HOSP.sipEhrRusVrs365);
            this.Connect(this.EhrRusVrs365VCLibLinkBox);    

            this.ReasonHospitalisationBox.SetDataPath(CDA_SECTION_HOSP.siaReasonHospitalisation);
            this.Connect(this.ReasonHospitalisationBox);

            this.PatientDeathDate.SetDataPath(CDA_SECTION_HOSP.siaDeathDate);
            this.Connect(this.PatientDeathDate);

            this.PatientDeathTime.SetDataPath(CDA_SECTION_HOSP.siaDeathTime);
            // This overrides the designer, which sets EditTextInShortDateFromat to true on this
            // time box.
            this.PatientDeathTime.EditTextInShortDateFromat = false;
            this.Connect(this.PatientDeathTime);

            // The box is bound to sipEhrRusPrk373 and fetches that entry's id and name.
            this.PRK237LinkBox.SetDataPath(CDA_SECTION_HOSP.sipEhrRusPrk373);
            this.PRK237LinkBox.FetchAttributes = new PathsCollection();
            this.PRK237LinkBox.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_PRK373.siaIdEHR));
            this.PRK237LinkBox.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_PRK373.siaNameEHR));
            this.Connect(this.PRK237LinkBox);            
            
            this.EhrRusChaecq68tqVcLibLinkBox.SetDataPath(CDA_SECTION_HOSP.sipEhrRusChaecq68tq);
            this.Connect(this.EhrRusChaecq68tqVcLibLinkBox);
            
            this.IsMrtPerformedWithDwiDbcCheckBox.SetDataPath(CDA_SECTION_HOSP.siaIsMrtPerformedWithDwi);
            this.Connect(this.IsMrtPerformedWithDwiDbcCheckBox);
            
            this.IsMrtPerfusionTechPerformedDbcCheckBox.SetDataPath(CDA_SECTION_HOSP.siaIsMrtPerfusionTechPerformed);
            this.Connect(this.IsMrtPerfusionTechPerformedDbcCheckBox);
            
            this.EhrRus3ijqmdlvajVcLibLinkBox.SetDataPath(CDA_SECTION_HOSP.sipEhrRus3ijqmdlvaj);
            this.Connect(this.EhrRus3ijqmdlvajVcLibLinkBox);         
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if the bound object is of another type. A
        /// null passes through the cast, and CustomInitControls would then fail when it sets
        /// FetchAttributes.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_HOSP CdaSectionHosp
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_HOSP)this.DataObjectAtPath;
            }
        }       
        
        /// <summary>
        /// In the "vimis" context the form installs VimisHospValidationContext and locks the
        /// diagnosis list, the indications text and the incoming division. In any other context it
        /// hides the death label, date and time, and locks the PRK box. Neither branch restores
        /// what the other one changed.
        /// </summary>
        public override void RefreshData() 
        {
            if (this.Context == "vimis")
            {
                this.ValidationContext = new VimisHospValidationContext();
                this.CdaSectionLinkDiagnosissDbcListView2.Enabled = false;
                this.ReasonHospitalisationBox.Enabled = false;
                this.DivisionIncomingVCLibLinkBox.Enabled = false;
            }
            else
            {
                this.ResearchDateStartLabel.Visible = false;
                this.PatientDeathDate.Visible = false;
                this.PatientDeathTime.Visible = false;
                this.PRK237LinkBox.Enabled = false;
            }                     
            base.RefreshData();
        }

        /// <summary>
        /// The first-column EHR name of each linked diagnosis is appended to the base set of
        /// required attributes.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var attrs = base.GetRequiredAttributes(context);
            attrs.Add(new Path(CDA_SECTION_HOSP.sicCdaSectionLinkDiagnosiss, 
                CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusApke6ar2v5, EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR));
            return attrs;
        }

        /// <summary>
        /// Either way the selected link is removed from the section. OK also removes its diagnosis
        /// from one epicrisis list. The cancel argument e is never set, so the list view's own
        /// deletion is not cancelled here.
        /// </summary>
        private void CdaSectionLinkDiagnosissDbcListView2_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Удалить также диагноз из списка диагнозов всего документа?", "Пользовательское действие", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                // The diagnosis is read from the link before the link is removed. If nothing is
                // selected, the cast yields null and reading CdaDiagnosis throws a
                // NullReferenceException.
                var diag = ((CDA_SECTION_LINK_DIAGNOSIS)this.CdaSectionLinkDiagnosissDbcListView2.SelectedObject).CdaDiagnosis;
                this.CdaSectionHosp.CdaSectionLinkDiagnosiss.Remove(this.CdaSectionLinkDiagnosissDbcListView2.SelectedObject);
                // The diagnosis is removed from the list of the first non-null epicrisis link,
                // checked in the order hospital, maternity, VIMIS.
                if (this.CdaSectionHosp.CdaHospitalEpicris != null)
                {
                    this.CdaSectionHosp.CdaHospitalEpicris.CdaDiagnosiss.Remove(diag);
                }
                else if (this.CdaSectionHosp.CdaMaterinityEpicris != null)
                {
                    this.CdaSectionHosp.CdaMaterinityEpicris.CdaDiagnosiss.Remove(diag);
                }
                else if (this.CdaSectionHosp.VimisHospitalEpicrisis != null)
                {
                    this.CdaSectionHosp.VimisHospitalEpicrisis.CdaDiagnosiss.Remove(diag);
                }
            }
            else
            {
                this.CdaSectionHosp.CdaSectionLinkDiagnosiss.Remove(this.CdaSectionLinkDiagnosissDbcListView2.SelectedObject);
            }
            // Both outcomes mark the form dirty and refresh it, so the list and the control states
            // are rebuilt.
            this.SetDirty();            
            this.RefreshData();
        }

        /// <summary>
        /// The helper is chosen by whether the death date is null: UpdateTimeOnControl when it is
        /// null, UpdateTimeOnControlWithoutCurrentDate when a date exists. Both helpers receive the
        /// record's date and time values.
        /// </summary>
        private void PatientDeathTime_OnEdited(object sender, EventArgs e)
        {
            if (this.CdaSectionHosp.DeathDate.IsNull)
            {
                CDAGreenBaseForm.UpdateTimeOnControl(this.CdaSectionHosp.DeathDate, this.CdaSectionHosp.DeathTime);
            }
            else
            {
                CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(this.CdaSectionHosp.DeathDate, this.CdaSectionHosp.DeathTime);
            }
        }
        
        private void PatientDeathDate_OnEdited(object sender, EventArgs e)
		{
		    // After the date changes, the date value, the time value and the time box itself are
		    // passed to SetTimeToControl.
		    CDAGreenBaseForm.SetTimeToControl(this.CdaSectionHosp.DeathDate, this.CdaSectionHosp.DeathTime, this.PatientDeathTime);
		}                      
    }
}
