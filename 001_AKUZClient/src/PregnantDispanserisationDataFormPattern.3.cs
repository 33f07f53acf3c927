/*
 * Fills three list views on a pregnancy-follow-up form with data for the patient of
 * PregnantDispanserisation: recommendations, examination results and hospitalizations. It also
 * holds a few editor handlers for the father's pathology field and for BMI. Recommendations and
 * manually entered hospitalization info are loaded by swapping the object's FetchAttributes for a
 * narrow path set, fetching, and putting the previous set back. Results and recorded hospital
 * stays come from queries bounded by the patient and by dates taken from the estimated conception
 * date by ultrasound, the first appearance date, or the record's own posting date. Every row keeps
 * its source object in Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Crypto;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.SDProcessing;
using PriteTra.UI;
using VCLib.WinForms.Controls;
using PriteTra.Diagnostics;
using System.Drawing;
using Newtonsoft.Json;
using KwObjects;
using VCLib.Expressions;
using VCLib.Client;

namespace AKUZ.Client
{
    //Сопровождения беременности child
    public partial class PregnantDispanserisationDataFormPattern : DataFormPattern
    {
        /// <summary>
        /// Рекомендации по прохождению осмотров
        /// </summary>
        private void SetMonitoringRecommendations()
        {
            // The current fetch path set is kept so it can be put back after the narrow fetch
            // below. Without the restore, later fetches on this object would load only these
            // occasion paths.
            PathsCollection t = PregnantDispanserisation.FetchAttributes;
            PregnantDispanserisation.FetchAttributes = new PathsCollection();
            // Each path runs from the record through its ambulance card into the card's important
            // occasions collection and picks one attribute needed for the rows built below.
            PregnantDispanserisation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.sichOccasionType));
            PregnantDispanserisation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.siaActualDate));
            PregnantDispanserisation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.siaPost));
            PregnantDispanserisation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.siaDistrictDoctorInfo));
            PregnantDispanserisation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.siaLpuMain));
            PregnantDispanserisation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.siaRecommendationReasons));
            PregnantDispanserisation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.siaRecommendationWasFollowed));
            // This path goes one level deeper than the others, to the post of each linked-post
            // entry of an occasion.
            PregnantDispanserisation.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicImportantOccasionss, IMPORTANT_OCCASIONS.sicImportantOccasionsLinkPosts, IMPORTANT_OCCASIONS_LINK_POST.sipPost));
            PregnantDispanserisation.Fetch(false);
            PregnantDispanserisation.FetchAttributes = t;
            RecommendationsListView.Items.Clear();
            // Occasions are ordered by actual date; the list of flags carries one value per sort
            // path, here a single true.
            PregnantDispanserisation.AmbulanceCard.ImportantOccasionss.Sort(new PathsList((Step)IMPORTANT_OCCASIONS.siaActualDate), new List<bool>() { true });
            // The loop reads only attributes named in the fetch paths above, so a new column needs
            // a matching path added there.
            foreach (IMPORTANT_OCCASIONS importantOccasion in PregnantDispanserisation.AmbulanceCard.ImportantOccasionss)
            {
                // Only occasions whose type value equals 3 become rows; all other occasions of the
                // card are skipped.
                if (importantOccasion.OccasionType.Value == 3)
                {
                    // ActualDate is read without a null test, so every listed occasion is expected
                    // to carry a date.
                    ListViewItem lvItem = new ListViewItem(importantOccasion.ActualDate.Value.ToString("dd.MM.yyyy"));
                    // The second column is the pregnancy term at the occasion date, worked out by
                    // the women's consultation record.
                    lvItem.SubItems.Add(PregnantDispanserisation.WomensConsultation.GetCurrentPregnancyTerm(importantOccasion.ActualDate.Value));
                    lvItem.SubItems.Add(importantOccasion.RecommendationReasons.Value);
                    lvItem.SubItems.Add(importantOccasion.Post.Value);
                    // The followed flag shows as "+" when true and "-" otherwise.
                    lvItem.SubItems.Add(importantOccasion.RecommendationWasFollowed.Value ? "+" : "-");
                    // LpuMain is cast to ObjectField_ to test it for null; an empty value shows as
                    // "---".
                    lvItem.SubItems.Add(((ObjectField_)importantOccasion.LpuMain).IsNull ? "---" : importantOccasion.LpuMain.Value);
                    lvItem.Tag = importantOccasion;
                    // Rows not yet read by the current post get a "new recommendation" tooltip and
                    // dark red text.
                    if (!importantOccasion.WasReadedByPost(CurrentPost, false))
                    {
                        lvItem.ToolTipText = "Новая рекомендация";
                        lvItem.ForeColor = System.Drawing.Color.DarkRed;
                    }
                    RecommendationsListView.Items.Add(lvItem);
                }
            }
            RecommendationsListView.Refresh();
        }

        /// <summary>
        /// Результаты обследований и осмотры
        /// </summary>
        private void SetResultsConsultations()
        {
            // Rows from two queries are appended to this one list, so it is cleared once before
            // both.
            ResultsListView.Items.Clear();
            Query query = new Query("AKUZ.DIAGNOSTICS_RESULTS");
            Criteria cr1 = new Criteria();
            cr1.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipPatientBase), new BaseObjectOperand(PregnantDispanserisation.PatientBase)));
            // The lower date bound is picked by priority: the ultrasound conception date, else the
            // first appearance date (also tested for a null reference), else the record's posting
            // date. For example, with no ultrasound date but a first appearance date, only results
            // posted on or after the first appearance date are returned.
            if (!PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull)
            {
                cr1.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.Value), CriterionOperator.GreaterOrEqual));
            }
            else if (PregnantDispanserisation.WomensConsultation.FirstAppearenceDate != null && !PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.IsNull)
            {
                cr1.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.Value), CriterionOperator.GreaterOrEqual));
            }
            else
            {
                cr1.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PregnantDispanserisation.PostingDate.Value), CriterionOperator.GreaterOrEqual));
            }
            // Besides the date and research name, each result brings back its post's display name
            // plus branch settings and LPU preferences reached through the post's division.
            query.ReturnAttributes = new PathsCollection(
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName),
                new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName),
                new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings),
                new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences)
                );
            query.Condition = cr1;
            // This list's context is fixed to "doctor", while the hospitalization list further
            // down takes the form's own Context.
            ResultsListView.FormContext = "doctor";
            QueryResult qr1 = query.Run();
            // Sorting happens per query, so the list shows all diagnostics results first and then
            // all examinations, each block ordered by posting date on its own.
            qr1.Sort(new PathsList(new Path(AMBULANCE_CARD_RECORD.siaPostingDate)));
            // isRecordAvailable decides per row whether the current post may see a record made by
            // another post; rows that fail it are dropped.
            foreach (DIAGNOSTICS_RESULTS result in qr1)
            {
                //фильтруем результаты
                if (isRecordAvailable(CurrentPost, result.Post))
                {
                    ListViewItem lvItem = new ListViewItem(result.PostingDate.Value.ToString("dd.MM.yyyy"));
                    lvItem.SubItems.Add(PregnantDispanserisation.WomensConsultation.GetCurrentPregnancyTerm(result.PostingDate.Value));
                    lvItem.SubItems.Add(result.Research.Name.Value);
                    lvItem.SubItems.Add(result.Post.DisplayName);
                    lvItem.Tag = result;
                    ResultsListView.Items.Add(lvItem);
                }
            }
            ResultsListView.Refresh();

            // The second query reuses the variable and lists examination records of the same
            // patient.
            query = new Query("AKUZ.AMBULANCE_CARD_RECORD");
            Criteria cr2 = new Criteria();
            cr2.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipPatientBase), new BaseObjectOperand(PregnantDispanserisation.PatientBase)));
            // Records are limited to the object type whose description index matches
            // AKUZ.MEDICAL_EXAMINATION_MAIN.
            cr2.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION_MAIN").Index)));
            // Unlike the first query, the ultrasound bound is added on its own and the next
            // if/else adds a further bound. So with both the ultrasound and first appearance dates
            // set, two GreaterOrEqual criteria on posting date end up in cr2.
            if (!PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull)
            {
                cr2.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.Value), CriterionOperator.GreaterOrEqual));
            }
            if (PregnantDispanserisation.WomensConsultation.FirstAppearenceDate != null && !PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.IsNull)
            {
                cr2.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.Value), CriterionOperator.GreaterOrEqual));
            }
            else
            {
                cr2.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(PregnantDispanserisation.PostingDate.Value), CriterionOperator.GreaterOrEqual));
            }
            query.ReturnAttributes = new PathsCollection(
                new Path(BaseObject.SSDisplayName),
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName),
                new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings),
                new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences)
                );
            query.Condition = cr2;
            QueryResult qr2 = query.Run();
            qr2.Sort(new PathsList(new Path(AMBULANCE_CARD_RECORD.siaPostingDate)));
            foreach (AMBULANCE_CARD_RECORD result in qr2)
            {
                if (isRecordAvailable(CurrentPost, result.Post))
                {
                    ListViewItem lvItem = new ListViewItem(result.PostingDate.Value.ToString("dd.MM.yyyy"));
                    lvItem.SubItems.Add(PregnantDispanserisation.WomensConsultation.GetCurrentPregnancyTerm(result.PostingDate.Value));
                    // Examination rows carry the record's display name in brackets after the
                    // "Осмотр" label, which sets them apart from research names.
                    lvItem.SubItems.Add("Осмотр (" + result.DisplayName + ")");
                    lvItem.SubItems.Add(result.Post.DisplayName);
                    lvItem.Tag = result;
                    ResultsListView.Items.Add(lvItem);
                }
            }
            ResultsListView.Refresh();   
        }

        /// <summary>
        /// Госпитализации в период беременности, на данные момент ввода информации 
        /// </summary>
        private void SetHospitalizations()
        {
            // di is the latest allowed admission date, and theto is the date a discharge must come
            // after.
            HospitalizationListView.Items.Clear();
            //дата начала госпитализации должна быть не позднее чем дата снятия с учета
            DateTime di = this.CurrentDate;
            //дата окончания госпитализации должна быть позднее чем ... (см. ниже)
            DateTime theto = PregnantDispanserisation.PostingDate.Value;
            // di starts at the form's current date and is moved back to the dispensary end posting
            // date when that is earlier. The else-if branch still runs when an end record exists
            // but is not earlier; it then tries the birth date. Example: if the current date is
            // the 10th and the end was posted on the 1st, di becomes the 1st.
            if (PregnantDispanserisation.DispanserisationEnd != null && PregnantDispanserisation.DispanserisationEnd.PostingDate.Value < di)
            {
                di = PregnantDispanserisation.DispanserisationEnd.PostingDate.Value;
            }
            else if (PregnantDispanserisation.ObstetricHospitalStage != null && !PregnantDispanserisation.ObstetricHospitalStage.Birthday.IsNull && PregnantDispanserisation.ObstetricHospitalStage.Birthday.Value < di)
            {
                di = PregnantDispanserisation.ObstetricHospitalStage.Birthday.Value;
            }
            //получаем период беременности по УЗИ
            if (!PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull)
            {
                theto = (DateTime)PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.Value;
            }
            else if (!PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.IsNull)
            {
                theto = (DateTime)PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.Value;
            }
            Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD"); //MOVEMENTS_DIVISION_CARD
            Criteria cr1 = new Criteria();
            cr1.Add(new Criterion(new Path(MEDICAL_EPISODE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(PregnantDispanserisation.PatientBase)));
            cr1.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(di), CriterionOperator.LessOrEqual));
            // The OR group keeps stays that have no discharge date yet or end after theto.
            // Together with the admission bound, this selects stays that overlap the period from
            // theto to di.
            Criteria cr2 = new Criteria(ConditionType.Or);
            cr2.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
            cr2.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(theto), CriterionOperator.Greater));
            cr1.Add(cr2);
            query.Condition = cr1;
            query.ReturnAttributes = new PathsCollection(
                new Path(MEDICAL_EPISODE.siaDateOut),
                new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut),
                new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn),
                new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.siaEventDate),
                new Path(MEDICAL_EPISODE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName),
                new Path(MEDICAL_EPISODE.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaName),
                new Path(MEDICAL_EPISODE.siaMkb),
                new Path(MEDICAL_EPISODE.siaDiagnosis)
                );
            HospitalizationListView.FormContext = this.Context;
            QueryResult qr = query.Run();
            // Movements are ordered by real admission date so that the deduplication below keeps
            // the earliest movement of each event.
            qr.Sort(new PathsList(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn)));
            // One hospital event can have several division movements; only the first movement seen
            // per event ID becomes a row.
            List<Guid> ehrevents = new List<Guid>(); //храним случаи, для предотвращения дублирования
            string displaydate = "";
            foreach (MOVEMENTS_DIVISION_CARD item in qr)
            {
                //дедупликация
                if (ehrevents.Contains(item.AmbulanceEvent.EventID.Value))
                    continue;
                ehrevents.Add(item.AmbulanceEvent.EventID.Value);
                //список под вывод
                displaydate = item.AmbulanceEvent.EventDate.Value.ToString("dd.MM.yyyy");
                // The end of the shown range prefers the real discharge date, then the planned
                // one, and shows " - ..." for a stay that is still open.
                if (!item.RealDateOut.IsNull) {
                    displaydate += string.Format(@" - {0:dd.MM.yyyy}", item.RealDateOut.Value);
                }
                else if (!item.DateOut.IsNull) {
                    displaydate += string.Format(@" - {0:dd.MM.yyyy}", item.DateOut.Value);
                }
                else {
                    displaydate += @" - ...";
                }
                ListViewItem lvItem = new ListViewItem(displaydate);
                // The hospitalization type exists only on EMERGENCY_EVENT; other events get an
                // empty cell so the columns stay aligned.
                EMERGENCY_EVENT ehrEMERGENCY_EVENT = item.AmbulanceEvent as EMERGENCY_EVENT;
                if (ehrEMERGENCY_EVENT != null && ehrEMERGENCY_EVENT.HospitalizationType != null)
                {
                    lvItem.SubItems.Add(ehrEMERGENCY_EVENT.HospitalizationType.Name.Value);
                }
                else
                {
                    lvItem.SubItems.Add(@"");
                }
                lvItem.SubItems.Add(item.AmbulanceCard.CardLpu.Name.Value);
                // The diagnosis column shows "code.diagnosis", or the code alone, or "???" when no
                // code is stored.
                if (!item.Mkb.IsNull)
                {
                    if (!item.Diagnosis.IsNull)
                    {
                        lvItem.SubItems.Add(item.Mkb.Value + "." + item.Diagnosis.Value);
                    }
                    else
                    {
                        lvItem.SubItems.Add(item.Mkb.Value);
                    }
                }
                else
                {
                    lvItem.SubItems.Add("???");
                }
                lvItem.Tag = item;
                HospitalizationListView.Items.Add(lvItem);
            }

            // The same save, swap and restore of fetch paths loads the manually entered
            // hospitalization infos without changing what the rest of the form fetches.
            PathsCollection fetchAttr = PregnantDispanserisation.FetchAttributes;
            PregnantDispanserisation.FetchAttributes = new PathsCollection();
            PregnantDispanserisation.FetchAttributes.Add(new Path(PREGNANT_DISPANSERISATION.sicPregnantHospitalizationInfos, PREGNANT_HOSPITALIZATION_INFO.siaMKBCode));
            PregnantDispanserisation.FetchAttributes.Add(new Path(PREGNANT_DISPANSERISATION.sicPregnantHospitalizationInfos, PREGNANT_HOSPITALIZATION_INFO.siaDiagnosis));
            PregnantDispanserisation.FetchAttributes.Add(new Path(PREGNANT_DISPANSERISATION.sicPregnantHospitalizationInfos, PREGNANT_HOSPITALIZATION_INFO.siaDateBegin));
            PregnantDispanserisation.FetchAttributes.Add(new Path(PREGNANT_DISPANSERISATION.sicPregnantHospitalizationInfos, PREGNANT_HOSPITALIZATION_INFO.siaDateEnd));
            PregnantDispanserisation.FetchAttributes.Add(new Path(PREGNANT_DISPANSERISATION.sicPregnantHospitalizationInfos, PREGNANT_HOSPITALIZATION_INFO.sichHospitalizationType));
            PregnantDispanserisation.FetchAttributes.Add(new Path(PREGNANT_DISPANSERISATION.sicPregnantHospitalizationInfos, PREGNANT_HOSPITALIZATION_INFO.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort));
            PregnantDispanserisation.Fetch(false);
            PregnantDispanserisation.FetchAttributes = fetchAttr;
            // Manual entries are appended after the query rows without sorting and are marked
            // "(ручной ввод)" in the date column.
            foreach (PREGNANT_HOSPITALIZATION_INFO item in PregnantDispanserisation.PregnantHospitalizationInfos)
            {
                displaydate = item.DateBegin.Value.ToString("dd.MM.yyyy");
                if (!item.DateEnd.IsNull)
                {
                    displaydate += string.Format(@" - {0:dd.MM.yyyy} (ручной ввод)", item.DateEnd.Value);
                }
                else
                {
                    displaydate += @" - ... (ручной ввод)";
                }
                ListViewItem lvItem = new ListViewItem(displaydate);
                // The type field is formatted with ToString(null, null), which takes the field's
                // default format.
                lvItem.SubItems.Add(item.HospitalizationType.ToString(null, null));
                lvItem.SubItems.Add(item.EhrRusMdr308.nameShort.Value);
                // With no MKB code but a diagnosis, the cell becomes ".diagnosis"; with neither
                // set, it is empty.
                string mkb = !item.MKBCode.IsNull ? item.MKBCode.Value : "";
                mkb += item.Diagnosis.IsNull ? "" : "." + item.Diagnosis.Value;
                lvItem.SubItems.Add(mkb);
                lvItem.Tag = item;
                HospitalizationListView.Items.Add(lvItem);
            }
            HospitalizationListView.Refresh();
        }
        /// <summary>
        /// Обновление отметок в заголовках вкладок
        /// </summary>
        private void FatherIPPPTextBox_Leave(object sender, System.EventArgs e)
        {
            // Refreshes the marks in the tab headers through SetSignInTabPagesText, passing the
            // sender cast with as TabPage.
            SetSignInTabPagesText(sender as TabPage);
        }

        /// <summary>
        /// Обработка состояния CheckBoxa
        /// <c>WithoutPatologyCheckBoxFather</c> Отсуствие патологии
        /// </summary>
        private void WithoutPatologyCheckBoxFather_CheckedChanged(object sender, System.EventArgs e)
        {
            // The pathology text box can be edited only while the "no pathology" box is unchecked.
            PatologyTextBoxFather.Enabled = PatologyTextBoxFather.Enabled = !WithoutPatologyCheckBoxFather.Checked;
            if (WithoutPatologyCheckBoxFather.Checked)
            {
                // When checked, the text box takes the checkbox caption as its text; unchecking
                // leaves that text in place.
                PatologyTextBoxFather.Text = WithoutPatologyCheckBoxFather.Text;
            }
        }

        /// <summary>Переопределение события обновления
        /// <c>WeightNumBox_TextChanged</c> - Вычисление значения ИМТ Индекса массы тела (Формула: Масса / Рост^2)
        /// </summary>
        private void WeightNumBox_TextChanged(object sender, System.EventArgs e)
        {
            // BMI is mass divided by height squared, so an empty or zero height skips the whole
            // update.
            if (!PregnantDispanserisation.WomensConsultation.Height.IsNull && (PregnantDispanserisation.WomensConsultation.Height.Value != 0))
            {
                // BMINumBox2 is refreshed first so that the first BMI attribute it shows reflects
                // the new weight.
                this.BMINumBox2.RefreshData();
                // The current BMI is overwritten only when it is empty or its WasEdited flag is
                // set; otherwise it keeps its value.
                if (PregnantDispanserisation.WomensConsultation.BMI.IsNull || PregnantDispanserisation.WomensConsultation.BMI.WasEdited)
                {
                    // The first BMI attribute is read through GetAttribute and converted to
                    // decimal before being copied into the current BMI, whose text box is then
                    // refreshed.
                    PregnantDispanserisation.WomensConsultation.BMI.Value =  Convert.ToDecimal(PregnantDispanserisation.WomensConsultation.GetAttribute((Step)WOMENS_CONSULTATION.siaFirstBMI));
                    this.CurrentBMITextBox.RefreshData();
                }
            }
        }

    }
}
