/*
 * Binds the route map form's editors to fields of the data it shows, as this partial class's
 * override of CustomInitControls. Every control first gets a data path through SetDataPath and is
 * then handed to Connect, one pair per control, always in that order. Most controls in the first
 * block read a single ROUTE_MAP_F131U field, and the route list reads a collection reached from an
 * ambulance event and shows two columns from each item. Four later blocks bind questionnaire
 * controls through one shared link, silClinicalExaminationBase; each block names a different type
 * in a StepAs step and ends at a field of that type or of CLINICAL_EXAMINATION_BASE. The method
 * declares no fields or other state, so everything it sets lives in the controls.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI.Grid;
using PriteTra.UI.GridFormatConditions;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Client;
using AKUZ.Entities;
using EHR.Entities;
using STOR.Entities;

namespace AKUZ.Client
{
    public  partial class RouteMapF131uForm : AKUZDataForm
    {

        /// <summary>
        /// The body is nothing but bindings, with no branches, loops or checks, so every call gives
        /// the same controls the same paths. No pair reads anything that another pair set. Adding a
        /// field to the form therefore means one SetDataPath call, with a path whose steps exist on
        /// the named entities in the order written, followed by Connect on the same control. Where
        /// the new pair goes only changes the order in which Connect is reached.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The field constant is passed on its own rather than wrapped in a Path, unlike the
            // questionnaire bindings further down, which need a link step and a StepAs step before
            // their field. Throughout this method, fields whose names start with sich go to combo
            // boxes and bit-checked list boxes. Fields starting with sia go to check, text and
            // date boxes and to every number box except MassIndexNumBox.
            RelativeHeartRiskDbcComboBoxTbl.SetDataPath(ROUTE_MAP_F131U.sichRelativeHeartRisk);
            // Each control is connected once, right after its own path is set. The pairing is
            // strictly one-to-one, so no control in this method is connected twice or left
            // unconnected.
            Connect(RelativeHeartRiskDbcComboBoxTbl);
            // Absolute risk has the same shape as relative risk: a combo box on a sich field of
            // ROUTE_MAP_F131U. Only the field constant differs between the two.
            AbsoluteHeartRiskDbcComboBoxTbl.SetDataPath(ROUTE_MAP_F131U.sichAbsoluteHeartRisk);
            Connect(AbsoluteHeartRiskDbcComboBoxTbl);
            // The health group combo box is the third and last sich combo box before the run of
            // list boxes. The smoking combo box further down is bound the same way.
            HealthGroupDbcComboBoxTbl.SetDataPath(ROUTE_MAP_F131U.sichHealthGroup);
            Connect(HealthGroupDbcComboBoxTbl);
            // From here through the Pasternatsky box, fifteen bit-checked list boxes each take one
            // sich field of ROUTE_MAP_F131U. They are all bound the same way, so adding or
            // removing one of them touches only its own two lines.
            QuestionsDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichQuestions);
            Connect(QuestionsDbcBitCheckedListBox);
            // Lungs and the list boxes that follow differ only in control and field name. The
            // control name and the field suffix match here, but the binding depends only on the
            // constant passed, not on the control's name.
            LungsDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichLungs);
            Connect(LungsDbcBitCheckedListBox);
            LymphNodesDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichLymphNodes);
            Connect(LymphNodesDbcBitCheckedListBox);
            // General state sits between the lymph node and mouth lists. Order among these pairs
            // carries no meaning in the code shown beyond the order in which Connect is reached.
            GeneralStateDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichGeneralState);
            Connect(GeneralStateDbcBitCheckedListBox);
            MouthDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichMouth);
            Connect(MouthDbcBitCheckedListBox);
            SkinDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichSkin);
            Connect(SkinDbcBitCheckedListBox);
            // Tonsils, breath and the nervous system follow the same single-field rule as the
            // lists above. Each one's data path is exactly its sich constant.
            TonsilsDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichTonsils);
            Connect(TonsilsDbcBitCheckedListBox);
            BreathDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichBreath);
            Connect(BreathDbcBitCheckedListBox);
            NervousSystemDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichNervousSystem);
            Connect(NervousSystemDbcBitCheckedListBox);
            // Thyroid, breast and heart continue the run. Any new examination list added here
            // would take its own sich field and its own Connect call, just as these do.
            ThyroidDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichThyroid);
            Connect(ThyroidDbcBitCheckedListBox);
            BreastDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichBreast);
            Connect(BreastDbcBitCheckedListBox);
            HeartDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichHeart);
            Connect(HeartDbcBitCheckedListBox);
            // Stomach and legs are the last lists before Pasternatsky. Each control is passed to
            // Connect before the next control's path is set.
            StomachDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichStomach);
            Connect(StomachDbcBitCheckedListBox);
            LegsDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichLegs);
            Connect(LegsDbcBitCheckedListBox);
            // Pasternatsky closes the fifteen list boxes. The next binding switches back to a
            // combo box.
            PasternatskyDbcBitCheckedListBox.SetDataPath(ROUTE_MAP_F131U.sichPasternatsky);
            Connect(PasternatskyDbcBitCheckedListBox);
            // Smoking is a combo box on a sich field, so it follows the same pairing as the three
            // risk and health combo boxes near the top rather than the list boxes just above it.
            SmokingDbcComboBoxTbl.SetDataPath(ROUTE_MAP_F131U.sichSmoking);
            Connect(SmokingDbcComboBoxTbl);
            // Six AKUZNumBox controls, from pulse through weight, each bind one sia field of
            // ROUTE_MAP_F131U. Each number is stored in its own field.
            PulseAKUZNumBox.SetDataPath(ROUTE_MAP_F131U.siaPulse);
            Connect(PulseAKUZNumBox);
            // Upper and lower pressure are two separate fields on two separate controls. Nothing
            // in this method links one to the other or checks their relative size.
            PressureUpperAKUZNumBox.SetDataPath(ROUTE_MAP_F131U.siaPressureUpper);
            Connect(PressureUpperAKUZNumBox);
            PressureLowerAKUZNumBox.SetDataPath(ROUTE_MAP_F131U.siaPressureLower);
            Connect(PressureLowerAKUZNumBox);
            // Height, waist and weight are bound independently, each with its own sia field and
            // Connect call.
            HeightAKUZNumBox.SetDataPath(ROUTE_MAP_F131U.siaHeight);
            Connect(HeightAKUZNumBox);
            WaistAKUZNumBox.SetDataPath(ROUTE_MAP_F131U.siaWaist);
            Connect(WaistAKUZNumBox);
            WeightAKUZNumBox.SetDataPath(ROUTE_MAP_F131U.siaWeight);
            Connect(WeightAKUZNumBox);
            // MassIndexNumBox is a plain NumBox, not an AKUZNumBox, and its field is the only
            // siac-prefixed one in this method. Nothing here computes it from height and weight;
            // the binding only points the box at the field.
            MassIndexNumBox.SetDataPath(ROUTE_MAP_F131U.siacMassIndex);
            Connect(MassIndexNumBox);
            // The path starts from a MEDICAL_RECORD member rather than a ROUTE_MAP_F131U member.
            // The full AKUZ.Entities namespace fixes which MEDICAL_RECORD type is meant among the
            // several imported entity namespaces.
            PostLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);
            // Column attributes are assigned before the list view gets its data path and before
            // Connect, so by the time the list is connected it already has both. The LexemList
            // holds two Path entries, one per column, added in the written order.
            routesListView.Attributes = new LexemList
            {
                new Path
                {
                    // Both column paths start from EXAMINATION_ROUTE_NEXT members, the entity
                    // named by the collection field that ends the data path below. Each column is
                    // two steps. For the first, follow sipMedicalService and then read
                    // SSDisplayName of MEDICAL_SERVICE. For the second, follow sipSpeciality and
                    // then read SSDisplayName of SPECIALITY.
                    EXAMINATION_ROUTE_NEXT.sipMedicalService,
                    AKUZ.Entities.MEDICAL_SERVICE.SSDisplayName
                },
                new Path
                {
                    EXAMINATION_ROUTE_NEXT.sipSpeciality,
                    AKUZ.Entities.SPECIALITY.SSDisplayName
                }
            };
            // The list's data path has three steps, added in order by the collection initializer.
            // It starts at AMBULANCE_CARD_RECORD.sipAmbulanceEvent, goes through StepAs naming
            // AKUZ.EXAMINATION_BASE, and ends at sicExaminationRouteNexts of EXAMINATION_BASE. It
            // is the only binding in this method rooted at AMBULANCE_CARD_RECORD.
            routesListView.SetDataPath(
                new Path { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationRouteNexts });
            // Connect is called only after both Attributes and the data path are set. The route
            // list is the only control here that takes column attributes.
            Connect(routesListView);
            // The first of four questionnaire blocks, and it uses AKUZ.CLINICAL_EXAMINATION_OVER75
            // in its StepAs step. Traced, the path follows silClinicalExaminationBase, applies
            // StepAs with that name, and reads siaDateCreation. The date field comes from
            // CLINICAL_EXAMINATION_BASE, while the question fields in this block come from
            // CLINICAL_EXAMINATION_OVER75.
            DateCreation2VCLibDateBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_BASE.siaDateCreation });
            // Each block's date box is bound before that block's questions. Any new block here
            // would start the same way.
            Connect(DateCreation2VCLibDateBox);
            // Question 1 of this block is a bit-checked list on a sich field. Every other question
            // bound under CLINICAL_EXAMINATION_OVER75 uses a check box on a sia field.
            Question1dbcBitCheckedListBox1.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.sichQuestion1 });
            Connect(Question1dbcBitCheckedListBox1);
            // The _75 suffix keeps these control names apart from the CLINICAL_EXAMINATION_SURVEYS
            // check boxes, which reuse the same question numbers, such as Question2DbcCheckBox.
            // The string in StepAs and the class of the final field constant name the same type
            // throughout this block. A change to one should be made to the other.
            Question2_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion2 });
            Connect(Question2_75DbcCheckBox);
            // Question 3 repeats the three-step path of question 2 with only the last field
            // changed. The first two steps are rebuilt as a new Path for each control rather than
            // shared.
            Question3_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion3 });
            Connect(Question3_75DbcCheckBox);
            Question4_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion4 });
            Connect(Question4_75DbcCheckBox);
            // Questions 4 through 12 run in order with no gaps, each a check box on its own sia
            // field of CLINICAL_EXAMINATION_OVER75.
            Question5_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion5 });
            Connect(Question5_75DbcCheckBox);
            Question6_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion6 });
            Connect(Question6_75DbcCheckBox);
            Question7_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion7 });
            Connect(Question7_75DbcCheckBox);
            Question8_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion8 });
            Connect(Question8_75DbcCheckBox);
            // Question 9 uses the same link and StepAs name as the rest of the block. Only the
            // final constant ties a control to its question.
            Question9_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion9 });
            Connect(Question9_75DbcCheckBox);
            Question10_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion10 });
            Connect(Question10_75DbcCheckBox);
            Question11_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion11 });
            Connect(Question11_75DbcCheckBox);
            // Question 12 is followed by its two sub-items before question 13 comes.
            Question12_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion12 });
            Connect(Question12_75DbcCheckBox);
            // Sub-items 12_1 and 12_2 have their own fields and check boxes. Nothing here makes
            // them depend on the value of question 12.
            Question12_1_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion12_1 });
            Connect(Question12_1_75DbcCheckBox);
            Question12_2_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion12_2 });
            Connect(Question12_2_75DbcCheckBox);
            // From question 13 to 23 this block continues in order. Question 23 is the last
            // binding that names CLINICAL_EXAMINATION_OVER75.
            Question13_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion13 });
            Connect(Question13_75DbcCheckBox);
            Question14_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion14 });
            Connect(Question14_75DbcCheckBox);
            Question15_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion15 });
            Connect(Question15_75DbcCheckBox);
            Question16_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion16 });
            Connect(Question16_75DbcCheckBox);
            // Questions 17 to 23 differ from the ones above only in their final constant.
            Question17_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion17 });
            Connect(Question17_75DbcCheckBox);
            Question18_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion18 });
            Connect(Question18_75DbcCheckBox);
            Question19_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion19 });
            Connect(Question19_75DbcCheckBox);
            Question20_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion20 });
            Connect(Question20_75DbcCheckBox);
            Question21_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion21 });
            Connect(Question21_75DbcCheckBox);
            Question22_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion22 });
            Connect(Question22_75DbcCheckBox);
            // Question 23 closes the CLINICAL_EXAMINATION_OVER75 block. The next binding switches
            // the StepAs name.
            Question23_75DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75"), CLINICAL_EXAMINATION_OVER75.siaQuestion23 });
            Connect(Question23_75DbcCheckBox);
            // The second block uses the same link field, silClinicalExaminationBase, as the first,
            // with AKUZ.CLINICAL_EXAMINATION_SURVEYS in StepAs. Its date box also reads
            // siaDateCreation from CLINICAL_EXAMINATION_BASE, so the two date boxes differ only in
            // the StepAs string.
            DateCreationVCLibDateBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_BASE.siaDateCreation });
            // This date box has no number in its name, while the other three blocks' date boxes
            // carry 2, 4 and 3.
            Connect(DateCreationVCLibDateBox);
            // Check boxes for questions 1 to 7, 9, 13, 15 to 25, 27 to 30 and 32 to 40 come first,
            // in rising order. Questions 8, 10, 11, 12, 14, 26 and 31 are bound further down as
            // bit-checked lists, and the extra sub-items come after those.
            Question1DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion1 });
            Connect(Question1DbcCheckBox);
            Question2DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion2 });
            Connect(Question2DbcCheckBox);
            Question3DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion3 });
            Connect(Question3DbcCheckBox);
            Question4DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion4 });
            Connect(Question4DbcCheckBox);
            Question5DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion5 });
            Connect(Question5DbcCheckBox);
            Question6DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion6 });
            Connect(Question6DbcCheckBox);
            Question7DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion7 });
            Connect(Question7DbcCheckBox);
            // Question 9 follows question 7 directly because question 8 is a list box, bound in
            // the list group below.
            Question9DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion9 });
            Connect(Question9DbcCheckBox);
            // Questions 13 and 15 skip 14 for the same reason: question 14 is bound as a list
            // later.
            Question13DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion13 });
            Connect(Question13DbcCheckBox);
            Question15DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion15 });
            Connect(Question15DbcCheckBox);
            // From question 16 through 25 the check boxes run without gaps.
            Question16DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion16 });
            Connect(Question16DbcCheckBox);
            Question17DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion17 });
            Connect(Question17DbcCheckBox);
            Question18DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion18 });
            Connect(Question18DbcCheckBox);
            Question19DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion19 });
            Connect(Question19DbcCheckBox);
            Question20DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion20 });
            Connect(Question20DbcCheckBox);
            Question21DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion21 });
            Connect(Question21DbcCheckBox);
            Question22DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion22 });
            Connect(Question22DbcCheckBox);
            Question23DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion23 });
            Connect(Question23DbcCheckBox);
            Question24DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion24 });
            Connect(Question24DbcCheckBox);
            Question25DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion25 });
            Connect(Question25DbcCheckBox);
            // Question 27 follows 25 because question 26 is a list box, and its sub-items 26_1 to
            // 26_3 are bound near the end of the block.
            Question27DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion27 });
            Connect(Question27DbcCheckBox);
            Question28DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion28 });
            Connect(Question28DbcCheckBox);
            Question29DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion29 });
            Connect(Question29DbcCheckBox);
            Question30DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion30 });
            Connect(Question30DbcCheckBox);
            // Question 32 follows 30 because question 31 is among the list boxes. Questions 32 to
            // 40 then run in order.
            Question32DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion32 });
            Connect(Question32DbcCheckBox);
            Question33DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion33 });
            Connect(Question33DbcCheckBox);
            Question34DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion34 });
            Connect(Question34DbcCheckBox);
            Question35DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion35 });
            Connect(Question35DbcCheckBox);
            Question36DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion36 });
            Connect(Question36DbcCheckBox);
            Question37DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion37 });
            Connect(Question37DbcCheckBox);
            Question38DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion38 });
            Connect(Question38DbcCheckBox);
            Question39DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion39 });
            Connect(Question39DbcCheckBox);
            // Question 40 is the last check box of the first run. Questions 42 to 44 come after
            // the list boxes and sub-items.
            Question40DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion40 });
            Connect(Question40DbcCheckBox);
            // The control name begins with Continuation, but what binds it is the sichQuestion8
            // constant at the end of the path. Renaming the control would not change the field.
            ContinuationQuestion8DbcBitCheckedListBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.sichQuestion8 });
            Connect(ContinuationQuestion8DbcBitCheckedListBox);
            // Questions 10, 11 and 12 are bit-checked lists on sich fields of
            // CLINICAL_EXAMINATION_SURVEYS, each bound like the check boxes but with the sich
            // constant.
            Question10DbcBitCheckedListBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.sichQuestion10 });
            Connect(Question10DbcBitCheckedListBox);
            Question11DbcBitCheckedListBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.sichQuestion11 });
            Connect(Question11DbcBitCheckedListBox);
            Question12DbcBitCheckedListBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.sichQuestion12 });
            Connect(Question12DbcBitCheckedListBox);
            // Question 14 is bound as a list here, which is why the check box run above skips from
            // 13 to 15.
            Question14DbcBitCheckedListBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.sichQuestion14 });
            Connect(Question14DbcBitCheckedListBox);
            // Question 26 is a list. Its sub-items are bound separately below: 26_1 and 26_2 as
            // number boxes and 26_3 as a check box.
            Question26DbcBitCheckedListBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.sichQuestion26 });
            Connect(Question26DbcBitCheckedListBox);
            // Question 31 is the last of the seven list boxes in this block.
            Question31DbcBitCheckedListBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.sichQuestion31 });
            Connect(Question31DbcBitCheckedListBox);
            // Sub-item 1_5 is a check box on its own sia field, bound here after the lists rather
            // than next to question 1.
            Question1_5dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion1_5 });
            Connect(Question1_5dbcCheckBox);
            // Question26_1dbcNumBox is a plain NumBox bound through the three-step path. Both 26_1
            // and 26_2 use sia fields like the check boxes.
            Question26_1dbcNumBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion26_1 });
            Connect(Question26_1dbcNumBox);
            Question26_2dbcNumBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion26_2 });
            Connect(Question26_2dbcNumBox);
            // Sub-item 26_3 is a check box rather than a number box, unlike its two siblings.
            Question26_3DbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion26_3 });
            Connect(Question26_3DbcCheckBox);
            // Questions 42 to 44 are check boxes on sia fields and are the highest question
            // numbers in this block.
            Question42dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion42 });
            Connect(Question42dbcCheckBox);
            Question43dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion43 });
            Connect(Question43dbcCheckBox);
            Question44dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion44 });
            Connect(Question44dbcCheckBox);
            // Item 44_1 is a combo box, so its field carries the sich prefix. It is the only combo
            // box bound under CLINICAL_EXAMINATION_SURVEYS.
            Question44_1dbcComboBoxTbl1.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.sichQuestion44_1 });
            Connect(Question44_1dbcComboBoxTbl1);
            // Question12_1dbcTextBox is a text box on a sia field of CLINICAL_EXAMINATION_SURVEYS.
            // The first block's Question12_1_75DbcCheckBox is a check box on a field of
            // CLINICAL_EXAMINATION_OVER75, so the two 12_1 items share a number but not a type or
            // entity.
            Question12_1dbcTextBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS"), CLINICAL_EXAMINATION_SURVEYS.siaQuestion12_1 });
            Connect(Question12_1dbcTextBox);
            // The third block names AKUZ.CLINICAL_EXAMINATION_OVER75_V2 in StepAs and still starts
            // from silClinicalExaminationBase. Its date box, DateCreation4vcLibDateBox, reads
            // siaDateCreation of CLINICAL_EXAMINATION_BASE like the others.
            DateCreation4vcLibDateBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_BASE.siaDateCreation });
            Connect(DateCreation4vcLibDateBox);
            // Control names in this block repeat the QDISP_FROM75 field name with a dbc and
            // control-type suffix. For example, QDISP_FROM75_Q1_1dbcCheckBox binds
            // siaQDISP_FROM75_Q1_1.
            QDISP_FROM75_Q1_1dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_1 });
            Connect(QDISP_FROM75_Q1_1dbcCheckBox);
            // Sub-item 1_1_1 follows 1_1, and 1_2_1 follows 1_2 in the same way. Each nested item
            // has its own field and check box.
            QDISP_FROM75_Q1_1_1dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_1_1 });
            Connect(QDISP_FROM75_Q1_1_1dbcCheckBox);
            QDISP_FROM75_Q1_2dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_2 });
            Connect(QDISP_FROM75_Q1_2dbcCheckBox);
            QDISP_FROM75_Q1_2_1dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_2_1 });
            Connect(QDISP_FROM75_Q1_2_1dbcCheckBox);
            QDISP_FROM75_Q1_3dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_3 });
            Connect(QDISP_FROM75_Q1_3dbcCheckBox);
            // Item 1_3_1 is a text box, the only text box in this block. It still uses a sia
            // field.
            QDISP_FROM75_Q1_3_1dbcTextBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_3_1 });
            Connect(QDISP_FROM75_Q1_3_1dbcTextBox);
            QDISP_FROM75_Q1_4dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_4 });
            Connect(QDISP_FROM75_Q1_4dbcCheckBox);
            // Item 1_4_1 follows 1_4. After it, items 1_5 to 1_7 have no nested sub-items.
            QDISP_FROM75_Q1_4_1dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_4_1 });
            Connect(QDISP_FROM75_Q1_4_1dbcCheckBox);
            QDISP_FROM75_Q1_5dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_5 });
            Connect(QDISP_FROM75_Q1_5dbcCheckBox);
            QDISP_FROM75_Q1_6dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_6 });
            Connect(QDISP_FROM75_Q1_6dbcCheckBox);
            QDISP_FROM75_Q1_7dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q1_7 });
            Connect(QDISP_FROM75_Q1_7dbcCheckBox);
            // Questions 2 to 23 of this block are all check boxes, bound in rising order with no
            // gaps.
            QDISP_FROM75_Q2dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q2 });
            Connect(QDISP_FROM75_Q2dbcCheckBox);
            QDISP_FROM75_Q3dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q3 });
            Connect(QDISP_FROM75_Q3dbcCheckBox);
            QDISP_FROM75_Q4dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q4 });
            Connect(QDISP_FROM75_Q4dbcCheckBox);
            QDISP_FROM75_Q5dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q5 });
            Connect(QDISP_FROM75_Q5dbcCheckBox);
            QDISP_FROM75_Q6dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q6 });
            Connect(QDISP_FROM75_Q6dbcCheckBox);
            QDISP_FROM75_Q7dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q7 });
            Connect(QDISP_FROM75_Q7dbcCheckBox);
            QDISP_FROM75_Q8dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q8 });
            Connect(QDISP_FROM75_Q8dbcCheckBox);
            QDISP_FROM75_Q9dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q9 });
            Connect(QDISP_FROM75_Q9dbcCheckBox);
            QDISP_FROM75_Q10dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q10 });
            Connect(QDISP_FROM75_Q10dbcCheckBox);
            // Questions 11 to 23 repeat the same three-step path with only the final constant
            // changing.
            QDISP_FROM75_Q11dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q11 });
            Connect(QDISP_FROM75_Q11dbcCheckBox);
            QDISP_FROM75_Q12dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q12 });
            Connect(QDISP_FROM75_Q12dbcCheckBox);
            QDISP_FROM75_Q13dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q13 });
            Connect(QDISP_FROM75_Q13dbcCheckBox);
            QDISP_FROM75_Q14dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q14 });
            Connect(QDISP_FROM75_Q14dbcCheckBox);
            QDISP_FROM75_Q15dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q15 });
            Connect(QDISP_FROM75_Q15dbcCheckBox);
            QDISP_FROM75_Q16dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q16 });
            Connect(QDISP_FROM75_Q16dbcCheckBox);
            QDISP_FROM75_Q17dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q17 });
            Connect(QDISP_FROM75_Q17dbcCheckBox);
            QDISP_FROM75_Q18dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q18 });
            Connect(QDISP_FROM75_Q18dbcCheckBox);
            QDISP_FROM75_Q19dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q19 });
            Connect(QDISP_FROM75_Q19dbcCheckBox);
            QDISP_FROM75_Q20dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q20 });
            Connect(QDISP_FROM75_Q20dbcCheckBox);
            QDISP_FROM75_Q21dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q21 });
            Connect(QDISP_FROM75_Q21dbcCheckBox);
            QDISP_FROM75_Q22dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q22 });
            Connect(QDISP_FROM75_Q22dbcCheckBox);
            QDISP_FROM75_Q23dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.siaQDISP_FROM75_Q23 });
            Connect(QDISP_FROM75_Q23dbcCheckBox);
            // Question 24 is a combo box on a sich field and the last binding under
            // CLINICAL_EXAMINATION_OVER75_V2.
            QDISP_FROM75_Q24dbcComboBoxTbl.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"), CLINICAL_EXAMINATION_OVER75_V2.sichQDISP_FROM75_Q24 });
            Connect(QDISP_FROM75_Q24dbcComboBoxTbl);
            // The fourth block names AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2. Its date box is
            // DateCreation3vcLibDateBox, so the numbers in the date box names run 2, none, 4, 3 in
            // the order the blocks are bound, not in that order.
            DateCreation3vcLibDateBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_BASE.siaDateCreation });
            Connect(DateCreation3vcLibDateBox);
            // QDISP_TO75 fields of CLINICAL_EXAMINATION_SURVEYS_V2 are bound in the same way as
            // the QDISP_FROM75 block, through the shared link and their own StepAs name.
            QDISP_TO75_Q1_1dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_1 });
            Connect(QDISP_TO75_Q1_1dbcCheckBox);
            // Sub-item 1_1_1 follows 1_1. Items 1_2 to 1_5 below have no nested items.
            QDISP_TO75_Q1_1_1dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_1_1 });
            Connect(QDISP_TO75_Q1_1_1dbcCheckBox);
            QDISP_TO75_Q1_2dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_2 });
            Connect(QDISP_TO75_Q1_2dbcCheckBox);
            QDISP_TO75_Q1_3dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_3 });
            Connect(QDISP_TO75_Q1_3dbcCheckBox);
            QDISP_TO75_Q1_4dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_4 });
            Connect(QDISP_TO75_Q1_4dbcCheckBox);
            QDISP_TO75_Q1_5dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_5 });
            Connect(QDISP_TO75_Q1_5dbcCheckBox);
            QDISP_TO75_Q1_6dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_6 });
            Connect(QDISP_TO75_Q1_6dbcCheckBox);
            // Item 1_6_1 follows 1_6 as a check box with its own field.
            QDISP_TO75_Q1_6_1dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_6_1 });
            Connect(QDISP_TO75_Q1_6_1dbcCheckBox);
            QDISP_TO75_Q1_7dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_7 });
            Connect(QDISP_TO75_Q1_7dbcCheckBox);
            QDISP_TO75_Q1_8dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_8 });
            Connect(QDISP_TO75_Q1_8dbcCheckBox);
            QDISP_TO75_Q1_9dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_9 });
            Connect(QDISP_TO75_Q1_9dbcCheckBox);
            // Item 1_9_1 is a text box on a sia field, the only text box in this block.
            QDISP_TO75_Q1_9_1dbcTextBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_9_1 });
            Connect(QDISP_TO75_Q1_9_1dbcTextBox);
            QDISP_TO75_Q1_10dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_10 });
            Connect(QDISP_TO75_Q1_10dbcCheckBox);
            // Item 1_10_1 is the last nested item before question 2.
            QDISP_TO75_Q1_10_1dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q1_10_1 });
            Connect(QDISP_TO75_Q1_10_1dbcCheckBox);
            // Questions 2 to 6 are check boxes. Question 7 below is a combo box.
            QDISP_TO75_Q2dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q2 });
            Connect(QDISP_TO75_Q2dbcCheckBox);
            QDISP_TO75_Q3dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q3 });
            Connect(QDISP_TO75_Q3dbcCheckBox);
            QDISP_TO75_Q4dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q4 });
            Connect(QDISP_TO75_Q4dbcCheckBox);
            QDISP_TO75_Q5dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q5 });
            Connect(QDISP_TO75_Q5dbcCheckBox);
            QDISP_TO75_Q6dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q6 });
            Connect(QDISP_TO75_Q6dbcCheckBox);
            // Question 7 is a combo box, so its field has the sich prefix.
            QDISP_TO75_Q7dbcComboBoxTbl.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q7 });
            Connect(QDISP_TO75_Q7dbcComboBoxTbl);
            // Questions 8 to 19 return to check boxes and run without gaps.
            QDISP_TO75_Q8dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q8 });
            Connect(QDISP_TO75_Q8dbcCheckBox);
            QDISP_TO75_Q9dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q9 });
            Connect(QDISP_TO75_Q9dbcCheckBox);
            QDISP_TO75_Q10dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q10 });
            Connect(QDISP_TO75_Q10dbcCheckBox);
            QDISP_TO75_Q11dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q11 });
            Connect(QDISP_TO75_Q11dbcCheckBox);
            QDISP_TO75_Q12dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q12 });
            Connect(QDISP_TO75_Q12dbcCheckBox);
            QDISP_TO75_Q13dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q13 });
            Connect(QDISP_TO75_Q13dbcCheckBox);
            QDISP_TO75_Q14dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q14 });
            Connect(QDISP_TO75_Q14dbcCheckBox);
            QDISP_TO75_Q15dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q15 });
            Connect(QDISP_TO75_Q15dbcCheckBox);
            QDISP_TO75_Q16dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q16 });
            Connect(QDISP_TO75_Q16dbcCheckBox);
            QDISP_TO75_Q17dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q17 });
            Connect(QDISP_TO75_Q17dbcCheckBox);
            QDISP_TO75_Q18dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q18 });
            Connect(QDISP_TO75_Q18dbcCheckBox);
            QDISP_TO75_Q19dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q19 });
            Connect(QDISP_TO75_Q19dbcCheckBox);
            // Question 20 is a plain NumBox on a sia field, the only number box in this block.
            QDISP_TO75_Q20dbcNumBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q20 });
            Connect(QDISP_TO75_Q20dbcNumBox);
            // Question 21 is a combo box. Questions 22 to 24 that follow are check boxes.
            QDISP_TO75_Q21dbcComboBoxTbl.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q21 });
            Connect(QDISP_TO75_Q21dbcComboBoxTbl);
            QDISP_TO75_Q22dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q22 });
            Connect(QDISP_TO75_Q22dbcCheckBox);
            QDISP_TO75_Q23dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q23 });
            Connect(QDISP_TO75_Q23dbcCheckBox);
            QDISP_TO75_Q24dbcCheckBox.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.siaQDISP_TO75_Q24 });
            Connect(QDISP_TO75_Q24dbcCheckBox);
            // Questions 25, 26 and 27 are all combo boxes on sich fields.
            QDISP_TO75_Q25dbcComboBoxTbl.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q25 });
            Connect(QDISP_TO75_Q25dbcComboBoxTbl);
            QDISP_TO75_Q26dbcComboBoxTbl.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q26 });
            Connect(QDISP_TO75_Q26dbcComboBoxTbl);
            // Question 27 is the last binding in the method. Connecting its combo box completes
            // the setup, and the method then returns with no further steps.
            QDISP_TO75_Q27dbcComboBoxTbl.SetDataPath(
                new Path { ROUTE_MAP_F131U.silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"), CLINICAL_EXAMINATION_SURVEYS_V2.sichQDISP_TO75_Q27 });
            Connect(QDISP_TO75_Q27dbcComboBoxTbl);
        }
    }
}
