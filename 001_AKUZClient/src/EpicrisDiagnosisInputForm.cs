/*
 * Edits one EPICRIS_DIAGNOSIS record: the user picks an MKB code, the form writes a diagnosis text
 * from it and then helps choose a MES standard for the case. CustomInitControls binds the controls
 * to paths on the record, GetRequiredAttributes requests the related values the handlers read, and
 * RefreshData fills the unbound MESTextBox once, on the first refresh. Editing the MKB code clears
 * any chosen MES. Three buttons set it again: an automatic query narrowed by code, dates, division
 * type and bed profile; a free list filtered by dates and owning LPU; and a direct lookup by a
 * code built from the bed profile's CodeMz. Each path writes the chosen MES into the record and
 * the same 'type - code|name' text into MESTextBox.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Drawing;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class EpicrisDiagnosisInputForm : AKUZDataForm
    {
        public EpicrisDiagnosisInputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays true until the first RefreshData runs. It lets RefreshData copy an already stored
        /// MES into MESTextBox just once, because that text box has no data path and later changes
        /// are written to it directly by the handlers.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// The form's data object seen as an EPICRIS_DIAGNOSIS. Every handler reads and writes the
        /// record through this property.
        /// </summary>
        private EPICRIS_DIAGNOSIS EpicrisDiagnos
        {
            get { return (EPICRIS_DIAGNOSIS)(object)DataObjectAtPath; }
        }

        /// <summary>
        /// Binds each data control to its path on the record and registers it through Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            MkbLinkBox.SetDataPath(DIAGNOSIS.siaMkb);
            // Asks the link box to fetch the MKB name along with the selected object;
            // MkbLinkBox_OnEdited reads it as mkb.Name.
            MkbLinkBox.FetchAttributes = new PathsCollection();
            MkbLinkBox.FetchAttributes.Add(MKB.siaName);
            Connect(MkbLinkBox);
            DiagnosisTextBox.SetDataPath(DIAGNOSIS.siaDiagnosis);
            Connect(DiagnosisTextBox);
            ServiceLinkBox.SetDataPath(new Path(EPICRIS_DIAGNOSIS.sipResearch));
            Connect(ServiceLinkBox);
            ServiceNameTextBox.SetDataPath(MEDICAL_SERVICE.siaName);
            // The service name box is connected to the service link box rather than to the form,
            // so its MEDICAL_SERVICE name path applies to the service chosen there.
            ServiceLinkBox.Connect(ServiceNameTextBox);
            // Shows the period of the chosen MES by walking from the record through its Mes
            // reference. MkbLinkBox_OnEdited and the button handlers refresh this label after they
            // change Mes.
            mesLabel.SetDataPath(new Path(new ILexem[] {EPICRIS_DIAGNOSIS.sipMes, MES.siaPeriod}));
            Connect(mesLabel);
            // Four-step path from the record through the summary epicris, its movement and bed
            // profile to the bed name. The same chain, ending in CodeMz, feeds the MES filters,
            // which is why GetRequiredAttributes requests it.
            StructureBedTextBox.SetDataPath(new Path(new ILexem[] {EPICRIS_DIAGNOSIS.sipHospitalSummaryEpicris, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipStructureBed, STRUCTURE_BED.siaName}));
            Connect(StructureBedTextBox);
        }

        /// <summary>
        /// Runs after the MKB code is edited. The diagnosis text becomes the record's code, a dot
        /// and the MKB name: code J18.9 with name N gives "J18.9.N". Clearing the code clears the
        /// diagnosis. Any chosen MES is then dropped, because every MES search here depends on the
        /// code.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                // SelectedObject is null when the box was cleared, which takes the else branch.
                MKB mkb = (MKB)(object)MkbLinkBox.SelectedObject;

                if (mkb != null)
                {
                    EpicrisDiagnos.Diagnosis.Value = EpicrisDiagnos.Mkb.Value + "." + mkb.Name.Value;
                    MkbDiagnosisTextBox.Text = mkb.Name.Value;
                }
                else
                {
                    EpicrisDiagnos.Diagnosis.Value = null;
                    MkbDiagnosisTextBox.Text = string.Empty;
                }
                // Pushes the rewritten Diagnosis value into the bound text box.
                DiagnosisTextBox.RefreshData();

                EpicrisDiagnos.Mes = null;
                MESTextBox.Text = string.Empty;
                mesLabel.RefreshData();
            }
            catch (Exception exc)
            {
                // Errors from the cast or from the record go to the shared handler instead of
                // escaping the event.
                ExceptionHandler.Catch(exc);
            }
        }

        /// <summary>
        /// Automatic MES choice. The query keeps MES rows that meet all of these: no VMP service
        /// links; an MKB link matching either the code's first segment or the whole code; added on
        /// or before the case end date; still valid then or without a ValidDate; matching the
        /// division's hospital type; and either StandartType 1 or a code that begins like the bed
        /// profile's CodeMz.
        /// </summary>
        private void RearButton_Click(object sender, EventArgs e)
        {
            // Needs an MKB code and a bed profile on the movement; otherwise the click does
            // nothing.
            if (EpicrisDiagnos.Mkb.Length != 0 && EpicrisDiagnos.HospitalSummaryEpicris.Movement.StructureBed != null)
            {
                // Splits on dots and drops empty parts, so "J18.9" gives {"J18","9"} and
                // standartCode is "J18". A code made only of dots yields no parts, and the search
                // is skipped.
                string[] mkbCodes = EpicrisDiagnos.Mkb.Value.ToString().Split(new string[] {"."}, StringSplitOptions.RemoveEmptyEntries);

                if (mkbCodes.Length != 0)
                {
                    string standartCode = mkbCodes[0];
                    Criteria criteria = new Criteria();
                    // Показывать только мэс, у которых не заполнены связки
                    criteria.Add(new CriterionChildExists("AKUZ.MES_VMP_SERVICE_LINK", MES.sicMesVmpServiceLinks, null) { Not = true });
                    //Код МКБ совпадает по первой части или полностью
                    Criteria logical = new Criteria(ConditionType.Or);
                    logical.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCode), new ConstOperand(standartCode)));
                    logical.Add(new Criterion(new Path(MES_MKB_LINK.siaMkbCode), new ConstOperand(EpicrisDiagnos.Mkb.Value)));
                    criteria.Add(new CriterionChildExists("AKUZ.MES_MKB_LINK", MES.sicMesMkbLinks, logical));
                    // Date bounds come from the summary epicris end date: the MES must be added on
                    // or before it, and its ValidDate must be on or after it or empty.
                    criteria.Add(new Criterion(MES.siaDateAdd, new ConstOperand(EpicrisDiagnos.HospitalSummaryEpicris.DateEnd.Value), CriterionOperator.LessOrEqual));
                    //Фильтр для действующих МЭС
                    Criteria validCrit = new Criteria(ConditionType.Or);
                    validCrit.Add(new Criterion(MES.siaValidDate, new ConstOperand(EpicrisDiagnos.HospitalSummaryEpicris.DateEnd.Value), CriterionOperator.GreaterOrEqual));
                    validCrit.Add(new Criterion(MES.siaValidDate, new ConstOperand(null)));
                    criteria.Add(validCrit);
                    // Условие для Типа Учреждения
                    EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

                    // Division types are compared with the entries the form's EnumHolder holds for
                    // each DivisionType value. Hospital divisions take only MES with HospitalType
                    // 0. Clinic, Qoumysh and Depersonalize divisions take Adult, Child or
                    // ChildAdult. Any other division type adds no hospital-type condition.
                    if (BaseObject.Equals(EpicrisDiagnos.HospitalSummaryEpicris.Division.DivisionType, holder["DivisionType", (int)DivisionType.Hospital, null]))
                    {
                        criteria.Add(new Criterion(MES.sichHospitalType, new ConstOperand(0)));
                    }
                    else if (
                        BaseObject.Equals(EpicrisDiagnos.HospitalSummaryEpicris.Division.DivisionType, holder["DivisionType", (int)DivisionType.Clinic, null]) ||
                        BaseObject.Equals(EpicrisDiagnos.HospitalSummaryEpicris.Division.DivisionType, holder["DivisionType", (int)DivisionType.Qoumysh, null]) ||
                        BaseObject.Equals(EpicrisDiagnos.HospitalSummaryEpicris.Division.DivisionType, holder["DivisionType", (int)DivisionType.Depersonalize, null]))
                    {
                        Criteria doctorOnHospital = new Criteria(ConditionType.Or);
                        doctorOnHospital.Add(new Criterion(MES.sichHospitalType, new ConstOperand((int)HospitalType.Adult)));
                        doctorOnHospital.Add(new Criterion(MES.sichHospitalType, new ConstOperand((int)HospitalType.Child)));
                        doctorOnHospital.Add(new Criterion(MES.sichHospitalType, new ConstOperand((int)HospitalType.ChildAdult)));
                        criteria.Add(doctorOnHospital);
                    }

                    Criteria typeCriteria = new Criteria(ConditionType.Or);
                    typeCriteria.Add(new Criterion(MES.sichStandartType, new ConstOperand(1)));
                    // The part of the MES code selected by the operands 0 and 3 is compared with
                    // the bed profile's CodeMz. A row passes this group if that part matches or if
                    // StandartType is 1.
                    SubString firstSymbol = new SubString(MES.siaCode, new ConstOperand(0), new ConstOperand(3));
                    typeCriteria.Add(new Criterion(firstSymbol, new ConstOperand(EpicrisDiagnos.HospitalSummaryEpicris.Movement.StructureBed.CodeMz.Value)));

                    criteria.Add(typeCriteria);

                    //Атрибуты, отображаемые в запросе
                    PathsCollection attributes = new PathsCollection();

                    attributes.Add(MES.siaCode);
                    attributes.Add(MES.siaName);
                    attributes.Add(MES.siaPeriod);
                    attributes.Add(MES.sichStandartType);
                    // Columns include the VMP service code and name through the
                    // MES_VMP_SERVICE_LINK child; they are shown in the list when several rows
                    // match.
                    attributes.Add(new Path(new ILexem[] {MES.sicMesVmpServiceLinks, MES_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode}));
                    attributes.Add(new Path(new ILexem[] {MES.sicMesVmpServiceLinks, MES_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaName}));
                    attributes.Add(MES.sicMesVmpServiceLinks);
                    attributes.Add(MES.siaDaysForPay);

                    //Создание запроса
                    Query query = new Query("AKUZ.MES", criteria);

                    query.ReturnAttributes = attributes;
                    // Two rows are enough to tell the three outcomes apart: none, exactly one, or
                    // more than one. With none, nothing changes.
                    query.Top = 2;

                    QueryResult queryResult = query.Run();

                    //Если 1, автоматически записываем найденный МЭС в данные, если больше одного открываем список, если меньше одной - необходимо выбрать вручную     
                    if (queryResult.Count == 1)
                    {
                        // A single match is taken without asking. SetDirty marks the form as
                        // changed, and RefreshData redraws bound controls such as the period
                        // label.
                        EpicrisDiagnos.Mes = (MES) queryResult[0];
                        MESTextBox.Text = EpicrisDiagnos.Mes.GetAttributeAsString(MES.sichStandartType) + " - " + EpicrisDiagnos.Mes.Code.Value + "|" + EpicrisDiagnos.Mes.Name.Value;

                        SetDirty();
                        RefreshData();
                    }
                    else if (queryResult.Count > 1)
                    {
                        // Several matches open a modal list of AKUZ.MES, limited by the same
                        // hidden criteria and columns and with the filter bar hidden. A null
                        // result (nothing chosen) leaves Mes as it was.
                        StandardListFormParameters parameters = new StandardListFormParameters();
                        parameters.Entity = "AKUZ.MES";
                        parameters.CheckBoxes = false;
                        parameters.Caption = "Подбор МЭС";
                        parameters.Context = "Filter UI";
                        parameters.HiddenFilterLexem = criteria;
                        parameters.FetchAttributes = attributes;
                        parameters.ShowFilterBar = false;
                        MES selectedObject = (MES) OpenListProcess.OpenListModal(parameters);

                        if (selectedObject != null)
                        {
                            EpicrisDiagnos.Mes = selectedObject;
                            MESTextBox.Text = EpicrisDiagnos.Mes.GetAttributeAsString(MES.sichStandartType) + " - " + EpicrisDiagnos.Mes.Code.Value + "|" + EpicrisDiagnos.Mes.Name.Value;

                            SetDirty();
                            RefreshData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick any MES from a list limited by dates, hospital type and owning LPU,
        /// but not by the MKB code. It still needs an MKB code and a bed profile. The current MES
        /// is cleared first, so a cancelled list leaves the record without one.
        /// </summary>
        private void glassButton1_Click(object sender, EventArgs e)
        {
            if (EpicrisDiagnos.Mkb.Length != 0 && EpicrisDiagnos.HospitalSummaryEpicris.Movement.StructureBed != null)
            {
                EpicrisDiagnos.Mes = null;
                MESTextBox.Text = string.Empty;

                // Same dot split as the automatic search; a code with no parts stops here after
                // Mes has already been cleared.
                if (EpicrisDiagnos.Mkb.Value.ToString().Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).Length == 0)
                    return;

                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "AKUZ.MES";
                parameters.AutoSelectNewObject = true;
                parameters.MultiSelect = false;
                parameters.FetchAttributes = new PathsCollection(MES.siaCode);
                parameters.FetchAttributes.Add(MES.siaName);
                parameters.FetchAttributes.Add(new Path(new ILexem[] {MES.sicMesVmpServiceLinks, MES_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode}));
                parameters.FetchAttributes.Add(new Path(new ILexem[] {MES.sicMesVmpServiceLinks, MES_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaName}));
                parameters.FetchAttributes.Add(new Path(MES.sicMesVmpServiceLinks));
                parameters.FetchAttributes.Add(new Path(MES.sichStandartType));

                // The case end date bounds every date condition below. A MES must be added no
                // later than this date and, wherever ValidDate is checked, be valid on or after
                // it.
                DateTime endDate = EpicrisDiagnos.HospitalSummaryEpicris.DateEnd.Value;
                EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

                Criteria logical = new Criteria();
                // Same division rule as the automatic search, but the values are passed as
                // ChoiceOperand of the AKUZ.MES HospitalType choice list.
                if (BaseObject.Equals(EpicrisDiagnos.HospitalSummaryEpicris.Division.DivisionType, holder["DivisionType", (int)DivisionType.Hospital, null]))
                {
                    logical.Add(new Criterion(MES.sichHospitalType, new ChoiceOperand(0, "AKUZ.MES", "HospitalType")));
                }
                else if (BaseObject.Equals(EpicrisDiagnos.HospitalSummaryEpicris.Division.DivisionType, holder["DivisionType", (int)DivisionType.Clinic, null]) ||
                    BaseObject.Equals(EpicrisDiagnos.HospitalSummaryEpicris.Division.DivisionType, holder["DivisionType", (int)DivisionType.Qoumysh, null]) ||
                    BaseObject.Equals(EpicrisDiagnos.HospitalSummaryEpicris.Division.DivisionType, holder["DivisionType", (int)DivisionType.Depersonalize, null]))
                {
                    Criteria crit = new Criteria(ConditionType.Or);
                    crit.Add(new Criterion(MES.sichHospitalType, new ChoiceOperand((int)HospitalType.Adult, "AKUZ.MES", "HospitalType")));
                    crit.Add(new Criterion(MES.sichHospitalType, new ChoiceOperand((int)HospitalType.Child, "AKUZ.MES", "HospitalType")));
                    crit.Add(new Criterion(MES.sichHospitalType, new ChoiceOperand((int)HospitalType.ChildAdult, "AKUZ.MES", "HospitalType")));
                    logical.Add(crit);
                }

                // For the Aktau region the list is the OR of two groups. First: MES owned by the
                // local LpuMain, added and valid at the end date, with no AKUZ.LPU_MAIN MES of the
                // same code valid at that date. Second: AKUZ.LPU_MAIN MES that are either valid at
                // the end date or have no local MES of the same code added and valid then.
                if (LocalConfiguration.LpuSettings.Region == AllRegion.Aktau)
                {
                    Criteria aktauCrit = new Criteria(ConditionType.Or);
                    Criteria aktauLpu = new Criteria();
                    aktauLpu.Add(new Criterion(MES.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                    aktauLpu.Add(new Criterion(MES.siaDateAdd, new ConstOperand(endDate), CriterionOperator.LessOrEqual));
                    Criteria validDate = new Criteria(ConditionType.Or);
                    validDate.Add(new Criterion(MES.siaValidDate, new ConstOperand(null)));
                    validDate.Add(new Criterion(MES.siaValidDate, new ConstOperand(endDate), CriterionOperator.GreaterOrEqual));
                    aktauLpu.Add(validDate);
                    CriterionExists mainLpuExists = new CriterionExists();
                    mainLpuExists.Not = true;
                    mainLpuExists.EntityName = "AKUZ.MES";
                    Criteria mainLpuCond = new Criteria();
                    mainLpuCond.Add(new Criterion(MES.sipLpu, new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));
                    // OwnerQueryLevel 1 makes this MES code refer to the outer row, so the exists
                    // test looks for another MES with the same code.
                    mainLpuCond.Add(new Criterion(MES.siaCode, new Path(MES.siaCode) { OwnerQueryLevel = 1 }));
                    mainLpuCond.Add(new Criterion(MES.siaValidDate, new ConstOperand(endDate), CriterionOperator.GreaterOrEqual));
                    mainLpuExists.Condition = mainLpuCond;
                    aktauLpu.Add(mainLpuExists);
                    aktauCrit.Add(aktauLpu);
                    Criteria mainLpu = new Criteria();
                    mainLpu.Add(new Criterion(MES.sipLpu, new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));
                    Criteria mainLpuPart = new Criteria(ConditionType.Or);
                    mainLpuPart.Add(new Criterion(MES.siaValidDate, new ConstOperand(endDate), CriterionOperator.GreaterOrEqual));
                    CriterionExists aktauCritExists = new CriterionExists();
                    aktauCritExists.Not = true;
                    aktauCritExists.EntityName = "AKUZ.MES";
                    Criteria aktauCond = new Criteria();
                    aktauCond.Add(new Criterion(MES.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                    aktauCond.Add(new Criterion(MES.siaCode, new Path(MES.siaCode) { OwnerQueryLevel = 1 }));
                    aktauCond.Add(new Criterion(MES.siaDateAdd, new ConstOperand(endDate), CriterionOperator.LessOrEqual));
                    aktauCond.Add(new Criterion(MES.siaValidDate, new ConstOperand(endDate), CriterionOperator.GreaterOrEqual));
                    aktauCritExists.Condition = aktauCond;
                    mainLpuPart.Add(aktauCritExists);
                    mainLpu.Add(mainLpuPart);
                    aktauCrit.Add(mainLpu);
                    logical.Add(aktauCrit);
                }
                else
                {
                    // Outside Aktau the dates are checked once for all rows. A row then passes if
                    // it belongs to the local LpuMain, or if it belongs to AKUZ.LPU_MAIN and no
                    // local MES with the same code is added by and valid at the end date. A local
                    // entry thus hides the shared one with its code.
                    logical.Add(new Criterion(MES.siaDateAdd, new ConstOperand(endDate), CriterionOperator.LessOrEqual));

                    Criteria validCrit = new Criteria(ConditionType.Or);
                    validCrit.Add(new Criterion(MES.siaValidDate, new ConstOperand(null)));
                    validCrit.Add(new Criterion(MES.siaValidDate, new ConstOperand(endDate), CriterionOperator.GreaterOrEqual));
                    logical.Add(validCrit);

                    Criteria lpuCrit = new Criteria(ConditionType.Or);
                    lpuCrit.Add(new Criterion(MES.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));

                    Criteria otherLpuPart = new Criteria();

                    CriterionExists criterionExists = new CriterionExists();
                    criterionExists.Not = true;
                    criterionExists.EntityName = "AKUZ.MES";

                    Criteria aktauLpu = new Criteria();
                    aktauLpu.Add(new Criterion(MES.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                    aktauLpu.Add(new Criterion(MES.siaCode, new Path(MES.siaCode) { OwnerQueryLevel = 1 }));
                    aktauLpu.Add(new Criterion(MES.siaDateAdd, new ConstOperand(endDate), CriterionOperator.LessOrEqual));
                    Criteria aktauValidDate = new Criteria(ConditionType.Or);
                    aktauValidDate.Add(new Criterion(MES.siaValidDate, new ConstOperand(null)));
                    aktauValidDate.Add(new Criterion(MES.siaValidDate, new ConstOperand(endDate), CriterionOperator.GreaterOrEqual));
                    aktauLpu.Add(aktauValidDate);

                    criterionExists.Condition = aktauLpu;
                    otherLpuPart.Add(criterionExists);
                    otherLpuPart.Add(new Criterion(MES.sipLpu, new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));
                    lpuCrit.Add(otherLpuPart);
                    logical.Add(lpuCrit);
                }

                parameters.HiddenFilterLexem = logical;
                // The as cast yields null when nothing is chosen, and Mes then stays cleared.
                MES selector = OpenListProcess.OpenListModal(parameters) as MES;

                if (selector != null)
                {
                    EpicrisDiagnos.Mes = selector;
                    MESTextBox.Text = EpicrisDiagnos.Mes.GetAttributeAsString(MES.sichStandartType) + " - " + EpicrisDiagnos.Mes.Code.Value + "|" + EpicrisDiagnos.Mes.Name.Value;
                }

                // Runs even when nothing was chosen, so the period label reflects the cleared MES.
                RefreshData();
            }
        }

        /// <summary>
        /// On the first call only, copies a MES already stored on the record into MESTextBox, in
        /// the same 'type - code|name' form the handlers use. Later calls leave that text to the
        /// handlers. The flag is reset before base.RefreshData runs.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                if (EpicrisDiagnos.Mes != null)
                {
                    MESTextBox.Text = EpicrisDiagnos.Mes.GetAttributeAsString(MES.sichStandartType) + " - " + EpicrisDiagnos.Mes.Code.Value + "|" + EpicrisDiagnos.Mes.Name.Value;
                }
                firstRefresh = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Adds to the base set the related values the handlers and the MES text read. These are
        /// the bed profile's code, CodeMz and name; the MES name, code and standard type; the
        /// division type; and the summary's begin and end dates.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipHospitalSummaryEpicris, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipStructureBed, STRUCTURE_BED.siaCode }));
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipHospitalSummaryEpicris, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipStructureBed, STRUCTURE_BED.siaCodeMz }));
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipMes, MES.siaName }));
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipMes, MES.siaCode }));
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipMes, MES.sichStandartType }));
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipHospitalSummaryEpicris, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipStructureBed, STRUCTURE_BED.siaName }));
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipHospitalSummaryEpicris, HOSPITAL_SUMMARY_EPICRIS.sipDivision, DIVISION.sipDivisionType }));
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipHospitalSummaryEpicris, HOSPITAL_SUMMARY_EPICRIS.siaDateBegin }));
            attributes.Add(new Path(new ILexem[] { EPICRIS_DIAGNOSIS.sipHospitalSummaryEpicris, HOSPITAL_SUMMARY_EPICRIS.siaDateEnd }));
            return attributes;
        }

        /// <summary>
        /// Shared by DiagnosticMESButton and ConscriptButton, which the designer wires to the same
        /// handler. ActiveControl tells them apart: the diagnostic button looks up CodeMz followed
        /// by 998, any other caller CodeMz followed by 999. For example, CodeMz "12" gives "12998"
        /// or "12999".
        /// </summary>
        private void DiagnosticMESButton_Click(object sender, EventArgs e)
        {
            STRUCTURE_BED structureBed = EpicrisDiagnos.HospitalSummaryEpicris.Movement.StructureBed;

            // The codes below are built from CodeMz, so without a bed profile or its code there
            // is nothing to search for.
            if (structureBed == null || structureBed.CodeMz == null)
            {
                MessageBox.Show("Не введен код отделения по справочнику МЗ", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string diagMesCode = structureBed.CodeMz.Value + "998";
            string conscriptMesCode = structureBed.CodeMz.Value + "999";
            // The current MES is cleared before the search, so a failed lookup leaves the record
            // without one.
            EpicrisDiagnos.Mes = null;
            MESTextBox.Text = string.Empty;
            Criteria criteria = new Criteria();
            Query query = new Query("AKUZ.MES", criteria);

            if (ActiveControl == DiagnosticMESButton)
            {
                criteria.Add(new Criterion(new Path(MES.siaCode), new ConstOperand(diagMesCode)));
            }
            else
            {
                criteria.Add(new Criterion(new Path(MES.siaCode), new ConstOperand(conscriptMesCode)));
            }

            // One row is enough for an exact code; ordering by code fixes which row is taken if
            // several share it.
            query.Top = 1;
            query.ReturnAttributes.Add(new Path(MES.siaCode));
            query.ReturnAttributes.Add(new Path(MES.siaName));
            query.ReturnAttributes.Add(new Path(MES.siaPeriod));
            query.AddLexemToOrderBy(new Path(MES.siaCode), true);
            QueryResult queryResult = query.Run();

            if (queryResult.Count == 1)
            {
                MES selector = (MES)queryResult[0];
                EpicrisDiagnos.Mes = selector;
                MESTextBox.Text = EpicrisDiagnos.Mes.GetAttributeAsString(MES.sichStandartType) + " - " + EpicrisDiagnos.Mes.Code.Value + "|" + EpicrisDiagnos.Mes.Name.Value;
                // A found MES also clears Research, the service bound to ServiceLinkBox.
                EpicrisDiagnos.Research = null;
                RefreshData();
            }
            else
            {
                // With no matching row the message is shown and Mes stays cleared.
                MessageBox.Show("Для данного профиля койки отсутствует МЭС необходимого типа.", "Выбор МЭС", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
