/*
 * Creates or opens documents tied to the examination selected on the doctor's visit card: a VIMIS
 * consultation document, a referral, several kinds of recipes and milk-food directions, and a
 * high-tech care (VMP) case. The recipe, referral and direction handlers share one gate.
 * IsExistOutcom reporting true ends in a "case closed" warning, IsVisited must pass, and
 * SaveExamination must succeed before anything is built. New records are built on clones of the
 * examination, event or card. The form is merged, marked dirty or refreshed only after the opened
 * dialog or process returns. The consultation and VMP handlers have no try/catch, while the others
 * route exceptions to ExceptionHandler.Catch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls.Buttons;
using System.Linq;
using EHR.Entities;
using STOR.Client;
using STOR.Entities;
using VCLib.Client;
using VMP.Entities;
using VCLib.Entities;
using AKUZ.Common;
using PriteTra.UI.Interfaces;
using POST = AKUZ.Entities.POST;
namespace AKUZ.Client
{
    /// <summary>
    /// Карта оказания медицинской помощи
    /// </summary>
    public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
    {
        #region Object Property

        #endregion Object Property
        /// <summary>
        /// Creates the examination's VIMIS consultation CDA document on the first click and opens
        /// the existing one on later clicks. Saving is enforced before either path runs.
        /// </summary>
        private void CreateConsultationInVIMISFormat(object sender, EventArgs e)
        {
            MEDICAL_EXAMINATION ex = GetCurrentSelectedMedicalExamination();
            // A new examination or any unsaved change on the form triggers the prompt. Choosing
            // Cancel, or a DoSave that returns false, ends the handler before any document work.
            if (ex.IsNew || this.IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохрание. Сохранить и продолжить?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel ||
                    !DoSave())
                    return;
            }
            // Indexes of the main and repeat examination object descriptions. They go to the card
            // note process together with the index of the consultation document description.
            List<int> needObjDescrList = new List<int>();
            needObjDescrList.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION_MAIN").Index);
            needObjDescrList.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION_RE").Index);

            // The as-cast yields null both when no document is linked and when the linked object
            // is of another type. Either case goes down the create branch.
            VIMIS_CDA_CONSULTATION_DOCUMENT doc = ex.VIMISConsultationDocument as VIMIS_CDA_CONSULTATION_DOCUMENT;

            if (doc == null)
            {
                // The examination is linked only when the result is a CARD_NOTE whose CdaDocument
                // is a consultation document. Any other result leaves the examination as it was.
                // The other arguments are passed through as written.
                CARD_NOTE note = EMDRClientModule.CallCreateCardNoteAsyncProcess(ex, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.VIMIS_CDA_CONSULTATION_DOCUMENT").Index, this, needObjDescrList, null, null, false, true) as CARD_NOTE;
                if (note != null)
                {
                    ex.VIMISConsultationDocument = note.CdaDocument as VIMIS_CDA_CONSULTATION_DOCUMENT;
                    // Linking the document changes the examination, so the form is marked dirty
                    // before RefreshData redraws it.
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // An already linked document is opened, so repeated clicks never create a second
                // one.
                EMDRClientModule.CallOpenCardNoteProcess(this, doc);
            }
        }
        #region REKRefferal_onclick
        /// <summary>
        /// Событие по добавлению направления РЭК
        /// </summary>
        private void REKRefferal_onclick(object sender, EventArgs e)
        {
            try
            {
                // A true result from IsExistOutcom skips all the work and only shows the "Случай
                // закрыт" warning in the else branch.
                if (!IsExistOutcom())
                {
                    // With no visits this handler returns silently, whereas the recipe handlers
                    // below show a warning first.
                    if (!IsVisited())
                    {
                        return;
                    }
                    // The referral copies date, MKB and diagnosis from the examination, so the
                    // save must succeed first.
                    if (!SaveExamination())
                    {
                        return;
                    }
                    MEDICAL_EXAMINATION examination = this.GetCurrentSelectedMedicalExamination();
                    // The referral is attached to a clone, and the form's examination receives the
                    // clone's changes only through MergeFrom after the dialog returns a referral.
                    MEDICAL_EXAMINATION examinationDublicate = (MEDICAL_EXAMINATION) examination.Clone();
                    REK_REFFERAL rekRefferal = null;
                    // The new referral is requested from the clone's apartment. Both ReferralDate
                    // and PostingDate take the examination date, and MKB code and diagnosis are
                    // copied from the examination.
                    rekRefferal = examinationDublicate.Apartment.GetInstance("AKUZ.REK_REFFERAL", true) as REK_REFFERAL;
                    rekRefferal.AmbulanceEvent = examinationDublicate.AmbulanceEvent;
                    rekRefferal.Post = examinationDublicate.Post;
                    rekRefferal.ReferralDate.Value = examinationDublicate.ExaminationDate.Value;
                    rekRefferal.MkbCode.Value = examinationDublicate.Mkb.Value;
                    rekRefferal.Diagnosis.Value = examinationDublicate.Diagnosis.Value;
                    rekRefferal.PostingDate.Value = examinationDublicate.ExaminationDate.Value;
                    // Adding the referral to the clone's event records is what puts it among the
                    // changes that MergeFrom later carries back.
                    examinationDublicate.AmbulanceEvent.AmbulanceRecords.Add(rekRefferal);

                    // The referral form runs under the named client module, and ExaminationId
                    // hands it the original examination's MedicalRecordID.
                    VCLib.Common.Process process = OpenFormProcess.Create(rekRefferal, true, "REKAuditLogClientModule",
                                                                          this);
                    process.SetDataValue("ExaminationId", examination.MedicalRecordID.Value);
                    // The result dictionary is keyed by the process itself. Anything other than a
                    // REK_REFFERAL becomes null, and then nothing is merged or refreshed.
                    rekRefferal = process.Run()[process] as REK_REFFERAL;
                    if (rekRefferal != null)
                    {
                        // Overwrite mode copies the clone's state, including the new referral,
                        // onto the form's examination. The form is then marked dirty and its
                        // visits tab redrawn.
                        examination.MergeFrom(examinationDublicate, MergeOverwriteMode.Overwrite);
                        this.SetDirty();
                        RefreshVisitsTab(Medical_Examination);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Случай закрыт", "Госпитализация", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step are passed to ExceptionHandler.Catch instead of leaving
                // the click event.
                ExceptionHandler.Catch(ex);
            }
        }
        #endregion REKRefferal_onclick 
        #region RecipeDLO_onclick
        /// <summary>
        /// Событие по "Выписка рецепта" (ДЛО)
        /// </summary>
        private void RecipeDLO_onclick(object sender, EventArgs e)
        {
            try
            {
                if (!IsExistOutcom())
                {
                    if (!IsVisited())
                    {
                        MessageBox.Show(this, "У пациента нет осмотров", "Выписка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!SaveExamination())
                    {
                        return;
                    }

                    MEDICAL_EXAMINATION medicalExamination = GetCurrentSelectedMedicalExamination();
                    // The selected examination must exist and carry a date. The values sent to the
                    // recipe process further down come from the last visit's examination, not from
                    // this one.
                    if (medicalExamination == null || medicalExamination.ExaminationDate.IsNull)
                    {
                        MessageBox.Show(this, "Нет медицинского осмотра либо не указана дата осмотра.", "Выписка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The patient's fetch list is replaced by the single special-case path before
                    // Fetch(false). The three identification checks below are read from the
                    // patient after that fetch.
                    PATIENT patient = Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient;
                    patient.FetchAttributes = new PathsCollection();
                    patient.FetchAttributes.Add(new Path(PATIENT.sichSpecialCase));
                    patient.Fetch(false);
                    // Any one of the three conditions blocks the recipe: an unidentified patient,
                    // a missing last name or a missing first name.
                    if (patient.UnidentifiedPatient || patient.LastNameMissing || patient.FirstNameMissing)
                    {
                        MessageBox.Show(this, "Пациент не идентифицирован, отсутствует имя или фамилия.", "Печать рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The event is resolved with GetTheSame here and resolved once more when it is
                    // passed as a parameter.
                    AMBULANCE_EVENT mainEvent = Medical_Examination.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>();
                    //Медицинское обследование последнего посещения.
                    MEDICAL_EXAMINATION lastExamination = Medical_Examination.GetLastMedicalExaminationNew();
                    // The process is created by name, and its parameter keys must match what
                    // CreateRecipeProcess reads. The post, recipe date and MKB all come from the
                    // last visit's examination.
                    VCLib.Common.Process process = new VCLib.Common.Process("CreateRecipeProcess");
                    process.SetParameterValue("AmbulaneEvent", mainEvent.GetTheSame<AMBULANCE_EVENT>());
                    process.SetParameterValue("Post", lastExamination.Post.GetTheSame<POST>());
                    process.SetParameterValue("RecipeDate", lastExamination.ExaminationDate.Value);
                    process.SetParameterValue("MKB", lastExamination.Mkb.Value);
                    // The process result is not inspected. The form refreshes and redraws visits
                    // whether or not a recipe was issued.
                    process.Run();
                    DoRefresh();
                    RefreshVisitsTab(Medical_Examination);
                }
                else
                {
                    MessageBox.Show(this, "Случай закрыт", "Выписка рецепта", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        #endregion RecipeDLO_onclick
        #region Recipe_onclick 
        /// <summary>
        /// Событие по "Выписка рецепта"
        /// </summary>
        private void Recipe_onclick(object sender, EventArgs e)
        {
            try
            {
                if (!IsExistOutcom())
                {
                    if (!IsVisited())
                    {
                        MessageBox.Show(this, "У пациента нет осмотров", "Выписка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!SaveExamination()) return;
                    MEDICAL_EXAMINATION examination = GetCurrentSelectedMedicalExamination();
                    // A module-level switch chooses between the mass commercial recipe form and a
                    // single RECIPE_FORM dialog.
                    if (CommercialRecipeClientModule.MassRecipeForm)
                    {
                        // The mass form receives a clone of the selected examination and this
                        // form's schema component. The form refreshes only when the mass form
                        // reports NeedRefreshAfetClose after it closes.
                        CommercialRecipeFormMass commercialRecipeForm = new CommercialRecipeFormMass((MEDICAL_EXAMINATION)examination.Clone(), null);
                        commercialRecipeForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                        OpenFormProcess.Run(commercialRecipeForm, true, "NewAppointment", this);
                        if (commercialRecipeForm.NeedRefreshAfetClose)
                        {
                            DoRefresh();
                            RefreshVisitsTab(Medical_Examination);
                        }
                    }
                    else
                    {
                        // A new child is added to RecipeForms of a cloned ambulance event. Its
                        // post is resolved into the recipe's apartment, and recipe date, posting
                        // date and MKB code are copied from the selected examination.
                        RECIPE_FORM recipeForm = (RECIPE_FORM)((AMBULANCE_EVENT)Medical_Examination.AmbulanceEvent.Clone()).RecipeForms.AddNewChild();
                        recipeForm.Post = examination.Post.GetTheSame<POST>(recipeForm.Apartment);
                        recipeForm.RecipeDate.Value = examination.ExaminationDate.Value;
                        recipeForm.PostingDate.Value = examination.ExaminationDate.Value;
                        recipeForm.MKBCode.Value = examination.Mkb.Value;
                        // The path from the card record's ambulance event to RecipeForms is passed
                        // with the recipe. A null result means no refresh.
                        recipeForm = OpenFormProcess.Run(recipeForm, true, null, null, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicRecipeForms)) as RECIPE_FORM;
                        if (recipeForm != null)
                        {
                            DoRefresh();
                            RefreshVisitsTab(Medical_Examination);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "Случай закрыт", "Выписка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        #endregion Recipe_onclick
        #region MilkRecipe_onclick 
        /// <summary>
        /// Событие по "Выписка рецепта"
        /// </summary>
        private void MilkRecipe_onclick(object sender, EventArgs e)
        {
            try
            {
                if (!IsExistOutcom())
                {
                    if (!IsVisited())
                    {
                        MessageBox.Show(this, "У пациента нет осмотров", "Выписка рецепта молочной кухни", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                    if (!SaveExamination()) return;
                    // The ambulance card is cloned, and the new milk recipe is requested from the
                    // clone's apartment and added to the clone's AmbulanceRecords.
                    AMBULANCE_CARD ambCard = (AMBULANCE_CARD)((AMBULANCE_CARD)Medical_Examination.AmbulanceEvent.AmbulanceCard.Clone());
                    MILK_RECIPE recipe = (MILK_RECIPE)(ambCard.Apartment.GetInstance("AKUZ.MILK_RECIPE", true));
                    // The form's ambulance event is assigned as it is. The two direction handlers
                    // below first resolve it into the new record's apartment with GetTheSame.
                    recipe.AmbulanceEvent = Medical_Examination.AmbulanceEvent;
                    ambCard.AmbulanceRecords.Add(recipe);
                    MEDICAL_EXAMINATION examination = GetCurrentSelectedMedicalExamination();
                    VCLib.Common.Process process = OpenFormProcess.Create(recipe, true);
                    // The selected examination reaches the milk recipe form only through the
                    // MedicalExamination parameter.
                    process.SetParameterValue("MedicalExamination", examination);
                    // The form refreshes only when the process returns a MILK_RECIPE. Any other
                    // result, null included, skips the refresh.
                    if (process.Run()[process] is MILK_RECIPE)
                    {
                        DoRefresh();
                        RefreshVisitsTab(Medical_Examination);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Случай закрыт", "Выписка рецепта молочной кухни", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        #endregion MilkRecipe_onclick
        #region DirectionToMilkRecipe_onclick 
        /// <summary>
        /// Событие по "Выписка рецепта"
        /// </summary>
        private void DirectionToMilkRecipe_onclick(object sender, EventArgs e)
        {
            try
            {
                if (!IsExistOutcom())
                {
                    if (!IsVisited())
                    {
                        MessageBox.Show(this, "У пациента нет осмотров", "Выписка направлений на получение молочного питания", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                    if (!SaveExamination()) return;
                    // Same flow as the milk recipe handler, with a DIRECTION_TO_MILK_RECIPE built
                    // in the cloned card's apartment.
                    AMBULANCE_CARD ambCard = (AMBULANCE_CARD)((AMBULANCE_CARD)Medical_Examination.AmbulanceEvent.AmbulanceCard.Clone());
                    DIRECTION_TO_MILK_RECIPE recipe = (DIRECTION_TO_MILK_RECIPE)(ambCard.Apartment.GetInstance("AKUZ.DIRECTION_TO_MILK_RECIPE", true));
                    // The event is resolved into the direction's apartment before it is linked.
                    recipe.AmbulanceEvent = Medical_Examination.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(recipe.Apartment);
                    ambCard.AmbulanceRecords.Add(recipe);
                    MEDICAL_EXAMINATION examination = GetCurrentSelectedMedicalExamination();
                    VCLib.Common.Process process = OpenFormProcess.Create(recipe, true);
                    process.SetParameterValue("MedicalExamination", examination);
                    // Only a returned DIRECTION_TO_MILK_RECIPE triggers the refresh and the visits
                    // tab redraw.
                    if (process.Run()[process] is DIRECTION_TO_MILK_RECIPE)
                    {
                        DoRefresh();
                        RefreshVisitsTab(Medical_Examination);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Случай закрыт", "Выписка направлений на получение молочного питания", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        #endregion DirectionToMilkRecipe_onclick
        #region DirectionToDryMilkProducts_onclick
        /// <summary>
        /// Событие по "Выписка рецепта"
        /// </summary>
        private void DirectionToDryMilkProducts_onclick(object sender, EventArgs e)
        {
            try
            {
                if (!IsExistOutcom())
                {
                    if (!IsVisited())
                    {
                        MessageBox.Show(this, "У пациента нет осмотров", "Выписка направлений на получение молочного питания", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                    if (!SaveExamination()) return;
                    // Same flow for DIRECTION_TO_DRY_MILK_PRODUCT. The warning titles are shared
                    // with the milk-food direction handler.
                    AMBULANCE_CARD ambCard = (AMBULANCE_CARD)((AMBULANCE_CARD)Medical_Examination.AmbulanceEvent.AmbulanceCard.Clone());
                    DIRECTION_TO_DRY_MILK_PRODUCT recipe = (DIRECTION_TO_DRY_MILK_PRODUCT)(ambCard.Apartment.GetInstance("AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT", true));
                    recipe.AmbulanceEvent = Medical_Examination.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(recipe.Apartment);
                    ambCard.AmbulanceRecords.Add(recipe);
                    MEDICAL_EXAMINATION examination = GetCurrentSelectedMedicalExamination();
                    VCLib.Common.Process process = OpenFormProcess.Create(recipe, true);
                    process.SetParameterValue("MedicalExamination", examination);
                    // Only a returned DIRECTION_TO_DRY_MILK_PRODUCT triggers the refresh.
                    if (process.Run()[process] is DIRECTION_TO_DRY_MILK_PRODUCT)
                    {
                        DoRefresh();
                        RefreshVisitsTab(Medical_Examination);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Случай закрыт", "Выписка направлений на получение молочного питания", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        #endregion DirectionToDryMilkProducts_onclick 
        #region VMP_onClick
        /// <summary>
        /// Вызывает ВМП карту
        /// </summary>
        private void VMP_onClick(object sender, EventArgs e)
        {
            // This handler has no closed-case or visit check. A successful save is its only
            // precondition.
            if (!SaveExamination())
                return;
            MEDICAL_EXAMINATION ex = GetCurrentSelectedMedicalExamination();
            EVENT_BASE saveEvent = null;
            VMP_EVENT vmpEvent = null;
            // When the event already has a VMP case, a clone of it is opened. saveEvent stays null
            // in that case, so no SaveObject parameter is passed.
            if (Medical_Examination.AmbulanceEvent.VmpEvent != null)
            {
                vmpEvent = (VMP_EVENT)(Medical_Examination.AmbulanceEvent.VmpEvent.Clone());
            }
            else
            {
                // The fetch list gathers everything the new case is filled from below. It covers
                // the patient's VMP paths, MKB, diagnosis, date and examination text, and the
                // doctor's SNILS and name. It also covers the post and the LPU reference
                // attributes, and the patient's SNILS and birthday.
                ex.FetchAttributes = new PathsCollection();
                ex.FetchAttributes.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)).Add(PATIENT.GetPCForVMP());
                ex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
                ex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
                ex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                ex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExamination));

                ex.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
                ex.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                ex.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipEhrRusUk23amlfl7));
                ex.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
                ex.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                ex.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                ex.Fetch(false);

                // SNILS counts as missing when the SNILS object is null or its value equals the
                // all-space string. The handler then warns and stops.
                if (
                    ex.AmbulanceCard.Patient.SNILS == null ||
                    ex.AmbulanceCard.Patient.SNILS.Snils.Value == "              ")
                {
                    MessageBox.Show("У пациента отсутствует СНИЛС!", "ВМП случай", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }

                // The query looks for at most one VMP_EVENT with a null close date. It must match
                // the patient's SNILS and birthday, have an event date on or after the examination
                // date, and have a stage code LIKE the MKB prefix.
                Query q = new Query();
                q.EntityName = "VMP.VMP_EVENT";
                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(VMP_EVENT.sipPatientInfo, PATIENT_INFO.siaSnils), new ConstOperand(Medical_Examination.AmbulanceCard.Patient.SNILS.Snils.Value)));
                c.Add(new Criterion(new Path(VMP_EVENT.sipPatientInfo, PATIENT_INFO.siaBirthday), new ConstOperand(Medical_Examination.AmbulanceCard.Patient.Birthday.Value)));
                c.Add(new Criterion(new Path(VMP_EVENT.siaEventDate), new ConstOperand(ex.ExaminationDate.Value), CriterionOperator.GreaterOrEqual));
                // Open cases match on the first three characters of the visit's MKB code. For
                // example, "J45.1" becomes the pattern "J45%". A shorter code is used whole.
                c.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sipEhrRusV2LJ680EAR, EHR_RUS_V2LJ680EAR.siaCodeEHR), new ConstOperand((Medical_Examination.Mkb.IsEmpty || Medical_Examination.Mkb.Value.Length < 3 ? (Medical_Examination.Mkb.Value ?? "") : Medical_Examination.Mkb.Value.Substring(0, 3)) + "%"), CriterionOperator.Like));
                // A null close date is what marks a VMP case as still open.
                c.Add(new Criterion(new Path(VMP_EVENT.siaCloseDate), new Null(new LexemList())));
                q.Condition = c;
                q.Top = 1;

                QueryResult qr = q.Run();
                // A found case is used only when the user answers Yes. Answering No leaves
                // vmpEvent null and falls through to creating a new case.
                if (qr.Count > 0)
                {
                    if (MessageBox.Show("У данного уже есть открытый ВМП случай, открыть?", "ВМП случай", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        vmpEvent = (VMP_EVENT)qr[0];
                        // A clone of the ambulance event is linked to the found case and later
                        // handed to the form process as SaveObject.
                        saveEvent = ((EVENT_BASE)ex.AmbulanceEvent.Clone());
                        saveEvent.VmpEvent = vmpEvent;
                    }
                }
                if (vmpEvent == null)
                {
                    // The new case lives in the cloned event's apartment. Patient info is filled
                    // from the fetched patient, and a new polyclinic stage gets the MKB reference
                    // only when MKB is set.
                    saveEvent = ((EVENT_BASE)ex.AmbulanceEvent.Clone());
                    vmpEvent = VMP_EVENT.GetInstance(true, saveEvent.Apartment);
                    vmpEvent.PatientInfo = PATIENT_INFO.GetInstance(true, vmpEvent.Apartment);
                    saveEvent.VmpEvent = vmpEvent;
                    PATIENT.FillVMPPatien(vmpEvent, ex.AmbulanceCard.Patient);
                    vmpEvent.PolyclinicVmpStage = POLYCLINIC_VMP_STAGE.GetInstance(true, vmpEvent.Apartment);
                    if (!ex.Mkb.IsEmpty)
                        vmpEvent.PolyclinicVmpStage.EhrRusV2LJ680EAR = GetEhrProcess.GetEhr("VMP.POLYCLINIC_VMP_STAGE", "EhrRusV2LJ680EAR", ex.Mkb.Value) as EHR_RUS_V2LJ680EAR;
                    // Route date, doctor SNILS and doctor name come from the examination. Both
                    // reference values are resolved into the case's apartment with GetTheSame.
                    vmpEvent.PolyclinicVmpStage.RouteDate.Value = ex.ExaminationDate.Value;
                    vmpEvent.PolyclinicVmpStage.PostSnils.Value = ex.Post.Worker.Snils.Value;
                    vmpEvent.PolyclinicVmpStage.PostFio.Value = ex.Post.Worker.FIO.Value;
                    vmpEvent.PolyclinicVmpStage.EhrRusUk23amlfl7 = ex.Post.EhrRusUk23amlfl7.GetTheSame<EHR_RUS_UK23AMLFL7>(vmpEvent.Apartment);
                    vmpEvent.PolyclinicVmpStage.EhrRusMdr308 = ex.Post.Division.Branch.LpuMain.EhrRusMdr308.GetTheSame<EHR_RUS_MDR308>(vmpEvent.Apartment);
                    // The stored examination text is unpacked with UnPackString and converted from
                    // HTML to plain text for the conclusion. Empty text leaves the conclusion
                    // unset.
                    if (!string.IsNullOrEmpty(ex.Examination.Value))
                    {
                        UnPackString unpack = new UnPackString(new ConstOperand(ex.Examination.Value));
                        string document = unpack.Evaluate(null, null) as string;
                        vmpEvent.PolyclinicVmpStage.Conclusion.Value = HTMLToPlainText.GetPlainText(document);
                    }
                }
            }
            // The case opens under the "VMP" module. SaveObject is set only when a found or new
            // case was linked to an event clone.
            VCLib.Common.Process factory = OpenFormProcess.Create(vmpEvent, true, "VMP");
            if (saveEvent != null)
            {
                factory.SetParameterValue("SaveObject", saveEvent);
            }
            factory.Run();
            // DoRefresh runs after the process whatever it returned.
            DoRefresh();
        }
        #endregion VMP_onClick
    }
}
