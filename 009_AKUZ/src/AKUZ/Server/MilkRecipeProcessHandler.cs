/*
 * Server handler for milk recipes: it saves recipes and directions under named write locks,
 * generates weekly coupons for a new milk direction, and looks a patient up in an external
 * allowance service. GetProcessKeys registers the process names, and Prepare runs most of them
 * directly. The two direction saves only request a transaction in Prepare and then run in Execute,
 * inside that transaction. Saves that assign numbers take a write lock from one of two static lock
 * tables shared by every handler instance. They wait at most ten seconds, and on timeout they set
 * an "error" output instead of saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Meta;
using PriteTra.Parsing;
using VCLib.Common;
using VCLib.Exceptions;
using PriteTra.Exceptions;
using VCLib.SDProcessing;
using System.Threading;
using PriteTra.Processes;
using PriteTra.Server.Processing;
using PriteTra.Threading;
using PriteTra.LogFile;
using System.Data;
using AKUZ.Entities;

using AKUZ.Server.Services.AllowanceChildService;
using System.ServiceModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Path = PriteTra.Expression.Path;
using ENUMS = VCLib.Entities.ENUMS;
using ENTITIES = VCLib.Entities.ENTITIES;

namespace AKUZ.Server
{
    class MilkRecipeProcessHandler : BaseHandler
    {
        /// <summary>
        /// This is the maximum wait for a save lock. On timeout the save is skipped and
        /// processOutput["error"] asks the user to try again later.
        /// </summary>
        private readonly TimeSpan timeSpan = TimeSpan.FromSeconds(10);

        /// <summary>
        /// The table is static, so all instances share it. Both direction saves lock the same fixed
        /// key in it, so a milk direction save and a dry milk product save never run at the same
        /// time.
        /// </summary>
        private static SortedList<string, ReaderWriterLockSlim> DirectionToMilkRecipeSaveLock
            = new SortedList<string, ReaderWriterLockSlim>();

        /// <summary>
        /// Locks here are keyed by the LPU code of the recipe's post. Recipe saves for one LPU code
        /// therefore run one at a time, while different codes do not block each other.
        /// </summary>
        private static SortedList<string, ReaderWriterLockSlim> MilkRecipeSaveLock
            = new SortedList<string, ReaderWriterLockSlim>();

        /// <summary>
        /// Holds the enumerations component; FindPatientInNeedyRegisterProcess reads the DocType
        /// entry from it, so Initialize must have run before Prepare.
        /// </summary>
        private ComponentInfo _enumHolder;

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> ret = base.GetProcessKeys();

            ret.Add(new ProcessKey("SaveMilkRecipeProcess", "AKUZ.MILK_RECIPE"));
            ret.Add(new ProcessKey("SaveDirectionToMilkRecipeProcess", "AKUZ.DIRECTION_TO_MILK_RECIPE"));
            ret.Add(new ProcessKey("SaveDirectionToDryMilkProductsProcess", "AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT"));
            ret.Add(new ProcessKey("GenerateDirectionToMilkRecipeCouponsProcess", "AKUZ.DIRECTION_TO_MILK_RECIPE"));

            ret.Add(new ProcessKey("FindPatientInNeedyRegisterProcess", "AKUZ.PATIENT"));

            return ret;
        }

        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "SaveMilkRecipeProcess":
                    SaveMilkRecipeProcess(process, processOutput);
                    break;
                case "SaveDirectionToMilkRecipeProcess":
                case "SaveDirectionToDryMilkProductsProcess":
                    // These two only ask for a transaction here so that Execute runs the save
                    // inside it. The milk direction save also puts its stored procedure call on
                    // that transaction.
                    process.NeedTransaction = true;
                    break;
                case "GenerateDirectionToMilkRecipeCouponsProcess":
                    GenerateDirectionToMilkRecipeCouponsProcess(process, processOutput);
                    break;
                case "FindPatientInNeedyRegisterProcess":
                    // Loads the patient's name, birthday, sex, document and SNILS, then sends them
                    // to the allowance service. It returns the service's message, result code and
                    // decision date. Any failure, including a fetch or communication error, is
                    // rethrown by the catch below as a ClientInformationException.
                    try
                    {
                        PATIENT patient = (PATIENT)process.Object;
                        patient.FetchAttributes = new PathsCollection();
                        patient.FetchAttributes.Add(new Path(PATIENT.siaBirthday));
                        patient.FetchAttributes.Add(new Path(PATIENT.siaFirstName));
                        patient.FetchAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaShortName));
                        patient.FetchAttributes.Add(new Path(PATIENT.siaLastName));
                        patient.FetchAttributes.Add(new Path(PATIENT.siaFatherName));
                        patient.FetchAttributes.Add(new Path(PATIENT.siaDocNumber));
                        patient.FetchAttributes.Add(new Path(PATIENT.siaDocSeries));
                        patient.FetchAttributes.Add(new Path(PATIENT.sipDocType));
                        patient.FetchAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
                        patient.Fetch();
                        // The optional Log parameter switches on tracing of the request and
                        // response XML; when it is absent, nothing is traced.
                        bool? isLog = process.GetParameterValue("Log") == null ? null : (bool?)process.GetParameterValue("Log");

                        GetAllowanceChildRequest req = new GetAllowanceChildRequest();
                        req.UserInfo = new ChildInfoType();
                        req.UserInfo.firstName = patient.FirstName.Value;
                        req.UserInfo.lastName = patient.LastName.Value;
                        req.UserInfo.patronymic = patient.FatherName.Value;
                        req.UserInfo.birthDate = patient.Birthday.Value;
                        req.UserInfo.gender = patient.Sex.ShortName.Value;
                        // Passport number and series are sent only when the patient's document
                        // type equals the DocType enum entry looked up with key 2; otherwise both
                        // are sent as empty strings.
                        if (patient.DocType != null && ((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["DocType", (int?)2, null].Equals(patient.DocType))
                        {
                            req.UserInfo.number_passport = patient.DocNumber.Value;
                            req.UserInfo.ser_passport = patient.DocSeries.Value;
                        }
                        else
                        {
                            req.UserInfo.number_passport = String.Empty;
                            req.UserInfo.ser_passport = String.Empty;
                        }
                        if (patient.SNILS != null && !patient.SNILS.Snils.IsEmpty)
                        {
                            // Hyphens and spaces are stripped, e.g. "123-456-789 01" becomes
                            // "12345678901". A missing or empty SNILS is sent as an empty string.
                            req.UserInfo.snils = patient.SNILS.Snils.Value.Replace("-", "").Replace(" ", "");
                        }
                        else
                        {
                            req.UserInfo.snils = String.Empty;
                        }
                        if (isLog ?? false)
                        {
                            // The request is serialized with XmlSerializer into indented UTF-8 XML
                            // in memory, and that text is written to the trace.
                            using (MemoryStream ms = new MemoryStream())
                            {
                                XmlWriterSettings settings = new XmlWriterSettings();
                                settings.Encoding = new UTF8Encoding();
                                settings.Indent = true;
                                using (XmlWriter xw = XmlWriter.Create(ms, settings))
                                {
                                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(GetAllowanceChildRequest));
                                    xmlSerializer.Serialize(xw, req);
                                }
                                TraceWrapper.WriteLine(String.Format("FindPatientInNeedyRegisterProcess. Запрос:{0}", Encoding.UTF8.GetString(ms.ToArray())));
                            }
                        }
                        AllowanceChildServiceClient asc = new AllowanceChildServiceClient();
                        GetAllowanceChildResponse resp;
                        // The client is opened here and is closed, or aborted when faulted, once
                        // the call returns or fails.
                        try
                        {
                            asc.Open();
                            resp = asc.GetFamilyAllowance(req);
                        }
                        finally
                        {
                            if (asc.State == CommunicationState.Faulted)
                                asc.Abort();
                            else
                                asc.Close();
                        }
                        // Outputs are set only when the response and its Result exist. Date is
                        // taken from the first AllowanceChildInfo entry only, and stays unset when
                        // that list is empty or its first entry is null.
                        if (resp != null && resp.Result != null)
                        {
                            processOutput["Message"] = resp.Result.message;
                            processOutput["ResultCode"] = resp.Result.code;
                            if (resp.AllowanceChildInfo != null && resp.AllowanceChildInfo.Length > 0)
                            {
                                var r = resp.AllowanceChildInfo[0];
                                if (r != null)
                                {
                                    processOutput["Date"] = r.decision_date;
                                }
                            }
                            if (isLog ?? false)
                            {
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    XmlWriterSettings settings = new XmlWriterSettings();
                                    settings.Encoding = new UTF8Encoding();
                                    settings.Indent = true;
                                    using (XmlWriter xw = XmlWriter.Create(ms, settings))
                                    {
                                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(GetAllowanceChildResponse));
                                        xmlSerializer.Serialize(xw, resp);
                                    }
                                    TraceWrapper.WriteLine(String.Format("FindPatientInNeedyRegisterProcess. Ответ:{0}", Encoding.UTF8.GetString(ms.ToArray())));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The user message keeps the inner error text, while the full exception
                        // goes to the trace and is also attached as the inner exception.
                        string err = "FindPatientInNeedyRegisterProcess: Ошибка поиска льготника в сервисе по 1й категории - " + ex.Message;
                        TraceWrapper.WriteLine(String.Format("{0} - Полная ошибка: {1}", err, ex));
                        throw new ClientInformationException(err, "Ошибка поиска льготника в сервисе по 1й категории", PriteTra.Common.UI.MessageBoxIcon.Warning, ex, null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only the two direction saves run here, because Prepare already handled the other
        /// processes; any other name goes to the base implementation.
        /// </summary>
        public override void Execute(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "SaveDirectionToMilkRecipeProcess":
                    SaveDirectionToMilkRecipeProcess(process, processOutput);
                    break;
                case "SaveDirectionToDryMilkProductsProcess":
                    SaveDirectionToDryMilkProductsProcess(process, processOutput);
                    break;
                default:
                    base.Execute(process, processOutput);
                    break;
            }
        }

        /// <summary>
        /// Saves a milk recipe while holding the write lock for its LPU code, so two recipes of one
        /// LPU are never saved at once. The finally block releases the lock even if the save
        /// throws.
        /// </summary>
        private void SaveMilkRecipeProcess(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            MILK_RECIPE milkRecipe = (MILK_RECIPE)process.Object;
            // The key is the LPU code reached through post → division → branch → main LPU. This
            // chain must be loaded and non-null, or the lookup fails before any lock is taken.
            string key = String.Format("{0}", milkRecipe.Post.Division.Branch.LpuMain.LpuCode.Value);
            if (!WaitLocker.EnterWriteLock(MilkRecipeSaveLock, key, timeSpan))
            {
                processOutput["error"] = "В данный момент операцию выписки рецепта выполняет другой пользователь. Попробуйте позже.";
                return;
            }
            try
            {
                SaveProcess.Create(milkRecipe).Run();
                processOutput[process] = milkRecipe;
            }
            finally
            {
                WaitLocker.ExitWriteLock(MilkRecipeSaveLock, key);
            }
        }

        /// <summary>
        /// Saves a new milk direction inside the transaction requested in Prepare and under the
        /// shared direction lock. It reserves one number per coupon through
        /// sp_GenerateCouponsNumber, writes those numbers into the coupons, assigns the direction
        /// number and saves. An existing direction is aborted.
        /// </summary>
        private void SaveDirectionToMilkRecipeProcess(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            DIRECTION_TO_MILK_RECIPE direction = (DIRECTION_TO_MILK_RECIPE)process.Object;

            direction.FetchAttributes = new PathsCollection();
            // Only the LPU code is fetched up front, because it forms the prefix of the direction
            // number below.
            direction.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
            direction.Fetch();

            if (direction.IsNew)
            {
                if (direction.DirectionToMilkRecipeCoupons.Count == 0)
                {
                    process.Abort("В направлении отсутствуют купоны!");
                }
                const string directionSaveKey = "AKUZ.DIRECTION_TO_MILK_RECIPE";
                if (!WaitLocker.EnterWriteLock(DirectionToMilkRecipeSaveLock, directionSaveKey, timeSpan))
                {
                    processOutput["error"] = "В данный момент операцию выписки рецепта выполняет другой пользователь. Попробуйте позже.";
                    return;
                }
                try
                {
                    CancellationToken cancelToken;
                    var t = ServerProcessor.GetTransaction(out cancelToken);
                    using (var cmd = Parser.Current.GetCommand())
                    {
                        cmd.Connection = t.Connection;
                        cmd.Transaction = t;
                        cmd.CommandText = "sp_GenerateCouponsNumber";
                        cmd.CommandType = CommandType.StoredProcedure;
                        // gen_count is the number of coupons to reserve. The scalar result serves
                        // as the lower bound for the new MILK_COUPONS_ID rows, so a result of 0 or
                        // less counts as failure.
                        cmd.Parameters.Add(Parser.Current.CreateParameter("gen_count", direction.DirectionToMilkRecipeCoupons.Count));
                        Int32 rezult = (Int32)SqlLogFile.ExecuteAndLog(cmd, SqlCommandType.Scalar, cancelToken);
                        if (rezult > 0)
                        {
                            // This reads the N rows whose MilkCouponsIdID is greater than the
                            // returned value, in ascending order. For example, with a result of
                            // 100 and 3 coupons, the three smallest ids above 100 give coupons 1,
                            // 2 and 3 their Id strings, in that order.
                            var query = new QueryValue { EntityName = "AKUZ.MILK_COUPONS_ID" };
                            query.Top = direction.DirectionToMilkRecipeCoupons.Count;
                            query.Value = MILK_COUPONS_ID.siaId;
                            query.Condition = new Criterion(MILK_COUPONS_ID.siaMilkCouponsIdID, new ConstOperand(rezult), CriterionOperator.Greater);
                            query.AddLexemToOrderBy(MILK_COUPONS_ID.siaMilkCouponsIdID);
                            var queryRezult = query.Run();
                            // Coupons are numbered only when the query returns exactly one row per
                            // coupon; any other count aborts, so no coupon is left without a
                            // number.
                            if (queryRezult.Count == direction.DirectionToMilkRecipeCoupons.Count)
                            {
                                for (int i = 0; i < direction.DirectionToMilkRecipeCoupons.Count; i++)
                                {
                                    (direction.DirectionToMilkRecipeCoupons[i] as DIRECTION_TO_MILK_RECIPE_COUPON).CouponId.Value = (String)queryRezult[i][0];
                                }
                            }
                            else
                            {
                                process.Abort("Ошибка выполнения процедуры 'sp_GenerateCouponsNumber'.");
                            }
                        }
                        else
                        {
                            process.Abort("Ошибка выполнения процедуры 'sp_GenerateCouponsNumber'.");
                        }
                        // The number prefix is "<LPU code>/<year of PostingDate>", and it is
                        // passed with the entity name to GEN_NUMBERS.GenerateNumber.
                        string genNumbers = String.Format("{0}/{1}", direction.Post.Division.Branch.LpuMain.LpuCode.Value, direction.PostingDate.Value.Year);
                        direction.Number.Value = GEN_NUMBERS.GenerateNumber("AKUZ.DIRECTION_TO_MILK_RECIPE", genNumbers);
                        SaveProcess.Create(direction).Run();
                        processOutput[process] = direction;
                    }
                }
                finally
                {
                    WaitLocker.ExitWriteLock(DirectionToMilkRecipeSaveLock, directionSaveKey);
                }
            }
            else
            {
                process.Abort("Редактирование рецепта запрещено!");
            }
        }

        /// <summary>
        /// Follows the milk direction save without coupon numbers. For a new direction it checks
        /// that products exist, takes the same shared lock key, numbers the direction with the
        /// "&lt;LPU code&gt;/&lt;year&gt;" prefix and saves it. An existing direction is left
        /// untouched and produces no output.
        /// </summary>
        private void SaveDirectionToDryMilkProductsProcess(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            DIRECTION_TO_DRY_MILK_PRODUCT direction = (DIRECTION_TO_DRY_MILK_PRODUCT)process.Object;
            if (direction.IsNew)
            {
                direction.FetchAttributes = new PathsCollection();
                direction.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                direction.Fetch();

                if (direction.DirectionToDryMilkLinkProducts.Count == 0)
                {
                    process.Abort("В направлении отсутствуют продукты!");
                }
                // Using the same key and lock table as the milk direction save means the two kinds
                // of direction are numbered and saved one at a time.
                const string directionSaveKey = "AKUZ.DIRECTION_TO_MILK_RECIPE";
                if (!WaitLocker.EnterWriteLock(DirectionToMilkRecipeSaveLock, directionSaveKey, timeSpan))
                {
                    processOutput["error"] = "В данный момент операцию выписки рецепта выполняет другой пользователь. Попробуйте позже.";
                    return;
                }
                try
                {
                    string genNumbers = String.Format("{0}/{1}", direction.Post.Division.Branch.LpuMain.LpuCode.Value, direction.PostingDate.Value.Year);
                    direction.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber("AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT", genNumbers);
                    SaveProcess.Create(direction).Run();
                    processOutput[process] = direction;
                }
                finally
                {
                    WaitLocker.ExitWriteLock(DirectionToMilkRecipeSaveLock, directionSaveKey);
                }
            }
        }

        /// <summary>
        /// Fills a new milk direction with weekly coupons and their products. When the LPU settings
        /// define WeekLexem, it instead only evaluates that expression against the direction and
        /// returns the result.
        /// </summary>
        private void GenerateDirectionToMilkRecipeCouponsProcess(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            DIRECTION_TO_MILK_RECIPE direction = (DIRECTION_TO_MILK_RECIPE)process.Object;
            if (!direction.IsNew)
            {
                process.Abort("Генерация купонов разрешена только для нового направления!");
            }
            // WeekLexem holds an XML-serialized expression; when it is non-empty, it replaces the
            // built-in age rules below.
            string weekLexem = CI.Provider.GetComponentInfo(LpuSettingsHolder.Key).GetParameterValue("WeekLexem");
            if (!String.IsNullOrEmpty(weekLexem))
            {
                try
                {
                    Lexem lexem = (Lexem)XmlHRSerializer.ReadString(weekLexem);
                    // Only the attributes the expression reads are fetched before it is evaluated.
                    direction.FetchAttributes = new PathsCollection(lexem.GetRequiredAttributes());
                    direction.Fetch();

                    processOutput[process] = lexem.Evaluate(direction, new Hashtable());
                }
                catch (Exception ex)
                {
                    // A parse or evaluation error is traced with its text, and the process is
                    // aborted with a general message for the user.
                    TraceWrapper.WriteLine(String.Format("Ошибка обработки лексемы получения купонов! Описание{0}", ex.Message));
                    process.Abort("Ошибка обработки лексемы получения купонов! Обратитесь к администратору!");
                }
            }
            else
            {
                Int32 countWeek = 0;
                direction.FetchAttributes = new PathsCollection();
                direction.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                direction.Fetch();

                // By default the allowance ends the day before the third birthday. Category 3
                // moves this to the day before the first birthday.
                DateTime dateEndLgota = direction.AmbulanceCard.Patient.Birthday.Value.AddYears(3).AddDays(-1);
                // Age in whole months at the direction's start date sets the number of weeks. For
                // categories 1 and 2, for example, 10 months gives 4 weeks, 20 months gives 12,
                // and under 6 or 36 and over gives 0, which leaves no coupons.
                Int32 months = U.GetDateTimeDiff(DatePartEnum.Month, direction.AmbulanceCard.Patient.Birthday.Value.Date, direction.BeginDate.Value);
                switch (direction.Category.Value)
                {
                    case 1:
                    case 2:
                        if (months >= 6 && months < 8)
                            countWeek = 4;
                        else if (months >= 8 && months < 13)
                            countWeek = 4;
                        else if (months >= 13 && months < 25)
                            countWeek = 12;
                        else if (months >= 25 && months < 36)
                            countWeek = 12;
                        break;
                    // Category 3 is accepted only from 6 to 12 months of age; any other age
                    // aborts.
                    case 3:
                        dateEndLgota = direction.AmbulanceCard.Patient.Birthday.Value.AddYears(1).AddDays(-1);
                        if (months >= 6 && months < 8)
                            countWeek = 4;
                        else if (months >= 8 && months < 13)
                            countWeek = 4;
                        else
                            process.Abort("Для указанной категории и возраста должна быть выписана только сухая смесь!");
                        break;
                }
                // The check end date is the last day of countWeek whole weeks. For example, 4
                // weeks gives start + 27 days, which is then cut to the allowance end if that
                // comes earlier.
                DateTime directionCheckEndDate = direction.BeginDate.Value.AddDays(countWeek * 7).AddDays(-1);
                direction.EndDate.Value = (directionCheckEndDate < dateEndLgota) ? directionCheckEndDate : dateEndLgota;

                // MaxValue means no limit. When both EndLgota and EndDocLgota are set the later of
                // the two is used, and it shortens EndDate only if it falls before it.
                DateTime dateEnd = DateTime.MaxValue;
                if (!direction.EndLgota.IsNull)
                {
                    dateEnd = direction.EndLgota.Value;
                }
                if (!direction.EndDocLgota.IsNull)
                {
                    if (dateEnd == DateTime.MaxValue || ((DateTime)direction.EndDocLgota.Value) > dateEnd)
                    {
                        dateEnd = direction.EndDocLgota.Value;
                    }
                }
                if (dateEnd != DateTime.MaxValue && dateEnd < ((DateTime)direction.EndDate.Value))
                {
                    direction.EndDate.Value = dateEnd;
                }
                // If the allowance ended before the start date, there is no valid period and the
                // process aborts.
                if (direction.BeginDate.Value > direction.EndDate.Value)
                {
                    process.Abort("Срок действия льготы истек!");
                }
                DateTime beginDateCoupon = direction.BeginDate.Value;
                // Each coupon covers seven days starting where the previous one ended, and the
                // loop stops after the coupon that reaches EndDate. For example, with 4 weeks and
                // EndDate at start + 10, coupon 1 ends at start + 6, coupon 2 ends at start + 13,
                // and the loop stops at two coupons.
                for (int i = 0; i < countWeek; i++)
                {
                    DIRECTION_TO_MILK_RECIPE_COUPON coupon = (DIRECTION_TO_MILK_RECIPE_COUPON)direction.DirectionToMilkRecipeCoupons.AddNewChild();
                    coupon.DateBegin.Value = beginDateCoupon;
                    coupon.DateEnd.Value = beginDateCoupon.AddDays(6);
                    beginDateCoupon = beginDateCoupon.AddDays(7);
                    coupon.CouponId.Value = "0";
                    coupon.OrdinalNumber.Value = i + 1;
                    if (((DateTime)coupon.DateEnd.Value) >= direction.EndDate.Value)
                        break;
                }
                // Loads, with caching, the products that are not dry mix and are linked to the
                // coupon entity, reading each one's Criteria expression and NormaIssue amount.
                Query milkProdQuery = new Query("AKUZ.MILK_PRODUCTS");
                milkProdQuery.Cacheable = true;
                milkProdQuery.ReturnAttributes = new PathsCollection(MILK_PRODUCTS.siaCriteria);
                milkProdQuery.ReturnAttributes.Add(MILK_PRODUCTS.siaNormaIssue);
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(MILK_PRODUCTS.sipEntities, ENTITIES.siaEntName),
                    new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DIRECTION_TO_MILK_RECIPE_COUPON").ShortName)));
                criteria.Add(new Criterion(new Path(MILK_PRODUCTS.siaDryMix), new ConstOperand(false)));
                milkProdQuery.Condition = criteria;
                QueryResult rezult = milkProdQuery.Run();
                // Collects the attributes read by any product's Criteria and fetches them for all
                // coupons at once, so each expression can be evaluated on loaded data.
                PathsCollection pathsCollection = new PathsCollection();
                foreach (MILK_PRODUCTS product in rezult)
                {
                    Lexem lexem = (Lexem)XmlHRSerializer.ReadString(product.Criteria.Value);
                    pathsCollection.Add(lexem.GetRequiredAttributes());
                }
                direction.FetchAttributes = new PathsCollection();
                direction.FetchAttributes.GetCollection(DIRECTION_TO_MILK_RECIPE.sicDirectionToMilkRecipeCoupons).Add(pathsCollection);
                direction.Fetch();

                // Each coupon gets a link to every product whose Criteria evaluates to true for
                // it, with Amount set to that product's NormaIssue. Each product's expression is
                // parsed again for every coupon.
                foreach (DIRECTION_TO_MILK_RECIPE_COUPON coupon in direction.DirectionToMilkRecipeCoupons)
                {
                    foreach (MILK_PRODUCTS product in rezult)
                    {
                        Lexem lexem = (Lexem)XmlHRSerializer.ReadString(product.Criteria.Value);
                        if ((bool)lexem.Evaluate(coupon, new Hashtable()))
                        {
                            MILK_RECIPE_COUPON_LINK_PRODUCT productLink = (MILK_RECIPE_COUPON_LINK_PRODUCT)coupon.MilkRecipeCouponLinkProducts.AddNewChild();
                            productLink.MilkProducts = product;
                            productLink.Amount.Value = product.NormaIssue.Value;
                        }
                    }
                }
                // The output is the direction with its generated coupons and product links;
                // nothing is saved to the database in this method.
                processOutput[process] = direction;
            }
        }
    }
}
