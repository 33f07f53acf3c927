/*
 * Adds pregnancy vital signs to the polyclinic bottom examination form: right-arm blood pressure,
 * weight and the gain since the first recorded weight, genital discharge, abdominal circumference,
 * uterine fundus height, and one panel per fetus. CustomInitControls binds these controls to
 * attributes of the examination's TemperatureListNew, and GetRequiredAttributes adds the paths
 * that the bindings and the load logic read. OnLoad looks up the pregnancy dispensary record
 * through the visit's event and stores it in currentPregnancy. That field decides whether the
 * pregnancy panel stays visible, whether fetus panels are built for the current term, and whether
 * PrefillTemperatureList fills in weight gain and tooltips from the previous visit.
 * WeightNumBox_OnEdited recomputes the gain and the BMI while the weight is edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Math;
using PriteTra.UI;
using PriteTra.UI.Choices;
using AKUZ.Entities;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.UI;
using PriteTra.UI.Data;

namespace AKUZ.Client
{
    public partial class GynecologicalBottomExaminationForm : PolyclinicBottomExaminationForm
    {
        /// <summary>
        /// Pregnancy record tied to this visit, set in OnLoad. It stays null for visits whose event
        /// is not a pregnancy event, and every pregnancy-only step checks it first.
        /// </summary>
        PREGNANT_DISPANSERISATION currentPregnancy;
        

        public GynecologicalBottomExaminationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed caption, the same for every examination shown in this form.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Осмотр врача";
            }
        }

        /// <summary>
        /// Each of the six controls is bound in the same order: SetDataPath points it at an
        /// attribute under the examination's TemperatureListNew, then Connect attaches it to the
        /// form's data. The two right-arm pressure boxes sit beside the inherited left-arm pair,
        /// and the other four live inside pregnancyParametersPanel.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            ArterialHighPressureBoxRight.SetDataPath(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaSysPressureRight));
            Connect(ArterialHighPressureBoxRight);

            ArterialLowPressureBoxRight.SetDataPath(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaDiaPressureRight));
            Connect(ArterialLowPressureBoxRight);

            WeightNumBox.SetDataPath(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaWeight));
            Connect(WeightNumBox);

            GenitalDischargeComboBox.SetDataPath(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.sichGenitalDischarge));
            Connect(GenitalDischargeComboBox);

            StomachVolumeNumBox.SetDataPath(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaStomacCircle));
            Connect(StomachVolumeNumBox);

            UterusHeightNumBox.SetDataPath(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaUterusHeight));
            Connect(UterusHeightNumBox);
        }

        /// <summary>
        /// Starts from the base form's paths and adds the ones this form reads after loading. These
        /// are the ambulance event checked in OnLoad and the card's dispensary inits. They also
        /// include the card reached through the record viewed as MEDICAL_EXAMINATION_RE, the fetus
        /// child list that SetFetusControls counts and extends, and the weight used for the gain
        /// and BMI.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.silDispanserisationEnd));
            pc.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            pc.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.sicFetusTemperatureListNews));
            pc.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaWeight));

            return pc;
        }

        protected override void OnLoad(EventArgs e)
        {
            // For a pregnancy visit whose main-examination data points to a different dispensary
            // init than the event's pregnancy record, diagnosis changes are switched off. The flag
            // is assigned before base.OnLoad runs, so the base load already sees the restricted
            // value.
            if (MedicalExamination.AmbulanceEvent is PREGNANCY_EVENT)
            {
                var pregExamination = MedicalExamination as MEDICAL_EXAMINATION_MAIN;

                if (pregExamination != null && !Equals(pregExamination.MedicalExaminationData.CurrentDispanserisationInit, MedicalExamination.AmbulanceEvent.GetAttribute(PREGNANCY_EVENT.sipPregnantDispanserisation)))
                {
                    canChangeDiagnosis = false;
                }
            }

            base.OnLoad(e);

            var pregData = MedicalExamination.AmbulanceEvent as PREGNANCY_EVENT;

            if (pregData != null)
            {
                // currentPregnancy stays null unless the visit's event is a pregnancy event.
                // PrefillTemperatureList returns early in that case, and WeightNumBox_OnEdited
                // checks it as well.
                currentPregnancy = pregData.GetAttribute(PREGNANCY_EVENT.sipPregnantDispanserisation) as PREGNANT_DISPANSERISATION;
            }

            // Both conditions test the same field, so this branch runs exactly when a pregnancy
            // record was found.
            if (currentPregnancy != null && currentPregnancy != null)
            {
                // With the pregnancy panel shown, the extra-parameters button is placed at the
                // lower left, 5 pixels above the bottom edge of MainTempListPanel.
                OpenExtraParamsButton.Location = new Point(3, MainTempListPanel.Height - OpenExtraParamsButton.Height - 5);
                // The record is fetched with the consultation fields this method and the weight
                // handlers need: the conception date by ultrasound, last menstruation date, fetus
                // count, first weight and height. Replacing FetchAttributes before Fetch limits
                // the load to these paths.
                currentPregnancy.FetchAttributes = new PathsCollection(
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI),
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate),
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFetusCount),
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFirstWeight),
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaHeight));
                currentPregnancy.Fetch(false);
                // The term is counted in whole weeks up to the form's current date. It drives two
                // separate checks.
                int term4Pregnancy = currentPregnancy.WomensConsultation.GetCurrentPregnancyTermWeeks(this.CurrentDateTime);

                // Before week 20 the fundus height and abdominal circumference boxes and their
                // labels are hidden. At week 16, for example, these stay hidden, while the fetus
                // panels below are still built because 16 is above 14.
                if (term4Pregnancy < 20)
                {
                    uterusLabel.Visible = uterusLabel2.Visible = UterusHeightNumBox.Visible = stomachLabel.Visible = stomachLabel2.Visible = StomachVolumeNumBox.Visible = false;
                }
                if (term4Pregnancy>14 && !currentPregnancy.WomensConsultation.FetusCount.IsNull)
                {
                    SetFetusControls(term4Pregnancy);
                }
            }
            else
            {
                // For a non-pregnancy visit the pregnancy panel is hidden. The button moves to the
                // right, and both topPanel and the whole control shrink by the panel's height,
                // which is 31 pixels in the designer layout.
                OpenExtraParamsButton.Location = new Point(903, MainTempListPanel.Height - OpenExtraParamsButton.Height - 5);
                pregnancyParametersPanel.Visible = false;
                topPanel.Height -= pregnancyParametersPanel.Height;
                Height -= pregnancyParametersPanel.Height;
                
            }

            // Runs last, after currentPregnancy has been resolved and the pregnancy record
            // fetched.
            PrefillTemperatureList();
            
        }

        private void PrefillTemperatureList()
        {
            if (currentPregnancy == null) return;

            // The gain is shown only when both the first weight and the weight already saved on
            // this examination are present. For example, a saved 68.5 minus a first weight of 62
            // shows 6.5.
            if (!currentPregnancy.WomensConsultation.FirstWeight.IsNull && 
                MedicalExamination.TemperatureListNew != null &&
                !MedicalExamination.TemperatureListNew.Weight.IsNull)
            {
                ExtraWeightTextBox.Text = ((float)MedicalExamination.TemperatureListNew.Weight.Value - (float)currentPregnancy.WomensConsultation.FirstWeight.Value).ToString();
                ExtraWeightTextBox.Refresh();
            }

            // Looks up the pregnancy's earlier examination relative to this one. If there is none,
            // no tooltips are set.
            MEDICAL_EXAMINATION examination = currentPregnancy.GetPeviousExamination(MedicalExamination);
            string tip = String.Empty;
            if (examination != null)
            {
                // A fresh path set requests only the vital signs and the examination date, so that
                // each tooltip can show the earlier value next to the date it was taken.
                examination.FetchAttributes = new PathsCollection();
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaSysPresure));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaDiaPresure));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaSysPressureRight));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaDiaPressureRight));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaSaturation));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaRespiratoryRate));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaPulse));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaTemperature));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaWeight));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaStomacCircle));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaUterusHeight));
                examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                
                examination.Fetch(false);

                if (examination.TemperatureListNew != null)
                {
                    // Blood pressure tooltips need both the systolic and the diastolic value. The
                    // same text goes on both boxes of a pair: left arm here, right arm in the next
                    // block.
                    if (!examination.TemperatureListNew.DiaPresure.IsNull && !examination.TemperatureListNew.SysPresure.IsNull)
                    {
                        tip = string.Format("{0}/{1} мм.рт.ст ({2})", examination.TemperatureListNew.SysPresure.Value,
                                                  examination.TemperatureListNew.DiaPresure.Value,examination.ExaminationDate.Value);
                        toolTip.SetToolTip(ArterialHighPressureBox, tip);
                        toolTip.SetToolTip(ArterialLowPressureBox, tip);
                    }
                    if (!examination.TemperatureListNew.DiaPressureRight.IsNull && !examination.TemperatureListNew.SysPressureRight.IsNull)
                    {
                        tip = string.Format("{0}/{1} мм.рт.ст ({2})", examination.TemperatureListNew.SysPressureRight.Value,
                                                  examination.TemperatureListNew.DiaPressureRight.Value, examination.ExaminationDate.Value);
                        toolTip.SetToolTip(ArterialHighPressureBoxRight, tip);
                        toolTip.SetToolTip(ArterialLowPressureBoxRight, tip);
                    }
                    if (!examination.TemperatureListNew.Saturation.IsNull)
                    {
                        tip = string.Format("{0} % ({1})", examination.TemperatureListNew.Saturation.Value,examination.ExaminationDate.Value);
                        toolTip.SetToolTip(SaturationNumBox, tip);
                    }
                    if (!examination.TemperatureListNew.RespiratoryRate.IsNull)
                    {
                        tip = string.Format("{0} в мин ({1})", examination.TemperatureListNew.RespiratoryRate.Value, examination.ExaminationDate.Value);
                        toolTip.SetToolTip(BreathFrequenceBox, tip);
                    }
                    if (!examination.TemperatureListNew.Pulse.IsNull)
                    {
                        tip = string.Format("{0} в мин ({1})", examination.TemperatureListNew.Pulse.Value, examination.ExaminationDate.Value);
                        toolTip.SetToolTip(HeartRetractionFrequenceBox, tip);
                    }
                    if (!examination.TemperatureListNew.Temperature.IsNull)
                    {
                        tip = string.Format("{0} C ({1})", examination.TemperatureListNew.Temperature.Value, examination.ExaminationDate.Value);
                        toolTip.SetToolTip(TemperatureNumBox, tip);
                    }
                    if (!examination.TemperatureListNew.Weight.IsNull)
                    {
                        tip = string.Format("{0} кг ({1})", examination.TemperatureListNew.Weight.Value, examination.ExaminationDate.Value);
                        toolTip.SetToolTip(WeightNumBox, tip);
                    }
                    if (!examination.TemperatureListNew.StomacCircle.IsNull)
                    {
                        tip = string.Format("{0} см ({1})", examination.TemperatureListNew.StomacCircle.Value, examination.ExaminationDate.Value);
                        toolTip.SetToolTip(StomachVolumeNumBox, tip);
                    }
                    if (!examination.TemperatureListNew.UterusHeight.IsNull)
                    {
                        tip = string.Format("{0} см ({1})", examination.TemperatureListNew.UterusHeight.Value, examination.ExaminationDate.Value);
                        toolTip.SetToolTip(UterusHeightNumBox, tip);
                    }

                    // Refreshes the bound data only when the earlier examination has a temperature
                    // list. Otherwise the method ends without refreshing.
                    RefreshData();

                }

            }
        }

        /// <summary>
        /// Builds one collapsible section with a FetusTemperatureListForm for each fetus child of
        /// this examination's temperature list, then grows the layout to fit it.
        /// </summary>
        private void SetFetusControls(int term)
        {
            // The number of missing fetus children is the consultation's fetus count minus the
            // children already present. With a count of 2 and 0 saved, 2 are added. When the saved
            // children already match or exceed the count, the loop below adds none.
            var countFetus = currentPregnancy.WomensConsultation.FetusCount.Value - MedicalExamination.TemperatureListNew.FetusTemperatureListNews.Count;

            SuspendLayout();

            var groupBox1 = new VCLib.Client.DbcCollapsePanel();
            groupBox1.Location = new System.Drawing.Point(0, 70);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(1148, 0);
            groupBox1.TabStop = false;
            groupBox1.Text = "Информация о плоде";
            groupBox1.SuspendLayout();
            groupBox1.Controls.Clear();

            // Each new child is linked back to this examination's temperature list so that it
            // belongs to the same parent.
            for (int i = 0; i < countFetus; i++)
            {
                ((MedicalExamination.TemperatureListNew.FetusTemperatureListNews.AddNewChild() as FETUS_TEMPERATURE_LIST_NEW)).TemperatureListNew = MedicalExamination.TemperatureListNew;
            }

            // The loop runs over all children, saved and new. Each form is stacked at i times its
            // height, gets the fetus number i+1 and the term, shares this form's context, schema
            // and read-only state, and has its own commands removed.
            for (int i = 0; i < MedicalExamination.TemperatureListNew.FetusTemperatureListNews.Count; i++)
            {

                var fetusTempList = new FetusTemperatureListForm(i + 1, term);
                fetusTempList.FetchMode = FetchMode.Default;
                fetusTempList.FormSaveBehaviour = SaveBehaviour.None;
                fetusTempList.Location = new System.Drawing.Point(0, i*fetusTempList.Height);
                fetusTempList.Name = "FetusTemperatureListForm";
                fetusTempList.ParentControl = null;
                fetusTempList.ShowErrorsForm = true;
                fetusTempList.TabIndex = 1;
                fetusTempList.Owner = this;
                fetusTempList.ForceReadOnly = this.ForceReadOnly;
                fetusTempList.Context = Context;
                fetusTempList.Data = MedicalExamination.TemperatureListNew.FetusTemperatureListNews[i];
                fetusTempList.SchemaComponent = SchemaComponent;
                fetusTempList.Initialize();
                fetusTempList.FormCommands.Clear();
                fetusTempList.ContextCommands.Clear();
                // The section starts at height 0 and grows by the height of each fetus form it
                // holds.
                groupBox1.Height += fetusTempList.Height;

                groupBox1.Controls.Add(fetusTempList);
            }

            groupBox1.ResumeLayout(false);

            MainTempListPanel.Controls.Add(groupBox1);

            // The top panel, the scrollable panel and the control all grow by the section's
            // height. AutoScrollMinSize is reset to the new size so that scrolling reaches the
            // added panels.
            topPanel.Height += groupBox1.Height;
            ScrollablePanel.Height += groupBox1.Height;
            ScrollablePanel.AutoScrollMinSize = ScrollablePanel.Size;
            this.Height += groupBox1.Height;

            ResumeLayout(false);
            RefreshData();
        }

        
        private void WeightNumBox_OnEdited(object sender, EventArgs e)
        {
            float weight;
            // Dots are replaced with commas before the parse, so a weight typed with a dot still
            // reads when the current culture uses a comma as the decimal separator. The gain is
            // taken from the text being typed, not from the saved value.
            if (currentPregnancy != null && !currentPregnancy.WomensConsultation.FirstWeight.IsNull && float.TryParse(WeightNumBox.Text.Replace(".", ","), out weight))
            {
                ExtraWeightTextBox.Text = (weight - (float)currentPregnancy.WomensConsultation.FirstWeight.Value).ToString();
                ExtraWeightTextBox.Refresh();
            }

            // BMI uses the bound Weight attribute and the consultation height. The factor 10000
            // turns a height in centimetres into square metres: for 70 and 165 this gives 70 /
            // 27225 × 10000 ≈ 25.7.
            if (currentPregnancy != null && !currentPregnancy.WomensConsultation.Height.IsNull && !MedicalExamination.TemperatureListNew.Weight.IsNull)
            {
                currentPregnancy.WomensConsultation.BMI.Value = MedicalExamination.TemperatureListNew.Weight.Value / (decimal)(currentPregnancy.WomensConsultation.Height.Value * currentPregnancy.WomensConsultation.Height.Value) * 10000;
            }
           
            // Passes the edit on to the base form's shared numeric-box handler after the gain and
            // BMI have been updated.
            Main_NumberTextBox_TextChanged(sender,e);
        }
    }
}
