/*
 * Handles the medical certificate form's grid of servdata rows and its FSS-related commands. While
 * the grid has focus, keystrokes delete the selected row, copy it into a new row, or add a row
 * from a patient picked in a modal list. Each new row then gets its relation, treatment type and
 * dates defaulted from the latest prolongation and from the other rows. Context commands and
 * ExecCommand add and run FSS processes, validating or saving the certificate first and merging
 * their output back into the form. GetRequiredAttributes lists the paths the form needs loaded for
 * display, printing and sending.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public partial class MedicalCertificateForm : AKUZDataForm
    {
        #region Свойства главного меню

        /// <summary>
        /// Intercepts keys only while the servdata grid has focus. Returning true consumes the key;
        /// otherwise the base form handles it as usual.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (servDataDbcDataGridView.Focused)
            {
                // Short-circuit evaluation means each helper runs only for its own key. When a
                // helper returns false (grid read-only or no row selected), the key falls through
                // to the base handler. The second test compares against the exact combined value
                // of those flags, not against any one of them.
                if ((keyData == Keys.Delete && deleteServData())
                    || (keyData == (Keys.Control | Keys.Space | Keys.Back | Keys.MButton | Keys.LButton)
                        && createServDataFromRow()))
                    return true;

                // Insert is consumed even when the grid is read-only and the helper does nothing.
                if (keyData == Keys.Insert)
                {
                    createServDataFromPatients();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Removes the selected row from the certificate's servdata collection. Returns false when
        /// the grid is read-only or no row of that type is selected, so the caller lets the key
        /// through.
        /// </summary>
        private bool deleteServData()
        {
            if (servDataDbcDataGridView.ForceReadOnly)
                return false;

            var medcertServData = servDataDbcDataGridView.SelectedObject as AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA;
            if (medcertServData != null)
            {
                MedicalCertificate.MedicalCertificateServdatas.Remove(medcertServData);
                // Reloads the grid from the collection so the removed row disappears, then marks
                // the form changed so the removal is saved with the certificate.
                servDataDbcDataGridView.RefreshData();
                SetDirty();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lets the user pick one patient with the same real address as the certificate's patient
        /// and turns that patient into a new servdata row. Names, birthday and SNILS come from the
        /// patient; diagnosis and cause come from the certificate.
        /// </summary>
        private void createServDataFromPatients()
        {
            // Returns without opening the list when the grid is read-only.
            if (servDataDbcDataGridView.ForceReadOnly)
                return;

            // The list opens on the PATIENT entity with a preferred filter, single selection and
            // no saved list state. FetchAttributes loads just the fields copied below, including
            // SNILS through its child object.
            StandardListFormParameters p = new StandardListFormParameters();

            p.Entity = "AKUZ.PATIENT";
            p.Context = "Filter UI";
            p.SaveListState = false;
            var patientAddress = MedicalCertificate.AmbulanceEvent.AmbulanceCard.Patient.AddressReal;
            // The filter compares each patient's real-address reference with the address object of
            // the certificate's patient.
            p.PreferedFilterLexem = new Criterion(new Path(AKUZ.Entities.PATIENT.sipAddressReal), new BaseObjectOperand(patientAddress, null));
            p.MultiSelect = false;
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaLastName));
            fetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaFirstName));
            fetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaFatherName));
            fetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaBirthday));
            fetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipSex));
            fetchAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils }));
            p.FetchAttributes = fetchAttributes;

            // Anything other than a PATIENT, such as a cancelled dialog, adds no row. The grid is
            // still refreshed and the form marked dirty below.
            object selectPatientObject = OpenListProcess.OpenListModal(p);
            if (selectPatientObject is AKUZ.Entities.PATIENT)
            {
                var patientObject = (AKUZ.Entities.PATIENT)selectPatientObject;
                // AddNewChild creates the row inside the certificate's collection, so it is
                // already part of the certificate before its fields are filled.
                var medCertServData = (AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA)MedicalCertificate.MedicalCertificateServdatas.AddNewChild();
                // Names are stored in upper case; a null name stays null because of the
                // null-conditional call.
                medCertServData.LastName.Value = patientObject.LastName.Value?.ToUpper();
                medCertServData.FirstName.Value = patientObject.FirstName.Value?.ToUpper();
                medCertServData.FatherName.Value = patientObject.FatherName.Value?.ToUpper();
                medCertServData.Diagnos.Value = MedicalCertificate.MKBCode.Value;
                // The FSS diagnosis uses the code mapped by the FSS module when the module has a
                // mapping table and the mapping returns a value. Otherwise it falls back to the
                // certificate's own MKB code.
                medCertServData.FssDiagnosis.Value = MedCertFssIntegrationClientModule.PrivateMkbCodes?.GetMkbForFss(MedicalCertificate.MKBCode.Value) ?? MedicalCertificate.MKBCode.Value;
                medCertServData.ServReason = MedicalCertificate.MedicalCertificatesCauses;
                medCertServData.Snils.Value = patientObject.SNILS.SnilsID.Value;
                // Birthday is copied only when set; otherwise the new row's field stays null.
                if (!patientObject.Birthday.IsNull)
                    medCertServData.Birthday.Value = patientObject.Birthday.Value;

                // Called with the new row so only that row gets defaults. Its dates are still
                // empty here, so they come from the latest prolongation if there is one.
                fillServDatasPeriod(medCertServData);
            }
            // Runs whether or not a patient was chosen.
            servDataDbcDataGridView.RefreshData();
            SetDirty();
        }

        /// <summary>
        /// Duplicates the selected row. Names, birthday, SNILS, reason, relation and both diagnoses
        /// are copied; Date1, Date2 and treatment type are not, so fillServDatasPeriod fills them
        /// for the new row. Returns false when the grid is read-only or nothing is selected.
        /// </summary>
        private bool createServDataFromRow()
        {
            if (servDataDbcDataGridView.ForceReadOnly)
                return false;

            var prevServData = servDataDbcDataGridView.SelectedObject as AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA;
            if (prevServData != null)
            {
                // The new row is created in the collection before copying, so it already exists
                // when fillServDatasPeriod queries the collection.
                var newServData = (AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA)MedicalCertificate.MedicalCertificateServdatas.AddNewChild();

                PathsCollection atts = new PathsCollection();
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaLastName);
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaFirstName);
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaFatherName);
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaBirthday);
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaSnils);
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.sipServReason);
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.sipServRelation);
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaDiagnos);
                atts.Add(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaFssDiagnosis);
                // Only the attributes listed in atts are copied from the previous row to the new
                // one.
                Utilities.CopyFields((BaseObject)prevServData, (BaseObject)newServData, atts, null);
                fillServDatasPeriod(newServData);

                // Reloads the grid so the added row shows, then marks the form changed.
                servDataDbcDataGridView.RefreshData();
                SetDirty();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills empty fields with defaults. Given a row, only that row is touched and an empty
        /// treatment type becomes 1. Given null, every row in the certificate is processed and
        /// treatment type is left unchanged. The latest prolongation and the relation default are
        /// each computed once, before any row is changed.
        /// </summary>
        private void fillServDatasPeriod(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA newServData)
        {
            // Получить последнее продление
            var c1 = new ChildCount(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, new First(Step.CurrentObject));
            // The order key is the prolongation's signature object. The result is null when the
            // certificate has no prolongations, and then no dates are filled.
            c1.AddLexemToOrderBy(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject, true);
            var lastProl = c1.Evaluate(MedicalCertificate, null) as AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION;

            // Получить родство последней записи, пустые пропуская
            var c2 = new ChildCount(AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas, new First(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.sipServRelation),
                                    new Criterion(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.sipServRelation, new ConstOperand((ConstOperand)null), true));
            // c2 yields the relation of the first row in this order among rows whose relation is
            // set. The row ID is the final tie-breaker, so rows with equal dates still give a
            // fixed result.
            c2.AddLexemToOrderBy(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaDate1, true); // Заполнять начиная с последних дат
            c2.AddLexemToOrderBy(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaDate2, true);
            c2.AddLexemToOrderBy(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaMedicalCertificateServdataID);
            // Lexem.AsValue unwraps the evaluated result. If no row has a relation, or the value
            // is not an ENUMS, lastServRelation is null and empty relations stay unset.
            var lastServRelation = Lexem.AsValue(c2.Evaluate(MedicalCertificate, null)) as VCLib.Entities.ENUMS;

            if (newServData != null)
            {
                // An already set relation, such as one copied from the selected row, is kept.
                if (newServData.ServRelation == null)
                    newServData.ServRelation = lastServRelation;
                if (newServData.TreatmentType.IsNull)
                    newServData.TreatmentType.Value = 1;

                // Dates are filled only when both are empty: a row with Date1 set and Date2 empty
                // keeps both as they are. Date1 takes the prolongation start date with its time
                // part dropped; Date2 takes the prolongation date attribute as stored.
                if (newServData.Date1.IsNull && newServData.Date2.IsNull && lastProl != null)
                {
                    newServData.SetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaDate1, lastProl.ProlongationStartDate.Date);
                    newServData.SetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaDate2,
                                             lastProl.GetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate));
                }
            }
            else
            {
                // Applies the same relation and date rules to every row, without the treatment
                // type default.
                foreach (AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA medcertServData in MedicalCertificate.MedicalCertificateServdatas)
                {
                    if (medcertServData.ServRelation == null)
                        medcertServData.ServRelation = lastServRelation;

                    if (medcertServData.Date1.IsNull && medcertServData.Date2.IsNull && lastProl != null)
                    {
                        medcertServData.SetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaDate1, lastProl.ProlongationStartDate.Date);
                        medcertServData.SetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaDate2,
                                                     lastProl.GetAttribute(AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate));
                    }
                }
            }
            // Refresh repaints the grid control; it does not reload rows the way RefreshData does
            // in the callers.
            servDataDbcDataGridView.Refresh();
        }

        /// <summary>
        /// Built once and cached in contextCommands, so later calls return the same collection.
        /// Whether the FSS module is loaded is checked only on that first build.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                if (contextCommands == null)
                {
                    contextCommands = base.ContextCommands;

                    if (MedCertFssIntegrationClientModule.IsLoaded)
                    {
                        MedCertFssIntegrationClientModule.AppendFssCommands(contextCommands);

                        // The sign and unsign commands are added only alongside the FSS commands,
                        // with captions and icons taken from the AKUZ.Client resources.
                        contextCommands.AddToAll(signCommand, "AKUZ.Client", "AKUZ.Client.Resources.signed.ico",
                                            "Подписать лист нетрудоспособности", CommandDisplayStyle.Default,
                                            System.Windows.Forms.TextImageRelation.ImageBeforeText, true);

                        contextCommands.AddToAll(unSignCommand, "AKUZ.Client", "AKUZ.Client.Resources.Error_6206.ico",
                                            "Удалить подпись листа нетрудоспособности", CommandDisplayStyle.Default,
                                            System.Windows.Forms.TextImageRelation.ImageBeforeText);
                    }
                }
                return contextCommands;
            }
        }

        /// <summary>
        /// Intercepts process commands by their ProcessName and sends everything else to the base
        /// form.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            var cmd = command as ProcessCommand;

            if (cmd != null)
            {
                // For the duration of this command, validation runs in a context named after the
                // process. The finally block restores the previous context on every exit path,
                // including the returns inside the switch and exceptions.
                var previousValidationContext = ValidationContext;
                ValidationContext = new ValidationContext { Context = cmd.ProcessName };
                try
                {
                    switch (cmd?.ProcessName)
                    {
                    // These names are matched as literal strings. For them, the process runs on
                    // the in-memory certificate without saving it first. Nothing happens if
                    // validation fails, and null is returned either way.
                    case "MedCertFssCheckPreviousProcessName":
                    case "MedCertFssCheckDuplicateProcessName":
                    case "MedCertFssLoadProcessName":
                    case "MedCertFssDiscardProcessName":
                    {
                        if (IsValid())
                        {
                            // Static fields are refilled first with the FSS-mapped MKB code, which
                            // is null when the module has no mapping table, so the process sees
                            // current values.
                            MedicalCertificate.FillStaticFields(null, MedCertFssIntegrationClientModule.PrivateMkbCodes?.GetMkbForFss(MedicalCertificate.MKBCode.Value));

                            // The process works on the form's own certificate object, passed as
                            // its Object.
                            Process p = new Process(cmd.Process) { Object = MedicalCertificate};

                            var output = p.Run();

                            // The process returns results by parameter name. A missing entry or a
                            // value of another type gives null, and that step is skipped.
                            AKUZ.Entities.MEDICAL_CERTIFICATE c = output["MedicalCertificateIdParameter"] as AKUZ.Entities.MEDICAL_CERTIFICATE;

                            if (c != null)
                            {
                                // Overwrite mode lets values from the returned certificate replace
                                // the form's values. The form then loads any attributes it needs,
                                // redraws and is marked changed.
                                this.MedicalCertificate.MergeFrom(c, MergeOverwriteMode.Overwrite, null);
                                NeedMoreData();
                                RefreshData();
                                SetDirty();
                            }

                            AKUZ.Entities.MEDICAL_CERTIFICATE_FSS_INFO i = output["MedicalCertificateFssInfoParameter"] as AKUZ.Entities.MEDICAL_CERTIFICATE_FSS_INFO;
                            if (i != null)
                            {
                                // GetRealList adds the FSS info record directly to the underlying
                                // list; then only that list view is refreshed.
                                MedicalCertificate.MedicalCertificateFssInfo.GetRealList().Add(i);
                                FSSInfoVcLibListView.RefreshData();
                            }
                        }

                        return null;
                    }

                    // These processes run through the base handler only after the certificate is
                    // saved. If saving fails, nothing runs and null is returned.
                    case "MedCertFssSendProcessName":
                    case "MedCertFssGetNumberProcessName":
                    case "MedCertCreateXmlProcessName":
                    {
                        if (DoSave())
                        {
                            // After the process runs, the form reloads its data and announces its
                            // state change before returning the base result.
                            var r = base.ExecCommand(command);
                            DoRefresh();
                            this.SendFormStateChanged();
                            return r;
                        }
                        return null;
                    }
                    }
                }
                finally
                {
                    ValidationContext = previousValidationContext;
                }
            }

            // Reached by non-process commands and by process commands whose names match no case
            // above. For the latter, the validation context has already been restored.
            return base.ExecCommand(command);
        }

        #endregion

        /// <summary>
        /// Adds the paths this form needs on top of the base list and returns that same collection.
        /// The context argument is passed only to the base call, so the added paths are the same
        /// for every context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            // Patient details are reached through the record's event, its ambulance card and the
            // card's patient.
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                           AKUZ.Entities.PATIENT.siaLastName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                           AKUZ.Entities.PATIENT.siaFirstName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                           AKUZ.Entities.PATIENT.siaFatherName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                           AKUZ.Entities.PATIENT.siaBirthday }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                           AKUZ.Entities.PATIENT.sipSex, BaseObject.SSDisplayName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                           AKUZ.Entities.PATIENT.sipSNILS,
                                           AKUZ.Entities.SNILS.siaSnils }));
            // StepAs treats the event as AKUZ.EMERGENCY_EVENT for the steps that follow, giving
            // access to the registration's medical card number and the calculated number.
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           new StepAs("AKUZ.EMERGENCY_EVENT"),
                                           AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration,
                                           AKUZ.Entities.MOVEMENT.siaMedCardNumber }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           new StepAs("AKUZ.EMERGENCY_EVENT"),
                                           AKUZ.Entities.EMERGENCY_EVENT.siaCalcNumberIB }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.siaNumber }));
            // Step.All here requests every attribute of the closing record; the same is done below
            // for each prolongation and each servdata row.
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.silMedicalCertificateClose, PriteTra.Expression.Step.All }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.silMedicalCertificateClose, AKUZ.Entities.MEDICAL_RECORD.sipPost,
                                           AKUZ.Entities.POST.siaMchdFssID }));

            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, PriteTra.Expression.Step.All }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas, PriteTra.Expression.Step.All }));
            pc.Add(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.siaOnCareSnils));
            // Step.All on its own covers the direct attributes of the certificate itself.
            pc.Add(new Path(Step.All));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                           AKUZ.Entities.PATIENT.siaFIO }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipSex, VCLib.Entities.ENUMS.siaShortName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipSex, VCLib.Entities.ENUMS.siaCode }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipMedicalCertificatesCauses, VCLib.Entities.ENUMS.siaShortName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.siaEventDate }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.siacPatientAge }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                           AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                           AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                                           AKUZ.Entities.PATIENT.sipAddressReal,
                                           AKUZ.Entities.PATIENT_ADDRESS.siaCityAddress }));
            // Organization data is reached from the post through division, branch and main LPU:
            // name, addresses, division type and OGRN code.
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost,
                                           AKUZ.Entities.RESOURCE.sipDivision,
                                           AKUZ.Entities.DIVISION.sipBranch,
                                           AKUZ.Entities.BRANCH.sipLpuMain,
                                           AKUZ.Entities.LPU_MAIN.siaName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost,
                                           AKUZ.Entities.RESOURCE.sipDivision,
                                           AKUZ.Entities.DIVISION.sipBranch,
                                           AKUZ.Entities.BRANCH.siaAddressString }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost,
                                           AKUZ.Entities.RESOURCE.sipDivision,
                                           AKUZ.Entities.DIVISION.siaAdress }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost,
                                           AKUZ.Entities.RESOURCE.sipDivision,
                                           AKUZ.Entities.DIVISION.sipDivisionType }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost,
                                           AKUZ.Entities.RESOURCE.sipDivision,
                                           AKUZ.Entities.DIVISION.sipBranch,
                                           AKUZ.Entities.BRANCH.sipLpuMain,
                                           AKUZ.Entities.LPU_MAIN.siaOGRNCode }));

            // Only the printed-object attribute of each forms-corruption child is requested.
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateFormsCorruptions,
                                           AKUZ.Entities.MEDICAL_CERTIFICATE_FORMS_CORRUPTION.siaPrintedObject }));

            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations,
                                           AKUZ.Entities.MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                                           AKUZ.Entities.RESOURCE.sipSpeciality,
                                           AKUZ.Entities.SPECIALITY.siaShortName }));

            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost,
                                           AKUZ.Entities.RESOURCE.sipSpeciality,
                                           AKUZ.Entities.SPECIALITY.siaShortName }));

            #region ПОЛЯ процесса отправки
            // Fields used by the sending process: the MSE info record, care data, the change-cause
            // name, and the ages, relation and names of the first and second sick servdata rows.
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.silMedicalCertificateMseInfo, Step.All }));
            pc.Add(new Path(AKUZ.Entities.MEDICAL_CERTIFICATE.siaOnCare));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipCausesCodeIzm, VCLib.Entities.ENUMS.siaShortName }));

            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipFirstSickServData, AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaAgeYears }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipFirstSickServData, AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaAgeMonths }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipFirstSickServData,
                                           AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.sipServRelation,
                                           VCLib.Entities.ENUMS.siaShortName }));

            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipSecondSickServData, AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaAgeYears }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipSecondSickServData, AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaAgeMonths }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipSecondSickServData, AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaLastName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipSecondSickServData, AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaFirstName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipSecondSickServData, AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.siaFatherName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipSecondSickServData,
                                           AKUZ.Entities.MEDICAL_CERTIFICATE_SERVDATA.sipServRelation,
                                           VCLib.Entities.ENUMS.siaShortName }));
            #endregion

            // Signature links of the record and of the closing record, the worker's name and FSS
            // ID via the post, and the certificate signature's reference and signature object.
            pc.Add(AKUZ.Entities.MEDICAL_RECORD.silRecordSign);
            pc.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.silHospitalStandartRouteLink);
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.silMedicalCertificateClose, AKUZ.Entities.MEDICAL_RECORD.silRecordSign }));

            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.siaMchdFssID }));

            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipObjectSignature, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.siaRefUri }));
            pc.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_CERTIFICATE.sipObjectSignature, AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.sichSignatureObject }));

            return pc;
        }
    }
}
