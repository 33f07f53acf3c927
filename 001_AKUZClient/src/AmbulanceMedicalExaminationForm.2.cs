/*
 * Binds the ambulance medical examination form's controls to fields of the examination, its doctor
 * visit and its card record, then adjusts them by workspace context, loaded modules and the
 * patient held in DoctorClientModule.WelneLorPatient. CustomInitControls runs the binding and
 * layout work, ExecCommand refreshes examination fields before the template list opens, and
 * DegenerateCda hands off to a shared helper. GetCl gathers clinical recommendations for an MKB
 * code from the VIMIS holder and from the database through GetRosRecommedations. It then shows a
 * count label whose context menu lists each recommendation and keeps the recommendation object in
 * each item's Tag for It_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Client.HelperClasses;
using AKUZ.Client.HelperClasses.Helpers.AutoFiller;
using AKUZ.Client.HelperClasses.Helpers.MultiLangObjects;
using AKUZ.Client.Holders;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Environment;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using static PriteTra.UI.DbcWordProcessor;
using WinForm.UI.Extension;
using Microsoft.Office.Interop.Word;
using VCLib.WinForms.Library.Controls;
using AKUZ.Client.ClinicalRecommendations.ROS;
using AKUZ.Vimis.ClinicalRecommendations.ClinrecClient;

namespace AKUZ.Client
{
    public partial class AmbulanceMedicalExaminationForm : AKUZDataForm
    {
        /// <summary>
        /// Each control is given its data path and any display options before Connect is called for
        /// it. Paths with two steps, such as sipDoctorVisit then a VISIT attribute, bind to a field
        /// of the linked visit rather than of the examination itself.
        /// </summary>
        protected override void CustomInitControls()
        {
            AnamnesTextBox.SetDataPath(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
            Connect(AnamnesTextBox);
            ComplaintTextBox.SetDataPath(MEDICAL_EXAMINATION.siaComplaint);
            Connect(ComplaintTextBox);

            // Card notes are bound through the AMBULANCE_CARD_RECORD path, not
            // MEDICAL_EXAMINATION, and are shown with the asynchronous sending context and colour
            // styling.
            CardNotesDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            CardNotesDbcListView2.FormContext = "AsyncSendingContext";
            CardNotesDbcListView2.StyleType = "COLOR_TYPE";
            Connect(CardNotesDbcListView2);
            ObjectiveStatusTextBox.SetDataPath(MEDICAL_EXAMINATION.siaObjectiveStatus);
            Connect(ObjectiveStatusTextBox);
            SaturationNumBox.SetDataPath(MEDICAL_EXAMINATION.siaSaturation);
            Connect(SaturationNumBox);
            ExaminationBox.SetDataPath(MEDICAL_EXAMINATION.siaExamination);
            // The examination box holds a document object whose content is read back as HTML.
            ExaminationBox.ObjectType = DataObjectType.Document;
            ExaminationBox.ReadContentMode = ReadMode.Html;
            Connect(ExaminationBox);
            HeartRetractionFrequenceBox.SetDataPath(MEDICAL_EXAMINATION.siaHeartRetractionFrequence);
            Connect(HeartRetractionFrequenceBox);
            BreathFrequenceBox.SetDataPath(MEDICAL_EXAMINATION.siaBreathFrequence);
            Connect(BreathFrequenceBox);
            ArterialHighPressureBox.SetDataPath(MEDICAL_EXAMINATION.siaArterialHighPressure);
            Connect(ArterialHighPressureBox);
            ArterialLowPressureBox.SetDataPath(MEDICAL_EXAMINATION.siaArterialLowPressure);
            Connect(ArterialLowPressureBox);
            TemperatureNumBox.SetDataPath(MEDICAL_EXAMINATION.siaTemperature);
            Connect(TemperatureNumBox);
            RecomendationsTextBox.SetDataPath(MEDICAL_EXAMINATION.siaRecomendations);
            Connect(RecomendationsTextBox);
            DiagnosisTextBox.SetDataPath(MEDICAL_EXAMINATION.siaDiagnosis);
            Connect(DiagnosisTextBox);
            DescrTextBox.SetDataPath(MEDICAL_EXAMINATION.siaDescr);
            Connect(DescrTextBox);
            HealingTextBox.SetDataPath(MEDICAL_EXAMINATION.siaHealing);
            Connect(HealingTextBox);

            GynaecologicalTextBox.SetDataPath(MEDICAL_EXAMINATION.siaGynaecological);
            Connect(GynaecologicalTextBox);

            DrugAllergyTextBox.SetDataPath(MEDICAL_EXAMINATION.siaDrugAllergy);
            Connect(DrugAllergyTextBox);

            PatientAnamnesisTextBox.SetDataPath(MEDICAL_EXAMINATION.siaPatientAnamnesis);
            Connect(PatientAnamnesisTextBox);
            ObjectiveStatusTextBox.SetDataPath(MEDICAL_EXAMINATION.siaObjectiveStatus);
            Connect(ObjectiveStatusTextBox);
            EpidemiologicalTextBox.SetDataPath(MEDICAL_EXAMINATION.siaEpidemiological);
            Connect(EpidemiologicalTextBox);

            ExpertTextBox.SetDataPath(MEDICAL_EXAMINATION.siaExpertAnamnesis);
            Connect(ExpertTextBox);

            AssociatedDiseasesListView.SetDataPath(MEDICAL_EXAMINATION.sicAssociatedDiseases);

            // Columns of the associated diseases list are the MKB code, the diagnosis text and the
            // disease type, in that order.
            PathsList attr = new PathsList
                                                  {
                                                      ASSOCIATED_DISEASE.siaMkb,
                                                      ASSOCIATED_DISEASE.siaDiagnosis,
                                                      ASSOCIATED_DISEASE.sichTypeDisease,
                                                  };

            AssociatedDiseasesListView.Attributes = attr;
            Connect(AssociatedDiseasesListView);

            FoodAllergyTextBox.SetDataPath(MEDICAL_EXAMINATION.siaFoodAllergy);
            Connect(FoodAllergyTextBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            // Each pair is a step from the post to a linked object plus an attribute of it. This
            // loads the speciality name, the division type and name, and the worker category
            // together with the chosen post.
            PostLinkBox.FetchAttributes = new PathsCollection
                                              {
                                                  {RESOURCE.sipSpeciality, SPECIALITY.siaName},
                                                  {RESOURCE.sipDivision, DIVISION.sipDivisionType},
                                                  {RESOURCE.sipDivision, DIVISION.siaName},
                                                  {POST.sipWorker, WORKER.siaCategory}
                                              };
            Connect(PostLinkBox);

            VisitPurposeLinkBox.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, DOCTOR_VISIT.sipVisitPurpose);
            // Visit purposes can be searched by code or by name.
            VisitPurposeLinkBox.SetSearchPath(new Path(VISIT_PURPOSE.siaCode), new Path(VISIT_PURPOSE.siaName));
            Connect(VisitPurposeLinkBox);
            VisitLocationComboBox.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sichVisitLocation);
            Connect(VisitLocationComboBox);
            UetNumBox.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.siaQuantity);
            Connect(UetNumBox);
            PregnantTimeNumBox.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.siaPregnantTime);
            Connect(PregnantTimeNumBox);
            MedicalServiceLinkBox.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipMedicalService);
            // The hidden filter limits the service list to medical services whose performer LPU is
            // null.
            MedicalServiceLinkBox.HiddenFilter = new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null));
            Connect(MedicalServiceLinkBox);

            MkbLinkBox.SetDataPath(MEDICAL_EXAMINATION.siaMkb);
            // The MKB name is fetched with the code so the box can show both.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox);

            RouteDateDateBox.SetDataPath(MEDICAL_EXAMINATION.siaExaminationDate);
            Connect(RouteDateDateBox);
            NextDateBox.SetDataPath(MEDICAL_EXAMINATION.siaNextVisitDate);
            Connect(NextDateBox);
            PatronageCheckBox.SetDataPath(MEDICAL_EXAMINATION.siaPatronage);
            Connect(PatronageCheckBox);
            StatusComboBox.SetDataPath(MEDICAL_EXAMINATION.sichStatus);
            Connect(StatusComboBox);
            TimeDateBox.SetDataPath(MEDICAL_EXAMINATION.siaExaminationTime);
            // The time box is switched off the short date edit format so the time of day can be
            // edited.
            TimeDateBox.EditTextInShortDateFromat = false;
            Connect(TimeDateBox);

            ServicesListView.SetDataPath(MEDICAL_EXAMINATION.sicDoctorVisitServices);
            ServicesListView.SmallImageList = null;
            ServicesListView.FormContext = "doctor";
            Connect(ServicesListView);

            VisitMarkComboBox.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sichVisitMark);
            Connect(VisitMarkComboBox);
            RsltLinkBox.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipRslt);
            RsltLinkBox.SetSearchPath(new Path(V009_RESULT.siaRMPNAME),
                                      new Path(V009_RESULT.siaIDRMP));
            Connect(RsltLinkBox);
            StatusLocaleTextBox.SetDataPath(MEDICAL_EXAMINATION.siaStatusLocale);
            Connect(StatusLocaleTextBox);
            DiagDescrTextBox.SetDataPath(MEDICAL_EXAMINATION.siaDiagnosisJustification);
            Connect(DiagDescrTextBox);
            ExaminationTypeComboBox.SetDataPath(MEDICAL_EXAMINATION.sichMedicalExaminationType);
            Connect(ExaminationTypeComboBox);
            IshodLinkBox.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipIshod);
            IshodLinkBox.SetSearchPath(new Path(V012_OUTCOME.siaIZNAME),
                                       new Path(V012_OUTCOME.siaIDIZ));
            Connect(IshodLinkBox);
            // The child collection lists the records of the ambulance event that owns the card
            // record, and it receives the form's Context.
            DbcChildCollectionControl.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords);
            DbcChildCollectionControl.Context = Context;
            Connect(DbcChildCollectionControl);

            DiagnosisHistoryListView.SetDataPath(MEDICAL_EXAMINATION.sicTransferredDiseases);
            // Each column follows a transferred disease to its diagnosis history and reads the
            // posting date, MKB code and diagnosis from there.
            DiagnosisHistoryListView.Attributes = new PathsList
                                                      {
                                                          {TRANSFERRED_DISEASE.sipDiagnosisHistory,AMBULANCE_CARD_RECORD.siaPostingDate},
                                                          {TRANSFERRED_DISEASE.sipDiagnosisHistory,DIAGNOSIS_HISTORY.siaMkb},
                                                          {TRANSFERRED_DISEASE.sipDiagnosisHistory,DIAGNOSIS_HISTORY.siaDiagnosis}
                                                      };
            Connect(DiagnosisHistoryListView);


            // Each check box stores a tab page in its Tag, which pairs that box with the page.
            AnamnesCheckBox.Tag = tabPage14;
            EpidCheckBox.Tag = tabPage15;
            GineckCheckBox.Tag = tabPage16;
            DrugAlergCheckBox.Tag = tabPage3;
            FoodAlergСheckBox.Tag = tabPage7;
            DiagnosisHistoryСheckBox.Tag = tabPage8;

            CouncilGoalVCLibLinkBox.SetDataPath(MEDICAL_EXAMINATION.sipCouncilGoal);
            Connect(CouncilGoalVCLibLinkBox);

            HeightNumBox.SetDataPath(MEDICAL_EXAMINATION.siaPatientHeight);
            Connect(HeightNumBox);
            WeightNumBox.SetDataPath(MEDICAL_EXAMINATION.siaPatientWeight);
            Connect(WeightNumBox);
            BMINumBox.SetDataPath(MEDICAL_EXAMINATION.siaBMI);
            Connect(BMINumBox);

            // Council post columns show the post code, the display name of its speciality and the
            // worker's FIO.
            PathsList lst = new PathsList();
            lst.Add(new Path(COUNCIL_POST.sipPost, POST.siaCode));            
            lst.Add(new Path(COUNCIL_POST.sipPost, POST.sipSpeciality, BaseObject.SSDisplayName));            
            lst.Add(new Path(COUNCIL_POST.sipPost, POST.sipWorker, WORKER.siaFIO));   
            CouncilPostsDbcListView.SetDataPath(MEDICAL_EXAMINATION.sicCouncilPosts);
            CouncilPostsDbcListView.Attributes = lst;
            Connect(CouncilPostsDbcListView);

            // Protocol columns show the posting date, the post and the name of the protocol base.
            ProtocolListView.SetDataPath(MEDICAL_EXAMINATION.sicBaseExaminationProtocols);
            PathsList columnNames = new PathsList();
            columnNames.Add(BASE_EXAMINATION_PROTOCOL.siaPostingDate);
            columnNames.Add(BASE_EXAMINATION_PROTOCOL.sipPost);
            columnNames.Add(new Path(BASE_EXAMINATION_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.siaProtocolName));
            ProtocolListView.Attributes = columnNames;
            Connect(ProtocolListView);
            
            MedicalExaminationFilesDbcListView.SetDataPath(MEDICAL_EXAMINATION.sicMedicalExaminationFiles);
            // The delete file link label serves as the list's delete button.
            MedicalExaminationFilesDbcListView.SetDelButton(DeleteFileLinkLabel);
            Connect(MedicalExaminationFilesDbcListView);
            

            // The read-only flag is captured as it stands when the controls are set up.
            internalforceReadOnly = ForceReadOnly;
            // In the division and duty doctor workspaces the post and the examination date are
            // locked, while other fields keep their normal state.
            if (!string.IsNullOrEmpty(Context))
            {
                if (Context == "DivisionDoctorWorkSpace" || Context == "DutyDoctorWorkSpace")
                {
                    PostLinkBox.ForceReadOnly = true;
                    RouteDateDateBox.ForceReadOnly = true;
                }
            }

            tnmsMaskedTextBox1.SetDataPath(MEDICAL_EXAMINATION.siaTNMS);
            tnmsMaskedTextBox1.SetMkbDataPath = new Path(MEDICAL_EXAMINATION.siaMkb);
            Connect(tnmsMaskedTextBox1);

            // The protocol tab is removed when the protocol designer module is not loaded.
            if (!ProtocolDesignerClientModule.IsLoaded())
            {
                tabControl2.TabPages.Remove(tabPage2);
            }

            // The help panel width is rebuilt from its column widths. A helper column that is
            // turned off has its control removed and its width set to 0, so the panel shrinks by
            // that column's width. For example, with columns of 300 and 250 and Sber AI off, the
            // sum is 0 + 250 and the panel becomes 250 wide.
            float tableWightGlobal = 0;
            if (!DoctorClientModule.UseSberAi)
            {
                Control controlSber = HelpTableLayoutPanel.GetControlFromPosition(0, 0);
                HelpTableLayoutPanel.Controls.Remove(controlSber);
                HelpTableLayoutPanel.ColumnStyles[0].Width = 0;
            }

            // Column 1 is removed only when DoctorClientModule is loaded and its news option is
            // off. Column 0 depends only on UseSberAi.
            if (DoctorClientModule.IsLoaded() && !DoctorClientModule.UseLanletiaNews)
            {
                Control MributeTableLayoutPanelMedeko = HelpTableLayoutPanel.GetControlFromPosition(1, 0);
                HelpTableLayoutPanel.Controls.Remove(MributeTableLayoutPanelMedeko);
                HelpTableLayoutPanel.ColumnStyles[1].Width = 0;
            }

            foreach (ColumnStyle column in HelpTableLayoutPanel.ColumnStyles)
            {
                tableWightGlobal += column.Width;
            }

            // The float sum is truncated to an int pixel width.
            HelpTableLayoutPanel.Width = (int)tableWightGlobal;

            // When a patient is held in DoctorClientModule, the visit location is set to value 5,
            // but only if the examination already has a doctor visit.
            if (DoctorClientModule.WelneLorPatient != null)
            {
                if (MedicalExamination.DoctorVisit != null)
                {
                    MedicalExamination.DoctorVisit.VisitLocation.Value = 5;
                }

                // If the patient's execution date is today, both the date and the current time are
                // set. Otherwise only the date is copied and the examination time is left as it
                // was. In both cases RouteDateDateBox_OnEdited is called with null arguments so
                // the same handling as a manual date edit runs.
                if (!DoctorClientModule.WelneLorPatient.DateExecutionTC.IsNull)
                {
                    if (LocalConfiguration.GetDateTime().Date == DoctorClientModule.WelneLorPatient.DateExecutionTC.Value.Date)
                    {
                        MedicalExamination.ExaminationDate.Value = LocalConfiguration.GetDateTime().Date;
                        // Building a DateTime from TimeOfDay ticks keeps only the time of day on
                        // the minimum date. For example, 14:30 today becomes the minimum date at
                        // 14:30.
                        MedicalExamination.ExaminationTime.Value =
                            new DateTime(LocalConfiguration.GetDateTime().TimeOfDay.Ticks);
                        RouteDateDateBox_OnEdited(null, null);
                    }
                    else 
                    {
                        MedicalExamination.ExaminationDate.Value = DoctorClientModule.WelneLorPatient.DateExecutionTC.Value.Date;
                        RouteDateDateBox_OnEdited(null, null);
                    }

                }
            }

            // The child collection's split container is found by the name splitContainer1. If no
            // control has that name, the cast yields null and reading Panel2 throws.
            SplitContainer splitCnrt = (SplitContainer)DbcChildCollectionControl.Controls["splitContainer1"];
            // Every DbcListView2 in the second panel has object deletion turned off. Other control
            // types there are skipped.
            foreach (Control control in splitCnrt.Panel2.Controls)
            {
                DbcListView2 dbc = control as DbcListView2;
                if (dbc != null) dbc.CanDeleteObjects = false;
            }
        }

        /// <summary>
        /// Before the template list opens in the new design, the examination box is validated and
        /// then fillExaminationFields runs. The base command handling runs in every case, and its
        /// result is returned.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            var par = command as ProcessCommand;
            // The process name match is an ordinal, case-sensitive comparison.
            if (par != null && par.ProcessName.Equals("OpenTemplatesList"))
            {
                if (DoctorClientModule.HideOldDesignControls)
                {
                    ExaminationBox.BeforeValidate();
                    fillExaminationFields();
                }
            }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// CDA card notes are handled by DegeneRateCdaStatis, and its result is returned unchanged.
        /// </summary>
        protected override bool DegenerateCda(CARD_NOTE cn)
        {
            return DegeneRateCdaStatis(cn);
        }

        /// <summary>
        /// Finds clinical recommendations linked to either the full MKB code or the part before its
        /// first dot. For "I10.1" both "I10.1" and "I10" match, while for "I10" both terms are the
        /// same code. A null code throws on Split.
        /// </summary>
        List<CLINICAL_RECOMMENDATION> GetRosRecommedations(string code)
        {
            string codenu = code.Split('.')[0];
            Query rosQuery = new Query("AKUZ.CLINICAL_RECOMMENDATION");
            // An exists subquery over CLINICAL_RECOMMENDATIONS_MKB keeps a recommendation only if
            // a link row points to it and carries one of the two codes.
            CriterionExists codes = new CriterionExists();
            codes.EntityName = "AKUZ.CLINICAL_RECOMMENDATIONS_MKB";

            Criteria clinrec = new Criteria();
            // The link's recommendation FileID is compared with the outer query's FileID.
            // OwnerQueryLevel 1 makes the right-hand path refer to the outer recommendation rather
            // than the subquery.
            clinrec.Add(
                new Criterion(new Path(CLINICAL_RECOMMENDATIONS_MKB.sipClinicalRecommendation, new StepAs("AKUZ.CLINICAL_RECOMMENDATION"), VCLib.Entities.FILE.siaFileID),
                                      new Path(new StepAs("AKUZ.CLINICAL_RECOMMENDATION"), VCLib.Entities.FILE.siaFileID) { OwnerQueryLevel = 1 }));

            Criteria mkbcodes = new Criteria(ConditionType.Or);
            mkbcodes.Add(new Criterion(new Path(CLINICAL_RECOMMENDATIONS_MKB.siaMkbCode), new ConstOperand(code)));
            mkbcodes.Add(new Criterion(new Path(CLINICAL_RECOMMENDATIONS_MKB.siaMkbCode), new ConstOperand(codenu)));
            clinrec.Add(mkbcodes);
            codes.Condition = clinrec;
            rosQuery.Condition = codes;
            // Only the recommendation name is requested, since it is the only attribute GetCl
            // reads from these objects.
            rosQuery.ReturnAttributes = new PathsCollection(new Path(CLINICAL_RECOMMENDATION.siaRecommendationName));

            var result = rosQuery.Run();
            // An empty result is returned as null rather than an empty list, and GetCl tests for
            // null.
            return result.Count > 0 ? result.ToList<CLINICAL_RECOMMENDATION>() : null;
        }

        /// <summary>
        /// Combines VIMIS and database recommendations for one MKB code into the FoundedClinrecs
        /// label and its context menu. The label is hidden when neither source returns anything, or
        /// when no menu item ends up being added.
        /// </summary>
        void GetCl(string code)
        {
            VIMISClientClinrecHolder holder =
                UIHelper.GetComponent<VIMISClientClinrecHolder>(this, VIMISClientClinrecHolder.Key);

            var clinrecs = holder.GetClinrecs(code);

            List<CLINICAL_RECOMMENDATION> ros = GetRosRecommedations(code);

            if (clinrecs == null && ros == null)
            {
                FoundedClinrecs.Visible = false;
                return;
            }
            FoundedClinrecs.Visible = true;
            // The count adds the sizes of both lists, with a null list counting as 0.
            int cnt = clinrecs != null ? clinrecs.Count : 0;
            cnt = ros != null ? cnt + ros.Count : cnt;

            // Picks the singular wording for counts ending in 1 other than those ending in 11, and
            // the plural wording otherwise. Traced through the branches: 1 and 21 give the
            // singular; 0, 3, 10, 11, 20 and 111 give the plural.
            if (cnt < 10 && cnt % 10 == 1)
                FoundedClinrecs.Text = string.Format("Найдена {0} клиническая рекомендация", cnt);
            else if (cnt < 10 && cnt % 10 != 1)
                FoundedClinrecs.Text = string.Format("Найдено {0} клинических рекомендаций", cnt);
            else if (cnt >= 10 && cnt % 10 == 0)
                FoundedClinrecs.Text = string.Format("Найдено {0} клинических рекомендаций", cnt);
            else if (cnt > 10 && cnt % 10 == 1 && cnt % 100 != 11)
                FoundedClinrecs.Text = string.Format("Найдена {0} клиническая рекомендация", cnt);
            else if (cnt > 10 && (cnt % 10 != 1 || cnt % 100 == 11))
                FoundedClinrecs.Text = string.Format("Найдено {0} клинических рекомендаций", cnt);

            // The new menu is assigned before the old one is disposed, so the label never refers
            // to a disposed menu.
            ContextMenuStrip oldMenu = FoundedClinrecs.ContextMenuStrip;
            FoundedClinrecs.ContextMenuStrip = new ContextMenuStrip();
            if (oldMenu != null)
                oldMenu.Dispose();

            // VIMIS items come first, then database items, and the menu keeps that order.
            List<BaseObject> allclinrecs = new List<BaseObject>(cnt);

            if (clinrecs != null)
            {
                allclinrecs.AddRange(clinrecs);
            }

            if (ros != null)
            {
                allclinrecs.AddRange(ros);
            }
            int iii = 0;
            // VIMIS summaries without a Clinrec get no menu item. Each title is prefixed with its
            // source, and an item of neither type is added with null text.
            foreach (BaseObject item in allclinrecs)
            {
                string ttl = null;
                CLINREC_SUMMARY vimi = item as CLINREC_SUMMARY;
                if (vimi != null)
                {
                    if (vimi.Clinrec == null)
                        continue;
                    ttl = "Вимис: " + vimi.Name.Value;
                }
                else
                {
                    CLINICAL_RECOMMENDATION ros2 = item as CLINICAL_RECOMMENDATION;
                    if (ros2 != null)
                    {
                        ttl = "Росминздрав: " + ros2.RecommendationName.Value;
                    }
                }
                ToolStripItem it = FoundedClinrecs.ContextMenuStrip.Items.Add(ttl);
                // The Tag keeps the recommendation object so that It_Click can reach it.
                it.Tag = item;

                it.Click += It_Click;
                ++iii;
            }
            // iii counts the items actually added. If every VIMIS entry was skipped, or the VIMIS
            // list was empty with no database results, the label is hidden again.
            if (iii == 0)
                FoundedClinrecs.Visible = false;
        }

    }
}
