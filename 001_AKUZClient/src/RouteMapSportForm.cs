/*
 * Binds a sports medical examination record (ROUTE_MAP_SPORT, reached through DataObjectAtPath) to
 * the controls built by InitializeComponent, and keeps a few of them in step with the data.
 * CustomInitControls gives each control a data path and connects it. RefreshData then keeps one of
 * the two anthropometry pages, once, and sets the read-only state of the treatment text boxes. The
 * checkbox and admission-conclusion handlers clear or fill dependent fields and lock or unlock
 * their editors. The probe menu adds SPORTS_FUNCTIONAL_RESEARCH children and opens an editor for
 * each one. All handlers work on the record returned by RouteMapSport.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using VCLib.Common;
using VCLib.Diagnostics;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Events;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Common;
using EHR.Entities;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using SELSARIA.Entities;
using SELSARIA.Common;
using AKUZ.Client.Medsestra;
using PriteTra.Commands;
using VMP.Entities;
using Telemed.Client;
using VMP.Client;
using STOR.Client;
using System.Web;

namespace AKUZ.Client
{
    public partial class RouteMapSportForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// Every handler reads and writes the record through this cast. If the object at the path
        /// has another type, the cast throws InvalidCastException.
        /// </summary>
        private ROUTE_MAP_SPORT RouteMapSport
        {
            get { return (ROUTE_MAP_SPORT)this.DataObjectAtPath; }
        }

        public override string Caption
        {
            // The caption is computed on each read, so it follows IsNew rather than keeping the
            // value it had when the form opened.
            get 
            {
                if (DataObjectAtPath.IsNew)
                    return "Результаты медосмотра спортсмена(новый)"; 

                else
                    return "Результаты медосмотра спортсмена"; 
                
            }
        }

        #endregion

        #region Поля

        // Инициализация контролов
        protected override void CustomInitControls()
        {
            // Paths with several segments start at the ambulance event and walk through the
            // examination alias. These controls show event-level data, such as age and patient,
            // rather than fields of this record.
            this.AgeLabel.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EXAMINATION_BASE.Alias, AMBULANCE_EVENT.siacPatientAge);
            this.Connect(this.AgeLabel);

            this.patientInfoForm1.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard);
            this.Connect(this.patientInfoForm1); 

            // Sport type, organisation and coach name come from the examination's additional-info
            // object. In the designer, the organisation and coach boxes are set ForceReadOnly.
            this.SportsCompetitionsVCLibLinkBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, SPORT_EXAMINATION_BASE.Alias, SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO.sipSportsType);
            this.Connect(this.SportsCompetitionsVCLibLinkBox);

            this.OrganisationVCLibLinkBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, SPORT_EXAMINATION_BASE.Alias, SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO.sipSportsOrganisation);
            this.Connect(this.OrganisationVCLibLinkBox);

            this.CoachFIODbcTextBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, SPORT_EXAMINATION_BASE.Alias, SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo, SPORTS_EXAMINATION_ADD_INFO.siaCoachFIO);
            this.Connect(this.CoachFIODbcTextBox);

            this.SportDegreeDbcComboBoxTbl.SetDataPath(ROUTE_MAP_SPORT.sichSportDegree);
            this.Connect(this.SportDegreeDbcComboBoxTbl);

            this.TrainingRegularityDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaTrainingRegularity);
            this.Connect(this.TrainingRegularityDbcTextBox);

            this.CompetitionParticipationDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaCompetitionParticipation);
            this.Connect(this.CompetitionParticipationDbcTextBox);

            //антропометрия
            this.SpirometryAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaLungsLifeVolume);
            // This box and LungsLifeVolumeNumBox on the extended page share siaLungsLifeVolume.
            // Height, weight, span, dynamometry and inhale/exhale girth are also bound once on
            // each page. So whichever page RefreshData keeps, it edits the same fields.
            this.Connect(this.SpirometryAKUZNumBox);

            this.SpanAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaSpan);
            this.Connect(this.SpanAKUZNumBox);

            this.HeightAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaHeight);
            this.Connect(this.HeightAKUZNumBox);

            this.WeightAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaWeight);
            this.Connect(this.WeightAKUZNumBox);

            // Chest girth is shown in a text box here, while the extended page shows the same
            // field in number boxes.
            this.ChestGirthDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaChestGirth);
            this.Connect(this.ChestGirthDbcTextBox);

            this.DynamometryRightAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaDynamometryRight);
            this.Connect(this.DynamometryRightAKUZNumBox);

            this.DynamometryLeftAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaDynamometryLeft);
            this.Connect(this.DynamometryLeftAKUZNumBox);

            this.DynamometryBackAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaDynamometryBack);
            this.Connect(this.DynamometryBackAKUZNumBox);

            this.ChestGirthInhaleAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaChestGirthInhale);
            this.Connect(this.ChestGirthInhaleAKUZNumBox);

            this.ChestGirthExhaleAKUZNumBox.SetDataPath(ROUTE_MAP_SPORT.siaChestGirthExhale);
            this.Connect(this.ChestGirthExhaleAKUZNumBox);
            ////////////////////////////////////

            this.CardioDiagnosticsResultDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaCardioDiagnosticsResult);
            this.Connect(this.CardioDiagnosticsResultDbcTextBox);

            this.LatestExaminationDateBox.SetDataPath(ROUTE_MAP_SPORT.siaLatestExaminationDate);
            this.Connect(this.LatestExaminationDateBox);

            this.HealthStateEstimationDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaHealthStateEstimation);
            this.Connect(this.HealthStateEstimationDbcTextBox);

            this.TrainigStateEstimationDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaTrainigStateEstimation);
            this.Connect(this.TrainigStateEstimationDbcTextBox);

            this.PhysicalDevelopmentEstimationDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaPhysicalDevelopmentEstimation);
            this.Connect(this.PhysicalDevelopmentEstimationDbcTextBox);

            this.TreatmentNeededDbcCheckBox.SetDataPath(ROUTE_MAP_SPORT.siaTreatmentNeeded);
            this.Connect(this.TreatmentNeededDbcCheckBox);

            this.TreatmentNeededReasonDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaTreatmentNeededReason);
            this.Connect(this.TreatmentNeededReasonDbcTextBox);

            this.IsTreatedDbcCheckBox.SetDataPath(ROUTE_MAP_SPORT.siaIsTreated);
            this.Connect(this.IsTreatedDbcCheckBox);

            this.IsTreatedDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaIsTreatedText);
            this.Connect(this.IsTreatedDbcTextBox);

            // Changes to this combo raise OnEdited, which fills or clears Permissions and locks or
            // unlocks the permission list and admission date.
            this.AllowConclusionDbcComboBoxTbl.SetDataPath(ROUTE_MAP_SPORT.sichAllowConclusion);
            this.Connect(this.AllowConclusionDbcComboBoxTbl);

            this.PermissionsDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_SPORT.sichPermissions);
            this.Connect(this.PermissionsDbcBitCheckedListBox);

            this.AdmissionDateVcLibDateBox.SetDataPath(ROUTE_MAP_SPORT.siaAdmissionDate);
            this.Connect(this.AdmissionDateVcLibDateBox);

            //Антропометрия расширенная
            this.ChestGirthNum.SetDataPath(ROUTE_MAP_SPORT.siaChestGirth);
            this.Connect(this.ChestGirthNum);

            this.ShinSizeRightNum.SetDataPath(ROUTE_MAP_SPORT.siaShinSizeRight);
            this.Connect(this.ShinSizeRightNum);

            this.PelvicRangeNum.SetDataPath(ROUTE_MAP_SPORT.siaPelvicRange);
            this.Connect(this.PelvicRangeNum);

            this.ShoulderRangeNum.SetDataPath(ROUTE_MAP_SPORT.siaShoulderRange);
            this.Connect(this.ShoulderRangeNum);

            this.WeightNum.SetDataPath(ROUTE_MAP_SPORT.siaWeight);
            this.Connect(this.WeightNum);

            this.NeckSizeNum.SetDataPath(ROUTE_MAP_SPORT.siaNeckSize);
            this.Connect(this.NeckSizeNum);

            this.SpanNum.SetDataPath(ROUTE_MAP_SPORT.siaSpan);
            this.Connect(this.SpanNum);

            this.ShinSizeLeftNum.SetDataPath(ROUTE_MAP_SPORT.siaShinSizeLeft);
            this.Connect(this.ShinSizeLeftNum);

            this.ChestGirthInhaleNum.SetDataPath(ROUTE_MAP_SPORT.siaChestGirthInhale);
            this.Connect(this.ChestGirthInhaleNum);

            // This box is bound to siaChestGirth, the same field as ChestGirthNum, so the two
            // boxes on the extended page always hold one value.
            this.ChestGirthPauseNum.SetDataPath(ROUTE_MAP_SPORT.siaChestGirth);
            this.Connect(this.ChestGirthPauseNum);

            this.ChestGirthExhaleNum.SetDataPath(ROUTE_MAP_SPORT.siaChestGirthExhale);
            this.Connect(this.ChestGirthExhaleNum);

            this.DynamometryBackNum.SetDataPath(ROUTE_MAP_SPORT.siaDynamometryBack);
            this.Connect(this.DynamometryBackNum);

            this.DynamometryLeftNum.SetDataPath(ROUTE_MAP_SPORT.siaDynamometryLeft);
            this.Connect(this.DynamometryLeftNum);

            this.FrontalRidgeNum.SetDataPath(ROUTE_MAP_SPORT.siaFrontalRidge);
            this.Connect(this.FrontalRidgeNum);

            this.HeightSitNum.SetDataPath(ROUTE_MAP_SPORT.siaHeightSit);
            this.Connect(this.HeightSitNum);

            this.HeightNum.SetDataPath(ROUTE_MAP_SPORT.siaHeight);
            this.Connect(this.HeightNum);

            this.SagittalRidgeNum.SetDataPath(ROUTE_MAP_SPORT.siaSagittalRidge);
            this.Connect(this.SagittalRidgeNum);

            this.DynamometryRightNum.SetDataPath(ROUTE_MAP_SPORT.siaDynamometryRight);
            this.Connect(this.DynamometryRightNum);

            this.ShoulderGirthRightCalmNumBox.SetDataPath(ROUTE_MAP_SPORT.siaShoulderGirthRightCalm);
            this.Connect(this.ShoulderGirthRightCalmNumBox);

            this.ShoulderGirthRightStrainNumBox.SetDataPath(ROUTE_MAP_SPORT.siaShoulderGirthRightStrain);
            this.Connect(this.ShoulderGirthRightStrainNumBox);

            this.ShoulderGirthLeftCalmNumBox.SetDataPath(ROUTE_MAP_SPORT.siaShoulderGirthLeftCalm);
            this.Connect(this.ShoulderGirthLeftCalmNumBox);

            this.ShoulderGirthLeftStrainNumBox.SetDataPath(ROUTE_MAP_SPORT.siaShoulderGirthLeftStrain);
            this.Connect(this.ShoulderGirthLeftStrainNumBox);

            this.HipGirthRightNumBox.SetDataPath(ROUTE_MAP_SPORT.siaHipGirthRight);
            this.Connect(this.HipGirthRightNumBox);

            this.HipGirthLeftNumBox.SetDataPath(ROUTE_MAP_SPORT.siaHipGirthLeft);
            this.Connect(this.HipGirthLeftNumBox);

            this.LungsLifeVolumeNumBox.SetDataPath(ROUTE_MAP_SPORT.siaLungsLifeVolume);
            this.Connect(this.LungsLifeVolumeNumBox);

            // Record date, time and responsible doctor use MEDICAL_RECORD paths, resolved against
            // the same data object as the ROUTE_MAP_SPORT paths.
            this.RecordDateVCLibDateBox.SetDataPath(MEDICAL_RECORD.siaRecordDate);
            this.Connect(this.RecordDateVCLibDateBox);

            this.RecordTimeVCLibDateBox.SetDataPath(MEDICAL_RECORD.siaRecordTime);
            this.Connect(this.RecordTimeVCLibDateBox);

            this.PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            this.Connect(this.PostVCLibLinkBox);

            this.RecommendationsDbcTextBox.SetDataPath(ROUTE_MAP_SPORT.siaRecommendationText);
            this.Connect(this.RecommendationsDbcTextBox);

            this.RestrictionsTextBox.SetDataPath(ROUTE_MAP_SPORT.siaRestrictionsText);
            this.Connect(this.RestrictionsTextBox);

            this.ProbesListView.SetDataPath(ROUTE_MAP_SPORT.sicSportsFunctionalResearchs);
            // The list is bound to the child collection of functional researches. Its delete link
            // removes the selected child, and new children come only from the probe menu.
            this.ProbesListView.SetDelButton(ProbeDelLinkLabel);
            // The order of attribute paths matches the designer's column order: probe type under
            // the procedure header, research date under the date header.
            PathsList pl = new PathsList();
            pl.Add(SPORTS_FUNCTIONAL_RESEARCH.sichProbeType);
            pl.Add(SPORTS_FUNCTIONAL_RESEARCH.siaResearchDate);
            this.ProbesListView.FormContext = this.Context;
            this.ProbesListView.Attributes = pl;
            this.Connect(this.ProbesListView);
        }

        // Возвращает список обязательных атрибутов для полей
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds the sport degree to the base set of required fields. RefreshData needs a degree
            // to choose the anthropometry page, and until one is set both pages stay visible.
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(ROUTE_MAP_SPORT.sichSportDegree);
            return pc;
        }

        /// <summary>
        /// Starts true and turns false after the first refresh where a sport degree exists. After
        /// that, the page choice is never revisited for this form instance.
        /// </summary>
        private bool firstRefresh = true;
        
        // Обновление данных
        public override void RefreshData()
        {
            if (this.firstRefresh && !this.RouteMapSport.SportDegree.IsNull)
            {
                // The tab choice is made once, on the first refresh with a degree set, because removing a page
                // cannot be undone by a later refresh. A degree of 1 or above 6 keeps the extended
                // anthropometry page; any other value keeps the standard page. Both pages are
                // bound to the same record fields, so only the set of fields shown differs.
                if (this.RouteMapSport.SportDegree.Value == 1 || this.RouteMapSport.SportDegree.Value > 6)
                    this.PhysTabControl.TabPages.Remove(this.PHStandardTabPage);
                else
                    this.PhysTabControl.TabPages.Remove(this.PHAdvancedTabPage);
                this.firstRefresh = false;
            }
            // The reason and treated-text boxes are editable only while their checkboxes are set,
            // and this state is recomputed on every refresh.
            this.TreatmentNeededReasonDbcTextBox.ForceReadOnly = !this.RouteMapSport.TreatmentNeeded.Value;
            this.IsTreatedDbcTextBox.ForceReadOnly = !this.RouteMapSport.IsTreated.Value;
            base.RefreshData();
        }

        #endregion
        
        public RouteMapSportForm()
        {
            // Требуется для поддержки конструктора форм Windows
            InitializeComponent();
        }

        private void TreatmentNeededDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking nulls the stored reason, so the text is lost. Checking the box again does
            // not bring it back. The box is then refreshed so it shows the null value and its new
            // read-only state.
            if(!TreatmentNeededDbcCheckBox.Checked)
                RouteMapSport.TreatmentNeededReason.IsNull = true;
            this.TreatmentNeededReasonDbcTextBox.ForceReadOnly = !TreatmentNeededDbcCheckBox.Checked;
            this.TreatmentNeededReasonDbcTextBox.RefreshData();
        }

        private void IsTreatedDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the treatment-needed handler: unchecking clears IsTreatedText before
            // the text box is locked and refreshed.
            if(!IsTreatedDbcCheckBox.Checked)
                RouteMapSport.IsTreatedText.IsNull = true;
            this.IsTreatedDbcTextBox.ForceReadOnly = !IsTreatedDbcCheckBox.Checked;
            this.IsTreatedDbcTextBox.RefreshData();
        }

        #region Работа с кнопками
        private void EpicrisViewButton_Click(object sender, EventArgs e)
        {
            // Opens the examination view form for the record's ambulance event. The form name is
            // the two literals joined: SportsMedicine_ExaminationView.
            PriteTra.Processes.UI.OpenFormProcess.Run(
                this.RouteMapSport.AmbulanceEvent, 
                true, "SportsMedicine" + "_ExaminationView", 
                this, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
        }
        #endregion

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Prints the whole record under the name RouteMapSport.
            Utils.Print(RouteMapSport, "RouteMapSport");
        }

        private void AllowConclusionDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Example: a conclusion value of 0 or 2 sets Permissions to 15 (binary 1111) and
            // unlocks both controls. A value of 1, or no value, nulls Permissions and locks them.
            // In this form, the two ForceReadOnly flags are changed only by this handler.
            if (!this.RouteMapSport.AllowConclusion.IsNull && (this.RouteMapSport.AllowConclusion.Value == 0 || this.RouteMapSport.AllowConclusion.Value == 2))
            {
                this.RouteMapSport.Permissions.Value = 15;
                this.PermissionsDbcBitCheckedListBox.ForceReadOnly = false;
                this.AdmissionDateVcLibDateBox.ForceReadOnly = false;
            }
            else
            {
                this.RouteMapSport.Permissions.IsNull = true;
                this.PermissionsDbcBitCheckedListBox.ForceReadOnly = true;
                this.AdmissionDateVcLibDateBox.ForceReadOnly = true;
            }

            // The refresh shows the new Permissions value and recomputes the treatment boxes. The
            // page choice is not redone, because firstRefresh is already false once a degree
            // exists.
            this.RefreshData();
        }

        #region Работа с исследованиями
        private void ProbeAddLinkLabel_MouseClick(object sender, MouseEventArgs e)
        {
            // The mouse location is relative to the link label, and ContextMenuStrip.Show(Point)
            // takes screen coordinates, so the point is converted first. The handler is attached
            // to MouseClick, so only mouse clicks open the menu.
            Point p = ((LinkLabel)sender).PointToScreen(e.Location);
            this.ProbeMenuStrip.Show(p);
        }

        private void SquatsMenuItem_Click(object sender, EventArgs e)
        {
            ROUTE_MAP_SPORT routeMapSport = this.RouteMapSport;
            // A new child is added to the collection before its probe type is known. If the sender
            // is not one of the three items, the exception below leaves that child already added.
            SPORTS_FUNCTIONAL_RESEARCH functionalResearch = (SPORTS_FUNCTIONAL_RESEARCH)routeMapSport.SportsFunctionalResearchs.AddNewChild();
            // All three menu items share this handler in the designer, so the item's Name decides
            // the probe type: 0 for squats, 1 for Letunov, 2 for Ruffier.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "SquatsMenuItem":
                    functionalResearch.ProbeType.Value = 0;
                    break;
                case "LetunovMenuItem":
                    functionalResearch.ProbeType.Value = 1;
                    break;
                case "RuffierMenuItem":
                    functionalResearch.ProbeType.Value = 2;
                    break;
                default:
                    throw new Exception("Неизвестная команда!");
            }
            // The editor is created in this form's context, under the research collection path,
            // before it runs, so process data can be set on it first.
            Process p = PriteTra.Processes.UI.OpenFormProcess.Create(functionalResearch, true, this.Context, this, ROUTE_MAP_SPORT.sicSportsFunctionalResearchs);
            // Only a Ruffier probe passes the size_change flag to the editor process.
            if (functionalResearch.ProbeType.Value == 2)
                p.SetDataValue("size_change", true);

            ProcessOutput processResult = p.Run();
            // Only when the process output has an entry for p is the record captured at the start
            // merged back into the form's record and the probe list refreshed.
            if (processResult[p] != null)
            {
                this.RouteMapSport.MergeFrom(routeMapSport);
                this.ProbesListView.RefreshData();
            }
        }

        #endregion
    }
}
