/*
 * Handles patient lookup from a scanned barcode or a read card, and returns either a patient, a
 * list-form request for choosing among several matches, or a set of registration movements for a
 * chart form. Prepare routes each of the four process names in GetProcessKeys to its handler. The
 * plain handlers end in the first ProcessUniformPolicy overload: it looks up the policy number,
 * then falls back to SNILS or name-plus-birthday, and only then builds a new unsaved patient. That
 * patient may get a policy and addresses from the remote service. The ChartForm handlers resolve
 * an ambulance card number and pass it to GetMovement. The static getPath collection is the shared
 * fetch list, and _enumHolder must be set by Initialize before any card or barcode is handled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
using AKUZ.Common;
using AKUZ.Entities;
using Pc.Shared.Barcode.Services;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Microservices.Client;
using PriteTra.Processes.UI;
using PriteTra.SD;
using VCLib.Common;
using VCLib.Common.Databases;
using VCLib.Common.Logging;
using VCLib.Communication;
using VCLib.Entities.Info;
using VCLib.SDProcessing;
using ENUMS = VCLib.Entities.ENUMS;
using Path = PriteTra.Expression.Path;
using Process = VCLib.Common.Process;


namespace AKUZ.Server
{
    internal class BarcodeProcessHandler : BaseHandler
    {
        #region Constructor

        public BarcodeProcessHandler() {}

        #endregion

        #region Static members

        /// <summary>
        /// Builds the shared attribute list once per type. Every fetched or listed patient in this
        /// handler uses it, so adding a path here widens what every caller receives. The last path
        /// steps into policies as AKUZ.OMS_POLICY to read the policy form, which
        /// ProcessUniformPolicy checks later.
        /// </summary>
        static BarcodeProcessHandler()
        {
            // The switch is static, so its Enabled value is shared by all handler instances. It
            // governs both the creation-time call and the missing-policy call to
            // LoadTFOMSPolicyData.
            LoadTFOMSPolicyOnReadCard = BooleanSwitchHolder.Create("LoadTFOMSPolicyOnReadCard", "Загрузка полиса из ТФОМС при создании пациента после считывания карты.");

            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
            paths.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
            paths.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
            paths.Add(PATIENT.siaBirthday);
            paths.Add(PATIENT.siaLastName);
            paths.Add(PATIENT.siaFirstName);
            paths.Add(PATIENT.siaFatherName);
            paths.Add(new Path(PATIENT.sipSex, BaseObject.SSDisplayName));
            paths.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
            paths.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            paths.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
            paths.Add(PATIENT.siaDocument);
            paths.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
            paths.Add(new Path(PATIENT.sicPolicys, POLICY.siaNumber));
            paths.Add(new Path(PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm));

            getPath = paths;
        }

        #endregion
        #region File-level variables

        private static BooleanSwitch LoadTFOMSPolicyOnReadCard;
        /// <summary>
        /// Filled by Initialize and read only in ProcessUniformPolicy to resolve Sex and DocType
        /// enum values. A handler used before Initialize fails at the first Get call there.
        /// </summary>
        ComponentInfo _enumHolder;

        #endregion

        /// <summary>
        /// Assigned once by the static constructor and never replaced. The same collection object
        /// is handed to several queries and lists as their fetch attributes.
        /// </summary>
        private static PathsCollection getPath;

        #region Override methods

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Resolves the enum holder component through the provider given at initialization. The
            // result is kept for the lifetime of this handler.
            this._enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Adds the four process names that Prepare knows how to dispatch. A name added here
        /// without a matching case in Prepare is accepted but produces no output.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processes = base.GetProcessKeys();
            processes.Add(new ProcessKey("ReadPatientBarcode", null));
            processes.Add(new ProcessKey("ReadPatientBarcodeChartForm", null));
            processes.Add(new ProcessKey("ProcessCardInformation", null));
            processes.Add(new ProcessKey("ProcessCardInformationChartForm", null));
            return processes;
        }

        /// <summary>
        /// Each case casts process.Object to the payload its handler expects: raw barcode bytes for
        /// the two barcode processes and CardInformation for the two card processes. A wrong
        /// payload type throws InvalidCastException here, before any handler's try block. Unknown
        /// names fall through and leave processOutput untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "ReadPatientBarcode":
                    ReadPatientBarcode(process, processOutput, (byte[])process.Object);
                    break;
                case "ReadPatientBarcodeChartForm":
                    ReadPatientBarcodeChartForm(process, processOutput, (byte[])process.Object);
                    break;
                case "ProcessCardInformation":
                    ProcessCardInformation(process, processOutput, (CardInformation)process.Object);
                    break;
                case "ProcessCardInformationChartForm":
                    ProcessCardInformationChartForm(process, processOutput, (CardInformation)process.Object);
                    break;
                default:
                    break;
            }
        }

        #endregion

        void ProcessCardInformationChartForm(Process process, ProcessOutput processOutput, CardInformation info)
        {
            // Stays null when the policy lookup writes an error instead of a result. The process
            // result is then still set to null after the error key.
            QueryResult qrMain = null;
            try
            {
                // Exceptions are turned into an "error" entry and the method returns without
                // setting the process result.
                this.ProcessUniformPolicy(process, processOutput, info.PolicyNumber, out qrMain);
            }
            catch (Exception err)
            {
                processOutput["error"] = err.Message;
                return;
            }
            processOutput[process] = qrMain;
        }

        void ProcessCardInformation(Process process, ProcessOutput processOutput, CardInformation info)
        {
            PATIENT patient = null;
            StandardListFormParameters parameters = null;
            try
            {
                // The xml argument is null, so the overload reads every value from the card.
                // Identity-document data is therefore available for a newly created patient.
                this.ProcessUniformPolicy(null, info, out patient, out parameters);
            }
            catch (Exception err)
            {
                processOutput["error"] = err.Message;
                return;
            }
            // The shape of the result tells the client what to do: a patient alone, a patient plus
            // a list form (for example to pick an insurer), or a list form alone when several
            // patients matched. When both are null, no process result is written.
            if (patient != null && parameters == null)
                processOutput[process] = patient;
            else if (patient != null && parameters != null)
                processOutput[process] = new object[] { patient, parameters };
            else if (parameters != null)
                processOutput[process] = parameters;
        }

        /// <summary>
        /// Length alone selects the format. More than 135 bytes is treated as a code for
        /// GetPatientByCode. Fewer than 130 bytes is an ambulance card number. Exactly 130 to 135
        /// bytes is decoded as the newer barcode layout from its first 130 bytes.
        /// </summary>
        void ReadPatientBarcode(Process process, ProcessOutput processOutput, byte[] barcode)
        {
			PATIENT patient = null;
			StandardListFormParameters param = null;
			try
            {
                if (barcode.Length > 135)
                {
                    // Encoding.Default depends on the runtime and machine, so the byte-to-text
                    // mapping follows the process's default encoding.
                    String code = Encoding.Default.GetString(barcode);
                    Process proc = new Process("GetPatientByCode", code);
					PathsCollection paths = getPath;
                    // Passes the shared fetch list so the patient returned by GetPatientByCode
                    // carries the same attributes as every other result from this handler.
                    proc.SetParameterValue("lexem", paths);
                    patient = proc.Run()[proc] as PATIENT;
                }
                else if (barcode.Length < 130)
                {
                    // Leading zeros are removed before matching, so bytes reading "000457" search
                    // for card number "457".
                    String number = Encoding.Default.GetString(barcode).TrimStart(new[] { '0' });
                    Query qAmbulanceCard = new Query("AKUZ.AMBULANCE_CARD");
                    qAmbulanceCard.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient));
                    // Both criteria must hold: the card number and the card's medical organisation
                    // code, which must equal the locally configured LpuMain code. A card with the
                    // same number at another organisation is not found.
                    qAmbulanceCard.Condition = new Criteria
                    {
                        new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(number)),
                        new Criterion(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode), new ConstOperand(LocalConfiguration.LpuMain.Code.Value))
                    };
                    qAmbulanceCard.Top = 1;
                    QueryResult qrAmbulanceCard = qAmbulanceCard.Run();
					if (qrAmbulanceCard.Count > 0)
					{
						// Only the patient reference was requested in the query. The patient is
						// then fetched separately with getPath to fill in the full attribute set.
						PATIENT p = ((AMBULANCE_CARD)qrAmbulanceCard[0]).Patient;
						p.FetchAttributes = getPath;
						p.Fetch();
						patient = p;
					}
					else
					{
						processOutput["error"] = "Пациент с такой амбулаторной картой не найден";
						return;
					}
                }
                else // Новый штрихкод
                {
                    // Any bytes past the 130th are dropped before decoding. For a 134-byte scan,
                    // bytes 131 to 134 never reach the barcode service.
                    String xml = this.GetBarcodeXml(barcode.Take(130).ToArray());
                    this.ProcessUniformPolicy(xml, null, out patient, out param);
                }
            }
            catch (Exception ex)
            {
                // Logged under the same category used by the chart-form handler and
                // LoadTFOMSPolicyData, so all barcode failures share one log tag.
                TraceWrapper.WriteLine(ex.ToString(), "ReadPatientBarcode", LogLevel.Error);
                processOutput["error"] = ex.Message;
                return;
            }
            // Unlike ProcessCardInformation, the final else always writes param, so a null result
            // is still written when nothing was produced.
            if (patient != null && param == null)
                processOutput[process] = patient;
            else if (patient != null && param != null)
                processOutput[process] = new object[] { patient, param };
			else
				processOutput[process] = param;
        }

        /// <summary>
        /// Exactly one source is expected: callers pass either xml or info, and the else branch
        /// dereferences info without a null check. The out values follow the search stages. A
        /// single policy match returns only a patient, and several return only a list form. In the
        /// identity stage, one match gives a patient, several give a list form, and none gives a
        /// new unsaved patient. Either found or created patient may then get a policy added and
        /// possibly a list form for choosing the insurer.
        /// </summary>
        void ProcessUniformPolicy(String xml, CardInformation info, out PATIENT patient, out StandardListFormParameters param)
        {
            EnumHolder eh = _enumHolder.Get<EnumHolder>();
            param = null;
            patient = null;
            String sNumber = null;

            String sSurname = null;
            String sPatronymic = null;
            String sName = null;
            String sSNILS = null;
            DateTime? dBirthday = null;
            bool bHasIdentityCard = false;
            ENUMS sex = null;

            if (xml != null)
            {
                #region otvety.xml
                using (StringReader sr = new StringReader(xml))
                {
                    XDocument doc = XDocument.Load(sr);
                    // LastName, FirstName, BirthDate, Sex and PolicyNumber are required. Calling
                    // .Value on a missing element throws, which the caller reports as an error.
                    // Only Patronymic may be absent.
                    sSurname = doc.XPathSelectElement("/BarcodeData/LastName").Value;
                    sName = doc.XPathSelectElement("/BarcodeData/FirstName").Value;
                    XElement xmlPatronymic = doc.XPathSelectElement("/BarcodeData/Patronymic");
                    if (xmlPatronymic != null) sPatronymic = xmlPatronymic.Value;
                    // DateTime.Parse uses the current culture, so the text in BirthDate must match
                    // that culture's date format.
                    dBirthday = DateTime.Parse(doc.XPathSelectElement("/BarcodeData/BirthDate").Value);
                    // The Sex element must hold an integer. It is looked up in the "Sex" enum with
                    // a null third argument, as the card branch does.
                    sex = eh["Sex", Int32.Parse(doc.XPathSelectElement("/BarcodeData/Sex").Value), null];
                    sNumber = doc.XPathSelectElement("/BarcodeData/PolicyNumber").Value;
                }
                #endregion otvety.xml 
            }
            //Считывание карты с сервера
            else
            {
                // Regroups an 11-character SNILS into the stored format, so "12345678901" becomes
                // "123-456-789 01". A shorter value makes Substring throw.
                if (info.SNILS != null)
                    sSNILS = String.Format("{0}-{1}-{2} {3}", info.SNILS.Substring(0, 3), info.SNILS.Substring(3, 3), info.SNILS.Substring(6, 3), info.SNILS.Substring(9, 2));
                if (info.LastName != null)
                    sSurname = info.LastName;
                if (info.FirstName != null)
                    sName = info.FirstName;
                if (info.FatherName != null)
                    sPatronymic = info.FatherName;
                if (info.BirthDate != null)
                    dBirthday = info.BirthDate.Value;
                // Values other than 1 and 2 leave sex null, and a new patient is then created
                // without a sex.
                if (info.Sex != null && (info.Sex == 1 || info.Sex == 2))
                    sex = eh["Sex", info.Sex.Value, null];
                sNumber = info.PolicyNumber;
                // The card counts as carrying an identity document only when issue date, issuing
                // organisation and number are all present. The series and type are copied later
                // without this check.
                if (info.DocIssueDate != null && info.DocIssueOrg != null &&
                    info.DocNumber != null)
                {
                    bHasIdentityCard = true;
                }
            }

            // Сначала ищем по новому образцу.
			QueryValue query = new QueryValue();
			query.EntityName = "AKUZ.POLICY";
			query.Value = POLICY.sipPatient;
            Criteria qCriteriaMain = new Criteria();
            qCriteriaMain.Add(new Criterion(new Path(POLICY.siaNumber), new ConstOperand(sNumber)));
            qCriteriaMain.Add(new Criterion(new Path(POLICY.siaIsGuardian), new ConstOperand(false)));
            query.Condition = qCriteriaMain;
            query.Top = 2;
			query.GroupBy = new LexemList(new Path(POLICY.sipPatient));
			QueryValueResult qvrMain = query.Run();
            if (qvrMain.Count > 0) // Нашли, либо список (> 1), либо одного (== 1) пациента.
            {
                if (qvrMain.Count == 1)
                {
                    // Нашли одного пациента.
                    PATIENT waitPatient = (PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", (Guid)qvrMain[0, 0]);
                    waitPatient.FetchAttributes = getPath;
                    waitPatient.Fetch();
                    patient = waitPatient;
                    return;
                }
                else // Несколько пациентов найдено.
                {
                    // The list form is filtered to patients that have a child OMS policy with the
                    // same number and non-guardian flag. The user then sees the same set the
                    // grouped query counted. The method returns before the policy-creation block,
                    // so no patient is returned alongside the list.
                    CriterionChildExists criterion = new CriterionChildExists();
                    criterion.Path = new Path(PATIENT.sicPolicys);
                    criterion.EntityName = "AKUZ.OMS_POLICY";
                    Criteria omsCriteria = new Criteria();
                    omsCriteria.Add(new Criterion(new Path(POLICY.siaNumber), new ConstOperand(sNumber)));
                    omsCriteria.Add(new Criterion(new Path(POLICY.siaIsGuardian), new ConstOperand(false)));
                    criterion.Condition = omsCriteria;
                    param = new StandardListFormParameters();
                    param.Entity = "AKUZ.PATIENT";
                    param.FetchAttributes = getPath;
                    param.Context = "Поиск пациента";
                    param.HiddenFilterLexem = criterion;
                    param.MultiSelect = false;
                    param.SaveListState = false;
                    return;
                }
            }

            // Не нашли. Может быть это старый образец.
            // Ищем по идентификационным данным.
            QueryValue queryAlt = new QueryValue();
            queryAlt.EntityName = "AKUZ.PATIENT";
            queryAlt.Value = PATIENT.siaPatientID;
            // The top level is an OR. A patient matches on SNILS alone, or on the person group, in
            // which full name and birthday must both hold when both are present.
            Criteria qCriteria = new Criteria(ConditionType.Or);
            Criteria qCriteriaPerson = new Criteria();
            if (!String.IsNullOrEmpty(sSNILS))
                qCriteria.Add(new Criterion(new Path(PATIENT.sipSNILS, SNILS.siaSnils), new ConstOperand(sSNILS)));
			// All three name parts must be non-empty for a name criterion. The full name is
			// matched as surname, name and patronymic joined by non-breaking spaces (U+00A0), with
			// every ё or Ё replaced by lowercase е. A surname starting with Ё is therefore
			// compared starting with lowercase е.
			if (!String.IsNullOrEmpty(sSurname) && !string.IsNullOrEmpty(sPatronymic) && !string.IsNullOrEmpty(sName))
                qCriteriaPerson.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(Regex.Replace(String.Format("{1}{0}{2}{0}{3}", '\x00A0', sSurname, sName, sPatronymic), "[ёЁ]", "е"))));
            if (dBirthday != null)
                qCriteriaPerson.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(dBirthday)));
            qCriteria.Add(qCriteriaPerson);
            queryAlt.Condition = qCriteria;
            // Top 2 is enough to tell one match from several without loading more rows.
            queryAlt.Top = 2;
            QueryValueResult qvrAlt = queryAlt.Run();
            if (qvrAlt.Count == 1)
            {
                // Если нашли одного пациента, то выдаем его
                PATIENT levelPatient = (PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", qvrAlt[0, 0]);
                levelPatient.FetchAttributes = getPath;
                levelPatient.Fetch();
                patient = levelPatient;
            }
            else if (qvrAlt.Count > 1)
            {
                // Нашли несколько пациентов. Возвращаем их в клиент со словами
                // "Выберите одного".
                param = new StandardListFormParameters();
                param.Entity = queryAlt.EntityName;
                param.FetchAttributes = getPath;
                param.Context = "Поиск пациента";
                // Reuses the exact OR criteria of the count query, so the list shows the patients
                // that were counted.
                param.HiddenFilterLexem = qCriteria;
                param.MultiSelect = false;
                param.SaveListState = false;
            }
            else // Если не нашли пациентов, то создаем объект
            {
                // The new patient exists only in its apartment here. Nothing in this method saves
                // it, so the client receives it as a draft.
                patient = (PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", true);
                patient.LastName.Value = sSurname;
                patient.FirstName.Value = sName;
                patient.FatherName.Value = sPatronymic;
                if (dBirthday.HasValue)
                {
                    patient.Birthday.Value = dBirthday.Value;
                }
                else
                {
                    // A missing birthday is stored as DateTime.MinValue rather than left empty.
                    patient.Birthday.Value = DateTime.MinValue;
                }
                if (!String.IsNullOrEmpty(sSNILS))
                {
                    patient.SNILS = SNILS.GetSnils(sSNILS);
                }
                patient.Sex = sex;
                if (bHasIdentityCard)
                {
                    // Reached only from the card branch, because bHasIdentityCard is set only
                    // there. Dereferencing info here therefore cannot meet a null.
                    patient.DocIssueDate.Value = info.DocIssueDate.Value;
                    patient.DocIssueOrg.Value = info.DocIssueOrg;
                    patient.DocNumber.Value = info.DocNumber;
                    patient.DocSeries.Value = info.DocSeries;
                    // A card document type of "1" maps to DocType 2, and any other or missing type
                    // maps to 9. Each is resolved against the new patient's apartment.
                    if (info.DocType != null && info.DocType == "1")
                    {
                        patient.DocType = eh["DocType", 2,
                                             patient.Apartment];
                    }
                    else
                    {
                        patient.DocType = eh["DocType", 9,
                                             patient.Apartment]; //прочее
                    }
                }
                if (LoadTFOMSPolicyOnReadCard.Enabled)
                {
                    // If this call succeeds, it adds an OMS policy with this number and form 2.
                    // The check below then finds it and skips the second call. If the service
                    // fails or answers with an error, nothing is added and the missing-policy
                    // block calls the service again.
                    LoadTFOMSPolicyData(patient, sNumber);
                }
            }

            // Runs for a single match from the identity search and for a newly created patient.
            // The policy-number stage returns earlier and never reaches it.
            bool hasUpdatedPolicy = false;
            if (patient != null)
            {
                foreach (POLICY policy in patient.Policys)
                {
                    if (policy.DataName == "AKUZ.OMS_POLICY" && policy.Number.Value == sNumber)
                    {
                        // Only forms 2 and 3 count as an up-to-date policy. An OMS policy with the
                        // same number but another form still leads to a new policy being added.
                        if (((OMS_POLICY)policy).PolicyForm.Value == 2 || ((OMS_POLICY)policy).PolicyForm.Value == 3)
                        {
                            hasUpdatedPolicy = true;
                            break;
                        }
                    }
                }
                // Если на пациенте нет подходящей ссылки на полис, её нужно создать.
                if (!hasUpdatedPolicy)
                {
                    if (LoadTFOMSPolicyOnReadCard.Enabled)
                    {
                        LoadTFOMSPolicyData(patient, sNumber);
                    }
                    else
                    {
                        // Builds the policy from the patient's current name, birthday and sex
                        // rather than from the scanned values. For a found patient these are the
                        // stored data.
                        OMS_POLICY oms = (OMS_POLICY)patient.Apartment.GetInstance("AKUZ.OMS_POLICY", true);
                        oms.Number.Value = sNumber;
                        oms.FirstName.Value = patient.FirstName.Value;
                        oms.LastName.Value = patient.LastName.Value;
                        oms.FatherName.Value = patient.FatherName.Value;
                        oms.Birthday.Value = patient.Birthday.Value;
                        oms.Sex = patient.Sex;
                        oms.PolicyForm.Value = 2; //Единый
                        // The barcode branch passes a null info. Its policy therefore gets today's
                        // date from LocalConfiguration as the issue date.
                        if (info != null && info.IssueDate.HasValue)
                        {
                            oms.IssueDate.Value = info.IssueDate.Value;
                        }
                        else
                        {
                            oms.IssueDate.Value = LocalConfiguration.GetDateTime().Date;
                        }

                        Criteria qCriteriaInsurerMain = new Criteria();
                        // From a barcode both OKATO and OGRN are null. The insurer filter is then
                        // built on null constants.
                        qCriteriaInsurerMain.Add(new Criterion(INSURER.sipOKATO, new ConstOperand(info != null ? info.Okato : null)));
                        qCriteriaInsurerMain.Add(new Criterion(INSURER.siaOGRN, new ConstOperand(info != null ? info.OGRN : null)));
                        QueryValue qInsurer = new QueryValue();
                        qInsurer.EntityName = "AKUZ.INSURER";
                        qInsurer.Condition = qCriteriaInsurerMain;
                        qInsurer.Value = INSURER.siaInsurerID;
                        // Candidates are companies linked to a matching insurer, OR any company
                        // coded "99". With Top 2 ordered by organisation id, a single matching
                        // insurer plus the "99" company already gives Count 2 and leads to the
                        // chooser.
                        Criteria qCriteriaInsuranceMain = new Criteria(ConditionType.Or);
                        qCriteriaInsuranceMain.Add(new Criterion(INSURANCE_COMPANY.sipInsurer, qInsurer, CriterionOperator.In));
                        qCriteriaInsuranceMain.Add(new Criterion(ORGANIZATION.siaCode, new ConstOperand("99")));
                        Query qInsuranceCompany = new Query("AKUZ.INSURANCE_COMPANY", qCriteriaInsuranceMain);
                        qInsuranceCompany.ReturnAttributes = new PathsCollection(ORGANIZATION.siaCode);
                        qInsuranceCompany.Top = 2;
                        qInsuranceCompany.OrderBy = new LexemList(ORGANIZATION.siaOrganizationID);
                        QueryResult qrInsuranceComp = qInsuranceCompany.Run();
                        // With one company, the policy gets that company. If its code is "99", a
                        // list of insurers filtered by OKATO and OGRN is also returned for the
                        // user to choose from.
                        if (qrInsuranceComp.Count == 1)
                        {
                            INSURANCE_COMPANY insurance = (INSURANCE_COMPANY)qrInsuranceComp[0];
                            if (!insurance.Code.IsNull && insurance.Code.Value == "99")
                            {
                                param = new StandardListFormParameters();
                                param.Entity = "AKUZ.INSURER";
                                param.Context = "Поиск страховой организации";
                                param.HiddenFilterLexem = qCriteriaInsurerMain;
                                param.MultiSelect = false;
                                param.SaveListState = false;
                            }
                            oms.InsuranceCompany = insurance;
                            patient.Policys.Add(oms);
                        }
                        else if (qrInsuranceComp.Count > 1)
                        {
                            param = new StandardListFormParameters();
                            param.Entity = "AKUZ.INSURANCE_COMPANY";
                            param.Context = "Поиск страховой организации";
                            param.HiddenFilterLexem = new Criterion(INSURANCE_COMPANY.sipInsurer, qInsurer, CriterionOperator.In);
                            param.MultiSelect = false;
                            param.SaveListState = false;
                            patient.Policys.Add(oms);
                        }
                    } //LoadTFOMSPolicyOnReadCard.Enabled
                }
            }

        }

		/// <summary>
		/// Produces registration movements rather than a patient. The same length rules as
		/// ReadPatientBarcode pick the route to an ambulance card number. The process must carry
		/// "lpumain", "ystart" and "yend". The two dates are unboxed directly, so a missing value
		/// throws and is reported through the catch.
		/// </summary>
		void ReadPatientBarcodeChartForm(Process process, ProcessOutput processOutput, byte[] barcode)
		{
            QueryResult qrMain = null;
			try
			{
                if (barcode.Length > 135)
                {
                    String code = Encoding.Default.GetString(barcode);
                    Process proc = new Process("GetPatientByCode", code);
                    // A narrower fetch list than getPath, holding only the ambulance-card fields
                    // needed to pick a card.
                    PathsCollection paths = new PathsCollection();
                    paths.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                    paths.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    paths.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo));
                    proc.SetParameterValue("lexem", paths);
                    PATIENT patient = proc.Run()[proc] as PATIENT;
                    if (patient != null)
                    {
                        String sCardNumber = String.Empty;
                        LPU_MAIN lpu = process.GetParameterValue("lpumain") as LPU_MAIN;
                        // Takes the first card that belongs to the requested organisation and has
                        // no death info. If no card qualifies, sCardNumber stays empty and an
                        // error is reported.
                        foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                        {
                            if (card.CardLpu.EqualsTo(lpu) && card.DeathInfo == null)
                            {
                                sCardNumber = card.Number.Value;
                                break;
                            }
                        }
                        if (sCardNumber != String.Empty)
                        {
                            qrMain = this.GetMovement(sCardNumber, (DateTime)process.GetParameterValue("ystart"), (DateTime)process.GetParameterValue("yend"), lpu);
                        }
                        else
                        {
                            processOutput["error"] = "Пациент с такой амбулаторной картой не найден";
                            return;
                        }
					}
					else
					{
						processOutput["error"] = "Пациент с такой амбулаторной картой не найден";
						return;
					}
                }
                else if (barcode.Length < 130)
                {
                    // Leading zeros are trimmed here too. Unlike ReadPatientBarcode, the number
                    // goes to GetMovement without checking that a card exists, so an unknown
                    // number simply yields an empty result.
                    String number = Encoding.Default.GetString(barcode).TrimStart(new[] { '0' });
                    LPU_MAIN lpuMain = process.GetParameterValue("lpumain") as LPU_MAIN;
                    qrMain = this.GetMovement(number, (DateTime)process.GetParameterValue("ystart"), (DateTime)process.GetParameterValue("yend"), lpuMain);
                }
                else // Новый штрихкод
                {
                    String xml;
                    using (StringReader sr = new StringReader(this.GetBarcodeXml(barcode.Take(130).ToArray())))
                    {
                        // Only the policy number is taken from the decoded barcode XML. Names and
                        // birthday are ignored on this route.
                        xml = XDocument.Load(sr).XPathSelectElement("/BarcodeData/PolicyNumber").Value;
                    }
                    ProcessUniformPolicy(process, processOutput, xml, out qrMain);
                }
			}
			catch (Exception ex)
			{
                TraceWrapper.WriteLine(ex.ToString(), "ReadPatientBarcode", LogLevel.Error);
				processOutput["error"] = ex.Message;
				return;
			}
			processOutput[process] = qrMain;
		}

        /// <summary>
        /// Chart-form counterpart of the patient-search overload. It matches the policy number
        /// alone, without the guardian filter, and takes the first policy's patient. That patient's
        /// first live card in "lpumain" then feeds GetMovement. Failures are written as "error"
        /// entries and leave qrMain null, and the caller still writes that null as the process
        /// result.
        /// </summary>
        void ProcessUniformPolicy(Process process, ProcessOutput processOutput, String policyNumber, out QueryResult qrMain)
        {
            qrMain = null;
            Query qPolicy = new Query("AKUZ.POLICY");
            qPolicy.ReturnAttributes.Add(POLICY.sipPatient);
            qPolicy.Condition = new Criterion(new Path(POLICY.siaNumber), new ConstOperand(policyNumber));
            qPolicy.Top = 1;
            QueryResult qrPolicy = qPolicy.Run();
            if (qrPolicy.Count > 0)
            {
                PATIENT waitPatient = ((POLICY)qrPolicy[0]).Patient;
                // Fetches with getPath, which includes each card's organisation and death date, so
                // the card check below can use them.
                waitPatient.FetchAttributes = getPath;
                waitPatient.Fetch();
                LPU_MAIN lpu = process.GetParameterValue("lpumain") as LPU_MAIN;
                String sCardNumber = String.Empty;
                foreach (AMBULANCE_CARD card in waitPatient.AmbulanceCards)
                {
                    if (card.CardLpu.EqualsTo(lpu) && card.DeathInfo == null)
                    {
                        sCardNumber = card.Number.Value;
                        break;
                    }
                }
                if (sCardNumber != String.Empty)
                {
                    qrMain = this.GetMovement(sCardNumber, (DateTime)process.GetParameterValue("ystart"), (DateTime)process.GetParameterValue("yend"), lpu);
                }
                else
                {
                    processOutput["error"] = "У пациента нет амбулаторной карты в этой МО";
                    return;
                }
            }
            else
            {
                processOutput["error"] = "Пациент с таким полисом не найден";
                return;
            }
        }

        /// <summary>
        /// The event date must fall after ystart and on or before yend. For ystart = 1 Jan and yend
        /// = 31 Dec, an event on 1 Jan is excluded and one on 31 Dec is included. The event type,
        /// the division's organisation, the movement type and the card number must also match. Top
        /// 2 returns at most two movements.
        /// </summary>
        QueryResult GetMovement(String cardNumber, DateTime ystart, DateTime yend, LPU_MAIN lpu)
        {
            Query qMovementDateLPU = new Query("AKUZ.MOVEMENT");
            Criteria qCriteriaDateLPU = new Criteria();
            qCriteriaDateLPU.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(ystart), CriterionOperator.Greater));
            qCriteriaDateLPU.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(yend), CriterionOperator.LessOrEqual));
            qCriteriaDateLPU.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 584)));
            qCriteriaDateLPU.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpu)));
            qCriteriaDateLPU.Add(new Criterion(MOVEMENT.siaMedCardNumber, new ConstOperand(null), true));
            qCriteriaDateLPU.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES", "AKUZ.MEDICALCARD_REGISTRATION")));
            qCriteriaDateLPU.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber), new ConstOperand(cardNumber)));
            qMovementDateLPU.Condition = qCriteriaDateLPU;
            qMovementDateLPU.Top = 2;
            PathsCollection qpcMovementDateLPU = new PathsCollection();
            // Adds the patient's full name, birthday and real-address display name through the
            // event's card. Step.All also returns the movement's own attributes.
            qpcMovementDateLPU.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            qpcMovementDateLPU.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            qpcMovementDateLPU.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            qpcMovementDateLPU.Add(Step.All);
            qMovementDateLPU.ReturnAttributes = qpcMovementDateLPU;
            return qMovementDateLPU.Run();
        }

        String GetBarcodeXml(byte[] barcode_data)
        {
            // A new service instance is created per call. Its DecomposeBarcode output must be XML
            // with a BarcodeData root, as both callers read it with XPath.
            Pc.Shared.Barcode.Services.BarcodeService barcodeService = new BarcodeService();
            return barcodeService.DecomposeBarcode(barcode_data);
        }

        /// <summary>
        /// Asks the external message service for policy data on policyNumber. On success it adds an
        /// OMS policy and sets the legal and real addresses of the patient. Every exception is
        /// logged and swallowed, so callers cannot tell whether a policy was added.
        /// </summary>
        private void LoadTFOMSPolicyData(PATIENT patient, String policyNumber)
        {
            try
            {
                using (MsgServiceClient tfoms = new MsgServiceClient("IES.MsgService"))
                {
                    MsgRequest request = new MsgRequest();
                    request.Name = "GetPolicyInfo";
                    DataObject policy = DataObject.GetNewInstance("Policy");
                    policy.SetString("Number", policyNumber);
                    request.XML = DataObject.Serialize(policy);
                    MsgResponse response = tfoms.Operation(request);
                    DataObject doResp = DataObject.Deserialize(response.XML);
                    // An "error" response adds nothing. Otherwise the first entry of PolicyList is
                    // used, and an empty list throws and ends in the catch.
                    if (doResp.Name != "error")
                    {
                        DataObject pol = doResp.GetList("PolicyList")[0];
                        OMS_POLICY oms = (OMS_POLICY)patient.Apartment.GetInstance("AKUZ.OMS_POLICY", true);
                        oms.Number.Value = policyNumber;
                        oms.FirstName.Value = patient.FirstName.Value;
                        oms.LastName.Value = patient.LastName.Value;
                        oms.FatherName.Value = patient.FatherName.Value;
                        oms.Birthday.Value = patient.Birthday.Value;
                        oms.Sex = patient.Sex;
                        oms.PolicyForm.Value = 2; //Единый
                        if (!pol.IsNullOrEmpty("DateBegin"))
                        {
                            oms.IssueDate.Value = pol.GetDateTime("DateBegin");
                        }
                        if (!pol.IsNullOrEmpty("DateEnd"))
                        {
                            oms.ValidThrough.Value = pol.GetDateTime("DateEnd");
                        }
                        String smo = pol.GetString("SMO", true);
                        // Codes of four or more characters are reduced to their last two
                        // characters before the company lookup, so "12345" looks up company code
                        // "45". Shorter or empty codes leave the policy without a company.
                        if (!String.IsNullOrEmpty(smo) && smo.Length > 3)
                        {
                            smo = smo.Substring(smo.Length - 2); //Оставляем два последних знака
                            Query query = new Query("AKUZ.INSURANCE_COMPANY");
                            query.Condition = new Criterion(new Path(ORGANIZATION.siaCode), new ConstOperand(smo));
                            query.Top = 1;
                            QueryResult qr = query.Run();
                            if (qr.Count > 0)
                            {
                                oms.InsuranceCompany = (INSURANCE_COMPANY)qr[0];
                            }
                        }
                        patient.Policys.Add(oms);
                        //Проставляем адрес прописки
                        PATIENT_ADDRESS pAddressL = (PATIENT_ADDRESS)patient.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                        String cityIdL = pol.GetString("CityCodeG", true);
                        // Codes of five or more characters lose their final two characters before
                        // the city lookup, so "1234567" searches city code "12345". Shorter codes
                        // are ignored, and a code with no match leaves City unset.
                        if (!String.IsNullOrEmpty(cityIdL) && cityIdL.Length > 4) //Если есть номер, значит модель адреса каноническая
                        {
                            cityIdL = cityIdL.Substring(0, cityIdL.Length - 2); //Отбрасываем 2 знака направления
                            Query queryCity = new Query("AKUZ.CITY");
                            queryCity.Condition = new Criterion(new Path(CITY.siaCode), new ConstOperand(cityIdL));
                            queryCity.Top = 1;
                            QueryResult qrCity = queryCity.Run();
                            if (qrCity.Count > 0)
                            {
                                pAddressL.City = (CITY)qrCity[0];
                            }
                        }
                        String streetIdL = pol.GetString("StreetCodeG", true);
                        // Same trimming as the city code: the last two characters are dropped and
                        // only codes longer than four characters are looked up.
                        if (!String.IsNullOrEmpty(streetIdL) && streetIdL.Length > 4) //Если есть номер
                        {
                            streetIdL = streetIdL.Substring(0, streetIdL.Length - 2);
                            Query queryStreet = new Query("AKUZ.STREET");
                            queryStreet.Condition = new Criterion(new Path(STREET.siaCode), new ConstOperand(streetIdL));
                            queryStreet.Top = 1;
                            QueryResult qrStreet = queryStreet.Run();
                            if (qrStreet.Count > 0)
                            {
                                pAddressL.Street = (STREET)qrStreet[0];
                            }
                        }
                        pAddressL.House.Value = pol.GetString("HouseG", true);
                        pAddressL.Block.Value = pol.GetString("BlockG", true);
                        pAddressL.Flat.Value = pol.GetString("FlatG", true);
                        patient.AddressLegal = pAddressL; //Ставим адрес места жительства
                        // Any value other than "Нет", including a missing one, makes the real
                        // address the same object as the legal address.
                        if (pol.GetString("EqualAddresses", true) != "Нет")
                        {
                            patient.AddressReal = pAddressL; //Ставим адрес регистрации
                        }
                        else
                        {
                            String cityIdF = pol.GetString("CityCodeP", true);
                            String streetIdF = pol.GetString("StreetCodeP", true);
                            // When neither city nor street code for the second address is present,
                            // the real address also falls back to the legal one. Its house, block
                            // and flat values are then not read.
                            if (!String.IsNullOrEmpty(cityIdF) || !String.IsNullOrEmpty(streetIdF))
                            {
                                //Проставляем адрес регистрации
                                PATIENT_ADDRESS pAddressF = (PATIENT_ADDRESS)patient.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                                if (!String.IsNullOrEmpty(cityIdF) && cityIdF.Length > 4) //Если есть номер, значит модель адреса каноническая
                                {
                                    cityIdF = cityIdF.Substring(0, cityIdF.Length - 2); //Отбрасываем 2 знака направления
                                    Query queryCity = new Query("AKUZ.CITY");
                                    queryCity.Condition = new Criterion(new Path(CITY.siaCode), new ConstOperand(cityIdF));
                                    queryCity.Top = 1;
                                    QueryResult qrCity = queryCity.Run();
                                    if (qrCity.Count > 0)
                                    {
                                        pAddressF.City = (CITY)qrCity[0];
                                    }
                                }
                                if (!String.IsNullOrEmpty(streetIdF) && streetIdF.Length > 4) //Если есть номер
                                {
                                    streetIdF = streetIdF.Substring(0, streetIdF.Length - 2);
                                    Query queryStreet = new Query("AKUZ.STREET");
                                    queryStreet.Condition = new Criterion(new Path(STREET.siaCode), new ConstOperand(streetIdF));
                                    queryStreet.Top = 1;
                                    QueryResult qrStreet = queryStreet.Run();
                                    if (qrStreet.Count > 0)
                                    {
                                        pAddressF.Street = (STREET)qrStreet[0];
                                    }
                                }
                                pAddressF.House.Value = pol.GetString("HouseP", true);
                                pAddressF.Block.Value = pol.GetString("BlockP", true);
                                pAddressF.Flat.Value = pol.GetString("FlatP", true);
                                patient.AddressReal = pAddressF;
                            }
                            else
                            {
                                patient.AddressReal = pAddressL;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "ReadPatientBarcode", LogLevel.Error);
            }
        }

    }
}
