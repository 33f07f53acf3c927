/*
 * Builds statistical reports in place of ordinary queries: for a "DATA" process whose object is a
 * Query on AKUZ.BASE_REPORT_COMP, Notify runs GenerateReport at the Before stage and then stops
 * normal processing. GenerateReport fills a BASE_REPORT_COMP from the query's criteria, picks a
 * generator by its Name and stores the resulting QueryResult as the process output. The generators
 * query an entity, group rows into a tree of BASE_REPORT children and pass each row to an
 * IReportResolver that increments FloatN counters, which IncBaseReportAttr carries up the parent
 * chain. Initialize must run first, since it sets the _enumHolder that resolvers read enumeration
 * values from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VCLib;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// The only instance state is _enumHolder; every nested generator is static, and resolvers that
    /// need the report object or the enumeration holder receive them through constructors and are
    /// created anew for each report.
    /// </summary>
    class DataNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Component info for the enumeration holder, looked up in Initialize and null before that;
        /// GenerateReport passes it to generators and resolvers, which call Get&lt;EnumHolder&gt;()
        /// on it to fetch items such as Sex, Outcome, EntryType or BenefitViews by name and number.
        /// </summary>
        private ComponentInfo _enumHolder = null;

        /// <summary>
        /// Runs the base initialization first and then resolves the enumeration holder through the
        /// same provider; Notify depends on this having happened, because several report branches
        /// dereference _enumHolder.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Extends the base list of notification keys with a "DATA" process key whose second
        /// argument is null, which is what makes Notify receive the data processes this handler
        /// intercepts.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetNotifyKeys()
        {
            var res = base.GetNotifyKeys();
            res.Add(new PriteTra.Common.ProcessKey("DATA", null));
            return res;
        }

        /// <summary>
        /// Acts only at the Before stage and only for Query objects on AKUZ.BASE_REPORT_COMP; every
        /// other stage or process object passes through untouched, so ordinary data queries keep
        /// their normal handling.
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == PriteTra.Common.NotifyStage.Before)
            {
                // The as cast yields null for any process object that is not a Query, and the null
                // check then skips it.
                var query = process.Object as Query;
                if (query != null && query.EntityName == "AKUZ.BASE_REPORT_COMP")
                { // формирование выходных файлов
                    // StopProcessing is set only after GenerateReport returns, so the regular
                    // query never runs for a report request; if GenerateReport throws, for example
                    // on a missing date, the flag stays unset and the exception leaves Notify.
                    GenerateReport(process, processOutput, query);
                    process.StopProcessing = true;
                }
            }
        }
        /// <summary>
        /// Builds one or two BASE_REPORT_COMP objects and stores them in processOutput under the
        /// process. The report Name selects both the generator (by state, by speciality, by rajon
        /// or SmallDLOReport) and the resolver; the state-based names need only DateBegin, which
        /// serves as the reference date for ages, while every other name needs a full period
        /// checked by CheckReportPeriod.
        /// </summary>
        private void GenerateReport(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, Query query)
        {
            // The report object is obtained by entity and process.Guid, so its key is tied to the
            // running process; it starts with only what CollectRequiredAttributes copies onto it
            // from the query criteria.
            var r = (AKUZ.Entities.BASE_REPORT_COMP)BaseObject.GetInstance(AKUZ.Entities.BASE_REPORT_COMP._Entity, process.Guid);
            // Copies each Path-versus-value criterion of the query onto r, which is how Name,
            // DateBegin, DateEnd, Division, Int1, Sex and the other filter fields read below get
            // their values; an unsupported criterion shape throws here before any report work
            // starts.
            CollectRequiredAttributes(r, query.Condition);
            // res is the result handed back to the caller; each report object is added to it
            // before its generator runs, and the generators fill that object's BaseReports tree.
            var res = new QueryResult();
            // This name produces a two-part report: two BASE_REPORT_COMP objects, each with
            // sixteen column captions, filled by Report9Resolver and then Report10Resolver over
            // the same patient selection.
            if (r.Name.Value == "Сведения по участкам")
            {
                // Both HasValue and IsNull are checked because a field can be present but hold
                // null; either case ends the request with an ArgumentException before anything is
                // added to res.
                if (!r.DateBegin.HasValue || r.DateBegin.IsNull)
                    throw new ArgumentException("Не задана дата отчета!");
                res.Add(r);
                var div = r.Apartment;
                // needSex is false, so only the division and state captions Header17 and Header18
                // are set and Header19 is left alone.
                SetHeaderValues(r, false);
                // The caption strings carry \r\n so each column heading breaks onto several lines
                // in the rendered header.
                r.Header1.Value = "до 3\r\n месяцев";
                r.Header2.Value = "от 3 мес.\r\n до года";
                r.Header3.Value = "от 6 мес.\r\n до года";
                r.Header4.Value = "Всего\r\n до года";
                r.Header5.Value = "1 год";
                r.Header6.Value = "2 года";
                r.Header7.Value = "Всего\r\n от 6 мес.\r\n до 3 лет";
                r.Header8.Value = "Всего3\r\n до 3 лет";
                r.Header9.Value = "3 года";
                r.Header10.Value = "4 года";
                r.Header11.Value = "5 лет";
                r.Header12.Value = "6 лет";
                r.Header13.Value = "Всего\r\n от 3\r\n до 6 лет";
                r.Header14.Value = "Всего\r\n до 6 лет";
                r.Header15.Value = "7 лет";
                r.Header16.Value = "8 лет";
                // An empty Path means the PATIENT rows are the query root, so the registration and
                // state paths built inside ReportByState start directly at the patient.
                ReportByState<PATIENT>.Generate(r, new Report9Resolver(r), new Path());
                // 2 часть отчета
                r = (AKUZ.Entities.BASE_REPORT_COMP)BaseObject.GetInstance(AKUZ.Entities.BASE_REPORT_COMP._Entity, process.Guid);
                // The second part repeats the attribute collection and header setup on the object
                // obtained again with the same process.Guid, then adds it to res after the first
                // part, so the output lists both parts in that order.
                CollectRequiredAttributes(r, query.Condition);
                res.Add(r);
                SetHeaderValues(r, false);
                r.Header1.Value = "9 лет";
                r.Header2.Value = "10 лет";
                r.Header3.Value = "11 лет";
                r.Header4.Value = "12 лет";
                r.Header5.Value = "13 лет";
                r.Header6.Value = "14 лет";
                r.Header7.Value = "Всего\r\n от 7\r\n до 14 лет";
                r.Header8.Value = "Всего\r\n от 6 мес.\r\n до 14 лет";
                r.Header9.Value = "Всего\r\n до 14 лет";
                r.Header10.Value = "15 лет";
                r.Header11.Value = "16 лет";
                r.Header12.Value = "17 лет";
                r.Header13.Value = "Всего\r\n от 15\r\n до 17 лет";
                r.Header14.Value = "Всего\r\n от 7\r\n до 17 лет";
                r.Header15.Value = "Всего\r\n от 6 мес.\r\n до 17 лет";
                r.Header16.Value = "Всего\r\n до 17 лет";
                // Report10Resolver counts the older age bands captioned above, using the same
                // DateBegin as the reference date.
                ReportByState<PATIENT>.Generate(r, new Report10Resolver(r), new Path());
            }
            else if (r.Name.Value == "Сведения по участкам с учетом пола")
            {
                // Same date precondition as the first branch; needSex is true here, so Header19
                // also gets a sex caption derived from the Sex filter, while ReportByState applies
                // that filter to the registrations.
                if (!r.DateBegin.HasValue || r.DateBegin.IsNull)
                    throw new ArgumentException("Не задана дата отчета!");
                res.Add(r);
                SetHeaderValues(r, true);
                ReportByState<PATIENT>.Generate(r, new Report11Resolver(r), new Path());
            }
            else if (r.Name.Value == "Сведения по участкам с учетом пола форма 3.1")
            {
                // Report12Resolver receives _enumHolder because it splits each age band by patient
                // sex itself; needSex is false, so Header19 is not set.
                if (!r.DateBegin.HasValue || r.DateBegin.IsNull)
                    throw new ArgumentException("Не задана дата отчета!");
                res.Add(r);
                SetHeaderValues(r, false);
                ReportByState<PATIENT>.Generate(r, new Report12Resolver(r, _enumHolder), new Path());
            }
            else
            {
                // Every other name needs both period dates; CheckReportPeriod throws if either is
                // missing and swaps them in place when reversed, so the generators below always
                // see DateBegin not later than DateEnd. A name matching none of the comparisons
                // still yields r in res, with no rows.
                CheckReportPeriod(r);
                res.Add(r);
                var div = r.Apartment;
                // Names are compared exactly; each branch pairs a generator with a resolver, and
                // the generic argument must match the entity the resolver's GetDataName returns,
                // since the generators cast each query row to T.
                if (r.Name.Value == "Призывники по районам 1")
                    ReportByRajon<CONSCRIPT_CONSULTATION_EVENT>.Generate(r, new Report1Resolver(), new Path());
                else if (r.Name.Value == "Призывники по районам 2")
                    ReportByRajon<CONSCRIPT_CONSULTATION_EVENT>.Generate(r, new Report2Resolver(), new Path());
                else if (r.Name.Value == "Посещения по категориям больных")
                    ReportBySpecs<DOCTOR_VISIT>.Generate(r, new Report3Resolver(), _enumHolder);
                else if (r.Name.Value == "Сведения о количестве больных обратившихся из Казани")
                    ReportBySpecs<DOCTOR_INSPECTION>.Generate(r, new Report4Resolver(), _enumHolder);
                else if (r.Name.Value == "Сведения о количестве основных первичных консультаций")
                    ReportBySpecs<DOCTOR_INSPECTION>.Generate(r, new Report5Resolver(_enumHolder), _enumHolder);
                else if (r.Name.Value == "Сведения о количестве основных первичных консультаций по районам")
                    ReportByRajon<DOCTOR_INSPECTION>.Generate(r, new Report5Resolver(_enumHolder), new Path());
                else if (r.Name.Value == "Сведения о количестве больных, направленных и обратившихся из районов РТ, Казани и др.городов")
                    ReportByRajon<AMBULANCE_EVENT>.Generate(r, new Report50Resolver(_enumHolder), new Path());
                else if (r.Name.Value == "Расхождение ДЗ из ЦРБ по специалистам")
                    ReportBySpecs<AMBULANCE_DOCTOR_INSPECTION>.Generate(r, new Report6Resolver(_enumHolder), _enumHolder);
                else if (r.Name.Value == "Расхождение ДЗ из ЦРБ по районам")
                    ReportByRajon<AMBULANCE_DOCTOR_INSPECTION>.Generate(r, new Report6Resolver(_enumHolder), new Path(VISIT.sipAmbulanceEvent));
                else if (r.Name.Value == "Сведения о посещаемости РКП больными")
                {
                    // Int1 chooses the resolver: unset or null keeps Report7Resolver, any value
                    // switches to Report70Resolver, which counts the same way but adds the OMS
                    // post and contract filter.
                    if (!r.Int1.HasValue || r.Int1.IsNull)
                        ReportBySpecs<DOCTOR_INSPECTION>.Generate(r, new Report7Resolver(_enumHolder), _enumHolder);
                    else
                        ReportBySpecs<DOCTOR_INSPECTION>.Generate(r, new Report70Resolver(_enumHolder), _enumHolder);
                }
                else if (r.Name.Value == "Сведения о посещаемости РКП больными по районам")
                    ReportByRajon<DOCTOR_INSPECTION>.Generate(r, new Report7Resolver(_enumHolder), new Path(VISIT.sipAmbulanceEvent));
                else if (r.Name.Value == "Сведения о количестве больных")
                    ReportByRajon<AMBULANCE_EVENT>.Generate(r, new Report8Resolver(), new Path());
                else if (r.Name.Value == "Количественные сведения о выписанных рецептах" || r.Name.Value == "Мероприятия по соц. поддержке льготников")
                    SmallDLOReport.Generate(r, _enumHolder);
            }
            // The output is written only after the chosen generator returns; any exception above
            // leaves it unset.
            processOutput[process] = res;
        }

        /// <summary>
        /// Sets the caption fields of a report part. Header17 and Header18 come from the first of:
        /// the Division filter, the state number in Int1, or neither, which yields the
        /// all-divisions captions; with needSex, Header19 describes the Sex filter.
        /// </summary>
        private void SetHeaderValues(AKUZ.Entities.BASE_REPORT_COMP data, bool needSex)
        {
            if (data.Division != null)
            {
                // The division is fetched with only its Name attribute; the null-conditional
                // operator turns a missing Name into an empty string in the concatenation rather
                // than an exception.
                var division = BaseObject.GetInstance(DIVISION._Entity, data.Division.PrimaryKey);
                division.FetchAttributes = new PathsCollection(DIVISION.siaName);
                division.Fetch();
                data.Header18.Value = "Отделение: " + ((DIVISION)division).Name?.ToString();
                data.Header17.Value = "Все участки";
            }
            else if (data.Int1.HasValue && !data.Int1.IsNull)
            {
                // GetStateByNumber throws when more than one state has this number and returns
                // null when none does; in the null case Header17 and Header18 stay unset.
                var state = GetStateByNumber(data.Int1.Value);
                if (state != null && state.Division != null)
                {
                    data.Header17.Value = "Все участки";
                    data.Header18.Value = "Отделение: " + state.Division.Name?.ToString();
                }
                // When a state is found, Header18 ends up as the state number caption, replacing
                // the division caption written just above; Header17 keeps its value.
                if (state != null)
                    data.Header18.Value = "Участок №" + state.StateNumber.Value.ToString();
            }
            else
            {
                data.Header17.Value = "Все участки";
                data.Header18.Value = "Все отделения";
            }
            // The Sex filter is compared with enumeration item Sex 1; any other non-null value
            // takes the second caption, and a null filter takes the caption for both.
            if (needSex)
            {
                if (data.Sex != null)
                {
                    if (((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["Sex", 1].EqualsTo(data.Sex))
                        data.Header19.Value = "Мальчики";
                    else
                        data.Header19.Value = "Девочки";
                }
                else
                    data.Header19.Value = "Мальчики и девочки";
            }
        }

        /// <summary>
        /// Fills one child row of the report with recipe counts for two windows ending at DateEnd:
        /// from DateBegin and from the first day of DateBegin's year. Float fields hold per-recipe
        /// and distinct event or card counts, Data1 to Data6 sum them in groups, and Data7 to
        /// Data10 are head counts taken at the current local date rather than over the period.
        /// </summary>
        public static class SmallDLOReport
        {
            public static void Generate(AKUZ.Entities.BASE_REPORT_COMP data, ComponentInfo _enumHolder)
            {
                // Every value below goes into this one new child row; IncBaseReportAttr would also
                // add to r.BaseReport if that link is set.
                AKUZ.Entities.BASE_REPORT r = (AKUZ.Entities.BASE_REPORT)data.BaseReports.AddNewChild();
                // Each array names two Float fields: index 0 is used for the window starting at
                // DateBegin, index 1 for the window starting at the start of the year, so loop
                // pass i writes only to the fields at index i.
                string[] downOMS = new string[] { "Float1", "Float4" };
                string[] downResipe = new string[] { "Float7", "Float10" };
                string[] downDXG = new string[] { "Float13", "Float16" };
                string[] upOMS = new string[] { "Float2", "Float5" };
                string[] upResipe = new string[] { "Float8", "Float11" };
                string[] upDXG = new string[] { "Float14", "Float17" };
                string[] downSV = new string[] { "Float3", "Float6" };
                string[] downDNU = new string[] { "Float9", "Float12" };
                string[] downDND = new string[] { "Float15", "Float18" };
                // The second window starts on the first day of DateBegin's year; both windows end
                // at DateEnd, which CheckReportPeriod in the caller guarantees is set and not
                // earlier than DateBegin.
                DateTime[] dateArray = new DateTime[] { data.DateBegin.Value, new DateTime(data.DateBegin.Value.Year, 1, 1) };
                for (int i = 0; i < 2; i++)
                {
                    // Recipes that are not deleted and whose RecipeDate lies in the current
                    // window, both ends inclusive.
                    Criteria c = new Criteria(ConditionType.And);
                    c.Add(new Criterion(RECIPE_BASE.siaDeleted, new ConstOperand(false)));
                    c.Add(new Criterion(RECIPE_BASE.siaRecipeDate, new ConstOperand(dateArray[i]), CriterionOperator.GreaterOrEqual));
                    c.Add(new Criterion(RECIPE_BASE.siaRecipeDate, new ConstOperand(data.DateEnd.Value), CriterionOperator.LessOrEqual));
                    // The return attributes preload each recipe's ambulance event, that event's
                    // ambulance card and the benefit view codes, which the loop reads for every
                    // recipe.
                    Query q = new Query("AKUZ.RECIPE", c);
                    q.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                    q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                    q.ReturnAttributes.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitViews, ENUMS.siaCode));
                    var reps = q.Run();
                    // Six lists of distinct IDs, one event list and one card list per recipe
                    // category; the Contains checks keep each ID once, so after the loop each
                    // Count is a number of distinct events or cards rather than of recipes. They
                    // are recreated for each window.
                    var REpleth = new System.Collections.Generic.List<Guid>();
                    var ROMS = new System.Collections.Generic.List<Guid>();
                    var RDXG = new System.Collections.Generic.List<Guid>();
                    var Epleth = new System.Collections.Generic.List<Guid>();
                    var OMS = new System.Collections.Generic.List<Guid>();
                    var DXG = new System.Collections.Generic.List<Guid>();
                    foreach (RECIPE rep in reps)
                    {
                        // Without braces, the inner else belongs to the BenefitViews test and the
                        // outer else if to the RECIPE_FEDERAL test. Federal recipes whose
                        // BenefitViews is the same object as enumeration item BenefitViews 6 (the
                        // object casts make == a reference comparison) go to the first group,
                        // other federal recipes to the second, regional recipes to the third, and
                        // any other recipe type is not counted.
                        if (rep is RECIPE_FEDERAL)
                            if ((object)rep.Benefits.BenefitViews == (object)((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["BenefitViews", 6])
                            {
                                // The recipe itself is counted once in its group's field, then its
                                // event ID and card ID are recorded if not already present; the
                                // casts throw unless every recipe here is also an
                                // AMBULANCE_CARD_RECORD.
                                IncBaseReportAttr(r, downDND[i]);
                                if (!ROMS.Contains(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.EventID.Value))
                                    ROMS.Add(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.EventID.Value);
                                if (!RDXG.Contains(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value))
                                    RDXG.Add(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value);
                            }
                            else
                            {
                                IncBaseReportAttr(r, downSV[i]);
                                if (!REpleth.Contains(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.EventID.Value))
                                    REpleth.Add(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.EventID.Value);
                                if (!OMS.Contains(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value))
                                    OMS.Add(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value);
                            }
                        else if (rep is RECIPE_REGIONAL)
                        {
                            IncBaseReportAttr(r, downDNU[i]);
                            if (!Epleth.Contains(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.EventID.Value))
                                Epleth.Add(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.EventID.Value);
                            if (!DXG.Contains(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value))
                                DXG.Add(((AMBULANCE_CARD_RECORD)rep).AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value);
                        }
                    }
                    // The distinct counts are written after the loop, pairing as follows: downOMS
                    // gets the second group's cards, upOMS its events, downResipe the regional
                    // cards, upResipe the regional events, downDXG the first group's cards and
                    // upDXG its events. Example: three other-federal recipes from two events on
                    // one card add 3 to downSV, 2 to upOMS and 1 to downOMS.
                    IncBaseReportAttr(r, downOMS[i], OMS.Count);
                    IncBaseReportAttr(r, upOMS[i], REpleth.Count);
                    IncBaseReportAttr(r, downResipe[i], DXG.Count);
                    IncBaseReportAttr(r, upResipe[i], Epleth.Count);
                    IncBaseReportAttr(r, downDXG[i], RDXG.Count);
                    IncBaseReportAttr(r, upDXG[i], ROMS.Count);
                }
                // Data1 to Data6 each sum three Float fields six apart: Data i adds Float i, i+6
                // and i+12, skipping nulls and truncating decimals to int. With the index layout
                // above, Data1 to Data3 cover the DateBegin window and Data4 to Data6 the year
                // window; for example Data2 = Float2 + Float8 + Float14.
                for (int i = 1; i <= 6; i++)
                {
                    var f = (StringField)r.Fields["Data" + i.ToString()];
                    var sum = 0;
                    for (int j = i; j <= i + 12; j = j + 6)
                    {
                        var e = (DecimalField)r.Fields["Float" + j.ToString()];
                        if (!e.IsNull)
                            sum = sum + (int)e.Value;
                    }
                    f.Value = sum.ToString();
                }
                // The head counts below use today's date part from LocalConfiguration, not the
                // report period, so rerunning the same report on another day can change Data7 to
                // Data10.
                var ft = LocalConfiguration.GetDateTime();
                var fd = ft.Date;
                {
                    #region Data8
                    // Data8 counts patients with at least one register record reached through
                    // their SNILS that is active at fd by both its date range and its NSU range
                    // (open ends allowed), has NSU true and is not deleted. The nested NOT EXISTS,
                    // tied to the outer record by OwnerQueryLevel 1, drops the record when the
                    // same Snils has a higher Version that has NSU false or is deleted.
                    var q = new Query(PATIENT._Entity, new CriterionChildExists
                    {
                        EntityName = FR_RECORD._Entity,
                        Path = new Path(PATIENT.sipSNILS, SNILS.sicFrRecords),
                        Condition = new Criteria
                        {
                            new Criterion(new Path(FR_RECORD.siaDateBegin), new ConstOperand(fd), CriterionOperator.LessOrEqual),
                            new Criterion(new Path(FR_RECORD.siaDateNsuBegin), new ConstOperand(fd), CriterionOperator.LessOrEqual),
                            new Criteria(ConditionType.Or) { new Criterion(new Path(FR_RECORD.siaDateEnd), new ConstOperand(null)), new Criterion(new Path(FR_RECORD.siaDateEnd), new ConstOperand(fd), CriterionOperator.GreaterOrEqual) },
                            new Criteria(ConditionType.Or) { new Criterion(new Path(FR_RECORD.siaDateNsuEnd), new ConstOperand(null)), new Criterion(new Path(FR_RECORD.siaDateNsuEnd), new ConstOperand(fd), CriterionOperator.GreaterOrEqual) },
                            new Criterion(new Path(FR_RECORD.siaNSU), new ConstOperand(true)),
                            new Criterion(new Path(FR_RECORD.siaDeleted), new ConstOperand(false)),
                            new CriterionExists
                            {
                                Not = true,
                                EntityName = FR_RECORD._Entity,
                                Condition = new Criteria
                                {
                                    new Criterion(new Path(FR_RECORD.sipSnils), new Path(FR_RECORD.sipSnils) { OwnerQueryLevel = 1 }),
                                    new Criterion(new Path(FR_RECORD.siaVersion), new Path(FR_RECORD.siaVersion) { OwnerQueryLevel = 1 }, CriterionOperator.Greater),
                                    new Criteria(ConditionType.Or) { new Criterion(new Path(FR_RECORD.siaNSU), new ConstOperand(false)), new Criterion(new Path(FR_RECORD.siaDeleted), new ConstOperand(true)) }
                                }
                            }
                        }
                    });
                    r.Data8.Value = q.Run().Count.ToString();
                    #endregion
                    #region Data9
                    // Data9 counts patients having a benefit record active at fd (begin on or
                    // before it, end open or on or after it) whose benefit type is either of two
                    // ENUMS objects identified by fixed keys; a patient with several such records
                    // is counted once, since the query returns patients.
                    q = new Query(PATIENT._Entity, new CriterionChildExists
                    {
                        EntityName = PATIENT_BENEFITS._Entity,
                        Path = new Path(PATIENT.sicPatientBenefitss),
                        Condition = new Criteria
                        {
                            new Criterion(new Path(PATIENT_BENEFITS.siaBeginDate), new ConstOperand(fd), CriterionOperator.LessOrEqual),
                            new Criteria(ConditionType.Or) { new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), new ConstOperand(null)), new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), new ConstOperand(fd), CriterionOperator.GreaterOrEqual) },
                            new Criteria(ConditionType.Or) { new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24202, null)), new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24203, null)) }
                        }
                    });
                    r.Data9.Value = q.Run().Count.ToString();
                    #endregion
                    #region Data7
                    // Data7 follows the same pattern with a single benefit type key and the same
                    // activity test at fd.
                    q = new Query(PATIENT._Entity, new CriterionChildExists
                    {
                        EntityName = PATIENT_BENEFITS._Entity,
                        Path = new Path(PATIENT.sicPatientBenefitss),
                        Condition = new Criteria
                        {
                            new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24204, null)),
                            new Criterion(new Path(PATIENT_BENEFITS.siaBeginDate), new ConstOperand(fd), CriterionOperator.LessOrEqual),
                            new Criteria(ConditionType.Or) { new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), new ConstOperand(null)), new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), new ConstOperand(fd), CriterionOperator.GreaterOrEqual) }
                        }
                    });
                    r.Data7.Value = q.Run().Count.ToString();
                    #endregion
                    #region Data10
                    // Two expressions built on the outer POST row (OwnerQueryLevel 1) with a "+"
                    // operator: one combines the main LPU code of the post's division branch with
                    // the post code, the other the branch code with the post code; the access
                    // record's PostCode is compared with them.
                    var lpuPostCode = new MathOperator { Sign = "+" };
                    lpuPostCode.Childs.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode) { OwnerQueryLevel = 1 });
                    lpuPostCode.Childs.Add(new Path(POST.siaCode) { OwnerQueryLevel = 1 });
                    var branchPostCode = new MathOperator { Sign = "+" };
                    branchPostCode.Childs.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode) { OwnerQueryLevel = 1 });
                    branchPostCode.Childs.Add(new Path(POST.siaCode) { OwnerQueryLevel = 1 });
                    // An access record matches when its PostCode equals lpuPostCode, one of the
                    // two alternatives holds (lpuPostCode with no LPU settings on the branch, or
                    // branchPostCode with settings present), its LpuMain is the post's LPU, access
                    // began by fd, and neither expulsion nor end of access happened before fd.
                    var postCondition = new Criteria(ConditionType.And)
                    {
                        new Criterion(DLO_ACCESSED_POSTS.siaPostCode, lpuPostCode),
                        new Criteria(ConditionType.Or)
                        {
                            new Criteria(ConditionType.And) { new Criterion(DLO_ACCESSED_POSTS.siaPostCode, lpuPostCode), new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings) { OwnerQueryLevel = 1 }, new ConstOperand(null)) },
                            new Criteria(ConditionType.And) { new Criterion(DLO_ACCESSED_POSTS.siaPostCode, branchPostCode), new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings) { OwnerQueryLevel = 1 }, new ConstOperand(null), true) }
                        },
                        new Criterion(new Path(DLO_ACCESSED_POSTS.sipLpuMain), new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }),
                        new Criterion(DLO_ACCESSED_POSTS.siaBeginAccessDate, new ConstOperand(fd), CriterionOperator.LessOrEqual),
                        new Criteria(ConditionType.Or) { new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(fd), CriterionOperator.GreaterOrEqual), new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(null)) },
                        new Criteria(ConditionType.Or) { new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(fd), CriterionOperator.GreaterOrEqual), new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(null)) }
                    };
                    // Data10 counts POST rows for which at least one such access record exists.
                    q = new Query(POST._Entity, new CriterionExists(DLO_ACCESSED_POSTS._Entity, postCondition));
                    r.Data10.Value = q.Run().Count.ToString();
                    #endregion
                }
            }
        }
        /// <summary>
        /// Contract between generators and per-report logic: GetDataName names the entity to query,
        /// GetCondition returns an extra filter or null for none, GetRequiredAttributes (from
        /// IRequiredAttributes) lists paths to load with the rows, and ResolveRow adds one row's
        /// counts to the target BASE_REPORT. Generators call the first three once while building
        /// the query, with a null context, then ResolveRow once per returned row.
        /// </summary>
        public interface IReportResolver<T> : IRequiredAttributes where T : BaseObject
        {
            ILexem GetCondition();
            void ResolveRow(AKUZ.Entities.BASE_REPORT row, T bo);
            string GetDataName();
        }

        #region Static methods
        /// <summary>
        /// Returns whole months from BirthDay to CurrentDate by subtracting day, month and year
        /// fields with borrows. Example: born on day 15 of month 3, current day 10 of month 5 two
        /// years later: days -5 borrows 31 (length of month 3) and sets rem 1, months 5-3-1 = 1,
        /// years 2, result 1 + 24 = 25. A CurrentDate before BirthDay gives a negative result.
        /// </summary>
        private static int GetMonthCount(DateTime BirthDay, DateTime CurrentDate)
        {
            var DayBD = BirthDay.Day;
            var DayCD = CurrentDate.Day;
            var MonthBD = BirthDay.Month;
            var MonthCD = CurrentDate.Month;
            var YearBD = BirthDay.Year;
            var YearCD = CurrentDate.Year;
            var days = 0;
            var months = 0;
            var years = 0;
            // Index 0 is unused, so Months[m] is the length of month m for m from 1 to 12.
            int[] Months = new int[0];
            Months = new int[13];
            bool isLeapYear;
            // Gregorian leap-year rule for the birth year only; the non-short-circuit & and | give
            // the same result as && and || on bools. Only February's length depends on it, and
            // only when borrowing days for someone born in February.
            isLeapYear = (YearBD % 4 == 0 & (YearBD % 100 != 0 | YearBD % 400 == 0));
            var rem = 0;
            Months[1] = 31;
            Months[3] = 31;
            Months[4] = 30;
            Months[5] = 31;
            Months[6] = 30;
            Months[7] = 31;
            Months[8] = 31;
            Months[9] = 30;
            Months[10] = 31;
            Months[11] = 30;
            Months[12] = 31;
            if (isLeapYear) { Months[2] = 29; }
            else { Months[2] = 28; }
            rem = 0;
            days = DayCD - DayBD;
            if (days < 0)
            {
                // A borrow adds the length of the birth month; only the resulting rem matters,
                // because days is not part of the returned value.
                days = days + Months[MonthBD];
                rem = 1;
            }
            months = MonthCD - MonthBD - rem;
            rem = 0;
            if (months < 0)
            {
                months += 12;
                rem = 1;
            }
            // The year subtraction takes the borrow from the month step, so a birthday month not
            // yet reached in the current year lowers years by one.
            years = YearCD - YearBD - rem;
            return months + years * 12;
        }

        /// <summary>
        /// Flags every attribute that is not a primary key, child collection or calculated value as
        /// already read. The generators call it right after obtaining a BASE_REPORT instance by
        /// key, before setting Data1 and counting into it.
        /// </summary>
        public static void InitFields(BaseObject bo)
        {
            foreach (var field in bo.Description.Attributes.Values)
            {
                if (!field.IsPrimaryKey && !field.IsChild && !field.IsCalculating)
                    bo.Fields[field].WasReaded = true;
            }
        }

        /// <summary>
        /// Finds the STATE with this number in the local LPU, excluding state profile 99 through
        /// the negated criterion, and loads its division, division name and number. Returns null
        /// when nothing matches and throws when more than one matches, so callers get at most one
        /// state.
        /// </summary>
        private static STATE GetStateByNumber(int Number)
        {
            var stq = new Query("AKUZ.STATE");
            stq.TempTableMode = true;
            var stnpaths = new PathsCollection();
            stnpaths.Add(new Path(STATE.sipDivision));
            stnpaths.Add(new Path(STATE.sipDivision, DIVISION.siaName));
            stnpaths.Add(new Path(STATE.siaStateNumber));
            stq.ReturnAttributes = stnpaths;
            var stncr = new Criteria();
            stncr.Add(new Criterion(STATE.siaStateNumber, new ConstOperand(Number)));
            stncr.Add(new Criterion(STATE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            stncr.Add(new Criterion(new Path(STATE.sichStateProfile), new ConstOperand(99), true));
            stq.Condition = stncr;
            var stnqr = stq.Run();
            if (stnqr.Count > 0)
            {
                if (stnqr.Count == 1)
                    return (STATE)stnqr[0];
                else throw new Exception("Участков с таким номером больше одного");
            }
            return null;
        }

        /// <summary>
        /// Requires both period dates to be set and non-null, throwing ArgumentException otherwise;
        /// reversed dates are swapped in place on the report object, so every later read of
        /// DateBegin and DateEnd sees the ordered range.
        /// </summary>
        private static void CheckReportPeriod(BASE_REPORT_COMP data)
        {
            if (!data.DateBegin.HasValue || !data.DateEnd.HasValue || data.DateBegin.IsNull || data.DateEnd.IsNull)
                throw new ArgumentException("Не задан период отчета!");
            if (data.DateBegin.Value > data.DateEnd.Value)
            {
                DateTime dt = data.DateEnd.Value;
                data.DateEnd.Value = data.DateBegin.Value;
                data.DateBegin.Value = dt;
            }
        }

        #region Incrementation BaseReport methods
        /// <summary>
        /// Adds inc to the named decimal field, treating an unset or null field as 0, then repeats
        /// on br.BaseReport and each further parent, so every ancestor linked that way gets the
        /// same increment. Example: in ReportByState a state row's parent is the all-states row, so
        /// adding 1 to Float3 on two state rows leaves the parent's Float3 at 2. The cast throws
        /// InvalidCastException for a field that is not a DecimalField.
        /// </summary>
        private static void IncBaseReportAttr(BASE_REPORT br, string attrName, int inc)
        {
            var f = (DecimalField)br.Fields[attrName];
            if (!f.HasValue || f.IsNull)
                f.Value = inc;
            else
                f.Value += inc;
            if (br.BaseReport != null)
                IncBaseReportAttr(br.BaseReport, attrName, inc);
        }
        /// <summary>
        /// Most resolvers count with this overload, which adds 1.
        /// </summary>
        private static void IncBaseReportAttr(BASE_REPORT br, string attrName)
        {
            IncBaseReportAttr(br, attrName, 1);
        }
        #endregion

        /// <summary>
        /// Creates a new BASE_REPORT in the report's apartment and, for every numeric,
        /// non-calculated value attribute, sums the values of the direct children of
        /// data.BaseReports, skipping nulls; deeper rows are not visited. Example: children with
        /// Float1 3, null and 5 give a total of 8. Callers add the returned row after this call, so
        /// it is not included in its own sum.
        /// </summary>
        private static BASE_REPORT CreateTotalAllNumericByChildren(BASE_REPORT_COMP data)
        {
            var total = (BASE_REPORT)data.Apartment.GetInstance(BASE_REPORT._Entity, true);
            foreach (BASE_REPORT child in data.BaseReports)
            {
                foreach (IAttributeDescription attr in child.Description.Attributes.Values)
                {
                    if (attr.IsValue && ((IValueAttributeDescription)attr).IsNumeric && !attr.IsCalculating)
                    {
                        var value = child.GetAttribute(new StepString(attr.Name));
                        if (value != null)
                        {
                            var field = total.Fields[attr];
                            if (!field.HasValue || field.IsNull)
                                field.Value = value;
                            else
                            {
                                decimal sum = Convert.ToDecimal(field.Value);
                                sum = sum + Convert.ToDecimal(value);
                                field.Value = sum;
                            }
                        }
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Walks the query condition and copies each filter value onto brc. ConstOperand lexems are
        /// ignored, Criteria recurse into their children, and a Criterion must pair a Path with a
        /// UserQueryOperand or ConstOperand on either side; its operator is not read, so a
        /// GreaterOrEqual criterion on DateBegin sets DateBegin just as an equality would. Any
        /// other lexem, including a null condition, reaches the exception at the end.
        /// </summary>
        private static void CollectRequiredAttributes(BASE_REPORT_COMP brc, ILexem lexem)
        {
            if (lexem is ConstOperand)
                return;
            if (lexem is Criteria)
            {
                foreach (Lexem childLex in ((Criteria)lexem).Childs)
                    CollectRequiredAttributes(brc, childLex);
                return;
            }
            if (lexem is Criterion)
            {
                var criterion = lexem as Criterion;
                var exp1 = criterion.Exp1;
                var exp2 = criterion.Exp2;
                var p1 = exp1 as Path;
                if (p1 != null)
                {
                    // выражение *значение = атрибут*
                    var ev2 = exp2 as UserQueryOperand;
                    // A user operand that wraps a BaseObjectOperand sets the attribute to the
                    // referenced object instance, or to null when the operand has no primary key.
                    if (ev2 != null)
                    {
                        var bol = ev2.Value as BaseObjectOperand;
                        if (bol != null)
                        {
                            BaseObject obj = bol.PrimaryKey != null ? BaseObject.GetInstance(bol.EntityName, bol.PrimaryKey) : null;
                            brc.SetAttribute(p1, obj);
                            return;
                        }
                    }
                    // Other user operands and constants are evaluated against brc and the
                    // resulting value is stored on the path; a Path compared with anything else
                    // falls through to the exception.
                    if (ev2 != null || exp2 is ConstOperand)
                    {
                        object value = exp2.Evaluate(brc, null);
                        brc.SetAttribute(p1, value);
                        return;
                    }
                }
                else
                {
                    var p2 = exp2 as Path;
                    // Mirror case with the value on the left and the path on the right; any other
                    // left-hand expression also falls through to the exception.
                    if (p2 != null && (exp1 is UserQueryOperand || exp1 is ConstOperand))
                    {
                        //выражение *атрибут = значение*
                        object value = exp1.Evaluate(brc, null);
                        brc.SetAttribute(p2, value);
                        return;
                    }
                }
            }
            // Reached by every lexem shape not handled above, aborting the report request before
            // any report query runs.
            throw new Exception("В критериях элемента программы существует непотдерживаемый тип лексемы");
        }
        #endregion
        #region Report classes
        /// <summary>
        /// Speciality-based report over visits closed in the period. The first section groups
        /// outpatient rows under revenue type, division and speciality and adds a total row; three
        /// further sections list specialities for medical examinations, ambulance receptions in
        /// hospital and the admission department, each added only when it has rows.
        /// </summary>
        public static class ReportBySpecs<T> where T : DOCTOR_VISIT
        {
            public static void Generate(AKUZ.Entities.BASE_REPORT_COMP data, IReportResolver<T> resolver, ComponentInfo _enumHolder)
            {
                var app = data.Apartment;
                // Enumeration item DirectionPerpose 5: the outpatient section excludes events with
                // this purpose and the medical examination section selects only them.
                var baoOutp = new BaseObjectOperand(((BaseEnumHolder)_enumHolder.Get<AKUZ.Entities.EnumHolder>())["DirectionPerpose", 5], null);
                var q = new Query(resolver.GetDataName());
                // All sections reuse this one query object, changing its condition and return
                // attributes between runs.
                q.IsolationLevel = IsolationLevel.ReadUncommitted;
                q.TempTableMode = true;
                var crRange = new Criteria();
                // Inclusive period filter on the close date of the visit's ambulance event,
                // extended by the resolver's filter when it returns one; each section builds its
                // condition from this base.
                crRange.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(data.DateBegin.Value), CriterionOperator.GreaterOrEqual));
                crRange.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(data.DateEnd.Value), CriterionOperator.LessOrEqual));
                {
                    var r = resolver.GetCondition();
                    if (r != null)
                        crRange.Add(r);
                }

                // The resolver's paths plus the speciality name, which every section needs for
                // grouping and captions.
                var returnPathsCollection = resolver.GetRequiredAttributes(null);
                returnPathsCollection.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));

                #region outpatient
                var crOutp = new Criteria(crRange);
                // The trailing true negates these criteria: admission and clinical ambulance
                // inspection record types and the DirectionPerpose 5 event purpose are excluded
                // from the outpatient section.
                crOutp.Add(new Criterion(new Path(VISIT.sipRecordType), VCLibDataObject.GetEntityOperand(ADMISSION_DOCTOR_INSPECTION._Entity), true));
                crOutp.Add(new Criterion(new Path(VISIT.sipRecordType), VCLibDataObject.GetEntityOperand(CLINICAL_AMBULANCE_INSPECTION._Entity), true));
                crOutp.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose), baoOutp, true));
                q.Condition = crOutp;
                // Division and revenue type paths go into a separate collection, so the later
                // sections run with the shorter returnPathsCollection.
                var pathsCollection = new PathsCollection(returnPathsCollection);
                pathsCollection.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipRevenueType, ENUMS.siaShortName));
                pathsCollection.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaFullName));
                pathsCollection.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipRevenueType, ENUMS.siaName));

                q.ReturnAttributes = pathsCollection;
                var qr = q.Run();
                LexemList hierarchy = new LexemList();
                hierarchy.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipRevenueType, ENUMS.siaName));
                hierarchy.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaFullName));
                hierarchy.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
                // Sorting by revenue type name, division full name and speciality name puts equal
                // groups next to each other; the loop below only compares each row with the
                // previous group, so without the sort one division or speciality could produce
                // several rows.
                qr.Sort(hierarchy);
                if (qr.Count > 0)
                {
                    BASE_REPORT revType = null;
                    BASE_REPORT div = null;
                    BASE_REPORT spec = null;
                    // Opens a new revenue type row when the division's revenue type short name
                    // differs from the current one (null matches null), a new division row when
                    // the division key changes, and a new speciality row when the speciality name
                    // changes; ResolveRow then counts into the current speciality row. Division
                    // rows are obtained by the division's primary key and prepared with
                    // InitFields.
                    foreach (T v in qr)
                    {
                        string revTypeV = ((RESOURCE)v.Post).Division.RevenueType != null ? ((RESOURCE)v.Post).Division.RevenueType.ShortName.Value : null;
                        var curDiv = ((RESOURCE)v.Post).Division;
                        var curSpec = ((RESOURCE)v.Post).Speciality;
                        if (revType == null || revType.Data1.Value != revTypeV)
                        {
                            revType = (BASE_REPORT)data.BaseReports.AddNewChild();
                            revType.Data1.Value = revTypeV;
                            div = (BASE_REPORT)app.GetInstance(BASE_REPORT._Entity, curDiv.PrimaryKey);
                            InitFields(div);
                            div.Data1.Value = curDiv.FullName.Value;
                            revType.BaseReports.Add(div);
                            spec = (BASE_REPORT)div.BaseReports.AddNewChild();
                            spec.Data1.Value = curSpec.Name.Value;
                        }
                        else
                        {
                            if (!div.PrimaryKey.Equals(curDiv.PrimaryKey))
                            {
                                div = (BASE_REPORT)app.GetInstance(BASE_REPORT._Entity, curDiv.PrimaryKey);
                                InitFields(div);
                                div.Data1.Value = curDiv.FullName.Value;
                                revType.BaseReports.Add(div);
                                spec = (BASE_REPORT)div.BaseReports.AddNewChild();
                                spec.Data1.Value = curSpec.Name.Value;
                            }
                            else
                                if (curSpec.Name.Value != spec.Data1.Value)
                                {
                                    spec = (BASE_REPORT)div.BaseReports.AddNewChild();
                                    spec.Data1.Value = curSpec.Name.Value;
                                }
                        }
                        resolver.ResolveRow(spec, v);
                    }
                    // The outpatient total sums the numeric fields of the top-level rows present
                    // at this point, which are the revenue type rows only, and is added only when
                    // the outpatient query returned rows.
                    var ttl = CreateTotalAllNumericByChildren(data);
                    ttl.Data1.Value = "ПОЛИКЛИНИКА+ЦЕНТРЫ";
                    data.BaseReports.Add(ttl);
                }
                #endregion
                #region other cases
                // The remaining sections load only the resolver's paths and the speciality name
                // and sort by speciality name alone, matching CollectSpec's single grouping level.
                q.ReturnAttributes = returnPathsCollection;
                var hierarchy2 = new LexemList();
                hierarchy2.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
                crOutp = new Criteria(crRange);
                crOutp.Add(new Criterion(new Path(VISIT.sipRecordType), VCLibDataObject.GetEntityOperand(ADMISSION_DOCTOR_INSPECTION._Entity), true));
                crOutp.Add(new Criterion(new Path(VISIT.sipRecordType), VCLibDataObject.GetEntityOperand(CLINICAL_AMBULANCE_INSPECTION._Entity), true));
                // Without the trailing true this keeps only events with purpose DirectionPerpose
                // 5, still excluding the two inspection record types.
                crOutp.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose), baoOutp));
                q.Condition = crOutp;
                qr = q.Run();
                qr.Sort(hierarchy2);
                CollectSpec(data, qr, "МЕДИЦИНСКИЙ ОСМОТР", resolver);
                crOutp = new Criteria(crRange);
                // Only clinical ambulance inspections, whatever the event purpose.
                crOutp.Add(new Criterion(new Path(VISIT.sipRecordType), VCLibDataObject.GetEntityOperand(CLINICAL_AMBULANCE_INSPECTION._Entity)));
                q.Condition = crOutp;
                qr = q.Run();
                qr.Sort(hierarchy2);
                CollectSpec(data, qr, "АМБУЛАТОРНЫЙ ПРИЕМ В СТАЦИОНАРЕ", resolver);
                crOutp = new Criteria(crRange);
                // Only admission inspections, whatever the event purpose.
                crOutp.Add(new Criterion(new Path(VISIT.sipRecordType), VCLibDataObject.GetEntityOperand(ADMISSION_DOCTOR_INSPECTION._Entity)));
                q.Condition = crOutp;
                qr = q.Run();
                qr.Sort(hierarchy2);
                CollectSpec(data, qr, "ПРИЕМНОЕ ОТДЕЛЕНИЕ", resolver);
                #endregion
            }
            /// <summary>
            /// Adds a section row named name only when qr has rows, then a child per run of equal
            /// speciality names, relying on qr being sorted by speciality name, and lets the
            /// resolver count each row into its speciality child.
            /// </summary>
            private static void CollectSpec(BASE_REPORT_COMP data, QueryResult qr, string name, IReportResolver<T> resolver)
            {
                if (qr.Count > 0)
                {
                    var spec = (BASE_REPORT)data.BaseReports.AddNewChild();
                    spec.Data1.Value = name;
                    BASE_REPORT specgr = null;
                    foreach (T v in qr)
                    {
                        AKUZ.Entities.SPECIALITY specN = ((RESOURCE)v.Post).Speciality;
                        if (specgr == null || specN.Name.Value != specgr.Data1.Value)
                        {
                            specgr = (BASE_REPORT)spec.BaseReports.AddNewChild();
                            specgr.Data1.Value = specN.Name.Value;
                        }
                        resolver.ResolveRow(specgr, v);
                    }
                }
            }
        }
        /// <summary>
        /// Patient report by state: each patient whose qualifying registration passes the filters
        /// is counted into the row of that registration's state number, and all state rows hang
        /// under one parent row, so every count also lands on the parent.
        /// </summary>
        public static class ReportByState<T> where T : BaseObject
        {
            public static void Generate(AKUZ.Entities.BASE_REPORT_COMP data, IReportResolver<T> resolver, Path pPath)
            {
                var app = data.Apartment;
                var q = new Query(resolver.GetDataName());
                q.IsolationLevel = IsolationLevel.ReadUncommitted;
                q.TempTableMode = true;
                PathsCollection returnPathsCollection = resolver.GetRequiredAttributes(null);
                // sp is the state number reached through the patient's registration, prefixed with
                // pPath; it is both loaded with the rows and used as the grouping key.
                Path sp = pPath.Add(true, new Path(PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
                returnPathsCollection.Add(sp);
                q.ReturnAttributes = returnPathsCollection;
                // The row qualifies when one of its registrations has the RegistrationID returned
                // by the subquery sQ.
                var sc = new CriterionChildExists();
                sc.EntityName = REGISTRATION._Entity;
                sc.Path = pPath.Add(true, pPath.Add(true, PATIENT.sicRegistrations));
                // sQ returns the RegistrationID of at most one registration ordered by
                // RegistrationDate; through OwnerQueryLevel 1 it looks only at the registration
                // being tested, so that registration counts only when it meets every criterion in
                // scrr.
                var sQ = new QueryValue();
                sQ.Top = 1;
                sQ.EntityName = REGISTRATION._Entity;
                var scrr = new Criteria(ConditionType.And);
                var nRPath = new Path(REGISTRATION.siaRegistrationID);
                nRPath.OwnerQueryLevel = 1;
                scrr.Add(new Criterion(REGISTRATION.siaRegistrationID, nRPath));
                // The registration must belong to the local LPU, have status 1, start on or before
                // DateBegin and have a state with a non-null number; the null test is negated by
                // the trailing true.
                scrr.Add(new Criterion(REGISTRATION.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                scrr.Add(new Criterion(REGISTRATION.sichStatus, new ConstOperand(1)));
                scrr.Add(new Criterion(REGISTRATION.siaRegistrationDate, new ConstOperand(data.DateBegin.Value), CriterionOperator.LessOrEqual));
                scrr.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(null), true));
                // Division takes precedence over the state number in Int1; a zero Int1 adds no
                // state filter, and Sex, when set, filters on the registration's patient.
                if (data.Division != null)
                    scrr.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.sipDivision), new BaseObjectOperand(data.Division)));
                else
                    if (data.Int1.Value != 0)
                        scrr.Add(new Criterion(new Path(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(data.Int1.Value)));
                if (data.Sex != null)
                    scrr.Add(new Criterion(new Path(REGISTRATION.sipPatient, PATIENT.sipSex), new BaseObjectOperand(data.Sex)));
                sQ.Condition = scrr;
                sQ.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);
                sQ.Value = new Path(REGISTRATION.siaRegistrationID);
                sc.Condition = new Criterion(pPath.Add(true, new Path(REGISTRATION.siaRegistrationID)), sQ);
                // The resolver's filter, when present, goes into one Criteria together with the
                // registration test; every resolver GenerateReport passes to this generator
                // returns null here.
                var r = resolver.GetCondition();
                if (r != null)
                {
                    var c = new Criteria();
                    c.Add(sc);
                    c.Add(r);
                    q.Condition = c;
                }
                else
                    q.Condition = sc;
                var qr = q.Run();
                // The parent row and the state rows are created only when some patient matched;
                // with no rows the report part stays empty.
                if (qr.Count > 0)
                {
                    var given = (BASE_REPORT)data.BaseReports.AddNewChild();
                    given.Data1.Value = "Все участки";
                    // Keyed by state number, so the state rows are added to the parent in
                    // ascending number order after the loop, whatever order the patients came in.
                    var dict = new SortedList<int, BASE_REPORT>();
                    foreach (T v in qr)
                    {
                        // The state number is unboxed directly to int from the loaded attribute.
                        int curSt = (int)v.GetAttribute(sp);
                        BASE_REPORT rgst;
                        if (!dict.TryGetValue(curSt, out rgst))
                        {
                            // A new state row is obtained by the primary key of the first patient
                            // seen for that state, marked read by InitFields, captioned with the
                            // number and linked to the parent through BaseReport, which lets
                            // IncBaseReportAttr add every count to the parent too. Example:
                            // patients on states 5, 2, 5 give rows 2 and 5 with counts 1 and 2,
                            // and 3 on the parent.
                            rgst = (BASE_REPORT)app.GetInstance(BASE_REPORT._Entity, v.PrimaryKey);
                            InitFields(rgst);
                            rgst.Data1.Value = "Участок №" + curSt.ToString();
                            rgst.BaseReport = given;
                            dict.Add(curSt, rgst);
                        }
                        resolver.ResolveRow(rgst, v);
                    }
                    foreach (BASE_REPORT st in dict.Values)
                        given.BaseReports.Add(st);
                }
            }
        }
        /// <summary>
        /// Groups rows by the patient's legal address: cities in region rt are split into the city
        /// held in kazan (one row per political district), the city held in naberezhnye (one row),
        /// other cities with a rajon (one row per rajon) and cities without a rajon (one row each);
        /// everything else goes to the other-regions row. A total row follows.
        /// </summary>
        public static class ReportByRajon<T> where T : BaseObject
        {
            public static void Generate(AKUZ.Entities.BASE_REPORT_COMP data, IReportResolver<T> resolver, Path evPath)
            {
                var app = data.Apartment;
                // The region and cities are looked up by fixed codes before the query and compared
                // with each row's city by EqualsTo.
                var rt = (REGION)VCLibDataObject.GetObject(REGION._Entity, new Criterion(REGION.siaCode, new ConstOperand("1600000000000")));
                var kazan = (CITY)VCLibDataObject.GetObject(CITY._Entity, new Criterion(CITY.siaCode, new ConstOperand("1600000100000")));
                var naberezhnye = (CITY)VCLibDataObject.GetObject(CITY._Entity, new Criterion(CITY.siaCode, new ConstOperand("1600000200000")));
                var q = new Query(resolver.GetDataName());
                q.IsolationLevel = IsolationLevel.ReadUncommitted;
                q.TempTableMode = true;
                var cr = new Criteria();
                // evPath leads from the queried row to its event; an empty path means the row is
                // itself the event. The close date must fall in the period, both ends inclusive.
                cr.Add(new Criterion(evPath.Add(true, EVENT_BASE.siaCloseDate), new ConstOperand(data.DateBegin.Value), CriterionOperator.GreaterOrEqual));
                cr.Add(new Criterion(evPath.Add(true, EVENT_BASE.siaCloseDate), new ConstOperand(data.DateEnd.Value), CriterionOperator.LessOrEqual));
                {
                    var r = resolver.GetCondition();
                    if (r != null)
                        cr.Add(r);
                }

                var returnP = resolver.GetRequiredAttributes(null);
                // All address paths start from the event's ambulance card patient; pp (rajon name)
                // and stoushsr (political district name) also serve as sort keys.
                Path sst = evPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName);
                returnP.Add(sst);
                Path sts = evPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion);
                returnP.Add(sts);
                Path strr = evPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon);
                returnP.Add(strr);
                Path stsr = evPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipPoliticalDistrict);
                returnP.Add(stsr);
                Path pp = evPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName);
                returnP.Add(pp);
                Path stoushsr = evPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaName);
                returnP.Add(stoushsr);
                q.ReturnAttributes = returnP;
                q.Condition = cr;
                var qr = q.Run();
                LexemList hierarchy = new LexemList();
                hierarchy.Add(pp);
                hierarchy.Add(stoushsr);
                // Sorted by rajon name and then political district name; the grouping below finds
                // rows by key, so the sort only affects the order in which child rows are first
                // created.
                qr.Sort(hierarchy);
                if (qr.Count > 0)
                {
                    // pd is the empty Guid, used as the key of a placeholder district for rows in
                    // kazan without a political district, so all of them share one row.
                    Guid pd = new Guid();
                    // Storages of the rajons of region rt and the political districts of kazan,
                    // keyed by ID with names loaded; a group row is created with the rajon or
                    // district key, and its BaseReportID is used to look up the caption here.
                    var rajontoshow = BaseObjectStorage<Guid, RAJON>.Create(RAJON.siaRajonID, new PathsCollection(RAJON.siaName), new Criterion(RAJON.sipRegion, new BaseObjectOperand(rt)), app, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.RAJON"));
                    var polytoshow = BaseObjectStorage<Guid, POLITICAL_DISTRICT>.Create(POLITICAL_DISTRICT.siaPoliticalDistrictID, new PathsCollection(POLITICAL_DISTRICT.siaName), new Criterion(POLITICAL_DISTRICT.sipCity, new BaseObjectOperand(kazan)), app, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.POLITICAL_DISTRICT"));
                    // Top-level rows are created in this fixed order even when some stay empty;
                    // only the uncaptioned cities row is removed later when it has no children.
                    var respublica = (BASE_REPORT)data.BaseReports.AddNewChild();
                    respublica.Data1.Value = "Все районы РТ";
                    var cities = (BASE_REPORT)data.BaseReports.AddNewChild();
                    var nebirezhaChelny = (BASE_REPORT)data.BaseReports.AddNewChild();
                    nebirezhaChelny.Data1.Value = "г.Набережные челны";
                    var e1 = (BASE_REPORT)data.BaseReports.AddNewChild();
                    e1.Data1.Value = "г.Казань";
                    var other = (BASE_REPORT)data.BaseReports.AddNewChild();
                    other.Data1.Value = "Другие регионы";
                    Path cityAttrPath = evPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity);
                    foreach (T v in qr)
                    {
                        // A row whose city is missing, has no region, or lies outside rt is
                        // counted in the other-regions row.
                        CITY city = (CITY)v.GetAttribute(cityAttrPath);
                        BASE_REPORT br = null;
                        if (city != null && city.Region != null && city.Region.EqualsTo(rt))
                        {
                            var region = city.Region;
                            var rajon = city.Rajon;
                            if (city.EqualsTo(kazan))
                            {
                                // For kazan the political district decides the row; a missing
                                // district is replaced by the placeholder, which is added to
                                // polytoshow so its caption lookup succeeds.
                                var py = (POLITICAL_DISTRICT)v.GetAttribute(stsr);
                                if (py == null)
                                {
                                    py = (POLITICAL_DISTRICT)app.GetInstance(POLITICAL_DISTRICT._Entity, pd);
                                    py.Name.Value = "Другие";
                                    polytoshow.Add(py);
                                }
                                // The apartment indexer returns null when no BASE_REPORT with this
                                // key exists yet; the first row for a key creates and captions it,
                                // later rows find it among the kazan row's children.
                                if (app[BASE_REPORT._Entity, py.PrimaryKey] == null)
                                {
                                    br = (BASE_REPORT)app.GetInstance(BASE_REPORT._Entity, py.PrimaryKey);
                                    InitFields(br);
                                    br.Data1.Value = "  " + polytoshow[br.BaseReportID.Value].Name.Value;
                                    e1.BaseReports.Add(br);
                                }
                                else
                                {
                                    foreach (BASE_REPORT brl in e1.BaseReports)
                                    {
                                        if (Object.Equals(brl.PrimaryKey, py.PrimaryKey))
                                        {
                                            br = brl;
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (city.EqualsTo(naberezhnye))
                            {
                                // Every row from naberezhnye is counted into its single row.
                                br = nebirezhaChelny;
                            }
                            else if (rajon != null)
                            {
                                // Rajon rows use the rajon key in the same create-or-find way,
                                // under the row for all rajons of rt.
                                if (app[BASE_REPORT._Entity, rajon.PrimaryKey] == null)
                                {
                                    br = (BASE_REPORT)app.GetInstance(BASE_REPORT._Entity, rajon.PrimaryKey);
                                    InitFields(br);
                                    br.Data1.Value = "  " + rajontoshow[br.BaseReportID.Value].Name.Value;
                                    respublica.BaseReports.Add(br);
                                }
                                else
                                {
                                    foreach (BASE_REPORT brl in respublica.BaseReports)
                                    {
                                        if (Object.Equals(brl.PrimaryKey, rajon.PrimaryKey))
                                        {
                                            br = brl;
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (app[BASE_REPORT._Entity, city.PrimaryKey] == null)
                            {
                                // A city in rt with no rajon, other than the two handled above,
                                // gets its own row under the cities row, captioned with the city
                                // name.
                                br = (BASE_REPORT)app.GetInstance(BASE_REPORT._Entity, city.PrimaryKey);
                                InitFields(br);
                                br.Data1.Value = city.Name.Value;
                                cities.BaseReports.Add(br);
                            }
                            else
                            {
                                foreach (BASE_REPORT brl in cities.BaseReports)
                                {
                                    if (Object.Equals(brl.PrimaryKey, city.PrimaryKey))
                                    {
                                        br = brl;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                            br = other;
                        // br is still null when a row with the key exists in the apartment but not
                        // among the children searched, and the request then fails.
                        if (br == null) throw new Exception("Error!");
                        resolver.ResolveRow(br, v);
                    }

                    // Removed before the total so an empty cities row is neither shown nor summed.
                    if (cities.BaseReports.Count == 0)
                        data.BaseReports.Remove(cities);

                    // The total sums the top-level group rows only, not the rajon, district and
                    // city rows beneath them.
                    var ttl = CreateTotalAllNumericByChildren(data);
                    ttl.Data1.Value = "ИТОГО";
                    data.BaseReports.Add(ttl);
                }
            }
        }
        /// <summary>
        /// Conscript consultation events: Float1 counts every event, Float2 or Float3 splits them
        /// by the military director value, and Float4 to Float6 count age bands under 18, 18 to 25
        /// and 26 to 27; older patients get no age count.
        /// </summary>
        public class Report1Resolver : IReportResolver<CONSCRIPT_CONSULTATION_EVENT>
        {
            #region IReportResolver Members

            public void ResolveRow(BASE_REPORT row, CONSCRIPT_CONSULTATION_EVENT ev)
            {
                IncBaseReportAttr(row, "Float1");
                // The direction is cast to MILITARY_DIRECTION; any director value other than 10909
                // counts in Float3.
                if (((MILITARY_DIRECTION)ev.Direction).MilitaryDirector.Value == 10909 /*"ВК"*/)
                    IncBaseReportAttr(row, "Float2");
                else // "ВВК"
                    IncBaseReportAttr(row, "Float3");
                // Age comes from the calculated patient age attribute, which GetRequiredAttributes
                // loads with the row, and is unboxed to int.
                int i = (int)ev.GetAttribute(AMBULANCE_EVENT.siacPatientAge);
                if (i < 18)
                    IncBaseReportAttr(row, "Float4");
                else
                    if (i >= 18 && i <= 25)
                    IncBaseReportAttr(row, "Float5");
                else
                    if (i >= 26 && i <= 27)
                    IncBaseReportAttr(row, "Float6");
            }
            public ILexem GetCondition()
            {
                return null;
            }
            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                var res = new PathsCollection();
                res.Add(AMBULANCE_EVENT.siacPatientAge);
                // StepAs casts the direction to MILITARY_DIRECTION so its director value is loaded
                // with the event.
                res.Add(new Path(EVENT_BASE.sipDirection, new StepAs(MILITARY_DIRECTION._Entity), MILITARY_DIRECTION.sichMilitaryDirector));
                return res;
            }

            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return CONSCRIPT_CONSULTATION_EVENT._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Counts outcomes of conscript consultations: Float1 per event, Float2 per inspection
        /// whose outcome is an OUTCOME_OF_CONSCRIPT_CONSULTATION, and Float3 per discrepancy
        /// reason. Each coded outcome field maps its listed values to one Float field; null values
        /// and values outside the listed ones are not counted, and inspections with another outcome
        /// type add nothing.
        /// </summary>
        public class Report2Resolver : IReportResolver<CONSCRIPT_CONSULTATION_EVENT>
        {
            #region IReportResolver Members

            public void ResolveRow(BASE_REPORT row, CONSCRIPT_CONSULTATION_EVENT ev)
            {
                IncBaseReportAttr(row, "Float1");
                foreach (DOCTOR_INSPECTION d in ev.DoctorInspections)
                {
                    var roc = d.OutcomeRecord as OUTCOME_OF_CONSCRIPT_CONSULTATION;
                    if (roc != null)
                    {
                        IncBaseReportAttr(row, "Float2");
                        // Direction purpose codes 1 to 4 map to Float4 to Float7.
                        if (!roc.DirectionPurpose.IsNull)
                        {
                            int o = roc.DirectionPurpose.Value;
                            if (o == 1) // 'Призывника направляют в ВК'
                                IncBaseReportAttr(row, "Float4");
                            else
                                if (o == 2) // 'Призывника направляют в ВВК для отбора на военную службу' 
                                IncBaseReportAttr(row, "Float5");
                            else
                                    if (o == 3) // 'Призывника направляют в ВВК для предназначения к определенному виду или роду войск или к службе в определенном воинском формировании'
                                IncBaseReportAttr(row, "Float6");
                            else
                                    if (o == 4) // 'Призывника не направляют в ВК или ВВК для отбора на военную службу'
                                IncBaseReportAttr(row, "Float7");
                        }
                        // Codes 0 to 3 map to Float8 to Float11.
                        if (!roc.InspectionNotComplete.IsNull)
                        {
                            int o = roc.InspectionNotComplete.Value;
                            if (o == 0) // 'Обследование и лечение полностью завершено'
                                IncBaseReportAttr(row, "Float8");
                            else
                                if (o == 1) // 'Обследование не завершено по причине отсутствия в амбулаторном учреждении необходимого для этого оборудования или специальных условий для врачебного освидетельствования (обследования)'
                                IncBaseReportAttr(row, "Float9");
                            else
                                    if (o == 2) // 'Обследование и лечение не завершено по причине необходимости стационарного обследования'
                                IncBaseReportAttr(row, "Float10");
                            else
                                    if (o == 3) // 'Обследование не завершено по причине нахождения на стационарном лечении'
                                IncBaseReportAttr(row, "Float11");
                        }
                        // Codes 0 to 3 map to Float12 to Float15.
                        if (!roc.ValidityOfDirection.IsNull)
                        {
                            int o = roc.ValidityOfDirection.Value;
                            if (o == 0) // 'Направление не действительно в настоящее время'
                                IncBaseReportAttr(row, "Float12");
                            else
                                if (o == 1) // 'До вызова в военный комиссариат до конца учебного года для медицинского обследования и лечения'
                                IncBaseReportAttr(row, "Float13");
                            else
                                    if (o == 2) // 'До окончания лечения при последующем медицинском освидетельствовании заболеваний и оценки качества их лечения'
                                IncBaseReportAttr(row, "Float14");
                            else
                                    if (o == 3) // 'До окончания лечения при последующем медицинском освидетельствовании заболеваний и оценки качества их лечения в летний период'
                                IncBaseReportAttr(row, "Float15");
                        }
                        // Each reason record adds 1 to Float3, and reason codes 1 to 3 add to
                        // Float16 to Float18.
                        foreach (REASON_FOR_DISCR_DIAGNOSIS rdd in roc.ReasonsForDiscrDiagnosis)
                        {
                            IncBaseReportAttr(row, "Float3");
                            if (!rdd.Reason.IsNull)
                            {
                                int o = rdd.Reason.Value;
                                if (o == 1) // 'Резистентность к проводимому медицинскому лечению'
                                    IncBaseReportAttr(row, "Float16");
                                else
                                    if (o == 2) // 'Резистентность к проводимому лечению и наблюдению до вызова в военный комиссариат'
                                    IncBaseReportAttr(row, "Float17");
                                else
                                        if (o == 3) // 'Выявленные заболевания требуют исключения'
                                    IncBaseReportAttr(row, "Float18");
                            }
                        }
                    }
                }
            }

            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                var res = new PathsCollection();
                // All four paths go through the event's inspections and cast the outcome record
                // with StepAs, so the outcome fields and the reason collection are loaded with the
                // event.
                res.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs(OUTCOME_OF_CONSCRIPT_CONSULTATION._Entity), OUTCOME_OF_CONSCRIPT_CONSULTATION.sichDirectionPurpose));
                res.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs(OUTCOME_OF_CONSCRIPT_CONSULTATION._Entity), OUTCOME_OF_CONSCRIPT_CONSULTATION.sichInspectionNotComplete));
                res.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs(OUTCOME_OF_CONSCRIPT_CONSULTATION._Entity), OUTCOME_OF_CONSCRIPT_CONSULTATION.sichValidityOfDirection));
                res.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs(OUTCOME_OF_CONSCRIPT_CONSULTATION._Entity), OUTCOME_OF_CONSCRIPT_CONSULTATION.sicReasonsForDiscrDiagnosis, REASON_FOR_DISCR_DIAGNOSIS.sichReason));
                return res;
            }

            public ILexem GetCondition()
            {
                return null;
            }

            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return CONSCRIPT_CONSULTATION_EVENT._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Visit demographics, one count per visit per matching column: residence by address
        /// location, OMS coverage at the visit date, social status for the rest, no policy, minors
        /// and minors from 15. Example: a visit by a 16-year-old with no policy and location 0 adds
        /// Float1, Float4, Float14, Float8 and Float9, plus Float5, Float6 or Float7 if the social
        /// status code matches.
        /// </summary>
        public class Report3Resolver : IReportResolver<DOCTOR_VISIT>
        {
            #region IReportResolver Members

            public void ResolveRow(BASE_REPORT row, DOCTOR_VISIT v)
            {
                // legalAddress holds the visit's patient; its AddressLegal, policy, social status
                // and birthday are read below.
                var legalAddress = ((EVENT_BASE)v.AmbulanceEvent).AmbulanceCard.Patient;
                if (legalAddress.AddressLegal.Location.Value == 0)
                    IncBaseReportAttr(row, "Float1");
                else
                    IncBaseReportAttr(row, "Float2");
                // The OMS policy is looked up for the visit's date; only insurance types 1 and 2
                // count as covered, and a policy of any other type falls through to the social
                // status checks without adding to Float4.
                var pol = legalAddress.GetPolicyOMS(v.VisitDate.Date);
                if (pol != null && (pol.InsuranceCompany.InsuranceType.Value == 1 || pol.InsuranceCompany.InsuranceType.Value == 2))
                    IncBaseReportAttr(row, "Float3");
                else
                {
                    if (legalAddress.SocialStatus.Code.Value == "4.2") IncBaseReportAttr(row, "Float5");
                    else if (legalAddress.SocialStatus.Code.Value == "5.2") IncBaseReportAttr(row, "Float6");
                    else if (legalAddress.SocialStatus.Code.Value == "5.1") IncBaseReportAttr(row, "Float7");
                }
                if (pol == null)
                {
                    IncBaseReportAttr(row, "Float4");
                    // Under 18 at the visit means the 18th birthday falls after the visit date; on
                    // the birthday itself the patient no longer counts.
                    if (legalAddress.Birthday.Date.AddYears(18) > v.VisitDate.Date) IncBaseReportAttr(row, "Float14");
                }
                if (legalAddress.Birthday.Date.AddYears(18) > v.VisitDate.Date)
                {
                    IncBaseReportAttr(row, "Float8");
                    if (legalAddress.Birthday.Date.AddYears(15) <= v.VisitDate.Date)
                        IncBaseReportAttr(row, "Float9");
                }
            }
//            1	Городских жителей
//            2	Сельских жителей
//            3	Застрахованных в системе обязательного медицинского страхования
//            4	Иногородних
//            5	Лиц, имеющих социальный статус - « Временных трудовых мигрантов »
//            6	Лиц, имеющих социальный статус - « Временных трудовых мигрантов из стран Евразийского экономического союза»
//            7	Лиц, имеющих социальный статус - «Безвестно отсутствующих»
//            8	Работающих подростков
//            9	Работающих подростков от 15 до 17 –лет

            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                // Loads the visit date, speciality name, the patient's address location, social
                // status code, OMS policy insurance type and birthday with each visit.
                var res = new PathsCollection();
                res.Add(VISIT.siaVisitDate);
                res.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
                res.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
                res.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
                res.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sichInsuranceType));
                res.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                return res;
            }

            public ILexem GetCondition()
            {
                return null;
            }

            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return DOCTOR_VISIT._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Kazan-only inspection counts: GetCondition restricts rows to patients whose legal city
        /// is KazanCity, and ResolveRow adds one to the Float field mapped from the political
        /// district code, or to Float6 when the code is missing or unmapped.
        /// </summary>
        public class Report4Resolver : IReportResolver<DOCTOR_INSPECTION>
        {
            /// <summary>
            /// Looked up by code once per resolver instance, when it is constructed.
            /// </summary>
            private CITY KazanCity = (CITY)VCLibDataObject.GetObject(CITY._Entity, new Criterion(CITY.siaCode, new ConstOperand("1600000100000")));
            #region IReportResolver Members

            public void ResolveRow(BASE_REPORT row, DOCTOR_INSPECTION v)
            {
                CITY city = ((EVENT_BASE)v.AmbulanceEvent).AmbulanceCard.Patient.AddressLegal.City;
                // Rows are already filtered to this city, so the check only guards; a row from
                // another city counts nothing.
                if (KazanCity.EqualsTo(city))
                {
                    // The code is unboxed to int for the lookup; the early return keeps the
                    // fallback Float6 from also being counted.
                    object d = v.GetAttribute(pdCodePath);
                    string rajonAttr;
                    if (d != null && rajons.TryGetValue((int)d, out rajonAttr))
                    {
                        IncBaseReportAttr(row, rajonAttr);
                        return;
                    }
                    IncBaseReportAttr(row, "Float6");
                }
            }
            /// <summary>
            /// Maps political district codes to Float fields, filled in the constructor.
            /// </summary>
            readonly System.Collections.Generic.SortedList<int, string> rajons = new SortedList<int, string>(7);
            public Report4Resolver()
            {
                rajons.Add(461, "Float1");//461 Вахитовский
                rajons.Add(462, "Float2");//462 Ново-савиновский 
                rajons.Add(463, "Float3");//463 Авиастроительный
                rajons.Add(464, "Float4");//464 Кировский
                rajons.Add(465, "Float5");//465 Московский
                rajons.Add(466, "Float6");//466 Другие
                rajons.Add(467, "Float7");//467 Приволжский
            }
            /// <summary>
            /// Shared by GetRequiredAttributes and ResolveRow, so the value read per row is the one
            /// loaded with it.
            /// </summary>
            private Path pdCodePath =
                new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaCode);
            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                var res = new PathsCollection();
                res.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity));
                res.Add(pdCodePath);
                return res;
            }

            public ILexem GetCondition()
            {
                return new Criterion (new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity), new BaseObjectOperand(KazanCity));
            }
            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return DOCTOR_INSPECTION._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Primary consultation counts per inspection: emergency events go to Float13, conscript
        /// events to Float9, events without a direction to Float6, and other directions by director
        /// code; then residence (Float10 for KazanCity, Float11 outside RTRegion or unknown),
        /// refusal or uninspected outcomes (Float14, plus Float15 for refusals), and Float20 for
        /// every row.
        /// </summary>
        public class Report5Resolver : IReportResolver<DOCTOR_INSPECTION>
        {
            EnumHolder _eh;
            BaseObject RefuseOutcome;
            BaseObject UninspectedOutcome;
            /// <summary>
            /// Each new resolver looks up both reference objects by code when it is constructed.
            /// </summary>
            private AKUZ.Entities.CITY KazanCity = (AKUZ.Entities.CITY)VCLibDataObject.GetObject(CITY._Entity, new Criterion(CITY.siaCode, new ConstOperand("1600000100000")));
            private AKUZ.Entities.REGION RTRegion = (AKUZ.Entities.REGION)VCLibDataObject.GetObject(REGION._Entity, new Criterion(REGION.siaCode, new ConstOperand("1600000000000")));
            #region IReportResolver Members

            public void ResolveRow(BASE_REPORT row, DOCTOR_INSPECTION v)
            {
                var legalCity = ((EVENT_BASE)v.AmbulanceEvent).AmbulanceCard.Patient.AddressLegal.City;
                // outcome stays null when the outcome record is not an OUTCOME_OF_CONSULTATION.
                var outcomeRecord = v.OutcomeRecord as OUTCOME_OF_CONSULTATION;
                BaseObject outcome = null;
                if (outcomeRecord != null)
                    outcome = outcomeRecord.Outcome;
                if (v.AmbulanceEvent is EMERGENCY_EVENT) // в графу 13
                    IncBaseReportAttr(row, "Float13");
                else if (v.AmbulanceEvent is CONSCRIPT_CONSULTATION_EVENT) //в графу 9
                    IncBaseReportAttr(row, "Float9");
                else if (((EVENT_BASE)v.AmbulanceEvent).Direction == null) // в графу 6
                    IncBaseReportAttr(row, "Float6");
                else
                {
                    // Director codes: 2 and 3 add Float1 plus Float2 or Float3, 5 to 8 and 11 to
                    // 13 add Float5, 1 adds Float7, 4 adds Float8, 16 adds Float12; a missing code
                    // or any other value adds nothing. Example: code 3 adds Float1 and Float3.
                    var c = v.GetAttribute(dirCodePath);
                    if (c != null)
                    {
                        int dir = (int)c;
                        if (dir == 2 || dir == 3) //в графу 1
                        {
                            IncBaseReportAttr(row, "Float1");
                            if (dir == 2)
                                IncBaseReportAttr(row, "Float2");
                            else
                                IncBaseReportAttr(row, "Float3");
                        }
                        else if ((dir >= 5 && dir <= 8) || (dir >= 11 && dir <= 13)) // в графу 5
                            IncBaseReportAttr(row, "Float5");
                        else if (dir == 1) //в графу 7
                            IncBaseReportAttr(row, "Float7");
                        else if (dir == 4) // в графу 8
                            IncBaseReportAttr(row, "Float8");
                        else if (dir == 16) // в графу 12
                            IncBaseReportAttr(row, "Float12");
                    }
                }
                // A patient in RTRegion but not in KazanCity adds to neither residence column.
                if (legalCity == null || legalCity.Region == null || !RTRegion.EqualsTo(legalCity.Region))
                    IncBaseReportAttr(row, "Float11");
                else
                    if (KazanCity.EqualsTo(legalCity))
                    IncBaseReportAttr(row, "Float10");
                if (RefuseOutcome.EqualsTo(outcome) || UninspectedOutcome.EqualsTo(outcome))
                {
                    IncBaseReportAttr(row, "Float14");
                    if (RefuseOutcome.EqualsTo(outcome))
                        IncBaseReportAttr(row, "Float15");
                }
                IncBaseReportAttr(row, "Float20");
            }
            /// <summary>
            /// Director code path starting at the visit, so it reaches the code through the visit's
            /// ambulance event.
            /// </summary>
            private PriteTra.Expression.Path dirCodePath = new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector, ENUMS.siaCode);
        
            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                var res = new PathsCollection();
                res.Add(dirCodePath); 
                res.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion));
                res.Add(new Path(VISIT.sipOutcomeRecord, new StepAs(OUTCOME_OF_CONSULTATION._Entity), OUTCOME_OF_CONSULTATION.sipOutcome));
                return res;
            }

            public ILexem GetCondition()
            {
                return null;
            }

            #endregion

            #region IReportResolver Members

            public string GetDataName()
            {
                return DOCTOR_INSPECTION._Entity;
            }

            #endregion

            /// <summary>
            /// Outcome items 3 and 4 are resolved once per resolver and compared with each row's
            /// outcome.
            /// </summary>
            public Report5Resolver(ComponentInfo _enumHolder)
            {
                _eh = _enumHolder.Get<EnumHolder>();
                RefuseOutcome = ((BaseEnumHolder)_eh)["Outcome", 3];
                UninspectedOutcome = ((BaseEnumHolder)_eh)["Outcome", 4];
            }
        }
        /// <summary>
        /// Event-level variant of Report5Resolver: the director code is read from the event itself,
        /// a missing code adds Float6, and outcomes are taken from all of the event's inspections,
        /// so one event counts at most once in Float14 and at most once in Float15.
        /// </summary>
        public class Report50Resolver : IReportResolver<AMBULANCE_EVENT>
        {
            EnumHolder _eh;
            BaseObject RefuseOutcome;
            BaseObject UninspectedOutcome;
            private AKUZ.Entities.CITY KazanCity = (AKUZ.Entities.CITY)VCLibDataObject.GetObject(CITY._Entity, new Criterion(CITY.siaCode, new ConstOperand("1600000100000")));
            private AKUZ.Entities.REGION RTRegion = (AKUZ.Entities.REGION)VCLibDataObject.GetObject(REGION._Entity, new Criterion(REGION.siaCode, new ConstOperand("1600000000000")));
            #region IReportResolver Members

            public void ResolveRow(BASE_REPORT row, AMBULANCE_EVENT ev)
            {
                if (ev is EMERGENCY_EVENT) // в графу 13
                    IncBaseReportAttr(row, "Float13");
                else if (ev is CONSCRIPT_CONSULTATION_EVENT) //в графу 9
                    IncBaseReportAttr(row, "Float9");
                else
                {
                    var c = ev.GetAttribute(dirCodePath);
                    if (c != null)
                    {
                        int dir = (int)c;
                        if (dir == 2 || dir == 3) //в графу 1
                        {
                            IncBaseReportAttr(row, "Float1");
                            if (dir == 2)
                                IncBaseReportAttr(row, "Float2");
                            else
                                IncBaseReportAttr(row, "Float3");
                        }
                        else if ((dir >= 5 && dir <= 8) || (dir >= 11 && dir <= 13)) // в графу 5
                            IncBaseReportAttr(row, "Float5");
                        else if (dir == 1) //в графу 7
                            IncBaseReportAttr(row, "Float7");
                        else if (dir == 4) // в графу 8
                            IncBaseReportAttr(row, "Float8");
                        else if (dir == 16) // в графу 12
                            IncBaseReportAttr(row, "Float12");
                    }
                    else
                        IncBaseReportAttr(row, "Float6");
                }
                var legalCity = ((AMBULANCE_EVENT)ev).AmbulanceCard.Patient.AddressLegal.City;
                if (legalCity == null || legalCity.Region == null || !RTRegion.EqualsTo(legalCity.Region))
                    IncBaseReportAttr(row, "Float11");
                else
                    if (KazanCity.EqualsTo(legalCity))
                    IncBaseReportAttr(row, "Float10");
                bool outcomeOk = false;
                // Float14 is counted at the first refusal or uninspected outcome; the loop stops
                // at the first refusal after counting Float15. Example: outcomes uninspected,
                // refuse, refuse add Float14 once and Float15 once.
                foreach (DOCTOR_INSPECTION d in ((AMBULANCE_EVENT)ev).DoctorInspections)
                {
                    var v = d.OutcomeRecord as OUTCOME_OF_CONSULTATION;
                    if (v != null)
                        if (RefuseOutcome.EqualsTo(v.Outcome) || UninspectedOutcome.EqualsTo(v.Outcome))
                        {
                            if (!outcomeOk)
                            {
                                IncBaseReportAttr(row, "Float14");
                                outcomeOk = true;
                            }
                            if (RefuseOutcome.EqualsTo(v.Outcome))
                            {
                                IncBaseReportAttr(row, "Float15");
                                break;
                            }
                        }
                    }
                IncBaseReportAttr(row, "Float20");
            }
            /// <summary>
            /// Relative to the event, unlike the visit-based path in Report5Resolver.
            /// </summary>
            private PriteTra.Expression.Path dirCodePath = new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector, ENUMS.siaCode);
            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                var res = new PathsCollection();
                res.Add(dirCodePath);
                res.Add(new Path(AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion));
                res.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs(OUTCOME_OF_CONSULTATION._Entity), OUTCOME_OF_CONSULTATION.sipOutcome));
                return res;
            }



            public ILexem GetCondition()
            {
                return null;
            }

            #endregion

            #region IReportResolver Members

            public string GetDataName()
            {
                return AMBULANCE_EVENT._Entity;
            }

            #endregion

            public Report50Resolver(ComponentInfo _enumHolder)
            {
                _eh = _enumHolder.Get<EnumHolder>();
                RefuseOutcome = ((BaseEnumHolder)_eh)["Outcome", 3];
                UninspectedOutcome = ((BaseEnumHolder)_eh)["Outcome", 4];
            }
        }
        /// <summary>
        /// Diagnosis discrepancy for inspections: the filter keeps patients outside KazanCity
        /// (negated criterion), directions by enumeration item Director 2 and entry type EntryType
        /// 1. Each row with an outcome record adds Float1, then Float2 when the direction diagnosis
        /// is empty, or Float3 when its first three characters equal those of the inspection's
        /// diagnosis code.
        /// </summary>
        public class Report6Resolver : IReportResolver<AMBULANCE_DOCTOR_INSPECTION>
        {
            private ComponentInfo _enumHolder;
            public Report6Resolver(ComponentInfo _enumHolder)
            {
                this._enumHolder = _enumHolder;
            }
            private AKUZ.Entities.CITY KazanCity = (AKUZ.Entities.CITY)VCLibDataObject.GetObject(CITY._Entity, new Criterion(CITY.siaCode, new ConstOperand("1600000100000")));
            #region IReportResolver Members
            public ILexem GetCondition()
            {
                // The enumeration holder is resolved each time the generator asks for the
                // condition, which is once per report.
                AKUZ.Entities.EnumHolder enumHolder = _enumHolder.Get<AKUZ.Entities.EnumHolder>();
                var cr = new Criteria();
                cr.Add(new Criterion (new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity), new BaseObjectOperand(KazanCity), true));
                cr.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector), new BaseObjectOperand(((BaseEnumHolder)enumHolder)["Director", 2])));
                cr.Add(new Criterion(AMBULANCE_DOCTOR_INSPECTION.sipEntryType, new BaseObjectOperand(((BaseEnumHolder)enumHolder)["EntryType", 1])));
                return cr;
            }


            public void ResolveRow(BASE_REPORT row, AMBULANCE_DOCTOR_INSPECTION v)
            {
                var outcomeRecord = v.OutcomeRecord;
                if (outcomeRecord != null)
                {
                    IncBaseReportAttr(row, "Float1");
                    // A non-empty direction code must have at least three characters, since
                    // Substring(0, 3) throws otherwise, and MKBCode is cut the same way.
                    if (outcomeRecord.DirectionMKB.IsEmpty)
                        IncBaseReportAttr(row, "Float2");
                    else
                        if (outcomeRecord.DirectionMKB.Value.Substring(0, 3) == outcomeRecord.MKBCode.Value.Substring(0, 3))
                        IncBaseReportAttr(row, "Float3");
                }
            }

            /// <summary>
            /// Loads both diagnosis codes of the outcome record with each inspection.
            /// </summary>
            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                var res = new PathsCollection();
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                res.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                return res;
            }

            #endregion

            #region IReportResolver Members

            public string GetDataName()
            {
                return AMBULANCE_DOCTOR_INSPECTION._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Attendance counts per inspection: Float1 adds the inspection plus its repeat visits,
        /// Float2 counts inspections, Float3 ambulance inspections with entry type EntryType 2, and
        /// Float4 to Float10 bucket the span in days from the first visit to the last, counting
        /// both days.
        /// </summary>
        public class Report7Resolver : IReportResolver<DOCTOR_INSPECTION>
        {
            private BaseObject EntryType2;
            public Report7Resolver(ComponentInfo _enumHolder)
            {
                EntryType2 = ((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["EntryType", 2];
            }

            #region IReportResolver Members
            /// <summary>
            /// Virtual so Report70Resolver can add its filter while reusing the counting.
            /// </summary>
            public virtual ILexem GetCondition()
            {
                return null;
            }

            public void ResolveRow(BASE_REPORT row, DOCTOR_INSPECTION v)
            {
                // The count of DoctorInspectionRes plus one gives all visits of the inspection;
                // for example two repeat visits add 3.
                IncBaseReportAttr(row, "Float1", v.DoctorInspectionRes.Count + 1);
                IncBaseReportAttr(row, "Float2");
                if (v is AMBULANCE_DOCTOR_INSPECTION)
                    if (EntryType2.EqualsTo(((AMBULANCE_DOCTOR_INSPECTION)v).EntryType))
                        IncBaseReportAttr(row, "Float3");
                // Days from this inspection's visit date to its last visit's date, plus one.
                // Example: a last visit four days after the first gives 5 and adds Float7; spans
                // of 1, 2, 3, 4 to 5, 6 to 7, 8 to 10 and over 10 days map to Float4 through
                // Float10, and a span below 1 adds nothing.
                int ttp = (v.GetLastDoctorVisit().VisitDate.Date - v.VisitDate.Date).Days + 1;
                if (ttp == 1)
                    IncBaseReportAttr(row, "Float4");
                else if (ttp == 2)
                    IncBaseReportAttr(row, "Float5");
                else if (ttp == 3)
                    IncBaseReportAttr(row, "Float6");
                else if (ttp >= 4 && ttp <= 5)
                    IncBaseReportAttr(row, "Float7");
                else if (ttp >= 6 && ttp <= 7)
                    IncBaseReportAttr(row, "Float8");
                else if (ttp >= 8 && ttp <= 10)
                    IncBaseReportAttr(row, "Float9");
                else if (ttp > 10)
                    IncBaseReportAttr(row, "Float10");
            }

            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                // Loads the visit date, the entry type through a cast to
                // AMBULANCE_DOCTOR_INSPECTION, and the dates of repeat visits used for the span.
                var res = new PathsCollection(VISIT.siaVisitDate);
                res.Add(new Path(new StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AMBULANCE_DOCTOR_INSPECTION.sipEntryType));
                res.Add(new Path(DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
                return res;
            }

            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return DOCTOR_INSPECTION._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Counts as Report7Resolver but keeps only visits by posts marked InOms for which no
        /// CONTRACT with ContractType 4 belongs to the insurance company of the patient's policy
        /// picked by the subquery.
        /// </summary>
        public class Report70Resolver : Report7Resolver
        {
            public Report70Resolver(ComponentInfo _enumHolder) : base(_enumHolder) { }
            public override ILexem GetCondition()
            {
                var cr = new Criteria();
                cr.Add(new Criterion(new Path(VISIT.sipPost, POST.siaInOms), new ConstOperand(true)));
                var r = new CriterionExists();
                r.Not = true;
                r.EntityName = CONTRACT._Entity;
                var cond = new Criteria();
                cond.Add(new Criterion(new Path(CONTRACT.sichContractType), new ConstOperand(4)));
                // The subquery takes one policy of the visit's patient issued on or before the
                // visit date, ordered by issue date, and returns its insurance company ID;
                // OwnerQueryLevel 2 reaches past the contract level to the visit row.
                var qV = new QueryValue();
                qV.Top = 1;
                qV.EntityName = POLICY._Entity;
                var qVcr = new Criteria();
                qVcr.Add(new Criterion(new Path(POLICY.siaIssueDate), new Path(VISIT.siaVisitDate){OwnerQueryLevel = 2}, CriterionOperator.LessOrEqual));
                qVcr.Add(new Criterion(new Path(POLICY.sipPatient), new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient) { OwnerQueryLevel = 2 }));
                qV.Condition = qVcr;
                qV.AddLexemToOrderBy(POLICY.siaIssueDate, true);
                qV.Value = new Path(POLICY.sipInsuranceCompany, ORGANIZATION.siaOrganizationID);
                cond.Add(new Criterion(new Path(CONTRACT.sipOrganization, ORGANIZATION.siaOrganizationID), qV));
                r.Condition = cond;
                cr.Add(r);
                return cr;
            }
        }
        /// <summary>
        /// Patient counts per event by director code: Float1 for every event, then exactly one of:
        /// Float5 for code 4, Float6 for code 16, Float7 for emergency events, or Float2 plus
        /// Float3 for codes 2 and 3 and Float4 otherwise.
        /// </summary>
        public class Report8Resolver : IReportResolver<AMBULANCE_EVENT>
        {
            #region Consts

            private PriteTra.Expression.Path dirCodePath = new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector, ENUMS.siaCode);
            #endregion

            #region IReportResolver Members

            public ILexem GetCondition()
            {
                return null;
            }

            public void ResolveRow(BASE_REPORT row, AMBULANCE_EVENT ev)
            {
                var obj = ev.GetAttribute(dirCodePath);
                // A missing code becomes -1, which matches no code test, so such an event goes to
                // Float7 if it is an emergency event and otherwise to Float2 and Float4.
                int dirCode = obj != null ? (int)obj : -1;
                IncBaseReportAttr(row, "Float1");
                if (dirCode == 4)
                    IncBaseReportAttr(row, "Float5");
                else
                    if (dirCode == 16)
                    IncBaseReportAttr(row, "Float6");
                else
                        if (ev is EMERGENCY_EVENT)
                    IncBaseReportAttr(row, "Float7");
                else
                {
                    IncBaseReportAttr(row, "Float2");
                    if (dirCode == 2 || dirCode == 3)
                        IncBaseReportAttr(row, "Float3");
                    else
                        IncBaseReportAttr(row, "Float4");
                }
            }

            /// <summary>
            /// Only the director code is loaded; the emergency test uses the row's own type.
            /// </summary>
            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                var res = new PathsCollection(dirCodePath);
                return res;
            }

            #endregion

            #region IReportResolver Members

            public string GetDataName()
            {
                return AMBULANCE_EVENT._Entity;
            }

            #endregion
        }
        /// <summary>
        /// First part of the state report, ages in months at DateBegin. Under 7 years: up to 5
        /// months Float1 (under 3) or Float2, plus Float4; 6 to 11 months Float2, Float3 and
        /// Float4; 12 to 23 Float5; 24 to 35 Float6; all over 5 months Float7; all under 36 months
        /// Float8; ages 3 to 6 Float9 to Float12 plus Float13; all under 7 Float14. Ages 7 and 8
        /// add Float15 and Float16; older add nothing.
        /// </summary>
        public class Report9Resolver : IReportResolver<PATIENT>
        {
            private AKUZ.Entities.BASE_REPORT_COMP brpData;
            #region IReportResolver Members

            public ILexem GetCondition()
            {
                return null;
            }
            public Report9Resolver(AKUZ.Entities.BASE_REPORT_COMP data)
            {
                brpData = data;
            }
            public void ResolveRow(BASE_REPORT row, PATIENT p)
            {
                // Example: 8 months gives year 0 and adds Float2, Float3, Float4, Float7, Float8
                // and Float14; 40 months gives year 3 and adds Float9, Float13 and Float14.
                // Integer division truncates, so a slightly negative month count also yields year
                // 0.
                var d = GetMonthCount(p.Birthday.Value, brpData.DateBegin.Value);
                var year = d / 12;
                if (year < 7)
                {
                    if (year <= 2)
                    {
                        if (d > 5)
                        {
                            if (d < 12)
                            {
                                IncBaseReportAttr(row, "Float2");
                                IncBaseReportAttr(row, "Float3");
                                IncBaseReportAttr(row, "Float4");
                            }
                            else if (d >= 12 && d < 24)
                                IncBaseReportAttr(row, "Float5");
                            else if (d >= 24)
                                IncBaseReportAttr(row, "Float6");
                            IncBaseReportAttr(row, "Float7");
                        }
                        else
                        {
                            if (d < 3)
                                IncBaseReportAttr(row, "Float1");
                            else
                                IncBaseReportAttr(row, "Float2");
                            IncBaseReportAttr(row, "Float4");
                        }
                        IncBaseReportAttr(row, "Float8");
                    }
                    else
                    {
                        switch (year)
                        {
                            case 3:
                                IncBaseReportAttr(row, "Float9");
                                break;
                            case 4:
                                IncBaseReportAttr(row, "Float10");
                                break;
                            case 5:
                                IncBaseReportAttr(row, "Float11");
                                break;
                            case 6:
                                IncBaseReportAttr(row, "Float12");
                                break;
                        }
                        IncBaseReportAttr(row, "Float13");
                    }
                    IncBaseReportAttr(row, "Float14");
                }
                else
                {
                    if (year == 7)
                        IncBaseReportAttr(row, "Float15");
                    else if (year == 8)
                        IncBaseReportAttr(row, "Float16");

                }
            }

            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                return new PathsCollection(PATIENT.siaBirthday);
            }

            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return PATIENT._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Second part: only patients up to 17 full years count, all adding Float16. Over 5 months:
        /// Float14 for 7 and up, Float10 to Float12 for 15 to 17 plus Float13, or Float8 below 15,
        /// and Float15. Under 15: 9 to 14 add Float1 to Float6, all 7 to 14 add Float7, and every
        /// one adds Float9.
        /// </summary>
        public class Report10Resolver : IReportResolver<PATIENT>
        {
            private AKUZ.Entities.BASE_REPORT_COMP brpData;
            #region IReportResolver Members

            public ILexem GetCondition()
            {
                return null;
            }
            public Report10Resolver(AKUZ.Entities.BASE_REPORT_COMP data)
            {
                brpData = data;
            }
            public void ResolveRow(BASE_REPORT row, PATIENT p)
            {
                // Example: 100 months is year 8 and adds Float14, Float8, Float15, Float7, Float9
                // and Float16, with no single-year column for age 8; 4 months adds only Float9 and
                // Float16.
                var d = GetMonthCount(p.Birthday.Value, brpData.DateBegin.Value);
                var year = d / 12;
                if (year <= 17)
                {
                    if (d > 5)
                    {
                        if (year > 6)
                            IncBaseReportAttr(row, "Float14");
                        if (year > 14)
                        {
                            switch (year)
                            {
                                case 15:
                                    IncBaseReportAttr(row, "Float10");
                                    break;
                                case 16:
                                    IncBaseReportAttr(row, "Float11");
                                    break;
                                case 17:
                                    IncBaseReportAttr(row, "Float12");
                                    break;
                            }
                            IncBaseReportAttr(row, "Float13");
                        }
                        else
                            IncBaseReportAttr(row, "Float8");
                        IncBaseReportAttr(row, "Float15");
                    }
                    if (year < 15)
                    {
                        if (year > 6)
                        {
                            switch (year)
                            {
                                case 9:
                                    IncBaseReportAttr(row, "Float1");
                                    break;
                                case 10:
                                    IncBaseReportAttr(row, "Float2");
                                    break;
                                case 11:
                                    IncBaseReportAttr(row, "Float3");
                                    break;
                                case 12:
                                    IncBaseReportAttr(row, "Float4");
                                    break;
                                case 13:
                                    IncBaseReportAttr(row, "Float5");
                                    break;
                                case 14:
                                    IncBaseReportAttr(row, "Float6");
                                    break;
                            }
                            IncBaseReportAttr(row, "Float7");
                        }
        
                        IncBaseReportAttr(row, "Float9");
                    }
                    IncBaseReportAttr(row, "Float16");
                }
            }

            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                return new PathsCollection(PATIENT.siaBirthday);
            }

            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return PATIENT._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Single-year columns, with the sex split done by the query filter: under 12 months adds
        /// Float19, full years 1 to 17 add Float1 to Float17, and everyone from 0 to 18 full years
        /// adds Float18, so age 18 adds only Float18. Example: 30 months is year 2 and adds Float2
        /// and Float18.
        /// </summary>
        public class Report11Resolver : IReportResolver<PATIENT>
        {
            private AKUZ.Entities.BASE_REPORT_COMP brpData;
            #region IReportResolver Members

            public ILexem GetCondition()
            {
                return null;
            }
            public Report11Resolver(AKUZ.Entities.BASE_REPORT_COMP data)
            {
                brpData = data;
            }
            public void ResolveRow(BASE_REPORT row, PATIENT p)
            {
                var d = GetMonthCount(p.Birthday.Value, brpData.DateBegin.Value);
                int year = d / 12;
                if (year < 18)
                {
                    if (d < 12)
                        IncBaseReportAttr(row, "Float19");
                    else
                    {
                        switch (year)
                        {
                            case 1:
                                IncBaseReportAttr(row, "Float1");
                                break;
                            case 2:
                                IncBaseReportAttr(row, "Float2");
                                break;
                            case 3:
                                IncBaseReportAttr(row, "Float3");
                                break;
                            case 4:
                                IncBaseReportAttr(row, "Float4");
                                break;
                            case 5:
                                IncBaseReportAttr(row, "Float5");
                                break;
                            case 6:
                                IncBaseReportAttr(row, "Float6");
                                break;
                            case 7:
                                IncBaseReportAttr(row, "Float7");
                                break;
                            case 8:
                                IncBaseReportAttr(row, "Float8");
                                break;
                            case 9:
                                IncBaseReportAttr(row, "Float9");
                                break;
                            case 10:
                                IncBaseReportAttr(row, "Float10");
                                break;
                            case 11:
                                IncBaseReportAttr(row, "Float11");
                                break;
                            case 12:
                                IncBaseReportAttr(row, "Float12");
                                break;
                            case 13:
                                IncBaseReportAttr(row, "Float13");
                                break;
                            case 14:
                                IncBaseReportAttr(row, "Float14");
                                break;
                            case 15:
                                IncBaseReportAttr(row, "Float15");
                                break;
                            case 16:
                                IncBaseReportAttr(row, "Float16");
                                break;
                            case 17:
                                IncBaseReportAttr(row, "Float17");
                                break;
                        }
                    }
                    IncBaseReportAttr(row, "Float18");
                }
                else if (year == 18)
                {
                    IncBaseReportAttr(row, "Float18");
                }
            }

            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                return new PathsCollection(PATIENT.siaBirthday);
            }

            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return PATIENT._Entity;
            }

            #endregion
        }
        /// <summary>
        /// Sex-split age bands up to 18 full years: 15 to 18 add Float4 for enumeration item Sex 1
        /// or Float5 otherwise, plus Float6; 0 to 14 add Float1 or Float2 plus Float3; every
        /// counted patient adds Float7. Example: a patient of item Sex 1 aged 16 adds Float4,
        /// Float6 and Float7.
        /// </summary>
        public class Report12Resolver : IReportResolver<PATIENT>
        {
            private AKUZ.Entities.BASE_REPORT_COMP brpData;
            private ComponentInfo _enumHolder;
            #region IReportResolver Members

            public ILexem GetCondition()
            {
                return null;
            }
            public Report12Resolver(AKUZ.Entities.BASE_REPORT_COMP data, ComponentInfo _enumHolder)
            {
                brpData = data;
                this._enumHolder = _enumHolder;
            }
            public void ResolveRow(BASE_REPORT row, PATIENT p)
            {
                var d = GetMonthCount(p.Birthday.Value, brpData.DateBegin.Value);
                int male;
                // The enumeration item is looked up for every row; any sex other than item 1 is
                // counted in the second column of its band.
                if (((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["Sex", 1].EqualsTo(p.Sex))
                    male = 1;
                else
                    male = 0;
                int year = d / 12;
                if (year <= 18)
                {
                    if (year > 14)
                    {
                        if (male == 1)
                            IncBaseReportAttr(row, "Float4");
                        else
                            IncBaseReportAttr(row, "Float5");
                        IncBaseReportAttr(row, "Float6");
                    }
                    else
                    {
                        if (male == 1)
                            IncBaseReportAttr(row, "Float1");
                        else
                            IncBaseReportAttr(row, "Float2");
                        IncBaseReportAttr(row, "Float3");
                    }
                    IncBaseReportAttr(row, "Float7");
                }
            }

            public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                // Birthday for the age and Sex for the split.
                var res = new PathsCollection(PATIENT.siaBirthday);
                res.Add(PATIENT.sipSex);
                return res;
            }

            #endregion

            #region IReportResolver Members


            public string GetDataName()
            {
                return PATIENT._Entity;
            }

            #endregion

        }
        #endregion

        /// <summary>
        /// Parameterless constructor; all setup happens in Initialize.
        /// </summary>
        public DataNotifyHandler()
        {
        }
    }
}
