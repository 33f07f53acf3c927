/*
 * Builds and exchanges lists of patients attached to the local medical organization, as four named
 * server processes. For a monthly header it queries ambulance cards whose patients have a
 * qualifying registration and an in-force OMS policy for the header's insurer. It turns each card
 * into a data row with contact children and saves the header and rows in one batch. A single
 * stored row can be rebuilt from its card by the same rules. Two other processes hand work to
 * stored procedures inside the server transaction: one returns XML documents that are packed into
 * a zip, and the other loads an act file back. Prepare runs the row builders and only marks the
 * SQL processes as needing a transaction, which Execute then uses; the shared Amc query supplies
 * the card attributes both builders read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VCLib.Common;
using PriteTra.Common.Fields;
using AKUZ.MessageObjects;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Common.Logging;
using PriteTra.LogFile;
using System.Data;
using System.Threading;
using System.Xml;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Processing;
using System.Xml.Linq;
using PriteTra.Common;
using PriteTra.Parsing;
using PriteTra.Server;

namespace AKUZ.Server
{
    /// <summary>
    /// Dispatch is by process name: each key added in GetProcessKeys must match one of the string
    /// cases in Prepare or Execute, or the process does nothing in this handler.
    /// </summary>
    class AttachedListProcessHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            // The base keys come first. Each added key pairs a process name with an entity name;
            // the two stored-procedure processes use null, since their object is a Guid or a
            // SyncObject rather than an entity.
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey("CreateListAttachedProcessName", "AKUZ.UNLOADING_ATTACHED_HEADER"));
            processKeys.Add(new ProcessKey("PatientUpdateProcessName", "AKUZ.UNLOADING_ATTACHED_DATA"));
            processKeys.Add(new ProcessKey("UnloadingPatientsCreateXMLProcessName", (string)null));
            processKeys.Add(new ProcessKey("ProcessingActProcessName", (string)null));

            return processKeys;
        }
        /// <summary>
        /// The two row-building processes run to completion here. The two stored-procedure
        /// processes only get NeedTransaction set, because their Execute step takes the current
        /// transaction from ServerProcessor.GetTransaction.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string name = process.Name;
            switch (name)
            {
                case "CreateListAttachedProcessName":
                    CreateListAttached(process, processOutput);
                    break;
                case "PatientUpdateProcessName":
                    PatientUpdate(process, processOutput);
                    break;
                // Any name not handled by either switch passes through with no effect.
                default:
                    switch (name)
                    {
                        case "ProcessingActProcessName":
                        case "UnloadingPatientsCreateXMLProcessName":
                            process.NeedTransaction = true;
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Only the stored-procedure processes do work here; the row builders have already finished
        /// in Prepare.
        /// </summary>
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "UnloadingPatientsCreateXMLProcessName":
                    UnloadingPatientsCreateXML(process, processOutput);
                    break;
                case "ProcessingActProcessName":
                    ProcessingAct(process, processOutput);
                    break;
            }
        }

        /// <summary>
        /// Fills the header passed as the process object with one UNLOADING_ATTACHED_DATA row per
        /// matching card for the month in YEAR and MONTH, saves everything and returns the header
        /// under "access". Problems in a card's data do not stop the run; they are collected as
        /// text in that row's Error field. A thrown exception stops the run, logs the card being
        /// handled and returns only a warning, so nothing is saved.
        /// </summary>
        private void CreateListAttached(Process process, ProcessOutput processOutput)
        {
            // Holds the card currently being processed so the catch block can log which card
            // failed.
            Guid amcId = Guid.Empty;

            int codeMO;
            string error = null;
            // The FOMS code must parse as an int and be at most six characters long. Otherwise the
            // message is kept and copied into every row's Error text, but the build goes on. A
            // failed parse leaves codeMO at 0, and that 0 is later written to CODE_MO; a
            // seven-character numeric code parses and is still written.
            if (Int32.TryParse(LocalConfiguration.LpuMain.TFomsCode.Value, out codeMO))
            {
                if(LocalConfiguration.LpuMain.TFomsCode.Value.Length > 6)
                    error = "У МО код ФОМС имеет число символов больше 6";
            }
            else
                error = "Код ФОМС не удалось привести к числу";

            // The header's YEAR, MONTH and insurance company drive every filter below.
            UNLOADING_ATTACHED_HEADER header = (UNLOADING_ATTACHED_HEADER)process.Object;

            // Cut-off date: the first day of the requested month. Registrations, policies and
            // death dates are all compared against this one day. A MONTH outside 1 to 12 makes
            // this constructor throw before the try block is reached.
            DateTime d = new DateTime(header.YEAR.Value, header.MONTH.Value, 1);
            process.SetProcesStatus(0, "Сбор данных");

            Criteria cr = new Criteria();
            Criteria paramSearchCriteria;
            // A card qualifies only if a REGISTRATION exists for its patient at the local LPU,
            // with status choice 1, whose ID equals the single ID the nested top-1 query returns.
            CriterionExists existsRegistration = new CriterionExists();
            existsRegistration.EntityName = REGISTRATION._Entity;

            Criteria existsCriteria = new Criteria();
            // OwnerQueryLevel 1 ties the registration's patient to the patient of the outer
            // AMBULANCE_CARD query, one level above this exists clause.
            existsCriteria.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(AMBULANCE_CARD.sipPatient) { OwnerQueryLevel = 1 }));
            existsCriteria.Add(new Criterion(new Path(REGISTRATION.sipLpuMain), new BaseObjectOperand(LPU_MAIN._Entity, LocalConfiguration.LpuMain.LpuID.Value)));
            existsCriteria.Add(new Criterion(new Path(REGISTRATION.sichStatus), new ChoiceOperand(1, REGISTRATION._Entity, REGISTRATION.sichStatus.Name)));

            // Top-1 subquery over the patient's registrations, ordered by registration date. Its
            // one ID is compared with the outer registration's ID, so only the registration that
            // sorts first under the conditions below can satisfy the exists clause.
            QueryValue conditionQuery = new QueryValue();
            conditionQuery.Top = 1;
            conditionQuery.EntityName = REGISTRATION._Entity;
            conditionQuery.Value = new Path(REGISTRATION.siaRegistrationID);
            conditionQuery.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);

            paramSearchCriteria = new Criteria();
            // Level 2 is used here because this condition sits inside the subquery, which is
            // itself inside the exists clause, two levels below the card query.
            paramSearchCriteria.Add(new Criterion(new Path(REGISTRATION.sipPatient), new Path(AMBULANCE_CARD.sipPatient) { OwnerQueryLevel = 2 }));
            // Only registrations dated on or before the cut-off take part in the top-1 pick.
            paramSearchCriteria.Add(new Criterion(new Path(REGISTRATION.siaRegistrationDate), new ConstOperand(d), CriterionOperator.LessOrEqual));

            // Despite the variable's name, this group is built with ConditionType.Or: the
            // registration has no cancel record, or the criterion on the cancel record's status
            // holds.
            Criteria and = new Criteria(ConditionType.Or);
            and.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel), new BaseObjectOperand(REGISTRATION_CANCEL._Entity, null)));
            and.Add(new Criterion(new Path(REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.sichStatus), new ChoiceOperand(2, REGISTRATION_CANCEL._Entity, REGISTRATION_CANCEL.sichStatus.Name), true));
            paramSearchCriteria.Add(and);
            // Attachment status must be above choice 0. The next group accepts profile 1 or 2, the
            // same two profiles the per-card registration loop accepts.
            paramSearchCriteria.Add(new Criterion(new Path(REGISTRATION.sichAttachmentStatus), new ChoiceOperand(0, REGISTRATION._Entity, REGISTRATION.sichAttachmentStatus.Name), CriterionOperator.Greater));

            and = new Criteria(ConditionType.Or);
            and.Add(new Criterion(new Path(REGISTRATION.sichProfile), new ChoiceOperand(2, REGISTRATION._Entity, REGISTRATION.sichProfile.Name)));
            and.Add(new Criterion(new Path(REGISTRATION.sichProfile), new ChoiceOperand(1, REGISTRATION._Entity, REGISTRATION.sichProfile.Name)));
            paramSearchCriteria.Add(and);

            conditionQuery.Condition = paramSearchCriteria;

            existsCriteria.Add(new Criterion(new Path(REGISTRATION.siaRegistrationID), conditionQuery));
            existsRegistration.Condition = existsCriteria;
            cr.Add(existsRegistration);
            // The card itself must also belong to the local LPU.
            cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LPU_MAIN._Entity, LocalConfiguration.LpuMain.LpuID.Value)));

            // The patient must have at least one policy issued on or before the cut-off and valid
            // through it or open-ended.
            CriterionChildExists childpolicys = new CriterionChildExists();
            childpolicys.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys);
            childpolicys.EntityName = POLICY._Entity;

            paramSearchCriteria = new Criteria();
            paramSearchCriteria.Add(new Criterion(new Path(POLICY.siaIssueDate), new ConstOperand(d), CriterionOperator.LessOrEqual));
            and = new Criteria(ConditionType.Or);
            and.Add(new Criterion(new Path(POLICY.siaValidThrough), new ConstOperand(d), CriterionOperator.GreaterOrEqual));
            and.Add(new Criterion(new Path(POLICY.siaValidThrough), new ConstOperand(null)));
            paramSearchCriteria.Add(and);
            // With no insurer on the header's company, the policy condition is placed on the OMS
            // policy's own insurer field against a null AKUZ.INSURER reference; otherwise policies
            // must belong to the header's insurance company by ID.
            if (header.InsuranceCompany.Insurer == null)
                paramSearchCriteria.Add(new Criterion(new Path((new StepAs(OMS_POLICY._Entity)), OMS_POLICY.sipInsurer), new BaseObjectOperand("AKUZ.INSURER", null), true));
            else
                paramSearchCriteria.Add(new Criterion(new Path(POLICY.sipInsuranceCompany), new BaseObjectOperand(INSURANCE_COMPANY._Entity, header.InsuranceCompany.OrganizationID.Value)));

            childpolicys.Condition = paramSearchCriteria;

            cr.Add(childpolicys);

            // Cards are kept only while the patient has no death date or died after the cut-off; a
            // death on exactly the first of the month excludes the card.
            and = new Criteria(ConditionType.Or);
            and.Add(new Criterion(new Path(AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate), new ConstOperand(null)));
            and.Add(new Criterion(new Path(AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate), new ConstOperand(d), CriterionOperator.Greater));
            cr.Add(and);

            QueryResult allAmcs = Amc(cr);
            // An empty result returns a warning under "warrning" and leaves the header unsaved.
            if (allAmcs.Count == 0)
            {
                processOutput["warrning"] = "Нет данных по Вашему запросу.";
                return;
            }
            // Progress is reported about every hundredth card. With 250 cards, part is 2: at i = 2
            // procent moves to 4 and proc is 2, and at i = 4 proc is 3, so the status reads one
            // step past i/part. Fewer than 100 cards give part 0; procent then never equals i, and
            // only the start and final statuses appear. The proc < 100 check keeps 100 for the
            // saving step.
            int part = allAmcs.Count / 100;
            int procent = part;
            int i = 0;
            process.SetProcesStatus(1, String.Format("Обработка данных (найдено {0})", allAmcs.Count));
            try
            {
                foreach (AMBULANCE_CARD amc in allAmcs)
                {
                    amcId = amc.AmbulanceCardID.Value;
                    i++;
                    if (procent == i)
                    {
                        procent += part;
                        int proc = procent / part;
                        if (proc < 100)
                            process.SetProcesStatus(proc, String.Format("Обработка данных( найдено {0} обработанно {1})", allAmcs.Count, i));
                    }

                    OMS_POLICY omsPolicy = null;
                    // Picks one OMS policy; non-OMS policies fail the cast and are passed over. A
                    // policy must belong to the header's company by OrganizationID, or have
                    // company code "99" when the header has no insurer, and be valid through the
                    // cut-off or open-ended. The latest IssueDate wins, and on an equal IssueDate
                    // a greater or equal PolicyForm replaces the earlier pick. Example: two
                    // policies issued the same day with forms 1 and 3 end with form 3, in either
                    // order.
                    foreach (POLICY p in amc.Patient.Policys.Value)
                    {
                        OMS_POLICY o = p as OMS_POLICY;
                        if (o != null)
                        {
                            if ((header.InsuranceCompany.Insurer == null && p.InsuranceCompany.Code.Value == "99") || o.InsuranceCompany.OrganizationID.Value == header.InsuranceCompany.OrganizationID.Value)
                            {
                                if (o.ValidThrough.IsNull || o.ValidThrough.Value >= d)
                                {
                                    if (omsPolicy == null || o.IssueDate.Value >= omsPolicy.IssueDate.Value)
                                    {
                                        if (omsPolicy == null || omsPolicy.IssueDate.Value != o.IssueDate.Value || omsPolicy.PolicyForm.Value <= o.PolicyForm.Value)
                                        {
                                            string comp = p.InsuranceCompany.Code.Value;
                                            omsPolicy = o;
                                        }

                                    }
                                }
                            }
                        }
                    }

                    // A card without a chosen policy produces no row and is passed over without a
                    // message, even though the query matched it.
                    if (omsPolicy != null)
                    {
                        // AddNewChild attaches the new row to the header's collection, which is
                        // later walked to build the save batch.
                        UNLOADING_ATTACHED_DATA ad = (UNLOADING_ATTACHED_DATA)header.UnloadingAttachedDatas.AddNewChild();

                        StringBuilder errorSB = new StringBuilder();
                        if (error != null)
                            errorSB.AppendLine(error);
                        // SMO code: with an insurer on the header, it is parsed from the policy
                        // company's insurer. If that parse succeeds, the else-if still runs, so an
                        // insurer on the policy itself is parsed next and its value replaces the
                        // first. A failed TryParse sets smoCod to 0 and adds a message. The zero
                        // check runs only when neither of the first two conditions is true.
                        Int32 smoCod = 0;
                        if (header.InsuranceCompany.Insurer != null && !Int32.TryParse(omsPolicy.InsuranceCompany.Insurer.SmoCod.Value, out smoCod))
                            errorSB.AppendLine("У страховой организации не верно указан код СМО ");
                        else if (omsPolicy.Insurer != null && !Int32.TryParse(omsPolicy.Insurer.SmoCod.Value, out smoCod))
                            errorSB.AppendLine("У страховой организации не верно указан код СМО ");
                        else if (smoCod == 0)
                            errorSB.AppendLine("У страховой организации не запонен СМО ");
                        ad.SMO.Value = smoCod;

                        ad.VPOLIS.Value = omsPolicy.PolicyForm.Value;
                        if (!omsPolicy.Serial.IsNull)
                            ad.SPOLIS.Value = omsPolicy.Serial.Value;
                        // Forms 2 and 3 put the policy number in ENP, and any other form writes it
                        // to NPOLIS. SPOLIS is set only when a serial exists.
                        if (omsPolicy.PolicyForm.Value == 2 || omsPolicy.PolicyForm.Value == 3)
                            ad.ENP.Value = omsPolicy.Number.Value;
                        else
                            ad.NPOLIS.Value = omsPolicy.Number.Value;
                        if (amc.Patient.SNILS != null && amc.Patient.SNILS.SnilsID.Value.Replace(" ", "") != String.Empty)//Если СНИЛС не задан, то оставляем пустым.
                            ad.SNILS.Value = amc.Patient.SNILS.SnilsID.Value;
                        // EmcID links the row back to its card; PatientUpdate later uses this
                        // value to find the card again.
                        ad.EmcID.Value = amc.AmbulanceCardID.Value;
                        // Last and first name are read by path; both paths are among the
                        // attributes Amc returns.
                        ad.FAM.Value = amc.Patient.GetAttributeAsString(new Path(PATIENT.siaLastName));
                        ad.IM.Value = amc.Patient.GetAttributeAsString(new Path(PATIENT.siaFirstName));
                        if (!amc.Patient.FatherName.IsNull)
                            ad.OT.Value = amc.Patient.FatherName.Value;
                        ad.W.Value = amc.Patient.Sex.Code.Value;
                        ad.DR.Value = amc.Patient.Birthday.Value;

                        // Document fields are filled only when the document type alias is not
                        // "99". For that alias none of DOCTYPE, DOCSER or DOCNUM is set, and no
                        // document message is added. A missing series or number is reported but
                        // does not stop the row.
                        if (amc.Patient.DocType.Alias.Value != "99")
                        {
                            ad.DOCTYPE.Value = amc.Patient.DocType.Alias.Value;
                            if (!amc.Patient.DocSeries.IsNull)
                                ad.DOCSER.Value = amc.Patient.DocSeries.Value;
                            else
                                errorSB.AppendLine("Не указана серия документа");
                            if (!amc.Patient.DocNumber.IsNull)
                                ad.DOCNUM.Value = amc.Patient.DocNumber.Value;
                            else
                                errorSB.AppendLine("Не указан номер документа");
                        }

                        // REGION falls back to the city name when the city has no region. A
                        // missing city sets REGION to empty and records a message, leaving GOROD
                        // and RAJON unset.
                        if (amc.Patient.AddressReal.City != null)
                        {
                            if (amc.Patient.AddressReal.City.Region != null)
                                ad.REGION.Value = amc.Patient.AddressReal.City.Region.Name.Value;
                            else
                                ad.REGION.Value = amc.Patient.AddressReal.City.Name.Value;
                            ad.GOROD.Value = amc.Patient.AddressReal.City.Name.Value;
                            if (amc.Patient.AddressReal.City.Rajon != null)
                                ad.RAJON.Value = amc.Patient.AddressReal.City.Rajon.Name.Value;
                        }
                        else
                        {
                            ad.REGION.Value = String.Empty;
                            errorSB.AppendLine("Не указан город");
                        }

                        if (amc.Patient.AddressReal.Street != null)
                            ad.UL.Value = amc.Patient.AddressReal.Street.Name.Value;
                        // A missing House gives DOM an empty string, whereas KORP and KV stay
                        // unset when absent.
                        ad.DOM.Value = amc.Patient.AddressReal.House?.Value ?? String.Empty;
                        if (!amc.Patient.AddressReal.Block.IsNull)
                            ad.KORP.Value = amc.Patient.AddressReal.Block.Value;
                        if (!amc.Patient.AddressReal.Flat.IsNull)
                            ad.KV.Value = amc.Patient.AddressReal.Flat.Value;
                        // CODE_MO gets the value parsed at the start, or 0 when the FOMS code did
                        // not parse.
                        ad.CODE_MO.Value = codeMO;

                        // Chooses the attachment data from the patient's registrations. A
                        // registration qualifies if it is at the local LPU, dated on or before the
                        // cut-off, with profile 1 or 2 and status 1. It then overwrites the
                        // attachment fields and the loop moves on. Until one qualifies, a
                        // non-qualifying registration sets a placeholder dated today. With no
                        // registrations at all, DATE_PRIKR stays null.
                        foreach (REGISTRATION registration in amc.Patient.Registrations)
                        {
                            // Skips a registration older than the date already chosen. The
                            // placeholder date is today, so it never blocks a later qualifying
                            // registration. A real date lets through only registrations of the
                            // same or a later date: an earlier-dated one is skipped, and an equal
                            // or later-dated one replaces the pick.
                            if (!ad.DATE_PRIKR.IsNull && ad.DATE_PRIKR.Value > registration.RegistrationDate.Value)
                                if (ad.DATE_PRIKR.Value != DateTime.Now.Date)
                                    continue;

                            if (registration.LpuMain.LpuID.Value == LocalConfiguration.LpuMain.LpuID.Value && registration.RegistrationDate.Value <= d)
                            {
                                if (registration.Profile.Value == 1 || registration.Profile.Value == 2)
                                {
                                    if (registration.Status.Value == 1)
                                    {
                                        // Causes 6, 5 and 2 give TYPE_PRIKR 2; every other cause
                                        // gives 1.
                                        if (registration.Cause.Value == 6 || registration.Cause.Value == 5 || registration.Cause.Value == 2)
                                            ad.TYPE_PRIKR.Value = 2;
                                        else
                                            ad.TYPE_PRIKR.Value = 1;
                                        // DATE_PR_DOCT is given the same registration date as
                                        // DATE_PRIKR.
                                        ad.DATE_PRIKR.Value = registration.RegistrationDate.Value;
                                        ad.DATE_PR_DOCT.Value = registration.RegistrationDate.Value;


                                        if (registration.State != null)
                                        {
                                            if (registration.State.Division != null)
                                            {
                                                // The division's CodeMz is copied to PODR only when
                                                // it is non-empty and at most 12 characters long.
                                                // Otherwise a message naming the registration ID is
                                                // added, and PODR keeps whatever value it had.
                                                if (!registration.State.Division.CodeMz.IsNull && !String.IsNullOrEmpty(registration.State.Division.CodeMz.Value))
                                                {
                                                    if (registration.State.Division.CodeMz.Value.Length < 13)
                                                        ad.PODR.Value = registration.State.Division.CodeMz.Value;
                                                    else
                                                        errorSB.AppendLine(String.Format("REGISTRATION {0}: У кода ТФОМС, в отделении, количество символов больше 12.", registration.RegistrationID.Value));
                                                }
                                                else
                                                    errorSB.AppendLine(String.Format("REGISTRATION {0}: Не заполнено поле \"Код ТФОМС\" в отделении.", registration.RegistrationID.Value));
                                            }

                                            // Takes doctor data from the first POST on the area
                                            // with no end date. Because of the FAM_DOCT null
                                            // check, once any qualifying registration has filled
                                            // the doctor, later registrations keep that doctor
                                            // even when they replace the date and area.
                                            foreach (STATE_POST sp in registration.State.StatePosts.Value)
                                            {
                                                POST p = sp.Resource as POST;
                                                if (p != null && ad.FAM_DOCT.IsNull && p.DateEnd.IsNull)
                                                {
                                                    ad.FAM_DOCT.Value = p.Worker.LastName.Value;
                                                    ad.IM_DOCT.Value = p.Worker.FirstName.Value;
                                                    if (!p.Worker.FatherName.IsNull)
                                                        ad.OT_DOCT.Value = p.Worker.FatherName.Value;
                                                    ad.SNILS_DOCT.Value = p.Worker.Snils.Value;
                                                    ad.POST_DOCT.Value = sp.Resource.PostType.Name.Value;
                                                    // Post type group code 3 maps to TYPE_DOCT 1 and
                                                    // code 4 maps to 2; other groups leave TYPE_DOCT
                                                    // unset.
                                                    if (sp.Resource.PostType.PostTypeGroup.Code.Value == 3 || sp.Resource.PostType.PostTypeGroup.Code.Value == 4)
                                                        ad.TYPE_DOCT.Value = sp.Resource.PostType.PostTypeGroup.Code.Value == 3 ? 1 : 2;
                                                }
                                            }
                                            // Area numbers above 999999 do not fit six digits, so
                                            // N_UCH becomes 0 and a message is added. That zero
                                            // also triggers the area message after the loop.
                                            ad.TYPE_UCH.Value = registration.State.StateProfile.ToString(null, null);
                                            if (registration.State.StateNumber.Value > 999999)
                                            {
                                                ad.N_UCH.Value = 0;
                                                errorSB.AppendLine(String.Format("У Участка количество символов больше 6 REGISTRATION {0}", registration.RegistrationID.Value));
                                            }
                                            else
                                                ad.N_UCH.Value = registration.State.StateNumber.Value;
                                        }
                                        else
                                        {
                                            // A registration without an area gives an empty area
                                            // type and area number 0.
                                            ad.TYPE_UCH.Value = String.Empty;
                                            ad.N_UCH.Value = 0;
                                        }
                                        // continue skips the placeholder step below, so a
                                        // qualifying registration is never replaced by today's
                                        // date.
                                        continue;
                                    }
                                }
                            }
                            // Placeholder while nothing has qualified yet: attachment type 1,
                            // dated today, with no area. Because the date is today, the skip check
                            // at the top of the loop lets later registrations through to replace
                            // it.
                            if (ad.DATE_PRIKR.IsNull)
                            {
                                ad.TYPE_PRIKR.Value = 1;
                                ad.DATE_PRIKR.Value = DateTime.Now.Date;
                                ad.TYPE_UCH.Value = String.Empty;
                                ad.N_UCH.Value = 0;
                            }
                        }

                        // N_UCH of 0 covers three cases: no area on the chosen registration, an
                        // area number over six digits, and the placeholder.
                        if (ad.N_UCH.Value == 0)
                            errorSB.AppendLine(String.Format("У REGISTRATION не заполнен участок или отделение"));

                        // Messages are joined with line breaks and cut to the first 250
                        // characters, so later messages can be lost. A row with no problems leaves
                        // Error unset.
                        if (errorSB.Length > 0)
                            if (errorSB.Length > 250)
                                ad.Error.Value = errorSB.ToString().Substring(0, 250);
                            else
                                ad.Error.Value = errorSB.ToString();

                        // Each row gets a contact of type 1 holding the short address first. Phone
                        // numbers then add contacts by phone type: type 1 becomes contact type 4,
                        // type 3 becomes 3, and type 4 becomes 2. Phone types outside these three
                        // add no contact.
                        UNLOADING_ATTACHED_CONTACT nadr = (UNLOADING_ATTACHED_CONTACT)ad.UnloadingAttachedContacts.AddNewChild();
                        nadr.CONTACT.Value = amc.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaShortAddress);
                        nadr.TYPE.Value = 1;
                        foreach (PHONE_NUMBER pn in amc.Patient.PhoneNumbers)
                        {
                            switch (pn.PhoneType.Value)
                            {
                                case 1:
                                    UNLOADING_ATTACHED_CONTACT tel = (UNLOADING_ATTACHED_CONTACT)ad.UnloadingAttachedContacts.AddNewChild();
                                    tel.CONTACT.Value = pn.Number.Value;
                                    tel.TYPE.Value = 4;
                                    break;
                                case 3:
                                    UNLOADING_ATTACHED_CONTACT mobile = (UNLOADING_ATTACHED_CONTACT)ad.UnloadingAttachedContacts.AddNewChild();
                                    mobile.CONTACT.Value = pn.Number.Value;
                                    mobile.TYPE.Value = 3;
                                    break;
                                case 4:
                                    UNLOADING_ATTACHED_CONTACT email = (UNLOADING_ATTACHED_CONTACT)ad.UnloadingAttachedContacts.AddNewChild();
                                    email.CONTACT.Value = pn.Number.Value;
                                    email.TYPE.Value = 2;
                                    break;
                            }
                        }
                        // Reset once a row is complete. A card that yields no row keeps its ID
                        // here until the next iteration overwrites it.
                        amcId = Guid.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception and the card ID go to the server log. The user sees only a
                // generic warning, and the collected rows are not saved.
                TraceWrapper.WriteLine(String.Format("{0}. AmbulanceCardID: {1}", ex.ToString(), amcId), "AttachedListProcessHandler.CreateListAttached", LogLevel.Error);
                processOutput["warrning"] = "Во время формирования произошла ошибка. Посмотрите пожалуйста серверный лог файл.";
                return;
            }
            process.SetProcesStatus(100, "Сейчас идет сохранение");
            // The row collection can still be empty when every matched card lacked a suitable
            // policy.
            if (header.UnloadingAttachedDatas.Count > 0)
            {
                // The sequence key joins year, month and FOMS code without separators, so
                // numbering is kept apart for each month and organization code.
                int amountExportToday = GEN_NUMBERS.GenerateNumber(UNLOADING_ATTACHED_HEADER._Entity, String.Format("{0}{1}{2}", header.YEAR.Value, header.MONTH.Value, LocalConfiguration.LpuMain.TFomsCode.Value));

                // The month is zero-padded to two digits, so 7 becomes 07.
                string month = (header.MONTH.Value < 10) ? String.Format("0{0}", header.MONTH.Value) : header.MONTH.Value.ToString();
                // The file name is MM, the FOMS code, S, the insurer's SMO code (or 44 when the
                // header's company has no insurer), an underscore, the last two digits of a
                // four-digit YEAR, the padded month and the sequence number. Example: code 123456,
                // SMO 7, a YEAR ending in 25, month 07 and number 3 give MM123456S7_25073.
                header.FILENAME.Value = String.Format("MM{0}S{1}_{2}{3}{4}", LocalConfiguration.LpuMain.TFomsCode.Value, header.InsuranceCompany.Insurer?.SmoCod.Value ?? "44", header.YEAR.Value.ToString().Substring(2), month, amountExportToday);
                // Status 2 is set on the header before the batch below saves it.
                header.Status.Value = 2;


                // All changes go into one BLANK_PROCESS run: the header update first, then each
                // data row followed by its own contacts, so a row is inserted before the contacts
                // that belong to it.
                Process p0 = new Process("BLANK_PROCESS");
                p0.Add(KernelUpdateProcess.Create(header));
                foreach (UNLOADING_ATTACHED_DATA anUNLOADING_ATTACHED_DATA in header.UnloadingAttachedDatas)
                {
                    p0.Add(KernelInsertProcess.Create(anUNLOADING_ATTACHED_DATA));
                    foreach (UNLOADING_ATTACHED_CONTACT anUNLOADING_ATTACHED_CONTACT in anUNLOADING_ATTACHED_DATA.UnloadingAttachedContacts)
                    {
                        p0.Add(KernelInsertProcess.Create(anUNLOADING_ATTACHED_CONTACT));
                    }
                }
                p0.Run();
                process.SetProcesStatus(100, "Готово");
                // The header, with its new file name, status and rows, is returned under "access".
                processOutput["access"] = header;
            }
            else
                processOutput["warrning"] = "Нет данных по Вашему запросу.";
        }

        /// <summary>
        /// Rebuilds one stored UNLOADING_ATTACHED_DATA row from current card data, using the
        /// monthly build's rules, then saves it and returns it under "object". The header values it
        /// depends on are fetched through the row first.
        /// </summary>
        private void PatientUpdate(Process process, ProcessOutput processOutput)
        {
            UNLOADING_ATTACHED_DATA patient = (UNLOADING_ATTACHED_DATA)process.Object;
            // Error is cleared first, so a rebuild without problems ends with no error text; new
            // messages are written further down.
            patient.Error.IsNull = true;
            patient.FetchAttributes.Add(new Path(UNLOADING_ATTACHED_DATA.siaEmcID));
            patient.FetchAttributes.Add(new Path(UNLOADING_ATTACHED_DATA.sipUnloadingAttachedHeader, UNLOADING_ATTACHED_HEADER.siaYEAR));
            patient.FetchAttributes.Add(new Path(UNLOADING_ATTACHED_DATA.sipUnloadingAttachedHeader, UNLOADING_ATTACHED_HEADER.sichMONTH));
            patient.FetchAttributes.Add(new Path(UNLOADING_ATTACHED_DATA.sipUnloadingAttachedHeader, UNLOADING_ATTACHED_HEADER.sipInsuranceCompany, ORGANIZATION.siaOrganizationID));
            patient.FetchAttributes.Add(new Path(UNLOADING_ATTACHED_DATA.sipUnloadingAttachedHeader, UNLOADING_ATTACHED_HEADER.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod));
            // Fetch loads the listed attributes, including the header's year, month and insurer
            // reached through the row; these are the values read below.
            patient.Fetch(false);
            // The cut-off date is built from the stored header's year and month, just as in the
            // monthly build.
            DateTime d = new DateTime(patient.UnloadingAttachedHeader.YEAR.Value, patient.UnloadingAttachedHeader.MONTH.Value, 1);

            Criteria cr = new Criteria();
            // Amc is reused with a criterion on the card ID stored in EmcID, so the row is rebuilt
            // from the same attribute set as the monthly list. The list's registration, policy and
            // death filters do not apply here.
            Criterion ambulanceCardId = new Criterion(new Path(AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(patient.EmcID.Value));            //Получение карты.
            cr.Add(ambulanceCardId);
            QueryResult allAmcs = Amc(cr);
            if (allAmcs.Count == 0)
            {
                // If no card has that ID, the process ends with a warning and the stored row is
                // not saved.
                processOutput["warrning"] = "Пациент не найден.";
                return;
            }

            // Only the first result is used; the card ID is the match key.
            AMBULANCE_CARD amc = (AMBULANCE_CARD)allAmcs[0];
            OMS_POLICY omsPolicy = null;
            // Policy choice follows the same rules as in CreateListAttached, against the stored
            // header's company.
            foreach (POLICY p in amc.Patient.Policys.Value)
            {
                OMS_POLICY o = p as OMS_POLICY;
                if (o != null)
                {
                    if ((patient.UnloadingAttachedHeader.InsuranceCompany.Insurer == null && p.InsuranceCompany.Code.Value == "99") || o.InsuranceCompany.OrganizationID.Value == patient.UnloadingAttachedHeader.InsuranceCompany.OrganizationID.Value)
                    {
                        if (o.ValidThrough.IsNull || o.ValidThrough.Value >= d)
                        {
                            if (omsPolicy == null || o.IssueDate.Value >= omsPolicy.IssueDate.Value)
                            {
                                if (omsPolicy == null || omsPolicy.IssueDate.Value != o.IssueDate.Value || omsPolicy.PolicyForm.Value <= o.PolicyForm.Value)
                                {
                                    omsPolicy = o;
                                }

                            }
                        }
                    }
                }

            }
            // Unlike in the monthly build, a patient with no suitable policy ends the process with
            // a warning and the row is left unsaved.
            if (omsPolicy == null)
            {
                processOutput["warrning"] = "Пациент не имеет действующего полиса.";
                return;
            }
            StringBuilder errorSB = new StringBuilder();
            Int32 smoCod = 0;
            // SMO code is derived as in the monthly build. The FOMS code check is not repeated
            // here, so only row-level messages are collected.
            if (patient.UnloadingAttachedHeader.InsuranceCompany.Insurer != null && !Int32.TryParse(omsPolicy.InsuranceCompany.Insurer.SmoCod.Value, out smoCod))
                errorSB.AppendLine("У страховой организации не верно указан код СМО ");
            else if (omsPolicy.Insurer != null && !Int32.TryParse(omsPolicy.Insurer.SmoCod.Value, out smoCod))
                errorSB.AppendLine("У страховой организации не верно указан код СМО ");
            else if (smoCod == 0)
                errorSB.AppendLine("У страховой организации не запонен СМО ");
            patient.SMO.Value = smoCod;

            patient.VPOLIS.Value = omsPolicy.PolicyForm.Value;
            if (!omsPolicy.Serial.IsNull)
                patient.SPOLIS.Value = omsPolicy.Serial.Value;
            if (omsPolicy.PolicyForm.Value == 2 || omsPolicy.PolicyForm.Value == 3)
                patient.ENP.Value = omsPolicy.Number.Value;
            else
                patient.NPOLIS.Value = omsPolicy.Number.Value;
            if (amc.Patient.SNILS != null && amc.Patient.SNILS.SnilsID.Value.Replace(" ", "") != String.Empty)//Если СНИЛС не задан, то оставляем пустым.
                patient.SNILS.Value = amc.Patient.SNILS.SnilsID.Value;
            // EmcID is written back with the card's own ID, which is the value the card was looked
            // up by.
            patient.EmcID.Value = amc.AmbulanceCardID.Value;
            patient.FAM.Value = amc.Patient.GetAttributeAsString(new Path(PATIENT.siaLastName));
            patient.IM.Value = amc.Patient.GetAttributeAsString(new Path(PATIENT.siaFirstName));
            if (!amc.Patient.FatherName.IsNull)
                patient.OT.Value = amc.Patient.FatherName.Value;
            patient.W.Value = amc.Patient.Sex.Code.Value;
            patient.DR.Value = amc.Patient.Birthday.Value;

            if (amc.Patient.DocType.Alias.Value != "99")
            {
                patient.DOCTYPE.Value = amc.Patient.DocType.Alias.Value;
                if (!amc.Patient.DocSeries.IsNull)
                    patient.DOCSER.Value = amc.Patient.DocSeries.Value;
                else
                    errorSB.AppendLine("Не указана cерия документа");
                if (!amc.Patient.DocNumber.IsNull)
                    patient.DOCNUM.Value = amc.Patient.DocNumber.Value;
                else
                    errorSB.AppendLine("Не указан номер документа");
            }

            if (amc.Patient.AddressReal.City != null)
            {
                if (amc.Patient.AddressReal.City.Region != null)
                    patient.REGION.Value = amc.Patient.AddressReal.City.Region.Name.Value;
                else
                    patient.REGION.Value = amc.Patient.AddressReal.City.Name.Value;

                patient.GOROD.Value = amc.Patient.AddressReal.City.Name.Value;


                if (amc.Patient.AddressReal.City.Rajon != null)
                    patient.RAJON.Value = amc.Patient.AddressReal.City.Rajon.Name.Value;
            }
            else
            {
                patient.REGION.Value = String.Empty;
                errorSB.AppendLine("Не указан город");
            }

            if (amc.Patient.AddressReal.Street != null)
                patient.UL.Value = amc.Patient.AddressReal.Street.Name.Value;
            patient.DOM.Value = amc.Patient.AddressReal.House?.Value ?? String.Empty;
            if (!amc.Patient.AddressReal.Block.IsNull)
                patient.KORP.Value = amc.Patient.AddressReal.Block.Value;
            if (!amc.Patient.AddressReal.Flat.IsNull)
                patient.KV.Value = amc.Patient.AddressReal.Flat.Value;

            // This local date plays the role that DATE_PRIKR plays in the monthly build. The
            // stored row already has a date, so that date cannot serve as the "nothing chosen yet"
            // marker here. doctorSet does the same for FAM_DOCT: the first open post fills the
            // doctor fields, whatever doctor the stored row holds.
            DateTime latestRegistration = DateTime.MinValue;
            bool doctorSet = false;

            // Registration choice follows the monthly build, keyed on latestRegistration instead
            // of DATE_PRIKR. The placeholder does not set latestRegistration, so it is applied
            // again after each non-qualifying registration until a qualifying one is found.
            foreach (REGISTRATION registration in amc.Patient.Registrations)
            {
                // A registration older than the one already chosen is skipped. Before any choice
                // latestRegistration is MinValue, and nothing is skipped.
                if (latestRegistration != DateTime.MinValue && latestRegistration > registration.RegistrationDate.Value)
                    if (latestRegistration != DateTime.Now.Date)
                        continue;

                if (registration.LpuMain.LpuID.Value == LocalConfiguration.LpuMain.LpuID.Value && registration.RegistrationDate.Value <= d)
                {
                    if (registration.Profile.Value == 1 || registration.Profile.Value == 2)
                    {
                        if (registration.Status.Value == 1)
                        {
                            if (registration.Cause.Value == 6 || registration.Cause.Value == 5 || registration.Cause.Value == 2)
                                patient.TYPE_PRIKR.Value = 2;
                            else
                                patient.TYPE_PRIKR.Value = 1;
                            // Recording the chosen date here is what lets the check at the top of
                            // the loop skip older registrations.
                            latestRegistration = registration.RegistrationDate.Value;

                            patient.DATE_PRIKR.Value = registration.RegistrationDate.Value;

                            patient.DATE_PR_DOCT.Value = registration.RegistrationDate.Value;

                            if (registration.State != null)
                            {
                                if (registration.State.Division != null)
                                {
                                    if (!registration.State.Division.CodeMz.IsNull && !String.IsNullOrEmpty(registration.State.Division.CodeMz.Value))
                                    {
                                        if (registration.State.Division.CodeMz.Value.Length < 13)
                                            patient.PODR.Value = registration.State.Division.CodeMz.Value;
                                        else
                                            errorSB.AppendLine(String.Format("REGISTRATION {0}: У кода ТФОМС, в отделении, количество символов больше 12.", registration.RegistrationID.Value));
                                    }
                                    else
                                        errorSB.AppendLine(String.Format("REGISTRATION {0}: Не заполнено поле \"Код ТФОМС\" в отделении.", registration.RegistrationID.Value));
                                }

                                foreach (STATE_POST sp in registration.State.StatePosts.Value)
                                {
                                    POST p = sp.Resource as POST;
                                    if (p != null && !doctorSet && p.DateEnd.IsNull)
                                    {
                                        doctorSet = true;
                                        patient.FAM_DOCT.Value = p.Worker.LastName.Value;
                                        patient.IM_DOCT.Value = p.Worker.FirstName.Value;
                                        if (!p.Worker.FatherName.IsNull)
                                            patient.OT_DOCT.Value = p.Worker.FatherName.Value;
                                        patient.SNILS_DOCT.Value = p.Worker.Snils.Value;
                                        patient.POST_DOCT.Value = sp.Resource.PostType.Name.Value;
                                        if (sp.Resource.PostType.PostTypeGroup.Code.Value == 3 || sp.Resource.PostType.PostTypeGroup.Code.Value == 4)
                                            patient.TYPE_DOCT.Value = sp.Resource.PostType.PostTypeGroup.Code.Value == 3 ? 1 : 2;
                                    }
                                }
                                // TYPE_UCH takes the area profile as text through ToString(null,
                                // null). Area numbers above six digits become 0 with a message, as
                                // in the monthly build.
                                patient.TYPE_UCH.Value = registration.State.StateProfile.ToString(null, null);
                                if (registration.State.StateNumber.Value > 999999)
                                {
                                    patient.N_UCH.Value = 0;
                                    errorSB.AppendLine(String.Format("У Участка количество символов больше 6 REGISTRATION {0}", registration.RegistrationID.Value));
                                }
                                else
                                    patient.N_UCH.Value = registration.State.StateNumber.Value;
                            }
                            else
                            {
                                patient.TYPE_UCH.Value = String.Empty;
                                patient.N_UCH.Value = 0;
                            }

                            continue;
                        }
                    }
                }
                // Placeholder as in the monthly build: attachment type 1, today's date, no area.
                if (latestRegistration == DateTime.MinValue)
                {
                    patient.TYPE_PRIKR.Value = 1;
                    patient.DATE_PRIKR.Value = DateTime.Now.Date;
                    patient.TYPE_UCH.Value = String.Empty;
                    patient.N_UCH.Value = 0;
                }
            }
            if (patient.N_UCH.Value == 0)
                errorSB.AppendLine(String.Format("У REGISTRATION не заполнен участок или отделение"));

            // Error text is joined and cut to 250 characters in the same way as for list rows.
            if (errorSB.Length > 0)
                if (errorSB.Length > 250)
                    patient.Error.Value = errorSB.ToString().Substring(0, 250);
                else
                    patient.Error.Value = errorSB.ToString();

            // Existing contacts are removed before the address and phone contacts are rebuilt, so
            // the row ends with only contacts built from the current card data.
            patient.UnloadingAttachedContacts.RemoveAll();
            UNLOADING_ATTACHED_CONTACT nadr = (UNLOADING_ATTACHED_CONTACT)patient.UnloadingAttachedContacts.AddNewChild();
            nadr.CONTACT.Value = amc.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaShortAddress);
            nadr.TYPE.Value = 1;
            foreach (PHONE_NUMBER pn in amc.Patient.PhoneNumbers)
            {
                switch (pn.PhoneType.Value)
                {
                    case 1:
                        UNLOADING_ATTACHED_CONTACT tel = (UNLOADING_ATTACHED_CONTACT)patient.UnloadingAttachedContacts.AddNewChild();
                        tel.CONTACT.Value = pn.Number.Value;
                        tel.TYPE.Value = 4;
                        break;
                    case 3:
                        UNLOADING_ATTACHED_CONTACT mobile = (UNLOADING_ATTACHED_CONTACT)patient.UnloadingAttachedContacts.AddNewChild();
                        mobile.CONTACT.Value = pn.Number.Value;
                        mobile.TYPE.Value = 3;
                        break;
                    case 4:
                        UNLOADING_ATTACHED_CONTACT email = (UNLOADING_ATTACHED_CONTACT)patient.UnloadingAttachedContacts.AddNewChild();
                        email.CONTACT.Value = pn.Number.Value;
                        email.TYPE.Value = 2;
                        break;
                }
            }
            // Save is called on the row alone; the rebuilt contacts are attached to its
            // UnloadingAttachedContacts collection.
            patient.Save();
            processOutput["object"] = patient;
        }

        /// <summary>
        /// Turns a package ID into a zip of XML files. sp_UnloadingPatientsCreateXML runs on the
        /// transaction that Prepare requested, and each result row supplies one document.
        /// </summary>
        private void UnloadingPatientsCreateXML(Process process, ProcessOutput processOutput)
        {
            Guid guidPackage = (Guid)process.Object;

            CancellationToken ct;
            // GetTransaction also hands back the cancellation token, which is passed with the
            // command to ExecuteAndLog.
            IDbTransaction trans = ServerProcessor.GetTransaction(out ct);

            using (IDbCommand cmd = Parser.Current.GetCommand())
            {
                cmd.Connection = trans.Connection;
                cmd.Transaction = trans;

                cmd.CommandText = "sp_UnloadingPatientsCreateXML";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;
                cmd.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", guidPackage, VCDBType.Guid));

                using (IDataReader dataReader = (IDataReader)SqlLogFile.ExecuteAndLog(cmd, SqlCommandType.Reader, ct))
                {
                    // One zip collects every returned file. Column 0 must hold the XML text and
                    // column 1 the file name without extension, or the casts throw. Name is set on
                    // each row, so the last row's name ends up on the zip. With no rows, the zip
                    // stays empty and unnamed but is still returned.
                    FileZip fileZip = new FileZip();
                    while (dataReader.Read())
                    {
                        var xmlString = (string)dataReader.GetValue(0);
                        string nameFile = (string)dataReader.GetValue(1);
                        fileZip.Name = $"{nameFile}.zip";

                        string tempFile = null;
                        try
                        {
                            // A null XmlResolver stops XmlDocument from fetching external DTDs or
                            // entities while it loads the text.
                            XmlDocument xmlDocument = new XmlDocument { XmlResolver = null };
                            tempFile = System.IO.Path.GetTempFileName();

                            using (System.IO.StringReader sr = new System.IO.StringReader(xmlString))
                            {
                                // The text is parsed, then written back out indented in code page
                                // 1251 (Windows-1251) through a temp file, so the zipped bytes
                                // carry that encoding.
                                xmlDocument.Load(sr);

                                using (XmlTextWriter writer = new XmlTextWriter(tempFile, Encoding.GetEncoding(1251)))
                                {
                                    writer.Formatting = Formatting.Indented;
                                    xmlDocument.WriteTo(writer);
                                }
                            }

                            var fileToWinCode = new File()
                            {
                                Name = $"{nameFile}.xml",
                                Content = System.IO.File.ReadAllBytes(tempFile)
                            };

                            // The bytes are read before the temp file is deleted. On any failure,
                            // the catch deletes the file if it was created and rethrows, so the
                            // error reaches the process.
                            System.IO.File.Delete(tempFile);
                            fileZip.Files.Add(fileToWinCode);
                        }
                        catch
                        {
                            if (tempFile != null)
                            {
                                System.IO.File.Delete(tempFile);
                            }
                            throw;
                        }
                    }

                    // The zip is stored in the output under the process object itself, not under a
                    // string key.
                    processOutput[process] = fileZip;
                }
            }
        }

        /// <summary>
        /// Loads an act back into the database. The first file of a zip is decoded from code page
        /// 1251 and passed, together with a package identifier, to
        /// sp_UnloadingPatientsProcessingAct.
        /// </summary>
        private void ProcessingAct(Process process, ProcessOutput processOutput)
        {
            string messageId = null;
            FileZip fileZip = null;

            // Two inputs are accepted. A SyncObject carries its message ID and an XML body whose
            // root Content element holds the zip as Base64. A Guid object supplies the package ID,
            // and the zip comes from the NameFileActXML parameter. Any other object leaves fileZip
            // null, and the read of Files[0] below then throws.
            SyncObject syncObject = process.Object as SyncObject;
            if (syncObject != null)
            {
                messageId = syncObject.MessageId;
                string strZip = XDocument.Parse(syncObject.Body.ToString()).Root.Element("Content").Value;
                fileZip = new FileZip();
                fileZip.SetContent(Convert.FromBase64String(strZip));
            }
            else if (process.Object is Guid)
            {
                messageId = ((Guid)process.Object).ToString();
                fileZip = (FileZip)process.GetParameterValue("NameFileActXML");
            }

            string field = null;

            // Only the first file in the zip is read; any further files are not used.
            field = System.Text.Encoding.GetEncoding(1251).GetString(fileZip.Files[0].Content);
            // Example: for <?xml version="1.0"?><root/>, the ?> is found at index 19, so 21
            // characters are removed and <root/> remains. The check requires the declaration at
            // position 0, followed by a space after xml.
            if (field.IndexOf("<?xml ") == 0) // если определение xml содержится в S2, удаляем его
                field = field.Remove(0, field.IndexOf("?>") + 2);

            CancellationToken ct;
            IDbTransaction trans = ServerProcessor.GetTransaction(out ct);

            using (IDbCommand cmd = Parser.Current.GetCommand())
            {
                cmd.Connection = trans.Connection;
                cmd.Transaction = trans;

                cmd.CommandText = "sp_UnloadingPatientsProcessingAct";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = PriteTra.Server.Configuration.LongCommandTimeout;

                // GuidPackage is passed here as a string with no VCDBType, whereas
                // UnloadingPatientsCreateXML passes a Guid typed as VCDBType.Guid.
                cmd.Parameters.Add(Parser.Current.CreateParameter("GuidPackage", messageId));
                cmd.Parameters.Add(Parser.Current.CreateParameter("XML", field));

                // The command runs as NonQuery inside the process transaction; nothing is written
                // to processOutput.
                SqlLogFile.ExecuteAndLog(cmd, SqlCommandType.NonQuery, ct);
            }
        }

        /// <summary>
        /// Runs a card query with TempTableMode set and, through ReturnAttributes, preloads the
        /// patient, policy, address, registration and area-post attributes that both row builders
        /// read. The StepAs(OMS_POLICY) and StepAs(POST) paths load fields that exist only on those
        /// subtypes, such as PolicyForm, the policy's own insurer and the worker behind a post.
        /// </summary>
        private static QueryResult Amc(Criteria c)
        {
            Query qr = new Query(AMBULANCE_CARD._Entity, c)
            {
                TempTableMode = true
            };
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaAlias));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
            // Phone number and type feed the contact rows.
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaDocNumber));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaDocSeries));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate));             //Для определения какой полис последний
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));           //Для определения, какие полисы не действующие 
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), POLICY.sipInsuranceCompany, ORGANIZATION.siaCode) { });
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), OMS_POLICY.sipInsurer, INSURER.siaSmoCod));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), OMS_POLICY.sichPolicyForm));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), POLICY.siaSerial));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), POLICY.siaNumber));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), POLICY.sipInsuranceCompany));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaShortAddress));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
            // Registration LPU, date, profile, status, cause and area fields are the values the
            // registration loops compare and copy.
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipLpuMain, LPU_MAIN.siaLpuID));

            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.siaRegistrationDate));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sichProfile));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sichAttachmentStatus));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sichStatus));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sichCause));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.siaStateNumber));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.siaCodeMz));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sichStateProfile));
            // Post end date, post type and worker fields feed the doctor columns; the end date
            // decides which post counts as open.
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), RESOURCE.siaDateEnd));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), RESOURCE.sipPostType, POST_TYPE.siaName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), RESOURCE.sipPostType, POST_TYPE.sipPostTypeGroup, VCLib.Entities.ENUMS.siaCode));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaLastName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFirstName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFatherName));
            qr.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaSnils));
            return qr.Run();
        }
    }
}
