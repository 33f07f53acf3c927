/*
 * Drives the refresh of the polyclinic diagnosis form and how the form reacts when an MKB code is
 * chosen. On the first call, RefreshData finds the ambulance event, closing the form if there is
 * none, and fills the outcome text. On every call it sets which buttons are visible and enabled,
 * and it locks editing once the final diagnosis set date is present. A code comes either from the
 * MKB link box, which first runs a repeat-case check and a dispensary group lookup, or from a
 * record picked in the patient archive. Both paths end in ApplyChosenMkb, which copies the code
 * into the last examination, marks the form dirty and calls RefreshControlsAfterMKBChanged to set
 * up the trauma and onko panels. TNMS edits keep a suffix after the last dot of the diagnosis text
 * in step with the TNMS value.
 */
using AKUZ.Client.FddReports;
using AKUZ.Client.Forms;
using AKUZ.Common.Services;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.WebServices.DAO;
using PriteTra.EntityView;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Protocol;
using PriteTra.Protocol.Operations;
using PriteTra.Protocol.Operations.Objects;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Regardings;
using VCLib;
using PriteTra.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для установки диагноза в поликлинике
    /// </summary>
    public partial class CardLinkDiagnosisPolyclinicForm : AKUZDataForm
    {
        #region "Design code"

        #endregion

        /// <summary>
        /// Обновляет данные на форме
        /// </summary>
        public override void RefreshData()
        {
            // The one-time setup runs only while firstRefresh is still set. If the form closes for
            // lack of an event, the flag stays set, because the return comes before it is cleared.
            if (firstRefresh)
            {
                // The event is taken from the data itself, or else from the main record when that
                // record is an AMBULANCE_CARD_RECORD. The later handlers read
                // AmbulanceEvent.AmbulanceCard, so they rely on this being non-null.
                AmbulanceEvent = MedicalExaminationData.AmbulanceEvent ??
                                 (MedicalExaminationData.MedicalExaminationMain as AMBULANCE_CARD_RECORD)?.AmbulanceEvent;

                // With no event the form cannot work. A message is shown, the form is closed, and
                // base.RefreshData is skipped. The answer to the message is not read.
                if (AmbulanceEvent == null)
                {
                    MessageBox.Show("Отсутствует открытый случай обращения", "Ошибка", MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Stop);
                    CloseFormProcess.Run(this, true);
                    return;
                }

                // An outcome record means the case is already closed. Its label and tooltip both
                // use the date of the last examination.
                if (MedicalExaminationData.OutcomeRecord != null)
                {
                    // Only an OUTCOME_OF_CONSULTATION carries a named outcome. Any other outcome
                    // record falls through to the generic closed-case text.
                    var mec = MedicalExaminationData.OutcomeRecord as OUTCOME_OF_CONSULTATION;
                    if (mec != null)
                    {
                        OutcomeLabel.Text = String.Format("{0}, {1:dd.MM.yyyy}", mec.Outcome.Name.Value,
                                                          MedicalExaminationData.LastMedicalExamination.ExaminationDate.Value);
                    }
                    else
                    {
                        OutcomeLabel.Text = String.Format("Случай был закрыт {0:dd.MM.yyyy}",
                                                          MedicalExaminationData.LastMedicalExamination.
                                                                                 ExaminationDate.Value);
                    }
                    toolTip3.SetToolTip(pictureBox3, String.Format("Случай обращения был закрыт {0:dd.MM.yyyy}",
                                                                   MedicalExaminationData.LastMedicalExamination.
                                                                                          ExaminationDate.Value));
                }
                else
                {
                    // With no outcome record, the label is cleared so that no text is left from an
                    // earlier state.
                    OutcomeLabel.Text = string.Empty;
                }

                // The MKB-dependent panels and the dispensary inits are built here once. Later
                // changes rebuild them through the edit handlers rather than through RefreshData.
                UpdateCovidCollapsePanel();

                // обработка МКБ
                RefreshControlsAfterMKBChanged();
                RefreshDispInits();
                firstRefresh = false;
            }

            // The history icon appears only when there are at least two post-treat periods. A
            // single period has no history to show.
            PostTreatHistory.Visible = (MedicalExaminationData.PostTreats.Count > 1);
            if (MedicalExaminationData.PostTreats.Count > 1)
            {
                var tooltipText = String.Empty;
                // Each period adds one tooltip line. For example, an ended period gives "- name
                // (01.01.2020 - 10.01.2020) -> " followed by a line break, and an open one gives
                // "- name (11.01.2020 - ... )" with no break.
                foreach (POST_TREAT pt in MedicalExaminationData.PostTreats)
                {
                    if (!pt.EndCareDate.IsNull)
                    {
                        tooltipText += String.Format("- {0} ({1:dd.MM.yyyy} - {2:dd.MM.yyyy}) -> \r\n",
                                                     pt.Post.DisplayName,
                                                     pt.BeginCareDate.Value, pt.EndCareDate.Value);
                    }
                    else
                    {
                        tooltipText += String.Format("- {0} ({1:dd.MM.yyyy} - ... )",
                                                     pt.Post.DisplayName,
                                                     pt.BeginCareDate.Value);
                    }
                }
                toolTip3.SetToolTip(PostTreatHistory, tooltipText);
            }

            // The button to change the post shows only when the episode's post differs from the
            // current post, compared with Equals so that two nulls count as equal.
            ChangePostTreatButton.Visible = !Equals(MedicalExaminationData.GetAttribute(MEDICAL_EPISODE.sipPost), CurrentPost);

            // The dispensary button is enabled only after the final diagnosis is set, and it is
            // shown only while no current dispensary init exists.
            DInitButton.Enabled = !MedicalExaminationData.SetDTClinicalDiagnosis.IsNull;
            DInitButton.Visible = MedicalExaminationData.CurrentDispanserisationInit == null;
            // TNMS entry is enabled only for a set code that LocalConfiguration counts as an
            // oncology diagnosis. The lock below may turn it off again.
            TNMSMaskedTextBox.Enabled = !MedicalExaminationData.Mkb.IsNull && LocalConfiguration.IsOnkDiagnosis(MedicalExaminationData.Mkb.Value);
            AddFromAnamnesisWinUIButton.Visible = CurrentPost != null && CurrentDate != null;
            // The button serves two cases. When the final diagnosis is set, it changes that
            // diagnosis. Otherwise it sets the diagnosis, which needs a diagnosis text, a visit
            // purpose and a main record, plus one of these: a pregnancy event, a code starting
            // with "Z", or a sickness mode. The tooltip for pictureBox2 below states the same
            // rule.
            ChangeDiagnosisButton.Enabled =
                !MedicalExaminationData.SetDTClinicalDiagnosis.IsNull ||
                (!MedicalExaminationData.Diagnosis.IsNull &&
                 MedicalExaminationData.VisitPurpose != null &&
                 MedicalExaminationData.MedicalExaminationMain != null &&
                 (AmbulanceEvent is PREGNANCY_EVENT ||
                  (!MedicalExaminationData.Mkb.IsNull && MedicalExaminationData.Mkb.Value.StartsWith("Z")) ||
                  MedicalExaminationData.SicknessMode != null));


            // Блокируется редактирование на закрытом диагнозе
            if (!MedicalExaminationData.SetDTClinicalDiagnosis.IsNull)
            {
                // Once the final diagnosis is set, every input that could change it is disabled,
                // including the TNMS box enabled above. Nothing in this method turns them back on.
                AddFromAnamnesisWinUIButton.Enabled =
                    mkbCodeLinkBox.Enabled =
                    DiagnosisDescrTextBox.Enabled =
                    DiagnosisTextBox.Enabled =
                    TNMSMaskedTextBox.Enabled =
                    MkbExternalLinkBox.Enabled =
                    TypeTrauma.Enabled =
                    PrTravmDiagnosLinkBox.Enabled =
                    CDStatusDateBox.Enabled =
                    VisitPurposeLinkBox.Enabled =
                    HIVLinkBox.Enabled =
                    ActiveFindDiagnosCheckBox.Enabled = false;

                // These three controls are locked through ForceReadOnly rather than Enabled.
                SicnessModeLinkBox.ForceReadOnly = PaymentTypeComboBox.ForceReadOnly = StageComboBox.ForceReadOnly = true;

                // The group box title and the button caption switch to the wording for an already
                // final diagnosis.
                groupBox1.Text = "Окончательный диагноз";
                ChangeDiagnosisButton.Text = "Изменить окончательный диагноз";
                ChangeDiagnosisButton.ForeColor = Color.Black;
            }

            // The hint leaves out the disease character only for "Z" codes. This matches the "Z"
            // branch of the enabled-state rule above.
            if (MedicalExaminationData.SetDTClinicalDiagnosis.IsNull)
                if (!MedicalExaminationData.Mkb.IsNull && MedicalExaminationData.Mkb.Value.StartsWith("Z"))
                    toolTip1.SetToolTip(pictureBox2, "Для установки окончательного диагноза необходимо указать \r\nМКБ, диагноз и цель обращения");
                else
                    toolTip1.SetToolTip(pictureBox2, "Для установки окончательного диагноза необходимо указать \r\nМКБ, диагноз, цель обращения и характер заболевания");
            else toolTip1.SetToolTip(pictureBox2, "Для изменения диагноза воспользуйтесь кнопкой \"Изменить окончательный диагноз\"");

            // Проверки для онкологического случая лечения
            OnkTreatmentAddButton.Text = MedicalExaminationData.OnkTreatmentCase == null
                ? "Внести сведения о случае лечения онко заболевания"
                : "Открыть сведения о случае лечения онко заболевания";
            // Deleting is offered only when an onko treatment case exists. The add button's
            // caption changes from "enter" to "open" in the same way.
            OnkTreatmentDeleteButton.Visible = MedicalExaminationData.OnkTreatmentCase != null;
            // The base refresh runs last, after every control state has been set.
            base.RefreshData();
        }

        /// <summary>
        /// Warns about a repeat diagnosis: an episode on the same ambulance card with the same code
        /// whose last examination falls within the last 14 days. The answer to the message is not
        /// read, so the choice goes ahead either way.
        /// </summary>
        private void CheckMKB(MKB mkb)
        {
            // AmbulanceEvent must be set, which the first RefreshData guarantees or else closes
            // the form.
            var ambulanceCard = AmbulanceEvent.AmbulanceCard;

            var q = new Query("AKUZ.MEDICAL_EXAMINATION_DATA");
            // Besides the card and the code, the query also filters on the outcome record and on
            // visit purpose code 7, using the flag form of Criterion. The date test is strict: if
            // CurrentDate is day 30, the cutoff is day 16, so an examination on day 16 does not
            // match and one on day 17 does.
            q.Condition = new Criteria
            {
                new Criterion(new Path(MEDICAL_EPISODE.sipOutcomeRecord), new ConstOperand(null), true),
                new Criterion(new Path(MEDICAL_EPISODE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(ambulanceCard.AmbulanceCardID.Value)),
                new Criterion(new Path(MEDICAL_EXAMINATION_DATA.sipVisitPurpose, VISIT_PURPOSE.siaCode), new ConstOperand(7), true),
                new Criterion(new Path(MEDICAL_EPISODE.siaMkb), new ConstOperand(mkb.MCBCode.Value)),
                new Criterion(new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate), new ConstOperand(CurrentDate.AddDays(-14)), CriterionOperator.Greater)
            };
            // Only the examination date is fetched, because the message needs nothing else. Top =
            // 1 stops at the first match.
            q.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate));
            q.Top = 1;
            var res = q.Run();
            if (res.Count > 0)
            {
                // The message shows the matched examination date and the chosen code.
                MessageBox.Show((res[0] as MEDICAL_EXAMINATION_DATA).LastMedicalExamination.ExaminationDate.Value.
                    ToString("dd.MM.yyyy") + " уже был закрыт случай с диагнозом " + mkb.MCBCode.Value, "Предупреждение",
                    MessageBoxButtons.OKCancel);
            }
        }

        /// <summary>
        /// Runs after the MKB link box is edited. A cleared box, with no MKB object selected,
        /// changes nothing.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Returns the first of allDispInits whose dispensary group equals the chosen code's
            // group, or null. The card argument plays no part in the search.
            DISPANSERISATION_INIT GetDispanserisationInit(AMBULANCE_CARD card, MKB mkb1)
            {
                DISPANSERISATION_INIT returnInit = null;

                // If the chosen code belongs to no group, dg is null and no init can match.
                var dg = MKB.MyDispGroup(mkb1.MCBCode.Value);

                foreach (var dispInit in allDispInits)
                {
                    // The init's stored group is preferred. If it has none, the group is worked
                    // out from the init's own code.
                    var ig = dispInit.DispMkbGroup ?? MKB.MyDispGroup(dispInit.Mkb.Value);
                    if (ig != null && dg != null && dg.Equals(ig))
                        return dispInit;
                }

                return returnInit;
            }
            var mkb = mkbCodeLinkBox.SelectedObject as MKB;
            if (mkb != null)
            {
                // The repeat-case warning comes first and does not block the rest of the handler.
                CheckMKB(mkb);
                // A match means the patient is already under dispensary observation for a code in
                // the same group.
                var init = GetDispanserisationInit(AmbulanceEvent.AmbulanceCard, mkb);
                if (init != null)
                {
                    // The marker icon and its tooltip name the group and the existing code. The
                    // init is kept in the tooltip's Tag.
                    pictureBox1.Visible = true;
                    toolTip2.SetToolTip(pictureBox1, @"Данный диагноз относится к группе диагнозов" + (init.DispMkbGroup?.Name?.Value ?? MKB.MyDispGroup(init.Mkb.Value).Name.Value)
                        + "\r\nПациент уже взят на Д-наблюдении с диагнозом " + init.Mkb.Value + " из этой группы" +
                        "\r\n\r\nНажмите, чтобы открыть карту Д-наблюдения");
                    toolTip2.Tag = init;
                    
                    // The new episode takes over the group, the starting status and the posting
                    // date of the existing init.
                    MedicalExaminationData.CheckUpGroup = init.CheckUpGroup;
                    MedicalExaminationData.CheckUpStatus = init.CheckUpStatusBegin;
                    MedicalExaminationData.CheckUpDateIn.Value = init.PostingDate.Value;
                }
                // The description and the diagnosis are both reset to the MKB name, which replaces
                // any text typed before.
                MedicalExaminationData.Descr.Value = mkb.Name.Value;
                MedicalExaminationData.Diagnosis.Value = mkb.Name.Value;
                // An existing TNMS value is kept as a suffix. For example, the name "Tumour" with
                // TNMS "T1N0M0" gives "Tumour.T1N0M0", the form that TNMSMaskedTextBox_OnEdited
                // later rewrites.
                if (!MedicalExaminationData.TNMS.IsNull && !MedicalExaminationData.TNMS.IsEmpty)
                {
                    MedicalExaminationData.Diagnosis.Value = MedicalExaminationData.Diagnosis.Value + "." + MedicalExaminationData.TNMS.Value;
                }
                // Both text boxes are refreshed here because the data was changed directly rather
                // than through them.
                DiagnosisTextBox.RefreshData();
                DiagnosisDescrTextBox.RefreshData();
                // ApplyChosenMkb reads MedicalExaminationData.Mkb, which this handler does not
                // assign itself, and it runs after the texts are final.
                ApplyChosenMkb(mkb.MCBCode.Value);
            }

        }

        /// <summary>
        /// The rest of a code's choice, once the episode's code and texts are set (by the link box or from the anamnesis):
        /// a code other than a trauma (S, T) clears the trauma data, the last examination mirrors the code and texts, and
        /// the dispensary fields and the controls follow the code.
        /// </summary>
        private void ApplyChosenMkb(string mkbCode)
        {
            // Если выбрали не травму, то очистить объекты, связанные с травмой
            if (!(mkbCode.Equals(string.Empty) ? false : (mkbCode.StartsWith("S", true, System.Globalization.CultureInfo.InvariantCulture) || mkbCode.StartsWith("T", true, System.Globalization.CultureInfo.InvariantCulture))))
            {
                // This branch runs when the code is empty or starts with neither S nor T in any
                // case. So "s12" keeps the trauma data, while "A00" or an empty code clears the
                // trauma type, the trauma, the external cause and their controls.
                MedicalExaminationData.SetAttribute(MEDICAL_EXAMINATION_DATA.sichTraumaType.ToPath(), null);
                MedicalExaminationData.Trauma = null;
                MedicalExaminationData.ExternalCause.Value = null;
                MkbExternalLinkBox.SelectedObject = null;
                TypeTrauma.RefreshData();
                PrTravmDiagnosLinkBox.RefreshData();
            }

            // The last examination mirrors the episode's code and texts. This happens after
            // the texts are final. A null description is stored as empty.
            MedicalExaminationData.LastMedicalExamination.Mkb.Value = MedicalExaminationData.Mkb.Value;
            MedicalExaminationData.LastMedicalExamination.Diagnosis.Value = MedicalExaminationData.Diagnosis.Value;
            MedicalExaminationData.LastMedicalExamination.Descr.Value = MedicalExaminationData.Descr.IsNull ? string.Empty : MedicalExaminationData.Descr.Value;
            // The form is marked dirty before the dispensary fields are set and before the
            // controls are refreshed.
            SetDirty();
            // The dispensary fields are set from the code that was passed in, not from
            // MedicalExaminationData.Mkb.
            ArmExtension.SetDispInitFieldsInMEData(MedicalExaminationData, mkbCode, this);
            RefreshControlsAfterMKBChanged();
        }

        /// <summary>
        /// Brings the trauma panel, the onko panel and the dispensary inits into line with the
        /// episode's code. With no code set, it leaves every control as it is.
        /// </summary>
        private void RefreshControlsAfterMKBChanged()
        {
            if (!MedicalExaminationData.Mkb.IsNull)
            {
                var mkbCode = MedicalExaminationData.Mkb.Value;
                // This is the same S/T test as in ApplyChosenMkb, case-insensitive, with an empty
                // code counting as no trauma.
                var isTrauma = (!mkbCode.Equals(string.Empty) && (mkbCode.StartsWith("S", true,
                                                                                     System.Globalization.
                                                                                               CultureInfo.
                                                                                               InvariantCulture) ||
                                                                  mkbCode.StartsWith("T", true,
                                                                                     System.Globalization.
                                                                                               CultureInfo.
                                                                                               InvariantCulture)));
                // The trauma panel is expanded or collapsed to match the code, then refreshed and
                // enabled only for a trauma code.
                TraumaCollapsePanel.ManualStateChange(isTrauma ? CheckState.Checked : CheckState.Unchecked);

                TraumaCollapsePanel.RefreshData();
                TraumaCollapsePanel.Enabled = isTrauma;
                // The trauma inputs need a trauma code and no final diagnosis. This keeps them
                // locked in the same way as RefreshData.
                MkbExternalLinkBox.Enabled = TypeTrauma.Enabled = PrTravmDiagnosLinkBox.Enabled = !MedicalExaminationData.Mkb.IsNull &&
                                                                                                  isTrauma &&
                                                                                                  MedicalExaminationData.
                                                                                                         SetDTClinicalDiagnosis.IsNull;

                // The icon and the register flag are reset on every call, so a non-oncology code
                // leaves the button without an image and the flag false.
                OnkoWinUIButton.Image = null;
                isDiagnosisInOnkoRegister = false;
                if (LocalConfiguration.IsOnkDiagnosis(mkbCode))
                {
                    //  проверка, что диагноз находится в карте "отказ/подтверждение диагноза"
                    var onkRegistry = AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry;
                    // The patient may have no onko registry, or a registry without movement cards.
                    // Either case falls through to the plain icon.
                    if (onkRegistry != null && onkRegistry.OnkMovementCards != null)
                    {
                        foreach (var movementCard in onkRegistry.OnkMovementCards)
                        {
                            // The code counts as registered if any movement card has it as a
                            // confirmed or distrusted MKB. The first such card is enough.
                            if ((!movementCard.ConfirmMKB.IsEmpty && movementCard.ConfirmMKB.Value == mkbCode) ||
                                (!movementCard.DistrustMKB.IsEmpty && movementCard.DistrustMKB.Value == mkbCode))
                            {
                                OnkoWinUIButton.Image = Properties.Resources.on_16_green;
                                OnkoWinUIButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                isDiagnosisInOnkoRegister = true;
                                break;
                            }
                        }
                    }
                    // An oncology code not found in the register gets the plain icon instead of
                    // the green one.
                    if (!isDiagnosisInOnkoRegister)
                    {
                        OnkoWinUIButton.Image = Properties.Resources.on_16;
                        OnkoWinUIButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }

                    // For an oncology code the onko panel is enabled and expanded. Any other code
                    // disables and collapses it.
                    OnkoCollapsePanel.Enabled = true;
                    OnkoCollapsePanel.ManualStateChange(CheckState.Checked);
                }
                else
                {
                    OnkoCollapsePanel.Enabled = false;
                    OnkoCollapsePanel.ManualStateChange(CheckState.Unchecked);
                }

                // Dispensary inits are rebuilt after each change of code, and the first
                // RefreshData also calls this method.
                RefreshDispInits();
            }
        }

        /// <summary>
        /// Lets the user take a code and text from an earlier record of the patient. Unlike the
        /// link-box path, it does not run the repeat-case check or the dispensary group lookup.
        /// </summary>
        private void AddFromAnamnesisWinUIButton_Click(object sender, EventArgs e)
        {
            // Without an ambulance card, nothing happens.
            AMBULANCE_CARD card = AmbulanceEvent.AmbulanceCard;
            if (card != null)
            {
                // The archive lists ambulance card records, is sorted by MKB, and returns the
                // picked object because NeedReturnObject is set.
                var form = new PatientArxiveForm(new List<string> { "AKUZ.AMBULANCE_CARD_RECORD" },
                                                 PatientArxiveForm.ArchiveSort.Mkb, false);
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                form.NeedReturnObject = true;
                // With a current post, the archive opens for that post and the patient is set
                // afterwards. Otherwise it opens for the main LPU and the patient together.
                if (CurrentPost != null)
                {
                    form.Init(CurrentPost);
                    form.Patient = card.Patient;
                }
                else
                {
                    form.Init(LocalConfiguration.LpuMain, card.Patient);
                }

                // A cancelled archive returns null, and then nothing changes.
                var obj = OpenFormProcess.Run(form, true, true) as BaseObject;
                // Both values start empty. Only a non-empty code found below leads to an update.
                var diagnosisMkb = "";
                var diagnosisText = "";
                if (obj != null)
                {
                    // The picked object can be of several kinds. Each is fetched for its code and
                    // text only, and the checks run in order, so a later match overwrites the
                    // values of an earlier one.
                    if (BaseObject.IsInheritedFrom("AKUZ.DIAGNOSIS", obj.KernelId.Entity, false))
                    {
                        var dg = obj as DIAGNOSIS;
                        dg.FetchAttributes.Add(DIAGNOSIS.siaMkb.ToPath());
                        dg.FetchAttributes.Add(DIAGNOSIS.siaDiagnosis.ToPath());
                        dg.Fetch(false);
                        if (!dg.Mkb.IsNull)
                            diagnosisMkb = dg.Mkb.Value;
                        if (!dg.Diagnosis.IsNull)
                            diagnosisText = dg.Diagnosis.Value;
                    }
                    var me = (obj as MEDICAL_EXAMINATION);
                    if (me != null)
                    {
                        // Here the fetch list is replaced with a new collection. The other kinds
                        // add to their existing list.
                        me.FetchAttributes = new PathsCollection();
                        me.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMkb.ToPath());
                        me.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosis.ToPath());
                        me.Fetch(false);
                        if (!me.Mkb.IsNull)
                            diagnosisMkb = me.Mkb.Value;
                        if (!me.Diagnosis.IsNull)
                            diagnosisText = me.Diagnosis.Value;
                    }
                    else
                    {
                        var diagnRes = obj as DIAGNOSTICS_RESULTS;
                        if (diagnRes != null)
                        {
                            diagnRes.FetchAttributes.Add(DIAGNOSTICS_RESULTS.siaMkb);
                            diagnRes.FetchAttributes.Add(DIAGNOSTICS_RESULTS.siaDiagnosis);
                            diagnRes.Fetch(false);
                            if (!diagnRes.Mkb.IsNull)
                                diagnosisMkb = diagnRes.Mkb.Value;
                            if (!diagnRes.Diagnosis.IsNull)
                                diagnosisText = diagnRes.Diagnosis.Value;
                        }
                    }
                    // The update happens only when a code was found. The text may still be empty,
                    // and then the diagnosis and the description are cleared.
                    if (!diagnosisMkb.Equals(""))
                    {
                        MedicalExaminationData.Mkb.Value = diagnosisMkb;
                        MedicalExaminationData.Diagnosis.Value = diagnosisText;
                        MedicalExaminationData.Descr.Value = diagnosisText;
                        // Any TNMS value is appended as a ".TNMS" suffix, as in the link-box path.
                        if (!MedicalExaminationData.TNMS.IsEmpty)
                        {
                            MedicalExaminationData.Diagnosis.Value = MedicalExaminationData.Diagnosis.Value + "." + MedicalExaminationData.TNMS.Value;
                        }
                        DiagnosisDescrTextBox.RefreshData();
                        // TNMS entry is enabled only for an oncology code, decided here from the
                        // picked code.
                        if (LocalConfiguration.IsOnkDiagnosis(diagnosisMkb))
                        {
                            TNMSMaskedTextBox.Enabled = true;
                        }
                        else
                        {
                            TNMSMaskedTextBox.Enabled = false;
                        }
                        // The common steps follow, with the code and texts already stored on the
                        // episode.
                        ApplyChosenMkb(diagnosisMkb);
                    }
                }
            }

        }

        /// <summary>
        /// Keeps the diagnosis text's TNMS suffix in step with the TNMS box. With no code set,
        /// edits are ignored.
        /// </summary>
        private void TNMSMaskedTextBox_OnEdited(object sender, EventArgs e)
        {
            if (!MedicalExaminationData.Mkb.IsNull)
            {
                if (!MedicalExaminationData.TNMS.IsEmpty)
                {
                    // With no diagnosis text, the TNMS value becomes the whole text.
                    if (MedicalExaminationData.Diagnosis.IsEmpty)
                    {
                        MedicalExaminationData.Diagnosis.Value = MedicalExaminationData.TNMS.Value;
                    }
                    else
                    {
                        // Everything after the last dot is treated as the old suffix. For example,
                        // "Tumour.T1N0" with TNMS "T2N0" becomes "Tumour.T2N0", and "Tumour"
                        // becomes "Tumour.T2N0".
                        int ind = MedicalExaminationData.Diagnosis.Value.LastIndexOf('.');
                        if (ind != -1)
                            MedicalExaminationData.Diagnosis.Value = MedicalExaminationData.Diagnosis.Value.Substring(0, ind) + "." + MedicalExaminationData.TNMS.Value;
                        else
                            MedicalExaminationData.Diagnosis.Value = MedicalExaminationData.Diagnosis.Value + "." + MedicalExaminationData.TNMS.Value;
                    }
                    DiagnosisTextBox.RefreshData();
                }
                else
                {
                    // An emptied TNMS restores the plain MKB name, which drops the suffix. If no
                    // MKB object is selected in the link box, the text stays as it is.
                    var mkb = mkbCodeLinkBox.SelectedObject as MKB;
                    if (mkb != null)
                    {
                        mkbCodeLinkBox.RefreshData();
                        MedicalExaminationData.Diagnosis.Value = mkb.Name.Value;
                        DiagnosisTextBox.RefreshData();
                    }
                }
            }
        }
    }
}
