/*
 * Builds register items for a register main record. For each tariff group of the contract's
 * warranty program, it queries the events handled by the builder registered for that group's
 * entity, filters them by contract type and by the OMS policy valid on the event date, and turns
 * each remaining event into a REGISTER_ITEM_V2. Callers register builders with AddBuilder first
 * and then call CreateRegisterItems, which stores the register and its organization in fields that
 * GetCriteria and CreateRegisterItem read afterwards. GetRequiredAttributes chooses the attribute
 * paths the query returns, GetCriteria adds the query-side filters, and CreateRegisterItem copies
 * patient, policy, document and address data before builder filling, tariff choice and field
 * formulas run. The list of insurance companies used for contract type 2 is loaded once and kept
 * for the life of the instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.SDProcessing;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    /// <summary>
    /// One instance handles one register run at a time: reg, ic and currDateParam are overwritten
    /// by every CreateRegisterItems call, while omsICList is filled on first need and kept across
    /// calls.
    /// </summary>
    internal class MakeRegisterMainHelper
    {
        /// <summary>
        /// Maps a builder's Entity name to the builder, or to null when it was added inactive. A
        /// null entry still counts as a known group entity, so its group passes the up-front check
        /// but produces no items. SortedList.Add throws on a duplicate key, so each entity name can
        /// be registered only once.
        /// </summary>
        private readonly SortedList<string, IRegisterItemBuilder> builderList = new SortedList<string, IRegisterItemBuilder>();
        /// <summary>
        /// Single-lexem parameter list holding the current builder's date path. The contract type 0
        /// age criterion in GetCriteria references this list, so it has to be rebuilt for each
        /// group before GetCriteria is called.
        /// </summary>
        private LexemList currDateParam = new LexemList(1);
        /// <summary>
        /// Receives progress percentages and status text: 5 while a group is being read, then 50 to
        /// 100 while its rows are processed. It also receives aborts for unsupported contract or
        /// care types.
        /// </summary>
        private readonly VCLib.Common.Process process;
        /// <summary>
        /// DocType enum value looked up with the number 99 at construction. A patient whose
        /// document type equals it gets no document fields in CreateRegisterItem, and gets an
        /// OSOB_SL marker instead.
        /// </summary>
        private readonly BaseObject docType99;
        /// <summary>
        /// Parent attributes that are fetched for a patient only when OSOB_SL contains marker 1.
        /// The collection is static, so every instance shares the same set, and it is built once.
        /// </summary>
        private static readonly PathsCollection ParentsFetchAttributes;
        
        /// <summary>
        /// Every path starts at the patient's parents collection, so one Fetch loads each parent's
        /// names, document type code, document series and number, and filiation code.
        /// </summary>
        static MakeRegisterMainHelper()
        {
            ParentsFetchAttributes = new PathsCollection();
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType, ENUMS.siaCode));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocSeries));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocNumber));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.sipFiliation, ENUMS.siaCode));
        }

        /// <summary>
        /// The DocType 99 lookup happens here, so the enum holder must already be able to resolve
        /// it. The same kind of holder is passed again to CreateRegisterItems for the revenue type
        /// criterion.
        /// </summary>
        public MakeRegisterMainHelper(VCLib.Common.Process process, VCLib.Common.ComponentInfo _enumHolder)
        {
            this.process = process;
            docType99 = _enumHolder.Get<BaseEnumHolder>()["DocType", 99, null];
        }

        /// <summary>
        /// Passing active as false stores null under the entity name, so the group is recognised
        /// during validation but skipped when items are built.
        /// </summary>
        public void AddBuilder(IRegisterItemBuilder builder, bool active)
        {
            builderList.Add(builder.Entity, active ? builder : null);
        }

        /// <summary>
        /// Returns the items of all active groups, in the order of the program's groups and then
        /// the query rows; nothing is saved here. Any missing handler, bad field, missing tariff or
        /// failed attribute throws and discards the items built so far.
        /// </summary>
        public List<REGISTER_ITEM_V2> CreateRegisterItems(REGISTER_MAIN rm, VCLib.Common.ComponentInfo _enumHolder)
        {
            // Every group is checked before any query runs, so an unknown entity fails the whole
            // run at once instead of after some groups have already been processed.
            foreach (var warrantyProgramGroup in rm.Contract.WarrantyProgram.WarrantyProgramGroups)
            {
                if (!builderList.ContainsKey(warrantyProgramGroup.Entity.FullName))
                {
                    throw new Exception("Не найден обработчик группы тарифов с типом данных: " + warrantyProgramGroup.Entity.FullName);
                }
            }
            // GetCriteria and CreateRegisterItem read these fields, so they must be set before the
            // group loop. The cast throws InvalidCastException when the contract's organization is
            // not an INSURANCE_COMPANY.
            reg = rm;
            ic = (INSURANCE_COMPANY)rm.Contract.Organization;
            var items = new List<REGISTER_ITEM_V2>();
            foreach (WARRANTY_PROGRAM_GROUP group in rm.Contract.WarrantyProgram.WarrantyProgramGroups)
            {
                // A null entry means the builder was added inactive; such a group is skipped
                // without status updates and without calling Complete.
                IRegisterItemBuilder b = builderList[group.Entity.FullName];
                if (b != null)
                {
                    process.SetProcesStatus(5, "Чтение (" + group.Name.Value + ")");
                    // The order matters because, further down, the first item in priority order
                    // whose condition matches supplies the tariff code.
                    group.WarrantyProgramItems.Sort(new PathsList(new Path(WARRANTY_PROGRAM_ITEM.siaPriority)));
                    currDateParam = new LexemList(1);
                    currDateParam.Add(b.DatePath);
                    // Results are read uncommitted through a temporary table, so rows that other
                    // transactions have not yet committed can be returned.
                    Query query = new Query(b.Entity);
                    query.TempTableMode = true;
                    query.IsolationLevel = IsolationLevel.ReadUncommitted;
                    // The fixed patient, policy, address and post paths come first, then every
                    // attribute referenced by the item conditions and field formulas is added, so
                    // the query returns what those expressions read later.
                    PathsCollection paths = GetRequiredAttributes(b);
                    foreach (WARRANTY_PROGRAM_ITEM item in group.WarrantyProgramItems)
                    {
                        if (item.Condition != null)
                        {
                            paths.Add(LexemProcessor.GetRequiredAttributes(item.Condition, null));
                        }
                    }
                    // Only fields that have a value formula are collected. A formula on a field
                    // whose DataType is not 0 throws before the query runs, failing the whole run.
                    List<WARRANTY_PROGRAM_FIELD> fieldList = new List<WARRANTY_PROGRAM_FIELD>();
                    foreach (BaseObject f in group.WarrantyProgramFields)
                    {
                        WARRANTY_PROGRAM_FIELD field = (WARRANTY_PROGRAM_FIELD)f;
                        if (field.LexemValue != null)
                        {
                            paths.Add(LexemProcessor.GetRequiredAttributes(field.LexemValue, null));
                            if (field.DataType.Value == 0)
                            {
                                fieldList.Add(field);
                            } else
                            {
                                throw new Exception("Заполнение полей объекта реестра возможно только на 'Сведения о случае'.");
                            }
                        }
                    }
                    query.ReturnAttributes = paths;
                    // GetCriteria returns a Criteria; the group's own condition, when present, is
                    // appended to it as one more term, and the combined condition becomes the
                    // query condition.
                    Criteria criteria = GetCriteria(b, _enumHolder);
                    ILexem condition = group.Condition;
                    if (criteria != null)
                    {
                        if (condition != null)
                        {
                            criteria.Add(condition);
                        }
                        condition = criteria;
                    }
                    query.Condition = condition;
                    QueryResult result = query.Run(true);
                    string label = "Обработка (" + group.Name.Value + ")";
                    process.SetProcesStatus(50, label);
                    // counter starts at one and is post-incremented, so row k of n reports 50 +
                    // 50*k/n, truncated to int: row 2 of 4 gives 75, row 1 of 3 gives 66. Decimal
                    // arithmetic keeps the fraction until the cast. With zero rows the loop body
                    // never runs, so total is never used as a divisor.
                    decimal counter = decimal.One;
                    int total = result.Count;
                    foreach (BaseObject bo in result)
                    {
                        process.SetProcesStatus(50 + (int)(new decimal(50) * (counter++ / total)), label);
                        // The patient is reached through the builder's event path followed by the
                        // ambulance card. Policy selection below uses only the date part of the
                        // event date, so the time of day does not change which policy is found.
                        var patient = (PATIENT)bo.GetAttribute(b.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                        var checkDate = ((DateTime)bo.GetAttribute(b.DatePath));
                        var checkDateWithoutTime = checkDate.Date;
                        OMS_POLICY policyOMS = patient.GetPolicyOMS(checkDateWithoutTime);
                        // The contract type decides which rows are kept, based on the OMS policy
                        // valid on the event date. Type 0 keeps only patients without such a
                        // policy; type 2 keeps patients without one or whose insurer is in
                        // omsICList; types 1 and 4 need a policy from the contract's organization;
                        // type 5 needs that or a legal address in the default region; type 3
                        // depends on the organization code; types 6 and 7 pass unfiltered.
                        if (reg.Contract.ContractType.Value == 0)
                        {
                            if (policyOMS != null)
                            {
                                continue;
                            }
                        }
                        else if (reg.Contract.ContractType.Value == 2)
                        {
                            // Organization IDs of insurance companies whose insurance type is 0
                            // are loaded on first need and then reused for later rows and later
                            // runs of this instance.
                            if (omsICList == null)
                            {
                                Query query2 = new Query("AKUZ.INSURANCE_COMPANY", new Criterion(INSURANCE_COMPANY.sichInsuranceType, new ConstOperand(0)));
                                QueryResult qr = query2.Run();
                                omsICList = new List<Guid>(qr.Count);
                                foreach (INSURANCE_COMPANY ic in qr)
                                {
                                    omsICList.Add(ic.OrganizationID.Value);
                                }
                            }
                            // The row is skipped only when a policy exists and its insurance
                            // company is not in the cached list.
                            if (!(policyOMS == null || omsICList.Contains(policyOMS.InsuranceCompany.OrganizationID.Value)))
                            {
                                continue;
                            }
                        }
                        else if (reg.Contract.ContractType.Value == 4 || reg.Contract.ContractType.Value == 1)
                        {
                            if (policyOMS == null)
                            {
                                continue;
                            }
                            if (!reg.Contract.Organization.EqualsTo(policyOMS.InsuranceCompany))
                            {
                                continue;
                            }
                        }
                        else if (reg.Contract.ContractType.Value == 5)
                        {
                            // && binds tighter than ||, so the row is kept when it has a policy
                            // from the contract's organization, or when the legal address city's
                            // region equals the default region, whatever the policy.
                            if (!(policyOMS != null && reg.Contract.Organization.EqualsTo(policyOMS.InsuranceCompany) || Object.Equals(patient.GetAttribute(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion)), LocalConfiguration.DefaultRegion)))
                            {
                                continue;
                            }
                        }
                        else if (reg.Contract.ContractType.Value == 3)
                        {
                            // With organization code 51, a patient without a policy is kept only
                            // while younger than six months on the event date: a child born on day
                            // D of a month is kept up to the day before day D six months later and
                            // skipped from that day on. A patient with a policy must be insured by
                            // the contract's organization. Other organizations require such a
                            // policy outright.
                            if (ic.Code.Value == "51")
                            {
                                if (policyOMS == null)
                                {
                                    DateTime date = patient.Birthday.Date;
                                    if (date.AddMonths(6) <= checkDateWithoutTime)
                                    {
                                        continue;
                                    }
                                }
                                else if (!reg.Contract.Organization.EqualsTo(policyOMS.InsuranceCompany))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (policyOMS == null)
                                {
                                    continue;
                                }
                                if (!reg.Contract.Organization.EqualsTo(policyOMS.InsuranceCompany))
                                {
                                    continue;
                                }
                            }
                        }
                        else if (reg.Contract.ContractType.Value != 6 && reg.Contract.ContractType.Value != 7)
                        {
                            process.Abort("Данный вид договора не поддерживается.");
                        }

                        // The order is fixed: CreateRegisterItem fills the common patient data,
                        // FillItem adds builder-specific values, then the tariff code and field
                        // formulas are applied. Field conditions are evaluated on the new item, so
                        // they can see values set by the earlier steps.
                        REGISTER_ITEM_V2 ri = CreateRegisterItem((BaseObject)bo, b);
                        b.FillItem(bo, ri);
                        // The first item in priority order whose criteria are empty, or whose
                        // condition evaluates to true on the event, supplies KOD_PGG. When no item
                        // matches, WasEdited stays false and the run throws.
                        foreach (WARRANTY_PROGRAM_ITEM item in group.WarrantyProgramItems)
                        {
                            if (item.Criteria.IsEmpty || (bool)item.Condition.Evaluate((object)bo, null))
                            {
                                ri.KOD_PGG.Value = item.Code.Value;
                                break;
                            }
                        }
                        if (!ri.KOD_PGG.WasEdited)
                        {
                            throw new Exception("Для объекта не найден тариф.");
                        }
                        // A field is assigned only when its condition, evaluated on the item, is
                        // absent or true. Its value is evaluated on the source event, and an
                        // IObjectField result is unwrapped to its Value before assignment. Any
                        // failure is rethrown with the field and group names, keeping the original
                        // exception as the inner one.
                        foreach (var _field in fieldList)
                        {
                            try
                            {
                                if (_field.ConditionValue == null || (bool)_field.ConditionValue.Evaluate((object)ri, null))
                                {
                                    var val = _field.LexemValue.Evaluate((object)bo, null);
                                    if (val is IObjectField)
                                    {
                                        val = ((IObjectField)val).Value;
                                    }
                                    ri.SetAttribute(_field.FieldPath, val);
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(string.Format("Ошибка установки атрибута '{0}' в группе услуг '{1}'.", _field.Name.Value, group.Name.Value), ex);
                            }
                        }
                        items.Add(ri);
                    }
                    // Complete is called once per active group after all of its rows, including
                    // when the query returned none.
                    b.Complete();
                    process.SetProcesStatus(100, "Готово (" + group.Name.Value + ")");
                }
            }
            return items;
        }

        /// <summary>
        /// Collects the query's return paths: patient, card, policy, document, job, social status
        /// and address attributes attached to the builder's event path, post codes attached to the
        /// builder's post path, then the builder's own required attributes and its date path. Each
        /// call builds a new collection, so the caller can add to it freely.
        /// </summary>
        private static PathsCollection GetRequiredAttributes(IRegisterItemBuilder builder)
        {
            PathsCollection paths = new PathsCollection(builder.EventPath);
            // These paths are relative to the event and are joined onto the builder's event path
            // by AppendToEveryEnd below; CreateRegisterItem reads most of them.
            PathsCollection age = new PathsCollection();
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate));
            // The StepAs steps address attributes declared on OMS_POLICY rather than POLICY,
            // namely the policy form, company name and insurer data.
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), OMS_POLICY.sichPolicyForm));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaNumber));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaSerial));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaLastName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaFirstName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaFatherName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), OMS_POLICY.siaInsuranceCompanyName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), OMS_POLICY.sipInsurer, INSURER.sipOKATO));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs(OMS_POLICY._Entity), OMS_POLICY.sipInsurer, INSURER.siaOGRN));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaShortName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaAlias));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaTFomsCode));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaCode));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCityType));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaOkato));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
            age.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));

            paths.AppendToEveryEnd(age);
            // Post-side codes used by CreateRegisterItem: the post code for KOD_V, speciality code
            // for KODV, post type code for PRVD and medical speciality code for PRVS.
            PathsCollection paths2 = new PathsCollection(builder.PostPath);
            PathsCollection req = new PathsCollection();
            req.Add(POST.siaCode);
            req.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode));
            req.Add(new Path(RESOURCE.sipPostType, POST_TYPE.siaCode));
            req.Add(new Path(POST.sipMedicalSpeciality, DICTIONARY_BASE.siaCode));
            paths2.AppendToEveryEnd(req);
            paths.Add(paths2);
            paths.Add(builder.RequiredAttributes);
            paths.Add(builder.DatePath);
            return paths;
        }

        /// <summary>
        /// Builds the query-side filter for one builder: the post belongs to the register's LPU,
        /// the event is linked to register items as the register's state requires, the event date
        /// lies in the register period, legal address city and special case checks, contract type
        /// specific division and age rules, and finally the builder's Filter. It reads reg and
        /// currDateParam, so it only gives correct results inside CreateRegisterItems after both
        /// are set.
        /// </summary>
        private Criteria GetCriteria(IRegisterItemBuilder builder, VCLib.Common.ComponentInfo _enumHolder)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(builder.PostPath.Add(true, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(reg.LpuMain)));
            // A new register takes only events that have no REGISTER_ITEM through
            // builder.RegisterItems. An existing register takes events that have an item belonging
            // to this register main whose register is still null.
            if(reg.IsNew)
            {
                CriterionChildExists register_item_by_builder = new CriterionChildExists("AKUZ.REGISTER_ITEM", builder.RegisterItems);
                register_item_by_builder.Not = true;
                criteria.Add(register_item_by_builder);
            } else
            {
                Criteria register_item_by_reg = new Criteria();
                register_item_by_reg.Add(new Criterion(REGISTER_ITEM.sipRegisterMain, new BaseObjectOperand(reg)));
                register_item_by_reg.Add(new Criterion(REGISTER_ITEM.sipRegister, new ConstOperand(null)));
                criteria.Add(new CriterionChildExists("AKUZ.REGISTER_ITEM", builder.RegisterItems, register_item_by_reg));
            }
            // Half-open period from DateBegin inclusive to the day after DateEnd exclusive, so an
            // event at any time on the last day is included: with DateEnd at midnight of day 31,
            // the upper bound is midnight of the following day.
            criteria.Add(new Criterion(builder.DatePath, new ConstOperand(reg.DateBegin.Value), CriterionOperator.GreaterOrEqual));
            criteria.Add(new Criterion(builder.DatePath, new ConstOperand(reg.DateEnd.Value.AddDays(1)), CriterionOperator.Less));

            criteria.Add(new Criterion(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity), new ConstOperand(null), true));
            criteria.Add(new Criterion(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));

            // For contract type 2, except builders whose entity is
            // AKUZ.AIR_MEDICAL_SERVICE_ONSITE_VISIT, one division is looked up by LPU code and
            // division code. Only when exactly one matches does the medical care type add a rule;
            // with zero or several matches no division rule is added.
            if (reg.Contract.ContractType.Value == 2 && builder.Entity != "AKUZ.AIR_MEDICAL_SERVICE_ONSITE_VISIT")
            {
                Criteria div_criteria = new Criteria();
                div_criteria.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand("6601")));
                div_criteria.Add(new Criterion(DIVISION.siaCode, new ConstOperand("12")));
                Query div_query = new Query("AKUZ.DIVISION", div_criteria);
                QueryResult result = div_query.Run();
                if (result.Count == 1)
                {
                    BaseObjectOperand div = new BaseObjectOperand(result[0]);
                    BaseObjectOperand lpu = new BaseObjectOperand(LocalConfiguration.LpuMain);

                    // Cases 0 and 4 compare the post's division with the found division and differ
                    // only in the final true argument. Cases 6 and 7 test the patient's
                    // registration LPU against the configured LPU, and case 7 also accepts a
                    // patient with no registration LPU. Other care types are reported through
                    // process.Abort.
                    switch (reg.MedicalCareType.Value)
                    {
                        case 0:
                            criteria.Add(new Criterion(builder.PostPath.Add(true, RESOURCE.sipDivision), div, true));
                            break;

                        case 4:
                            criteria.Add(new Criterion(builder.PostPath.Add(true, RESOURCE.sipDivision), div));
                            break;

                        case 6:
                            criteria.Add(new Criterion(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipLpuMain), lpu));
                            break;

                        case 7:
                            Criteria reg_lpu_cond = new Criteria(ConditionType.Or);
                            reg_lpu_cond.Add(new Criterion(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipLpuMain), new ConstOperand(null)));
                            reg_lpu_cond.Add(new Criterion(builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipLpuMain), lpu, true));
                            criteria.Add(reg_lpu_cond);
                            break;

                        default:
                            process.Abort("Данный вид медицинской помощи не поддерживается.");
                            break;
                    }
                }
            } else if ((reg.Contract.ContractType.Value == 0 || reg.Contract.ContractType.Value == 3))
            {
                criteria.Add(new Criterion(builder.PostPath.Add(true, RESOURCE.sipDivision, DIVISION.sipRevenueType), new BaseObjectOperand(_enumHolder.Get<BaseEnumHolder>()["RevenueType", 1, null])));
                if (reg.Contract.ContractType.Value == 0)
                {
                    // Birthday plus six years must be less than currDateParam, the builder's date
                    // path passed as a parameter, so only events after the moment the patient
                    // turns six pass this criterion.
                    criteria.Add(new Criterion(new DateAdd(DatePartEnum.Year, new ConstOperand(6), builder.EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)), currDateParam, CriterionOperator.Less));
                } else
                {
                    // A DOCTOR_VISIT under contract type 3 passes when its date is before the
                    // fixed cutoff date, or when it meets the care type branch below; the outer Or
                    // criteria combine these alternatives.
                    if (builder.Entity == "AKUZ.DOCTOR_VISIT")
                    {
                        Criteria family_doc_new_cond = new Criteria(ConditionType.Or);
                        family_doc_new_cond.Add(new Criterion(builder.DatePath, new ConstOperand(new DateTime(2011, 4, 1)), CriterionOperator.Less));
                        switch (reg.MedicalCareType.Value)
                        {
                            // Care type 0: from the cutoff date on, a visit passes when its post
                            // speciality code is in the listed set, or its event type is entity
                            // 646, or its event type is entity 584 and the event has no ambulance
                            // record of record type 578.
                            case 0:
                                Criteria family_doc_new_current_cond = new Criteria();
                                family_doc_new_current_cond.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(new DateTime(2011, 4, 1)), CriterionOperator.GreaterOrEqual));
                                Criteria family_doc_cond_1 = new Criteria(ConditionType.Or);
                                family_doc_cond_1.Add(new Criterion(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode), new ConstOperand(new string[] { "115", "009", "111", "039", "112", "230" }), CriterionOperator.In));
                                Criteria family_doc_cond_2 = new Criteria(ConditionType.Or);
                                family_doc_cond_2.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 646)));
                                Criteria family_doc_cond_3 = new Criteria();
                                family_doc_cond_3.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 584)));
                                CriterionChildExists ced = new CriterionChildExists();
                                ced.Not = true;
                                ced.Path = new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords);
                                ced.EntityName = "AKUZ.AMBULANCE_RECORD";
                                ced.Condition = new Criterion(new Path(MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 578));
                                family_doc_cond_3.Add(ced);
                                family_doc_cond_2.Add(family_doc_cond_3);
                                family_doc_cond_1.Add(family_doc_cond_2);
                                family_doc_new_current_cond.Add(family_doc_cond_1);
                                family_doc_new_cond.Add(family_doc_new_current_cond);
                                break;
                            // Care type 1 builds an And of the date, speciality and 646 criteria,
                            // the last two with a final true argument, together with an Or of the
                            // 584 criterion with a final true and the pair of 584 plus an existing
                            // 578 record. Unlike case 0, ced2 is not negated.
                            case 1:
                                Criteria family_doc_cond = new Criteria();
                                family_doc_cond.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(new DateTime(2011, 4, 1)), CriterionOperator.GreaterOrEqual));
                                family_doc_cond.Add(new Criterion(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCode), new ConstOperand(new string[] { "115", "009", "111", "039", "112", "230" }), CriterionOperator.In, true));
                                family_doc_cond.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 646), true));
                                Criteria family_doc_cond_4 = new Criteria(ConditionType.Or);
                                family_doc_cond_4.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 584), true));
                                Criteria family_doc_cond_5 = new Criteria();
                                family_doc_cond_5.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", 584)));
                                CriterionChildExists ced2 = new CriterionChildExists();
                                ced2.Path = new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords);
                                ced2.EntityName = "AKUZ.AMBULANCE_RECORD";
                                ced2.Condition = new Criterion(new Path(MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 578));
                                family_doc_cond_5.Add(ced2);
                                family_doc_cond_4.Add(family_doc_cond_5);
                                family_doc_cond.Add(family_doc_cond_4);
                                family_doc_new_cond.Add(family_doc_cond);
                                break;
                            default:
                                process.Abort("Данный вид медицинской помощи не поддерживается.");
                                break;
                        }

                        criteria.Add(family_doc_new_cond);
                    }
                }
            }
            // The builder's own Filter is appended last, when it has one.
            Lexem filter = builder.Filter;
            if (filter != null)
            {
                criteria.Add(filter);
            }

            return criteria;
        }

        /// <summary>
        /// Creates the common part of a register item from an event: service date, post codes, card
        /// number, OMS policy data, identity document, names, sex, birthday, job, address codes and
        /// parent data. It builds the OSOB_SL marker string along the way. The INO sub-object
        /// exists for every contract type except 3, and each INO value is guarded by a null check
        /// on it.
        /// </summary>
        private REGISTER_ITEM_V2 CreateRegisterItem(BaseObject bo, IRegisterItemBuilder builder)
        {
            REGISTER_ITEM_V2 ri = (REGISTER_ITEM_V2)BaseObject.GetInstance("AKUZ.REGISTER_ITEM_V2", true);
            if (reg.Contract.ContractType.Value != 3)
            {
                ri.RegisterItemIno = (REGISTER_ITEM_INO)BaseObject.GetInstance("AKUZ.REGISTER_ITEM_INO", true);
            }
            // Only the date part is kept; the same value picks the OMS policy and drives the
            // six-month checks below.
            ri.ServiceDate.Value = ((DateTime)bo.GetAttribute(builder.DatePath)).Date;
            var post = (POST)bo.GetAttribute(builder.PostPath);

            // KOD_V needs a purely numeric post code; a code such as "12A" throws and stops the
            // whole run.
            if (int.TryParse(post.Code.Value, out var kodv))
            {
                ri.KOD_V.Value = kodv;
            } else
            {
                throw new Exception("Неправильный код врача:" + post.Code.Value);
            }

            // PRVS is filled only when there is an INO part and the post has a medical speciality.
            if (ri.RegisterItemIno != null && post.MedicalSpeciality != null)
            {
                ri.RegisterItemIno.PRVS.Value = post.MedicalSpeciality.Code.Value;
            }

            // A post without a speciality throws, because KODV has no other source.
            if (post.Speciality == null)
            {
                throw new Exception("Не указана специальность врача:" + post.Code.Value);
            }

            ri.KODV.Value = post.Speciality.Code.Value;
            // Convert.ToInt32 throws FormatException for a non-numeric post type code.
            ri.PRVD.Value = Convert.ToInt32(post.PostType.Code.Value);

            // osob_sl collects one-character markers: 6 for contract type 0 or for a patient
            // without a policy aged six months or more, 1 for a patient under six months without a
            // policy or with the DocType 99 document, 7 for a DocType 99 patient of six months or
            // more, 2 for a missing patronymic. Example: contract type 0, DocType 99, a
            // two-year-old with no patronymic gives "6", then "67", then "672".
            string osob_sl = string.Empty;
            Path patienPath = builder.EventPath;
            patienPath.Add(EVENT_BASE.sipAmbulanceCard);
            // The ambulance card is read through the event path extended with the card step, and
            // its number becomes the patient code used in error messages below.
            AMBULANCE_CARD ac = (AMBULANCE_CARD)bo.GetAttribute(patienPath);
            ri.PatientCode.Value = ac.Number.Value;
            PATIENT patient = ac.Patient;
            // Contract type 0 takes no policy data at all and always starts with marker 6.
            if (reg.Contract.ContractType.Value == 0)
            {
                osob_sl = "6";
            } else
            {
                OMS_POLICY policyOMS = patient.GetPolicyOMS(ri.ServiceDate.Value);
                if (policyOMS != null)
                {
                    // TBK takes the policy's insurance company code.
                    ri.TBK.Value = policyOMS.InsuranceCompany.Code.Value;
                    // POLIS is the serial and number joined by a space, or the number alone when
                    // the serial is empty.
                    if (!policyOMS.Serial.IsEmpty)
                    {
                        ri.POLIS.Value = policyOMS.Serial.Value + " " + policyOMS.Number.Value;
                    } else
                    {
                        ri.POLIS.Value = policyOMS.Number.Value;
                    }
                    // Policy form 1 maps to VPOLIS 1, forms 2 and 3 to 3, form 4 to 2; any other
                    // form leaves VPOLIS unset.
                    switch (policyOMS.PolicyForm.Value)
                    {
                        case 1:
                            ri.VPOLIS.Value = 1;
                            break;

                        case 2:
                        case 3:
                            ri.VPOLIS.Value = 3;
                            break;

                        case 4:
                            ri.VPOLIS.Value = 2;
                            break;
                    }
                    if (ri.RegisterItemIno != null)
                    {
                        ri.RegisterItemIno.DATE_N.Value = policyOMS.IssueDate.Value;
                        // DATE_E stays unset when the policy has no end date.
                        if (!policyOMS.ValidThrough.IsNull)
                        {
                            ri.RegisterItemIno.DATE_E.Value = policyOMS.ValidThrough.Value;
                        }

                        ri.strah_or.Value = policyOMS.InsuranceCompanyName.Value;

                        // OKATO_OMS and Q_OGRN are filled only when the policy has an insurer.
                        if (policyOMS.Insurer != null)
                        {
                            ri.RegisterItemIno.OKATO_OMS.Value = policyOMS.Insurer.OKATO.InsurerRegionID.Value;
                            ri.RegisterItemIno.Q_OGRN.Value = policyOMS.Insurer.OGRN.Value;
                        }
                    }

                    // Names from the policy take precedence; the patient's own names only fill
                    // what is still empty further below.
                    if (!policyOMS.LastName.IsEmpty)
                    {
                        ri.FAM.Value = policyOMS.LastName.Value;
                    }
                    if (!policyOMS.FirstName.IsEmpty)
                    {
                        ri.NAME.Value = policyOMS.FirstName.Value;
                    }
                    if (!policyOMS.FatherName.IsEmpty)
                    {
                        ri.OTCH.Value = policyOMS.FatherName.Value;
                    }
                } else
                {
                    // Without a policy, a patient younger than six months on the service date gets
                    // marker 1, and under contract type 3 TBK comes from the contract
                    // organization's code; an older patient gets marker 6.
                    DateTime date2 = patient.Birthday.Date;
                    if (date2.AddMonths(6) > ri.ServiceDate.Value)
                    {
                        osob_sl = "1";
                        if (reg.Contract.ContractType.Value == 3)
                        {
                            ri.TBK.Value = ic.Code.Value;
                        }
                    } else
                    {
                        osob_sl = "6";
                    }
                }
            }

            // Document fields are filled unless the document type equals the DocType 99 value. For
            // the INO part the series is cut to 9 characters and the number to 8, and C_DOC parses
            // the document type's Alias as an integer, which throws for a non-numeric alias.
            if (!BaseObject.Equals(patient.DocType, docType99))
            {
                ri.NOM_DOC.Value = patient.DocSeries.Value + " " + patient.DocNumber.Value;
                ri.PR_DOC.Value = patient.DocType.Code.Value;
                if (ri.RegisterItemIno != null)
                {
                    if (!patient.DocSeries.IsEmpty)
                    {
                        ri.RegisterItemIno.S_DOC.Value = patient.DocSeries.Value;
                        if (ri.RegisterItemIno.S_DOC.Value.Length > 9)
                        {
                            ri.RegisterItemIno.S_DOC.Value = ri.RegisterItemIno.S_DOC.Value.Substring(0, 9);
                        }
                    }

                    if (!patient.DocNumber.IsEmpty)
                    {
                        ri.RegisterItemIno.N_DOC.Value = patient.DocNumber.Value;
                        if (ri.RegisterItemIno.N_DOC.Value.Length > 8)
                        {
                            ri.RegisterItemIno.N_DOC.Value = ri.RegisterItemIno.N_DOC.Value.Substring(0, 8);
                        }
                        ri.RegisterItemIno.C_DOC.Value = int.Parse(patient.DocType.Alias.Value);
                    }
                }
            } else
            {
                // With the DocType 99 document, a patient under six months gets marker 1 unless it
                // is already present; an older patient gets 7.
                DateTime date3 = patient.Birthday.Date;
                if (date3.AddMonths(6) > ri.ServiceDate.Value)
                {
                    if (!osob_sl.Contains("1"))
                    {
                        osob_sl += "1";
                    }
                } else
                {
                    osob_sl += "7";
                }
            }

            if (ri.FAM.IsEmpty && !patient.LastName.IsEmpty)
            {
                ri.FAM.Value = patient.LastName.Value;
            }
            if (ri.NAME.IsEmpty && !patient.FirstName.IsEmpty)
            {
                ri.NAME.Value = patient.FirstName.Value;
            }
            // When neither the policy nor the patient supplies a patronymic, marker 2 is appended.
            if (ri.OTCH.IsEmpty)
            {
                if (!patient.FatherName.IsEmpty)
                {
                    ri.OTCH.Value = patient.FatherName.Value;
                } else
                {
                    osob_sl += "2";
                }
            }

            ri.POL.Value = patient.Sex.ShortName.Value;
            ri.DROD.Value = patient.Birthday.Value;
            if (ri.RegisterItemIno != null)
            {
                // The job is read through a step parameterised with the service date; a result
                // that is not a PATIENT_JOB leaves PLACE_W unset.
                PATIENT_JOB pj = patient.GetAttribute(new StepString("Job", new LexemList(new ConstOperand(ri.ServiceDate.Value)))) as PATIENT_JOB;
                if (pj != null)
                    ri.RegisterItemIno.PLACE_W.Value = pj.WorkPlace.Value;
            }

            // KODADR takes the first non-empty OKATO in the order street, district, city, rajon,
            // region; when all are empty the run throws with the patient code.
            PATIENT_ADDRESS address = patient.AddressLegal;
            if (address.Street != null && !address.Street.Okato.IsEmpty)
            {
                ri.KODADR.Value = address.Street.Okato.Value;
            } else
            {
                if (address.District != null && !address.District.Okato.IsEmpty)
                {
                    ri.KODADR.Value = address.District.Okato.Value;
                } else
                {
                    if (!address.City.Okato.IsEmpty)
                    {
                        ri.KODADR.Value = address.City.Okato.Value;
                    } else
                    {
                        if (address.City.Rajon != null && !address.City.Rajon.Okato.IsEmpty)
                        {
                            ri.KODADR.Value = address.City.Rajon.Okato.Value;
                        } else
                        {
                            if (address.City.Region != null && !address.City.Region.Okato.IsEmpty)
                            {
                                ri.KODADR.Value = address.City.Region.Okato.Value;
                            } else
                            {
                                throw new Exception("У пациента " + ri.PatientCode.Value + " нет ОКАТО.");
                            }
                        }
                    }
                }
            }
            if (ri.RegisterItemIno != null)
            {
                // C_OKATO2 uses the region's OKATO when the city has a region, otherwise KODADR,
                // and keeps at most its first five characters: an eleven-character code keeps
                // characters one to five.
                string okato = address.City.Region != null ? address.City.Region.Okato.Value : ri.KODADR.Value;
                if (!String.IsNullOrEmpty(okato))
                {
                    ri.RegisterItemIno.C_OKATO2.Value = okato.Length <= 5 ? okato : okato.Substring(0, 5);
                }
            }

            // Underscores are removed and the name trimmed before the cut to 50 characters; the
            // INO settlement name reuses the already cut value.
            ri.RA_NP.Value = address.City.Name.Value.Replace("_", string.Empty).Trim();
            if (ri.RA_NP.Value.Length > 50)
            {
                ri.RA_NP.Value = ri.RA_NP.Value.Substring(0, 50);
            }
            if (ri.RegisterItemIno != null)
            {
                ri.RegisterItemIno.NP_NAME.Value = ri.RA_NP.Value;
                if (address.City.Rajon != null)
                {
                    ri.RegisterItemIno.R_NAME.Value = address.City.Rajon.Name.Value;
                }

                // Q_NP defaults to 1 and is mapped from the city type abbreviation. An empty or
                // unlisted abbreviation keeps 1, and this switch never produces 7.
                int n_np_type = 1;
                if (!address.City.CityType.IsEmpty)
                {
                    switch (address.City.CityType.Value)
                    {
                        case "г":
                            n_np_type = 1;
                            break;

                        case "пгт":
                            n_np_type = 2;
                            break;

                        case "п/ст":

                            n_np_type = 3;
                            break;

                        case "рп":

                            n_np_type = 4;
                            break;

                        case "дп":

                            n_np_type = 5;
                            break;

                        case "кп":

                            n_np_type = 6;
                            break;

                        case "ж/д_будка":
                        case "ж/д_платф":
                        case "ж/д_казарм":
                        case "ж/д_оп":
                        case "ж/д_ст":
                        case "ж/д_пост":
                        case "ж/д_рзд":

                            n_np_type = 8;
                            break;

                        case "с":

                            n_np_type = 9;
                            break;

                        case "м":

                            n_np_type = 10;
                            break;

                        case "д":
                        case "аул":

                            n_np_type = 11;
                            break;

                        case "сл":

                            n_np_type = 12;
                            break;

                        case "ст":

                            n_np_type = 13;
                            break;

                        case "ст-ца":

                            n_np_type = 14;
                            break;

                        case "х":

                            n_np_type = 15;
                            break;

                        case "рзд":

                            n_np_type = 16;
                            break;
                    }
                }
                ri.RegisterItemIno.Q_NP.Value = n_np_type;
            }

            // A street whose name is empty after removing underscores and trimming sets neither
            // STREET nor the INO street fields.
            if (address.Street != null)
            {
                string street_name = address.Street.Name.Value.Replace("_", string.Empty).Trim();
                if (street_name != string.Empty)
                {
                    if (ri.RegisterItemIno != null)
                    {
                        // Q_UL is 1 when the street type is empty and 14 for any unlisted type;
                        // "пер" and "пер." both map to 7.
                        int n_ul_type = 1;
                        if (!address.Street.StreetType.IsEmpty)
                        {
                            switch (address.Street.StreetType.Value)
                            {
                                case "ул":

                                    n_ul_type = 1;
                                    break;

                                case "пр-кт":

                                    n_ul_type = 2;
                                    break;

                                case "ш":

                                    n_ul_type = 3;
                                    break;

                                case "аллея":

                                    n_ul_type = 4;
                                    break;

                                case "б-р":

                                    n_ul_type = 5;
                                    break;

                                case "кв-л":

                                    n_ul_type = 6;
                                    break;

                                case "пер":
                                case "пер.":

                                    n_ul_type = 7;
                                    break;

                                case "пл":

                                    n_ul_type = 8;
                                    break;

                                case "проезд":

                                    n_ul_type = 9;
                                    break;

                                case "туп":

                                    n_ul_type = 10;
                                    break;

                                case "наб":

                                    n_ul_type = 11;
                                    break;

                                case "линия":

                                    n_ul_type = 12;
                                    break;

                                case "мкр":

                                    n_ul_type = 13;
                                    break;

                                default:

                                    n_ul_type = 14;
                                    break;
                            }
                        }
                        ri.RegisterItemIno.Q_UL.Value = n_ul_type;
                        ri.RegisterItemIno.UL_NAME.Value = street_name;
                    }
                    // STREET keeps at most 30 characters, while UL_NAME keeps the full cleaned
                    // name.
                    ri.STREET.Value = street_name.Length <= 30 ? street_name : street_name.Substring(0, 30);
                }
            }

            // A trailing non-digit is split off into HOUSELET and the rest is parsed into HOUSE:
            // "12a" gives 12 and "a", while "12/3" ends in a digit, is not split, fails to parse
            // and leaves HOUSE unset. DOM keeps the original text up to seven characters.
            if (!address.House.IsEmpty)
            {
                string house_val = address.House.Value;
                char house_c = house_val[house_val.Length - 1];
                if (!char.IsDigit(house_c))
                {
                    house_val = house_val.Substring(0, house_val.Length - 1);
                    ri.HOUSELET.Value = house_c.ToString();
                }
                if (int.TryParse(house_val, out var house))
                {
                    ri.HOUSE.Value = house;
                }
                if (ri.RegisterItemIno != null)
                {
                    ri.RegisterItemIno.DOM.Value = address.House.Value;
                    if (ri.RegisterItemIno.DOM.Value.Length > 7)
                    {
                        ri.RegisterItemIno.DOM.Value = ri.RegisterItemIno.DOM.Value.Substring(0, 7);
                    }
                }
            }

            // BLOCK is set only when the whole block text parses as an integer; KOR keeps the raw
            // text up to five characters.
            if (!address.Block.IsEmpty)
            {
                if (int.TryParse(address.Block.Value, out var block))
                {
                    ri.BLOCK.Value = block;
                }
                if (ri.RegisterItemIno != null)
                {
                    ri.RegisterItemIno.KOR.Value = address.Block.Value;
                    if (ri.RegisterItemIno.KOR.Value.Length > 5)
                    {
                        ri.RegisterItemIno.KOR.Value = ri.RegisterItemIno.KOR.Value.Substring(0, 5);
                    }
                }
            }

            // The flat is split like the house: "5б" gives FLAT 5 and FLATLET "б". KV keeps the
            // raw value up to five characters.
            if (!address.Flat.IsEmpty)
            {
                string flat_val = address.Flat.Value;
                char flat_c = flat_val[flat_val.Length - 1];
                if (!char.IsDigit(flat_c))
                {
                    flat_val = flat_val.Substring(0, flat_val.Length - 1);
                    ri.FLATLET.Value = flat_c.ToString();
                }
                if (int.TryParse(flat_val, out var flat))
                {
                    ri.FLAT.Value = flat;
                }
                if (ri.RegisterItemIno != null)
                {
                    ri.RegisterItemIno.KV.Value = address.Flat.Value;
                    if (ri.RegisterItemIno.KV.Value.Length > 5)
                    {
                        ri.RegisterItemIno.KV.Value = ri.RegisterItemIno.KV.Value.Substring(0, 5);
                    }
                }
            }

            // C_OKSM is filled only when the city has a country.
            if (ri.RegisterItemIno != null && address.City.Country != null)
            {
                ri.RegisterItemIno.C_OKSM.Value = address.City.Country.Code.Value;
            }

            ri.SOC.Value = patient.SocialStatus.Code.Value;

            // STAT_P becomes 1 only when marker 1 is present and the patient has at least one
            // parent record; the first parent in the collection supplies FAM_R, NAME_R, OTCH_R,
            // TIP_DOC_R and NOM_DOC_R.
            int stat_p = 0;
            if (osob_sl != string.Empty)
            {
                ri.OSOB_SL.Value = osob_sl;
                if (osob_sl.Contains("1"))
                {
                    // Parents are loaded here with the static path set, replacing the patient's
                    // FetchAttributes, because the main query does not return them.
                    patient.FetchAttributes = ParentsFetchAttributes;
                    patient.Fetch(false);
                    if (patient.PatientParents.Count > 0)
                    {
                        PATIENT_PARENTS pp = (PATIENT_PARENTS)patient.PatientParents[0];
                        ri.FAM_R.Value = pp.LastName.Value;
                        ri.NAME_R.Value = pp.FirstName.Value;
                        ri.OTCH_R.Value = pp.FatherName.Value;
                        ri.TIP_DOC_R.Value = pp.DocType.Code.Value;
                        ri.NOM_DOC_R.Value = pp.DocSeries.Value + " " + pp.DocNumber.Value;
                        stat_p = 1;
                    }
                }
            }
            // STAT_P is written even when it stays 0, and STAT_Z takes the social status
            // TFomsCode.
            if (ri.RegisterItemIno != null)
            {
                ri.RegisterItemIno.STAT_P.Value = stat_p;
                ri.RegisterItemIno.STAT_Z.Value = patient.SocialStatus.TFomsCode.Value;
            }
            return ri;
        }

        /// <summary>
        /// Register being processed; set at the start of CreateRegisterItems and read by
        /// GetCriteria and CreateRegisterItem for its contract, period, LPU, state and care type.
        /// </summary>
        private REGISTER_MAIN reg;
        /// <summary>
        /// Set in CreateRegisterItems from the contract's organization; its code selects the
        /// contract type 3 branch, and it supplies TBK for policy-less patients under six months.
        /// </summary>
        private INSURANCE_COMPANY ic;
        /// <summary>
        /// Organization IDs of insurance companies whose insurance type is 0; null until the first
        /// contract type 2 row needs it, then kept for later runs.
        /// </summary>
        private List<Guid> omsICList;
    }
}
