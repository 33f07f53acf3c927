/*
 * Caches three reference books pulled from a remote sync service and sends milk-kitchen documents,
 * queued as IEMK_IHE_PIX_EVENT rows, to a remote service before recording the outcome back in the
 * database. OnStart launches two loop threads. GetReferencesUpdateThread fetches reference updates
 * and hands them to SetReferenceUpdate, which swaps the cached arrays under a writer lock.
 * SendDocsToCenterThread polls pending events, splits them into batches and calls
 * PrepareMilkDocuments for each batch. That method turns each event's DataObject into patient,
 * recipe, reception and certificate records, sends them through SendMilkDocs, and matches the
 * returned document ids back to events. It then saves event statuses and the flags on recipes and
 * coupons in one process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Tools;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;

using PriteTra.Common;
using PriteTra.Common.Queries;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Description;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;

using AKUZ.Entities;
using AKUZ.Server.Services.MilkRecipe;

using MSS = Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses;
using MSSD = Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents;
using SCS = Milk.Department.Front.WebServices.SyncService.ServiceClasses;


namespace AKUZ.Server
{
    /// <summary>
    /// Keeps the reference books in the inherited innerHashtable under three fixed string keys.
    /// Reads go through the reader lock and replacement through the writer lock, so a reader sees
    /// either the old set of three or the new set.
    /// </summary>
    public class MilkIntegrationHolder : PriteTra.Common.CachedDataHolder<string, object>
    {
        /// <summary>
        /// The constructor assigns this field, so it holds the most recently constructed instance.
        /// </summary>
        public static MilkIntegrationHolder CurrentHolder;

        /// <summary>
        /// Hides the base class Key with `new`, so code that reads the key through this type gets
        /// this component's own identity.
        /// </summary>
        public new static readonly ComponentKey Key = new ComponentKey("PELVETEC", "MilkIntegrationHolder");

        /// <summary>
        /// Both thread fields stay null until OnStart runs. WakeUpSDTCThread, WakeUpGRUThread and
        /// GetThreads dereference them, so calling those earlier throws NullReferenceException.
        /// </summary>
        SendDocsToCenterThread SDCThread;
        GetReferencesUpdateThread GRUThread;

        /// <summary>
        /// Serves both as the log message when a reference update is incomplete and as the
        /// exception text when no registration entry point is found for a recipe's region.
        /// </summary>
        public const string NoData = "Данные не доступны в данный момент";

        public const string LogLogo = "MilkMIRKIRIntegration";
        /// <summary>
        /// Thrown when a batch produced no recipes, receptions or product receptions, which sends
        /// the batch into the error branch of PrepareMilkDocuments.
        /// </summary>
        const string EmptyRequest = "Пустой запрос";

        /// <summary>
        /// Added to the parsed ambulatory number to form the patient code. For example, "4521"
        /// becomes 104521.
        /// </summary>
        const int SHIFTAMBNUMBER = 100000;

        public MilkIntegrationHolder()
            : base()
        {
            Description = "Холдер интеграции молочной кухни";

            CurrentHolder = this;
        }

        /// <summary>
        /// Adds the description and parameters holder keys to the list the base class returns. The
        /// send thread reads its SleepTimeout, QueueSize and SendCount settings through
        /// GetParameterValueInt.
        /// </summary>
        public override global::System.Collections.Generic.IList<VCLib.Common.ComponentKey> GetReferences()
        {
            global::System.Collections.Generic.IList<VCLib.Common.ComponentKey> references = base.GetReferences();
            references.Add(ObjectDescriptionHolder.Key);
            references.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            return references;
        }

        


        /// <summary>
        /// The reference thread is started before the send thread. Recipe conversion needs the
        /// cached entry-point book, and until that book is loaded PrepareMilkDocuments throws
        /// NoData for batches containing recipe events.
        /// </summary>
        protected override void OnStart(global::System.Collections.Generic.Dictionary<string, object> data)
        {
            base.OnStart(data);

            GRUThread = new GetReferencesUpdateThread(this);
            GRUThread.Start();


            SDCThread = new SendDocsToCenterThread(this);
            SDCThread.Start();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        // Пробуждение потоков для работы по интеграции

        public void WakeUpSDTCThread()
        {
            // Requires OnStart to have run first, because SDCThread is null before that.
            SDCThread.WakeUp();
        }

        public void WakeUpGRUThread()
        {
            // Requires OnStart to have run first, because GRUThread is null before that.
            GRUThread.WakeUp();
        }




        /// <summary>
        /// Both threads are registered under their ThreadName values. Dictionary.Add throws if the
        /// base result already holds a thread with the same name.
        /// </summary>
        public override global::System.Collections.Generic.Dictionary<string, PriteTra.Threading.SafeLoopThread> GetThreads()
        {
            global::System.Collections.Generic.Dictionary<string, PriteTra.Threading.SafeLoopThread> result =
                base.GetThreads();

            result.Add(GRUThread.ThreadName, GRUThread);

            result.Add(SDCThread.ThreadName, SDCThread);

            return result;
        }

        #region Работа со справочниками
        /// <summary>
        /// Accepts an update only when all three arrays are non-null and non-empty. In that case it
        /// replaces the cache and sets a one-day timeout. Otherwise it throws NoData locally, which
        /// is logged and gives a one-minute retry. A null ul also lands in the catch, through a
        /// NullReferenceException.
        /// </summary>
        private void SetReferenceUpdate(MSS.UpdatesList ul, out TimeSpan timeout)
        {
            try
            {
                if (ul.ProductReferenceBooks != null && ul.EntryPointReferenceBooks != null && ul.RegionReferenceBooks != null &&
                    ul.ProductReferenceBooks.Length > 0 && ul.EntryPointReferenceBooks.Length > 0 && ul.RegionReferenceBooks.Length > 0)
                {
                    AcquireWriterLock();
                    try
                    {
                        // The table is cleared first because Dictionary.Add throws on a key that
                        // already exists. Keeping the clear and the three adds under one writer
                        // lock stops readers from seeing a half-replaced set.
                        innerHashtable.Clear();
                        innerHashtable.Add("RegionReferenceBook", ul.RegionReferenceBooks);
                        innerHashtable.Add("EntryPointReferenceBook", ul.EntryPointReferenceBooks);
                        innerHashtable.Add("ProductReferenceBook", ul.ProductReferenceBooks);
                        // Successful loads refresh once a day. The catch branch shortens the
                        // interval to one minute so that an incomplete or failed update is retried
                        // soon.
                        timeout = TimeSpan.FromDays(1d);
                    }
                    finally
                    {
                        ReleaseWriterLock();
                    }
                }
                else
                {
                    throw new Exception(NoData);
                }
            }
            catch (Exception x)
            {
                TraceWrapper.WriteLine("SetReferenceUpdate: " + x.Message, LogLogo, LogLevel.Error);
                timeout = TimeSpan.FromMinutes(1d);
            }
        }

        /// <summary>
        /// Returns the cached region array typed as object. It returns null when the key is absent,
        /// the value is not a RegionReferenceBook array, the array is empty, or any exception
        /// occurs. The reader lock is released in finally even when returning from inside the try.
        /// </summary>
        public object GetRegionReferenceBook()
        {
            try
            {
                AcquireReaderLock();
                try
                {
                    object result;
                    if (innerHashtable.TryGetValue("RegionReferenceBook", out result))
                    {
                        SCS.RegionReferenceBook[] regionbooks = result as SCS.RegionReferenceBook[];
                        if (regionbooks != null && regionbooks.Length > 0) 
                        {
                            return regionbooks;
                        }
                    }
                }
                finally
                {
                    ReleaseReaderLock();
                }
                // Reached when the key is missing or the cached value fails the type or length
                // check.
                return null;
            }
            catch (Exception x)
            {
                TraceWrapper.WriteLine("GetRegionReferenceBook: " + x.Message, LogLogo, LogLevel.Error);
                return null;
            }
        }

        /// <summary>
        /// Works the same way as GetRegionReferenceBook for the entry-point array.
        /// PrepareMilkDocuments casts its result back to the array type, and a null result makes
        /// every recipe event fail with NoData.
        /// </summary>
        public object GetEntryPointReferenceBook()
        {
            try
            {
                AcquireReaderLock();
                try
                {
                    object result;
                    if (innerHashtable.TryGetValue("EntryPointReferenceBook", out result))
                    {
                        SCS.EntryPointReferenceBook[] entryPoints = result as SCS.EntryPointReferenceBook[];
                        if (entryPoints != null && entryPoints.Length > 0)
                        {
                            return entryPoints;
                        }
                    }
                }
                finally
                {
                    ReleaseReaderLock();
                }
                return null;
            }
            catch (Exception x)
            {
                TraceWrapper.WriteLine("GetEntryPointReferenceBook: " + x.Message, LogLogo, LogLevel.Error);
                return null;
            }
        }

        /// <summary>
        /// Works the same way as GetRegionReferenceBook for the product array, returning null when
        /// it is missing, of another type, or empty.
        /// </summary>
        public object GetProductReferenceBook()
        {
            try
            {
                AcquireReaderLock();
                try
                {
                    object result;
                    if (innerHashtable.TryGetValue("ProductReferenceBook", out result))
                    {
                        SCS.ProductReferenceBook[] productBooks = result as SCS.ProductReferenceBook[];
                        if (productBooks != null && productBooks.Length > 0)
                        {
                            return productBooks;
                        }
                    }
                }
                finally
                {
                    ReleaseReaderLock();
                }
                return null;
            }
            catch (Exception x)
            {
                TraceWrapper.WriteLine("GetProductReferenceBook: " + x.Message, LogLogo, LogLevel.Error);
                return null;
            }
        }
        #endregion

        #region  Обработка документов молочной кухни
        /// <summary>
        /// Converts one batch of events into a single update list, sends it, and records a result
        /// for the events. Events whose document id comes back in the response are marked Success,
        /// or Error when the linked record is not found. Events the response omits are marked
        /// Error. Events no branch can convert are marked Error as unprocessed. All collected
        /// objects are saved together at the end, and the catch branch saves what was gathered
        /// before a failure.
        /// </summary>
        public void PrepareMilkDocuments(QueryResult milkDocuments)
        {
            // Maps each outgoing DocumentId to the events that produced it. Ids found in the
            // service response are removed, so whatever remains afterwards is marked as not
            // answered.
            Dictionary<Guid, List<IEMK_IHE_PIX_EVENT>> eventData = new Dictionary<Guid, List<IEMK_IHE_PIX_EVENT>>(milkDocuments.Count);
            // Keys are event ids, medical record ids or coupon ids. Indexer assignments let a
            // later write for the same recipe or coupon replace an earlier one.
            Dictionary<Guid, BaseObject> updatingObjects = new Dictionary<Guid, BaseObject>(milkDocuments.Count); // Формируем изменения в 
            // Stays null until the final save process is built. The catch block uses this to
            // decide whether it still has to save the collected objects itself.
            Process updateProcess = null;
            try
            {
                MSS.AppliedChanges applChanges = null;
                MSS.UpdatesList ul = new MSS.UpdatesList();

                List<MSSD.Pacient> pacients = new List<MSSD.Pacient>();
                List<MSSD.Recipe> recipes = new List<MSSD.Recipe>();
                List<MSSD.RecipeReception> recipeReceptions = new List<MSSD.RecipeReception>();
                List<MSSD.SocialCertificate> socailCertificates = new List<MSSD.SocialCertificate>();

                List<MSSD.ProductsReception> productReceptions = new List<MSSD.ProductsReception>();


                // A null result, meaning the book is not cached yet, is left as null here. Each
                // recipe event then throws NoData below and aborts the whole batch.
                SCS.EntryPointReferenceBook[] entryPoints = (SCS.EntryPointReferenceBook[])GetEntryPointReferenceBook();

                foreach (IEMK_IHE_PIX_EVENT ev in milkDocuments)
                {
                    // The deserialized Name selects the mapping. Any name outside the two cases
                    // leaves recipe, recipeReceprion and productReception null, and the event is
                    // marked unprocessed further down.
                    DataObject dObject = DataObject.Deserialize(ev.DataObject.Value, DataObject.XmlVersion.V1);

                    MSSD.ProductsReception productReception = null;
                    MSSD.Recipe recipe = null;
                    MSSD.RecipeReception recipeReceprion = null;

                    switch (dObject.Name)
                    {
                        // Each product reception event becomes a document with exactly one product
                        // line, with ordinal 1, taken from ProdNumber and SaleQuantity.
                        case "MilkProductsReceptionDocument":
                            productReception = new MSSD.ProductsReception();
                            productReception.IDДокументаОснования = dObject.GetGuid("DocumentBaseID");
                            productReception.IDРегиона = dObject.GetInt("RegionId");
                            productReception.IDТочкиВводаИнформации = dObject.GetInt("PointNumber");
                            productReception.ДатаПолучения = dObject.GetDateTime("CouponDate");
                            productReception.ДатаВремя = dObject.GetDateTime("DateSale");
 
                            productReception.DateTimeLastModified = dObject.GetDateTime("DateTimeLastModified");
                            productReception.DocumentId = dObject.GetGuid("DocumentId");
                            productReception.DocumentStateID = 2; // Работаем с действующими документами

                            MSSD.ProductsReceptionProduct prp = new MSSD.ProductsReceptionProduct();
                            prp.IDПродукта = dObject.GetInt("ProdNumber");
                            prp.Количество = dObject.GetInt("SaleQuantity");
                            prp.НомерПоПорядку = 1; 

                            productReception.ProductsReceptionProducts = new MSSD.ProductsReceptionProduct[]{prp};
                            break;
                        // Each recipe event always yields a patient record and possibly social
                        // certificates. It then yields either a RecipeReception, when IsDryMix is
                        // nonzero, or a Recipe. When the product list is missing or empty, neither
                        // is built.
                        case "AKUZ.MILK_RECIPE":
                            DataObjectList recipeProducrs = null;
                            List<MSSD.RecipeDateOfReceipt> rdor = null;
                            MSSD.RecipeQuantityOfReceipt[] rqor = null;
                            List<MSSD.RecipeProduct> rps = new List<MSSD.RecipeProduct>();
                            
                            string amb = dObject.GetString("AmbNumber");
                            Guid documentId = dObject.GetGuid("PatientID");
                            int regionNumber = dObject.GetInt("RegionID");
                            int pointNumber = dObject.GetInt("IDТочкиПолучения");
                            DateTime dtlm = dObject.GetDateTime("DateTimeLastModified");
                            int reciptMonth = dObject.GetInt("Month");
                            

                            // StateNumber is optional. When present it is cast directly to string,
                            // so a value of another type throws InvalidCastException and fails the
                            // batch.
                            string stateSerial = null;
                            object dp;
                            if (dObject.TryGetValue("StateNumber", out dp))
                            {
                                stateSerial = (string)dp;
                            }

                            // -1 marks that no registration point has been found yet.
                            int registrationPoint = -1;

                            if (entryPoints != null)
                            {
                                // Looks for an entry point in the same region with point type 4.
                                // If several match, the last one in the array wins. For example,
                                // matches with IDs 7 and 12 yield 12.
                                for (int i = 0; i < entryPoints.Length; i++)
                                {
                                    if (entryPoints[i].IDРегиона == regionNumber && entryPoints[i].ТипТочки == 4)
                                    {
                                        registrationPoint = entryPoints[i].ID;
                                    }
                                }
                            }
                            // A recipe without a registration point cannot be filled in. The
                            // exception leaves the foreach, skips sending the whole batch, and
                            // goes to the catch block.
                            if (registrationPoint == -1)
                            {
                                throw new Exception(NoData);
                            }

                            

                            MSSD.Pacient p = new MSSD.Pacient();
                            p.DateTimeLastModified = dtlm;
                            p.DocumentId = documentId;
                            p.DocumentStateID = 2;
                            p.IDРегиона = regionNumber;
                            p.IDТипаПотребителя = 3; // Пределение наличия прав определяются на стороне МИАЦ
                            p.IDТочкиВвода = pointNumber;
                            p.IDТочкиВводаИнформации = registrationPoint;
                            p.ДатаРожденияРебенка = dObject.GetDateTime("BirthDay");
                            // int.Parse throws FormatException on a non-numeric AmbNumber, which
                            // aborts the batch. A value whose sum with 100000 exceeds int.MaxValue
                            // overflows silently in the default unchecked context.
                            p.КодПациента = int.Parse(amb) + SHIFTAMBNUMBER;
                            p.НомерДокумента = amb;

                            p.НомерУчастка = stateSerial;
                           

                            // The patient is queued before the product checks, so it is queued
                            // even if this event produces no recipe. Patients alone never make the
                            // batch count as non-empty.
                            pacients.Add(p);

                            DataObjectList socailCertificateList = null;
                            // Each certificate row becomes one SocialCertificate linked to the
                            // patient through PatientID. It reuses the parent's
                            // DateTimeLastModified and ambulatory number instead of values from
                            // the row.
                            if (dObject.TryGetList("SocialCertificateDocuments", out socailCertificateList) && socailCertificateList != null && socailCertificateList.Count > 0)
                            {
                                for (int i = 0; i < socailCertificateList.Count; i++)
                                {
                                    DataObject socailCertificateObject = socailCertificateList[i];
                                    MSSD.SocialCertificate socialCerificate = new MSSD.SocialCertificate();
                                    socialCerificate.DateTimeLastModified = dtlm;
                                    socialCerificate.DocumentId = socailCertificateObject.GetGuid("DocumentId");
                                    socialCerificate.DocumentStateID = 2; // Работаем с действующими документами

                                    socialCerificate.IDДокументаПациент = documentId;
                                    socialCerificate.IDРегиона = regionNumber;
                                    socialCerificate.ДатаВыдачи = socailCertificateObject.GetDateTime("DateOfIssue");
                                    socialCerificate.ДействительнаДо = socailCertificateObject.GetDateTime("ValidThrough");
                                    socialCerificate.ДействительнаОт = socailCertificateObject.GetDateTime("ValidDate");
                                    socialCerificate.НомерДокумента = amb;
                                    // Comment is optional and, like StateNumber, is cast directly
                                    // to string.
                                    if (socailCertificateObject.TryGetValue("Comment", out dp))
                                    {
                                        socialCerificate.Примечание = (string)dp;
                                    }
                                    socailCertificates.Add(socialCerificate);
                                }
                            }

                            // Any nonzero IsDryMix value selects the reception path. The success
                            // handling later compares the same field with exactly 1 before
                            // touching coupons.
                            bool isDryMix = dObject.GetInt("IsDryMix") != 0;

                            if (isDryMix)
                            {
                                // For dry mix, every product row becomes a reception line numbered
                                // from 1 in list order. No aggregation or date schedule is built.
                                if (dObject.TryGetList("RecipeProducts", out recipeProducrs) && recipeProducrs != null && recipeProducrs.Count > 0)
                                {
                                    MSSD.RecipeReceptionProduct[] products = new MSSD.RecipeReceptionProduct[recipeProducrs.Count];
                                    for (int i = 0; i < recipeProducrs.Count; i++)
                                    {
                                        MSSD.RecipeReceptionProduct product = new MSSD.RecipeReceptionProduct();
                                        DataObject productObject = recipeProducrs[i];
                                        product.IDПродукта = productObject.GetInt("ProductID");
                                        product.Количество = productObject.GetInt("SaleQuantity");
                                        product.НомерПоПорядку = i + 1; 
                                        products[i] = product;
                                    }

                                    recipeReceprion = new MSSD.RecipeReception();
                                    recipeReceprion.DocumentId = dObject.GetGuid("DocumentId");
                                    recipeReceprion.DocumentStateID = 2; // Работаем с действующими документами
                                    
                                    recipeReceprion.IDРегиона = regionNumber;
                                    recipeReceprion.IDТипаВскармливания = dObject.GetInt("FeedingTypeID");
                                    recipeReceprion.ВозрастВМесяцах = dObject.GetInt("AgeOfMonths");
                                    recipeReceprion.Примечание = amb;
                                    recipeReceprion.IDДокументаПациент = documentId;
                                    recipeReceprion.RecipeReceptionProducts = products;
                                    recipeReceprion.DateTimeLastModified = dtlm;
                                    // The year comes from DateTimeLastModified here, whereas the
                                    // Recipe path below takes it from the first product row's
                                    // BeginDate.
                                    recipeReceprion.IDГода = dtlm.Year;
                                    recipeReceprion.СухойКорм = isDryMix;
                                    recipeReceprion.IDТочкиПолучения = pointNumber;
                                    recipeReceprion.IDМесяца = reciptMonth;
                                    recipeReceprion.НомерДокумента = amb;
                                }
                            }
                            else
                            {
                                // For other recipes, the rows are read as a schedule of issue
                                // dates and quantities, plus per-product totals built from runs of
                                // rows with the same product.
                                if (dObject.TryGetList("RecipeProducts", out recipeProducrs) && recipeProducrs != null && recipeProducrs.Count > 0)
                                {
                                    int countProduct = 0;
                                    int numRecipeProducts = 1;

                                    // With QuantityOfProducts at zero or below, nothing is built.
                                    // recipe stays null and the event is marked unprocessed.
                                    int qopc = dObject.GetInt("QuantityOfProducts");
                                    if (qopc > 0)
                                    {
                                        // Integer division gives the number of issue days. For
                                        // example, 6 rows with 2 products give 3 days, and 7 rows
                                        // with 2 products also give 3 because the remainder is
                                        // dropped.
                                        int countDays = recipeProducrs.Count / qopc; 

                                        rdor = new List<MSSD.RecipeDateOfReceipt>();
                                        rqor = new MSSD.RecipeQuantityOfReceipt[recipeProducrs.Count];

                                        // Stops one row early so that recipeProducrs[i + 1] is
                                        // always in range. The last row is handled separately
                                        // after the loop.
                                        for (int i = 0; i < recipeProducrs.Count - 1; i++)
                                        {
                                            DataObject productObject = recipeProducrs[i];
                                            MSSD.RecipeQuantityOfReceipt qor = new MSSD.RecipeQuantityOfReceipt();

                                            DateTime productObjectBeginDate = productObject.GetDateTime("BeginDate");
                                            // Only the first countDays rows contribute issue
                                            // dates, numbered i + 1. With 6 rows and 3 days, rows
                                            // 0 to 2 supply dates 1 to 3.
                                            if (i < countDays)
                                            {
                                                MSSD.RecipeDateOfReceipt dor = new MSSD.RecipeDateOfReceipt();

                                                dor.Дата = productObjectBeginDate;
                                                dor.НомерПоПорядку = i + 1;
                                                rdor.Add(dor);
                                            }
                                            qor.IDПродукта = productObject.GetInt("ProductID");
                                            qor.ДатаОкончанияДействия = productObject.GetDateTime("EndDate");
                                            qor.Количество = productObject.GetInt("Quantity");
                                            qor.Дата = productObjectBeginDate;
                                            qor.НомерПоПорядку = i + 1;
                                            rqor[i] = qor;                                 
                                            
                                            // Sums consecutive rows that share a ProductID. For
                                            // example, IDs 5, 5, 7 with quantities 2, 3, 4 give
                                            // product 5 with 5 as entry 1 and product 7 with 4 as
                                            // entry 2. The same ID appearing again later, not
                                            // adjacent, starts a new entry.
                                            if (qor.IDПродукта == recipeProducrs[i+1].GetInt("ProductID"))
                                            {
                                                countProduct += qor.Количество;
                                            }
                                            else 
                                            {
                                                MSSD.RecipeProduct rp = new MSSD.RecipeProduct();
                                                rp.IDПродукта = qor.IDПродукта;
                                                rp.Количество = countProduct + qor.Количество;
                                                rp.НомерПоПорядку = numRecipeProducts;
                                                rps.Add(rp);
                                                countProduct = 0;
                                                numRecipeProducts++;
                                            }

                                        }
                                        // The last row always closes the final run, because no row
                                        // follows it to compare with.
                                        DataObject lastDO = recipeProducrs[recipeProducrs.Count - 1];
                                        MSSD.RecipeQuantityOfReceipt lastRQor = new MSSD.RecipeQuantityOfReceipt();

                                        DateTime lasrDataOfReceipt = lastDO.GetDateTime("BeginDate");
                                        // The last row gets a date only when countDays is at least
                                        // the row count. Since countDays is Count divided by
                                        // QuantityOfProducts, that happens only when
                                        // QuantityOfProducts is 1.
                                        if (recipeProducrs.Count - 1 < countDays)
                                        {
                                            MSSD.RecipeDateOfReceipt lastDor = new MSSD.RecipeDateOfReceipt();
                                            lastDor.Дата = lasrDataOfReceipt;
                                            lastDor.НомерПоПорядку = recipeProducrs.Count;
                                            rdor.Add(lastDor);
                                        }

                                        lastRQor.IDПродукта = lastDO.GetInt("ProductID");
                                        lastRQor.Дата = lasrDataOfReceipt;
                                        lastRQor.ДатаОкончанияДействия = lastDO.GetDateTime("EndDate");
                                        lastRQor.Количество = lastDO.GetInt("Quantity");
                                        lastRQor.НомерПоПорядку = recipeProducrs.Count;
                                        rqor[recipeProducrs.Count - 1] = lastRQor;

                                        MSSD.RecipeProduct lastrp = new MSSD.RecipeProduct();
                                        lastrp.IDПродукта = lastRQor.IDПродукта;
                                        // countProduct still holds the preceding rows of the same
                                        // run. For IDs 7, 7 with quantities 1 and 2, the final
                                        // entry is 3.
                                        lastrp.Количество = countProduct + lastRQor.Количество;
                                        lastrp.НомерПоПорядку = numRecipeProducts;
                                        rps.Add(lastrp);
                                        
                                        recipe = new MSSD.Recipe();

                                        recipe.DateTimeLastModified = dtlm;
                                        recipe.DocumentId = dObject.GetGuid("DocumentId");
                                        // Unlike the other documents built here, which use state
                                        // 2, a Recipe carries the state taken from the event data.
                                        recipe.DocumentStateID = dObject.GetInt("DocumentStateID");
                                        recipe.Примечание = amb;
                                        recipe.IDДокументаПациент = documentId;
                                        recipe.IDГода = (recipeProducrs[0].GetDateTime("BeginDate")).Year;
                                        recipe.IDМесяца = reciptMonth;
                                        recipe.IDРегиона = regionNumber;
                                        recipe.IDТипаВскармливания = dObject.GetInt("FeedingTypeID");
                                        recipe.IDТочкиВводаИнформации = registrationPoint;
                                        recipe.IDТочкиПолучения = pointNumber;
                                        recipe.RecipeDateOfReceipt = rdor.ToArray();
                                        recipe.RecipeProducts = rps.ToArray();
                                        recipe.RecipeQuantityOfReceipt = rqor;
                                        recipe.ВозрастВМесяцах = dObject.GetInt("AgeOfMonths");
                                        // A nonzero AdditionalRecipe sets the second-half flag.
                                        recipe.ВтораяПоловина = dObject.GetInt("AdditionalRecipe") != 0;
                                        recipe.СухойКорм = isDryMix;
                                        recipe.НомерДокумента = amb;
                                        recipe.НомерУчастка = stateSerial;
                                   }
                                }
                            }
                            break;

                    }
                    // An event that produced none of the three documents goes straight into the
                    // updates as an error. It is never added to eventData, so the response cannot
                    // mark it as a success.
                    if (recipe == null && recipeReceprion == null && productReception == null)
                    {
                        IEMK_IHE_PIX_EVENT ev2 = ev.GetTheSame<IEMK_IHE_PIX_EVENT>(null);
                        ev2.Status.Value = (int)VCLib.SDProcessing.EvnStatus.Error;
                        ev2.ErrorText.Value = "Документ не обработан в коде.";
                        updatingObjects.Add(ev2.IemkIhePixEventID.Value, ev2);

                    }
                    else
                    {
                        // Each event reaches at most one of the three branches, because recipe and
                        // recipeReceprion exclude each other and productReception comes from a
                        // different case. Events sharing a DocumentId collect in one list and
                        // share the outcome for that id.
                        List<IEMK_IHE_PIX_EVENT> ieList;
                        if (recipe != null)
                        {
                            if (!eventData.TryGetValue(recipe.DocumentId, out ieList))
                            {
                                ieList = new List<IEMK_IHE_PIX_EVENT>();
                                eventData.Add(recipe.DocumentId, ieList);
                            }
                            ieList.Add(ev);
                          
                            // Формируем список рецептов для отправки в МИАЦ
                            recipes.Add(recipe);
                        }

                        if (recipeReceprion != null)
                        {
                            if (!eventData.TryGetValue(recipeReceprion.DocumentId, out ieList))
                            {
                                ieList = new List<IEMK_IHE_PIX_EVENT>();
                                eventData.Add(recipeReceprion.DocumentId, ieList);
                            }
                            ieList.Add(ev);
                            // Формируем список рецептов для отправки в МИАЦ
                            recipeReceptions.Add(recipeReceprion);
                        }

                        if (productReception != null)
                        {
                            if (!eventData.TryGetValue(productReception.DocumentId, out ieList))
                            {
                                ieList = new List<IEMK_IHE_PIX_EVENT>();
                                eventData.Add(productReception.DocumentId, ieList);
                            }
                            ieList.Add(ev);
                            
                            // Формируем список выдач продуктов для отправки в МИАЦ
                            productReceptions.Add(productReception);
                        }
                    }

                }

                // Patients and social certificates travel with the documents but do not count
                // toward the non-empty check below.
                ul.Recipes = recipes.ToArray();
                ul.RecipeReceptions = recipeReceptions.ToArray();
                ul.Pacients = pacients.ToArray();
                ul.SocialCertificates = socailCertificates.ToArray();
                ul.ProductsReceptions = productReceptions.ToArray();

                string error = null;
                // Only a batch containing at least one recipe, reception or product reception is
                // sent. Otherwise EmptyRequest sends the batch into the catch branch.
                if (ul.Recipes.Length > 0 || ul.RecipeReceptions.Length > 0 || ul.ProductsReceptions.Length > 0)
                {
                    applChanges = SendMilkDocs(ul, out error);
                }
                else
                {
                    throw new Exception(EmptyRequest);
                }

                // SendMilkDocs reports both connection-check and transport failures through
                // ResponseInformation with a nonzero ErrorCode. Its error text is combined with
                // the code, description and exception into one message.
                MSS.ResponseInformation resInformMir = applChanges.ResponseInformation;
                if (resInformMir != null && resInformMir.ErrorCode != 0)
                {
                    throw new Exception(String.Format("{0} ErrorCode: {1}, ErrorDescription: {2}, Exception: {3}.",
                        error, resInformMir.ErrorCode, resInformMir.ErrorDescription, resInformMir.Exception));
                }

                // A response without document ids is treated as a failure. In that case no event
                // is marked Success and control goes to the catch branch.
                if (applChanges != null && applChanges.IdDocumnentList.Length > 0)
                {
                    // Each returned id that matches eventData has its events resolved and its
                    // entry removed. Ids the batch did not send are ignored.
                    List<Guid> documentId = new List<Guid>(applChanges.IdDocumnentList);
                    for (int i = 0; i < documentId.Count; i++)
                    {
                        List<IEMK_IHE_PIX_EVENT> iies;
                        if (eventData.TryGetValue(documentId[i], out iies))
                        {	
                            eventData.Remove(documentId[i]); // Документы, попавшие в ответ сервиса считаем обработанными

                            foreach (IEMK_IHE_PIX_EVENT iie in iies)
	                        {
		                        // The payload is deserialized again only to learn the document
		                        // type. Any other type is left without an update, and since it is
		                        // already removed from eventData it is not marked as unanswered
		                        // either.
		                        DataObject dObject = DataObject.Deserialize(iie.DataObject.Value, DataObject.XmlVersion.V1);
                                switch (dObject.Name)
                                {
                                    case "AKUZ.MILK_RECIPE":
                                        QueryResult qr;
                                        // OwnerID of a recipe event is looked up as the
                                        // MILK_RECIPE's medical record id. Exactly one match
                                        // counts as found, and zero or several matches are
                                        // reported as not found.
                                        Query query = new Query("AKUZ.MILK_RECIPE",
                                            new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(iie.OwnerID.Value)));
                                        qr = query.Run();
                                        if (qr.Count == 1) 
                                        {
                                            MILK_RECIPE recipe = (MILK_RECIPE)qr[0];
                                            recipe.SendedToCenter.Value = true;
                                            // For dry-mix recipes, the linked coupon is marked
                                            // implemented only when the recipe has exactly one
                                            // coupon. With zero or several coupons, only the
                                            // recipe flag is set.
                                            if (dObject.GetInt("IsDryMix") == 1)
                                            {                                   
                                                recipe.FetchAttributes = new PathsCollection(MILK_RECIPE.sicMilkCoupons);
                                                recipe.Fetch(false);

                                                if (recipe.MilkCoupons.Count == 1)
                                                {
                                                    MILK_COUPON coupon = (MILK_COUPON)recipe.MilkCoupons[0];
                                                    coupon.Implemented.Value = true;
                                                    updatingObjects[coupon.MilkCouponID.Value] = coupon;
                                                }
                                            }
                                            // The same recipe or coupon reached through two
                                            // events is stored once under its key.
                                            updatingObjects[recipe.MedicalRecordID.Value] = recipe;

                                            // Устанавливаем цепочке обработки успешный статус
                                            iie.Status.Value = (int)EvnStatus.Success;
                                            iie.ErrorText.Value = null;
                                            updatingObjects.Add(iie.IemkIhePixEventID.Value, iie);
                                        }
                                        else
                                        {
                                            iie.Status.Value = (int)EvnStatus.Error;
                                            iie.ErrorText.Value = String.Format(
                                                "Документ {0} отправлен, но в бд не найден MILK_RECIPE с идентификатором {1}.", documentId[i], iie.OwnerID.Value);
                                            updatingObjects.Add(iie.IemkIhePixEventID.Value, iie);
                                        }
                                        break;
                                    case "MilkProductsReceptionDocument":
                                        // OwnerID of a product reception event is looked up as a
                                        // MILK_COUPON id, with the sale dates of its sales loaded.
                                        Query queryPRD = new Query("AKUZ.MILK_COUPON",
                                                new Criterion(MILK_COUPON.siaMilkCouponID, new ConstOperand(iie.OwnerID.Value)));
                                        queryPRD.ReturnAttributes = new PathsCollection();
                                        queryPRD.ReturnAttributes.Add(new Path(MILK_COUPON.sicMilkCouponSaless, MILK_COUPON_SALES.siaSaleDate));
                                        QueryResult qrPRD = queryPRD.Run();

                                        IEMK_IHE_PIX_EVENT iiePRD = iie.GetTheSame<IEMK_IHE_PIX_EVENT>(null);

                                        if (qrPRD.Count == 1)
                                        {
                                            MILK_COUPON coupon = (MILK_COUPON)qrPRD[0];
                                            // Indexing [0] after the sort needs at least one sale.
                                            // With none, the exception aborts the loop and falls
                                            // into the catch branch before anything is saved.
                                            coupon.MilkCouponSaless.Sort(new LexemList(MILK_COUPON_SALES.siaSaleDate), new bool[] { true });
                                            MILK_COUPON_SALES coupon_Sales = (MILK_COUPON_SALES)coupon.MilkCouponSaless[0];
                                                          
                                            // The coupon is stored by its id with the indexer, so
                                            // it replaces any earlier copy of the same coupon from
                                            // this batch.
                                            coupon.Implemented.Value = true;
                                            updatingObjects[coupon.MilkCouponID.Value] = coupon;
                           
                                            // Устанавливаем цепочке обработки успешный статус
                                            iiePRD.Status.Value = (int)EvnStatus.Success;
                                            iiePRD.ErrorText.Value = null;
                                        }
                                        else
                                        {
                                            iiePRD.Status.Value = (int)EvnStatus.Error;
                                            iiePRD.ErrorText.Value = String.Format(
                                                "Документ {0} отправлен, но в бд не найден MILK_COUPON с идентификатором {1}.", documentId[i], iie.OwnerID.Value);
                                        }
                                        
                                        updatingObjects.Add(iiePRD.IemkIhePixEventID.Value, iiePRD);
                                        break;
                                }
                            }
                        }
                    }
                    // Помечаем ошибкой события, по которым сервис не вернул информацию
                    foreach (KeyValuePair<Guid, List<IEMK_IHE_PIX_EVENT>> kvp in eventData)
                    {
                        // Each event left under an id that the service did not return is marked
                        // Error, with that DocumentId in the message.
                        for (int i = 0; i < kvp.Value.Count; i++)
                        {
                            IEMK_IHE_PIX_EVENT iie = kvp.Value[i].GetTheSame<IEMK_IHE_PIX_EVENT>(null);
                            iie.Status.Value = (int)EvnStatus.Error;
                            iie.ErrorText.Value = String.Format(
                                "Сервис не вернул инфорацию для документа {0}.", kvp.Key);
                            updatingObjects.Add(iie.IemkIhePixEventID.Value, iie);
                        }
                    }

                    // Every collected object gets its own KernelUpdateProcess inside one blank
                    // process, and a single Run saves them all. An exception from Run reaches the
                    // catch with updateProcess already set, so nothing further is saved there.
                    updateProcess = new Process("BLANK_PROCESS");
                    foreach (BaseObject bo in updatingObjects.Values)
                    {
                        updateProcess.Add(KernelUpdateProcess.Create(bo));
                    }
                    updateProcess.Run();

                }
                else
                {
                    throw new Exception("Пустьй ответ сервиса МИАЦ на передачу документов по молочной кухне");
                }
            }
            catch (Exception x)
            {
                // The full exception, including its stack trace, is logged. Only x.Message goes
                // into the stored error text.
                TraceWrapper.WriteLine("PreparMilkDocuments: " + x.ToString(), LogLogo, LogLevel.Error);

                // Runs only when the failure happened before the final save process was built. It
                // saves the statuses collected so far plus the error marking below, so the failing
                // batch does not stay silent.
                if (updateProcess == null)
                {
                    string message = "Исключение при отправке и обработке пакетов молочной кухни. " + x.Message;
                    foreach (IEMK_IHE_PIX_EVENT ev in milkDocuments)
                    {
                        if (!updatingObjects.ContainsKey(ev.IemkIhePixEventID.Value))
                        {
                            IEMK_IHE_PIX_EVENT ev2 = ev.GetTheSame<IEMK_IHE_PIX_EVENT>(null);
                            ev2.Status.Value = (int)VCLib.SDProcessing.EvnStatus.Error;
                            ev2.ErrorText.Value = message;
                            updatingObjects.Add(ev2.IemkIhePixEventID.Value, ev2);

                            break;
                        }
                    }

                    // Objects gathered before the failure are saved here as well, for example an
                    // unprocessed event marked Error. A failure in this save is logged and not
                    // rethrown, so the loop thread keeps running.
                    updateProcess = new Process("BLANK_PROCESS");
                    foreach (BaseObject bo in updatingObjects.Values)
                    {
                        updateProcess.Add(KernelUpdateProcess.Create(bo));
                    }
                    try
                    {
                        updateProcess.Run();
                    }
                    catch (Exception xx) 
                    {
                        TraceWrapper.WriteLine(String.Format("Исключение при сохранении объектов: {0}",  xx), LogLogo, LogLevel.Error);
                    }

                }
            }
        }

        /// <summary>
        /// Sends the update list after a connection check and always returns an AppliedChanges
        /// instead of throwing. A failed check returns its ResponseInformation with "connection
        /// check" error text. Any exception becomes ErrorCode -1 with the exception message and
        /// "sending" error text.
        /// </summary>
        private static MSS.AppliedChanges SendMilkDocs(MSS.UpdatesList ul, out string error)
        {
            error = null;
            try
            {
                // The client is built from the endpoint configuration name
                // "basicHttpBinding_MIR_KIR_Service", and the using block disposes it on every
                // return path.
                using (MilkMIRServiceClient cl = new MilkMIRServiceClient("basicHttpBinding_MIR_KIR_Service"))
                {
                    MSS.AppliedChanges result = new MSS.AppliedChanges();
                    // The same connection information is used for the check and then attached to
                    // the ListChanges sent with the documents.
                    SCS.ConnectionInformation ci = MIR_KIRService.CheckConnectionCenter();
                    MSS.ResponseInformation info = cl.CheckConnection(ci);
                    if (info.ErrorCode != 0)
                    {
                        error = "Ошибка при проверке связи.";
                        result.ResponseInformation = info;
                        return result;
                    }
                    MSS.ListChanges lc = new MSS.ListChanges();
                    lc.ConnectionInformation = ci;
                    lc.UpdatesList = ul;

                    result = cl.SendChangesToCenter(lc);
                    return result;
                }
            }
            catch (Exception x)
            {
                TraceWrapper.WriteLine("SendMilkDocs: " +x.Message, MilkIntegrationHolder.LogLogo, LogLevel.Error);
                error = "Ошибка при отправке документов.";
                return new MSS.AppliedChanges()
                {
                    ResponseInformation = new MSS.ResponseInformation
                    {
                        ErrorCode = -1,
                        Exception = x.Message
                    }
                };
            }
        }
               
        #endregion

        // Поток отправки документов в МИАЦ
        class SendDocsToCenterThread : SafeLoopThread
        {
            /// <summary>
            /// Serves both as the thread name passed to the base class and as the log category for
            /// parameter warnings.
            /// </summary>
            public const string Name = "SendDocsToCenterThread";

            private readonly MilkIntegrationHolder holder;

            public SendDocsToCenterThread(MilkIntegrationHolder holder) : base(Name) 
            {
                this.holder = holder;
            }

            /// <summary>
            /// On each pass it reads parameters, fetches up to QueueSize pending MILK events, and
            /// feeds them to PrepareMilkDocuments in batches of SendCount. It then picks the next
            /// timeout. BypassSecurity is set for the duration of the pass and reset in finally,
            /// even after an exception.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                PriteTra.Common.SecurityManager.BypassSecurity = true;
                try
                {
                    using (PriteTra.Common.ApartmentContext ac = new PriteTra.Common.ApartmentContext(true))
                    {
                        // The default is 60 seconds. The catch branch replaces it with one minute.
                        timeout = TimeSpan.FromSeconds(holder.GetParameterValueInt("SleepTimeout", 60));

                        // A QueueSize below 1 is logged and replaced by 300. For example, 0
                        // becomes 300.
                        int queueSize = holder.GetParameterValueInt("QueueSize", 300);
                        if (queueSize < 1)
                        {
                            PriteTra.Common.TraceWrapper.WriteLine(String.Format(
                                "Значение QueueSize = {0} меньше минимально допустимого числа", queueSize), Name, LogLevel.Error);
                            queueSize = 300;
                        }

                        // SendCount is checked against the corrected QueueSize and reset to 1 when
                        // it is too large or below 1. For example, with QueueSize 300, 500 becomes
                        // 1 and 0 becomes 1.
                        int sendCount = holder.GetParameterValueInt("SendCount", 1);
                        if (sendCount > queueSize)
                        {
                            PriteTra.Common.TraceWrapper.WriteLine(String.Format(
                                "Значение SendCount = {0} превышает QueueSize", sendCount), Name, LogLevel.Error);
                            sendCount = 1;
                        }
                        if (sendCount < 1)
                        {
                            PriteTra.Common.TraceWrapper.WriteLine(String.Format(
                                "Значение SendCount = {0} меньше минимально допустимого числа 1", sendCount), Name, LogLevel.Error);
                            sendCount = 1;
                        }

                        // Обрабатываем список документов
                        Query query = new Query("AKUZ.IEMK_IHE_PIX_EVENT");
                        // Selects events whose status is still Undefined and whose message type is
                        // "MILK". Events marked Success or Error by PrepareMilkDocuments drop out
                        // of later passes.
                        query.Condition = new Criteria(
                            new Criterion(IEMK_IHE_PIX_EVENT.sichStatus, new ConstOperand((int)EvnStatus.Undefined)),
                            new Criterion(IEMK_IHE_PIX_EVENT.siaMessageType, new ConstOperand("MILK")));
                        // QueueSize caps how many events one pass loads.
                        query.Top = queueSize;

                        query.ReturnAttributes = new PathsCollection(IEMK_IHE_PIX_EVENT.siaDataObject);
                        query.ReturnAttributes.Add(IEMK_IHE_PIX_EVENT.siaOwnerID);
                        query.ReturnAttributes.Add(IEMK_IHE_PIX_EVENT.sichStatus);
                        query.ReturnAttributes.Add(IEMK_IHE_PIX_EVENT.siaEventTime);

                        // Sorting by trigger event, owner and order number keeps each owner's
                        // events in sequence. Batches are cut from this order.
                        query.AddLexemToOrderBy(IEMK_IHE_PIX_EVENT.siaTriggerEvent);
                        query.AddLexemToOrderBy(IEMK_IHE_PIX_EVENT.siaOwnerID);
                        query.AddLexemToOrderBy(IEMK_IHE_PIX_EVENT.siaOrderNum);
                        // Reads uncommitted rows.
                        query.IsolationLevel = IsolationLevel.ReadUncommitted;

                        QueryResult queryResult = query.Run();
                        int start = 0;
                        // Splits the result into consecutive slices. For example, 7 events with
                        // SendCount 3 give batches covering indexes 0 to 2, 3 to 5, and 6.
                        while (start < queryResult.Count)
                        {
                            QueryResult sendMilkDocument = new QueryResult(sendCount);
                            for (int i = start; i < queryResult.Count && i < start + sendCount; i++)
                            {
                                sendMilkDocument.Add(queryResult[i]);
                            }
                            start = start + sendCount;
                            // PrepareMilkDocuments catches its own exceptions, so a failing batch
                            // does not stop the following batches in this pass.
                            holder.PrepareMilkDocuments(sendMilkDocument);
                        }

                        // A full page, for example 300 rows with QueueSize 300, means more events
                        // may be waiting, so the next pass starts with zero delay. Otherwise the
                        // configured sleep applies.
                        timeout = queryResult.Count == queueSize ? TimeSpan.FromSeconds(0d) : timeout;
                    }
                }
                catch (Exception x)
                {
                    TraceWrapper.WriteLine("SendDocsToCenterThread: " + x.Message, MilkIntegrationHolder.LogLogo, LogLevel.Error);
                    timeout = TimeSpan.FromMinutes(1d);
                }
                finally
                {
                    PriteTra.Common.SecurityManager.BypassSecurity = false;
                }
                
                return true;
            }
        }

        // Поток обновления 3 справочников
        class GetReferencesUpdateThread : SafeLoopThread
        {
            /// <summary>
            /// Holder whose SetReferenceUpdate receives each fetched update list and decides the
            /// next timeout.
            /// </summary>
            MilkIntegrationHolder _holder;

            public GetReferencesUpdateThread(MilkIntegrationHolder holder)
                : base("GetReferencesUpdateThread") 
            {
                _holder = holder;
            }
            /// <summary>
            /// The timeout comes from SetReferenceUpdate: one day after a complete update and one
            /// minute after an incomplete one. An exception from the fetch itself also leads to a
            /// one-minute retry.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                try
                {
                    MSS.UpdatesList ul = MIR_KIRService.GetReferenceUpdate();
                    _holder.SetReferenceUpdate(ul, out timeout);
                }
                catch (Exception x)
                {
                    TraceWrapper.WriteLine("GetReferencesUpdateThread: " + x.Message, MilkIntegrationHolder.LogLogo, LogLevel.Error);
                    timeout = TimeSpan.FromMinutes(1d);
                }
                return true;
            }
        }
    }
}
