/*
 * Splits a monthly milk quantity across issue coupons, builds the exchange message for a milk
 * recipe, and reacts to saves of patient regimens and exchange points. GetDocOnMilkRecipe loads
 * the recipe with one Fetch call and fills a DataObject. It then passes that object to SetIXEvent,
 * which numbers and saves an IEMK_IHE_PIX_EVENT between PIX_Locker.Wait and PIX_Locker.Set.
 * CalculationIssueRatesOnDays builds new coupons and calls CountDaysBeforePrevious to weight each
 * coupon's share by its gap in days. The two Notify handlers either register existing rows for
 * deletion as process dependencies or refuse a save by throwing ClientInformationException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using AKUZ.Common;
using AKUZ.Entities;

using EHR.Entities;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Database;
using PriteTra.Expression;
using PriteTra.Threading;

using VCLib.Common;
using VCLib.Exceptions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    /// <summary>
    /// Класс обработчика отложенной записи
    /// </summary>
    partial class SaveNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Builds one new coupon per entry of Coupons, sets Quantity so that the quantities add up
        /// to kolInMonth, and appends the new coupons to recipe.MilkCoupons. Gaps are measured
        /// between neighbours in list order, so Coupons is expected to be sorted by DateBegin;
        /// otherwise a gap turns negative. Coupons must not be empty, because _Coupons[0] is read
        /// without a check.
        /// </summary>
        private void CalculationIssueRatesOnDays(List<MILK_COUPON> Coupons, DateTime nextIssueLastDay, int kolInMonth, Boolean uniformDistribution, MILK_PRODUCTS mp, MILK_RECIPE recipe)
        {            
            // Numbering continues after the recipe's existing coupons: with 2 already present, the
            // new ones get 3, 4 and so on.
            Int32 num = 0;
            //считаем количество уже введенных купонов
            if (recipe.MilkCoupons.Count > 0)
                num = recipe.MilkCoupons.Count;            
            List<MILK_COUPON> _Coupons = new List<MILK_COUPON>();           
            foreach (MILK_COUPON mc in Coupons)
            {
                num++;
                // The input coupons are left untouched. Only their dates and duration are copied,
                // and the product is taken from mp via GetTheSame for the new coupon's Apartment.
                MILK_COUPON _MilkCoupon = MILK_COUPON.GetInstance(true, recipe.Apartment);
                _MilkCoupon.Number.Value = num;
                _MilkCoupon.DateBegin.Value = mc.DateBegin.Value;
                _MilkCoupon.DateEnd.Value = mc.DateEnd.Value;
                _MilkCoupon.Duration.Value = mc.Duration.Value;
                _MilkCoupon.MilkProducts = mp.GetTheSame(_MilkCoupon.Apartment);
                _Coupons.Add(_MilkCoupon);
            }
            //Получаем макс. и мин. промежуток дней между выдачами
            Int32 kolDays = 0;
            Int32 maxDays = 0;
            // The large start value lets the first gap replace it.
            Int32 minDays = 100000;
            Int32 firstDay = 0, lastDay = 0;
            //определяем количество дней для каждого купона
            firstDay = _Coupons[0].DateBegin.Day;
            lastDay = _Coupons[_Coupons.Count - 1].DateBegin.Day;
            for (Int32 i = 0; i <= _Coupons.Count - 1; i++)
            {
                // TimeSpan.MinValue is only a placeholder; both branches below overwrite it.
                TimeSpan ts = TimeSpan.MinValue;
                if (i < _Coupons.Count - 1)
                {
                    ts = new TimeSpan(_Coupons[i + 1].DateBegin.Value.Ticks - _Coupons[i].DateBegin.Value.Ticks);
                }
                else
                {
                    // The last coupon's gap runs up to nextIssueLastDay rather than to another
                    // coupon.
                    ts = new TimeSpan(nextIssueLastDay.Ticks - _Coupons[i].DateBegin.Value.Ticks);
                }
                // The cast to Int32 drops partial days, so a gap of 9.5 days counts as 9 in
                // minDays, maxDays and kolDays.
                minDays = ts.TotalDays < minDays ? (Int32)ts.TotalDays : minDays;
                maxDays = ts.TotalDays > maxDays ? (Int32)ts.TotalDays : maxDays;
                // Without truncation, kolDays equals the span from the first DateBegin to
                // nextIssueLastDay.
                kolDays += (Int32)ts.TotalDays;                
            }           
            // remains is the exact running share, tempOst is the running issued total, and ost is
            // the whole part of the drift between them.
            Double ost = 0;
            Double remains = 0;
            Int32 tempOst = 0;
            Double issueRate = 0;
            Double _Remains = 0;
            Double _ost = 0;
            Int32 _CurrentQuantity = 0;
            // With uniform distribution, each coupon weighs 1 and the divisor is the coupon count,
            // so each share is kolInMonth / count.
            kolDays = uniformDistribution ? _Coupons.Count : kolDays;
            for (Int32 i = 0; i < _Coupons.Count; i++)
            {              
                // days repeats the gap from the loop above by looking the coupon up by date. In
                // the uniform case days is 1, so the minDays and maxDays branches are taken only
                // when a real gap is one day.
                Int32 days = (!uniformDistribution) ? CountDaysBeforePrevious(_Coupons, _Coupons[i].DateBegin.Date, nextIssueLastDay) : 1;
                // Example: kolInMonth 10, starts on the 1st, 11th and 21st, nextIssueLastDay ten
                // days after the 21st. Each gap is 10 and kolDays is 30, so each share is 10*10/30
                // = 3.33.
                _Remains = (double)kolInMonth * days / kolDays;

                // Shortest-gap coupons: the coupon on firstDay rounds up, and the others round
                // down. In the example this gives 4, 3, 3, which totals 10.
                if (days == minDays)
                {
                    if (_Coupons[i].DateBegin.Day == firstDay)
                    {
                        _CurrentQuantity = (int)Math.Ceiling(_Remains);
                    }
                    else
                    {
                        _CurrentQuantity = (int)Math.Floor(_Remains);
                        // When rounding down gives 0, a coupon whose Day is before lastDay is
                        // rounded up instead, so only the last-day coupon can be left with
                        // nothing.
                        if ((_CurrentQuantity == 0) && (_Coupons[i].DateBegin.Day < lastDay))
                        {
                            _CurrentQuantity = (int)Math.Ceiling(_Remains);
                        }
                    }
                }
                else if (days == maxDays)
                {
                    // The coupon with the longest gap always rounds up.
                    _CurrentQuantity = (int)Math.Ceiling(_Remains);
                }
                else
                {
                    // Math.Round with no mode rounds halves to even, so 2.5 gives 2 and 3.5 gives
                    // 4.
                    _CurrentQuantity = (int)Math.Round(_Remains, 0); //округляем до целого - Число без дробной части.
                }
                tempOst += _CurrentQuantity; //то, что уже выдали

                // Example: shares 2.4, 2.4, 2.4 rounded to 3, 3, 3. After the third coupon remains
                // is 7.2 and tempOst is 9, so the drift is -1.8 and its whole part -1 trims that
                // coupon to 2.
                remains += _Remains;
                _ost = remains - tempOst; //остаток
                // The whole part is taken toward zero, so a drift of -0.67 gives 0 and no
                // correction.
                ost = Math.Sign(_ost) * Math.Floor(Math.Abs(_ost)); // выделяем целую часть остатка

                // Any drift of one unit or more, in either direction, is folded into the current
                // coupon at once, which keeps the issued total within one unit of the exact share.
                if (Math.Abs(ost) >= 1)
                {
                    _CurrentQuantity += (int)ost;
                    tempOst += (int)ost;
                }
                _Coupons[i].Quantity.Value = _CurrentQuantity;                
            }
            if (tempOst != kolInMonth)
            {
                // Any remaining difference goes to the first coupon. Example: if the coupons total
                // 9 for a kolInMonth of 10, the first coupon gets +1; a surplus is subtracted
                // instead.
                _Coupons[0].Quantity.Value += kolInMonth - tempOst;                
            }
            //Перекидываем скорректированные купоны обратно
            foreach (MILK_COUPON _mc in _Coupons)
            {
                // The coupons join the recipe only after all quantities have been set.
                recipe.MilkCoupons.Add(_mc);
            }
        }

        /// <summary>
        /// Returns the whole days from the coupon starting at date to the next coupon's start, or
        /// to nextIssueLastDay for the last coupon. It returns 0 when no DateBegin equals date.
        /// </summary>
        private static Int32 CountDaysBeforePrevious(List<MILK_COUPON> Coupons, DateTime? date, DateTime nextIssueLastDay)
        {
            Int32 returnValue = 0;
            // The search runs from the end, so if several coupons share a start date, the last of
            // them supplies the gap.
            for (Int32 i = Coupons.Count - 1; i >= 0; i--)
            {
                if (date == Coupons[i].DateBegin.Value)
                {
                    TimeSpan ts = TimeSpan.MinValue;
                    if (i < Coupons.Count - 1)
                    {
                        ts = new TimeSpan(Coupons[i + 1].DateBegin.Value.Ticks - Coupons[i].DateBegin.Value.Ticks);
                    }
                    else
                    {
                        ts = new TimeSpan(nextIssueLastDay.Ticks - Coupons[i].DateBegin.Value.Ticks);
                    }
                    // As in the caller, the cast drops partial days.
                    returnValue = (Int32)ts.TotalDays;
                    break;
                }
            }
            return returnValue;
        }

		/// <summary>
		/// Tests whether the bit for a weekday is set in the mask value. Day 0 is remapped to 7, so
		/// with System.DayOfWeek numbering Monday uses WeekDay[0] and Sunday uses WeekDay[6]; a day
		/// outside 0..7 makes the index invalid.
		/// </summary>
		private static Boolean IsWorking(Int32 value, Int32 dayOfWeek)
		{
			if (dayOfWeek == 0)
			{
				dayOfWeek = 7;
			}
			return (value & WeekDay[dayOfWeek - 1]) != 0;
		}

        /// <summary>
        /// Получить объект сообщения для PIX менеджера
        /// </summary>
        /// <param name="eventID">Идентификатор SenderOID</param>
        /// <param name="data">Сообщение</param>
        /// <param name="objIsNew">Признак нового объекта: для существующего номер события определяется по максимальному значению</param>
        /// <param name="messageType">Тип сообщения</param>
        /// <param name="triggerEvent">Событие</param>
        /// <param name="messageStructure">Структура сообщения</param>
        public static IEMK_IHE_PIX_EVENT SetIXEvent(String eventID, DataObject data, Boolean objIsNew, String messageType, String triggerEvent, String messageStructure, WakeUpThreadInSaveEvent wakeUpThread = null, Boolean savePix = true)
        {
            IEMK_IHE_PIX_EVENT iemk_ihe_pix_event = null;
            // The key returned by Wait is handed back to Set in the finally block, so the lock is
            // released even when the query, Save or the callback throws.
            String preKey = PIX_Locker.Wait(eventID);
            try
            {
                // New objects, and owners with no earlier events, start at order number 0.
                Int32 orderNum = 0;

                if (!objIsNew)
                {
                    // Reads the largest OrderNum among events whose OwnerID equals eventID; the
                    // next event gets that value plus one.
                    QueryValue iemkIhePixEventQuery = new QueryValue()
                    {
                        EntityName = "AKUZ.IEMK_IHE_PIX_EVENT",
                        Value = new Maximum(IEMK_IHE_PIX_EVENT.siaOrderNum),
                        Condition = new Criterion(IEMK_IHE_PIX_EVENT.siaOwnerID, new ConstOperand(eventID))
                    };

                    QueryValueResult iemkIhePixEventQueryResult = iemkIhePixEventQuery.Run();

                    if (iemkIhePixEventQueryResult.Count > 0)
                    {
                        Object orderNumObj = iemkIhePixEventQueryResult[0, 0];
                        // A null maximum, meaning no matching rows, leaves orderNum at 0.
                        if (orderNumObj != null)
                        {
                            orderNum = (Int32)orderNumObj + 1;
                        }
                    }
                }

                iemk_ihe_pix_event = IEMK_IHE_PIX_EVENT.GetInstance(true);
                iemk_ihe_pix_event.EventTime.Value = DateTime.Now;
                iemk_ihe_pix_event.MessageType.Value = messageType;
                iemk_ihe_pix_event.TriggerEvent.Value = triggerEvent;
                iemk_ihe_pix_event.MessageStructure.Value = messageStructure;
                iemk_ihe_pix_event.OwnerID.Value = eventID;
                // The message body is stored as DataObject XML in version V1 format.
                iemk_ihe_pix_event.DataObject.Value = DataObject.Serialize(data, DataObject.XmlVersion.V1);
                iemk_ihe_pix_event.OrderNum.Value = orderNum;
                // Every event starts with Status _0.
                iemk_ihe_pix_event.Status.Value = IEMK_IHE_PIX_EVENT._Status._0;

                // When savePix is false, the event is returned unsaved, so its order number is not
                // recorded and the next call can compute the same number.
                if(savePix)
                    iemk_ihe_pix_event.Save();

                // The callback runs after the save and while the lock is still held.
                if (wakeUpThread != null)
                    wakeUpThread();
            }
            finally
            {
                PIX_Locker.Set(preKey);
            }
            // A normal exit always returns an instance; failures propagate as exceptions.
            return iemk_ihe_pix_event;
        }

        /// <summary>
        /// Получить DataObject с информацией о рецепте
        /// </summary>
        public static void GetDocOnMilkRecipe(MILK_RECIPE mr, Process hProcess, Boolean DryMix, DateTime dateSale)
        {
            // Creating a new PathsCollection drops any earlier fetch paths. All the paths below
            // are gathered first so that the single Fetch call loads the recipe, its coupons,
            // units, patient data and references together.
            mr.FetchAttributes = new PathsCollection(new Path(MILK_RECIPE.sichProductType));
            // ДАТА НАЧАЛА
            mr.FetchAttributes.Add(MILK_RECIPE.siaBeginDate);
            // ДАТА КОНЦА
            mr.FetchAttributes.Add(MILK_RECIPE.siaEndDate);
            // ПРИЗНАК ДОПОЛНИТЕЛЬНОГО РЕЦЕПТА
            mr.FetchAttributes.Add(MILK_RECIPE.siaAdditional);
            // ПОРЯДКОВЫЙ НОМЕР
            mr.FetchAttributes.Add(MILK_RECIPE.siaNumber);
            // ОТМЕНЫ
            mr.FetchAttributes.Add(MILK_RECIPE.silRecipeDiscard);
            // Номер центра
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sipDairyCenter, DAIRY_CENTER.siaNumber));
            // СУХАЯ СМЕСЬ
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkUnits,
                                            MILK_UNIT.sipMilk, MILK_PRODUCTS.siaDryMix));
            // НОМЕР ПРОДУКТА
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkUnits,
                                            MILK_UNIT.sipMilk, MILK_PRODUCTS.siaNumber));
            // ОТКУДА МОЛОКО, НОРМА(Используется нормальная, а не жесткая связь)
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkUnits,
                                            MILK_UNIT.sipMilk, MILK_PRODUCTS.siaNormaIssue));
            // НОМЕР АМБУЛАТОРНОЙ КАРТЫ
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            // ИДЕНТИФИКАТОР РЕГИОНА
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.siaStateNumber));
            // СТАТУС РЕГИСТРАЦИИ ПАЦИЕНТА
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicRegistrations, REGISTRATION.sichStatus));
            // ТИП ВСКАРМЛИВАНИЯ
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichFeedingType));
            // ДАТА РОЖДЕНИЯ ПАЦИЕНТА
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            // ДАТА ОФОРМЛЕНИЯ
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                            PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaCreateDate));
            // ДАТА НАЧАЛА ДЕЙСТВИЯ
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                            PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaDateBegin));
            // СРОК ДЕЙСТВИЯ ДОКУМЕНТА
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                            PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaDateEnd));
            // ДАТА ВЫДАЧИ
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                            PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaIssueDate));
            // ТИП ВЫДАННОГО ДОКУМЕНТА Пример значения: СОЦ.СПРАВКА
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                            PATIENT.sicPatientReferences, PATIENT_REFERENCE.sichTypeOfReference));
            // НОМЕР ДОКУМЕНТА
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                            PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaNumber));
            // невыдан по причине 
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                                            PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaNote));
            // серия продуктов
            mr.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu,
                                            LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaMilkSeria));
            // номер продукта
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkCoupons,
                                            MILK_COUPON.sipMilkProducts,MILK_PRODUCTS.siaNumber));
            // является ли продукт сухой смесью
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkCoupons,
                                            MILK_COUPON.sipMilkProducts, MILK_PRODUCTS.siaDryMix));
            // порядковый номер купона
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkCoupons,
                                            MILK_COUPON.siaNumber));
            // КОЛИЧЕСТВО УПАКОВОК
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkCoupons,
                                            MILK_COUPON.siaQuantity));
            // КОЛИЧЕСТВО УПАКОВОК к выдаче в месяц
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkCoupons,
                                            MILK_COUPON.siaSaleQuantity));
            // ДАТА НАЧАЛА ПОЛУЧЕНИЯ
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkCoupons,
                                            MILK_COUPON.siaDateBegin));
            // ДАТА КОНЦА ПОЛУЧЕНИЯ
            mr.FetchAttributes.Add(new Path(MILK_RECIPE.sicMilkCoupons,
                                            MILK_COUPON.siaDateEnd));
            // Every attribute read below depends on the paths listed above; reading a path that is
            // not listed would fall outside this fetch.
            mr.Fetch(false);
            // ProductType _0 marks a dry-mix recipe, which produces at most one RecipeProduct; any
            // other type produces one per coupon.
            Boolean isDryMix = mr.ProductType.Value == MILK_RECIPE._ProductType._0;

            DataObject dataObject = DataObject.GetNewInstance("AKUZ.MILK_RECIPE");
            DataObjectList recipeProducts = dataObject.SetList("RecipeProducts");
            Boolean recipeExists = false;
            // millitaryMonth is the reference month for AgeOfMonths and Month. It defaults to the
            // recipe's BeginDate.
            DateTime millitaryMonth = mr.BeginDate.Value;
            if (isDryMix)
            {
                // A dry-mix recipe is sent only when the DryMix argument is true and the recipe
                // has no discard; otherwise recipeExists stays false and no event is created.
                if (DryMix && mr.RecipeDiscard == null)
                {
                    recipeExists = true;
                    if (mr.MilkCoupons.Count > 0)
                    {
                        // This takes the first coupon in collection order, because coupons are
                        // sorted only in the other branch.
                        millitaryMonth = ((MILK_COUPON)mr.MilkCoupons[0]).DateBegin.Value;
                    }
                    // DateTime.MinValue stands for "no sale date given" and is replaced by the
                    // current time.
                    dateSale = dateSale == DateTime.MinValue ? DateTime.Now : dateSale;
                    DataObject recProduct = recipeProducts.Add("RecipeProduct");
                    // This assumes the recipe has at least one MILK_UNIT, since the index is read
                    // without a check.
                    MILK_UNIT unit = (MILK_UNIT)mr.MilkUnits[0];
                    if (!unit.Milk.Number.IsNull)
                    {
                        recProduct.SetInt("ProductID", unit.Milk.Number.Value);
                    }
                    if (mr.MilkCoupons.Count > 0)
                    {
                        recProduct.SetInt("SaleQuantity", ((MILK_COUPON)mr.MilkCoupons[0]).SaleQuantity.Value);
                    }
                    recProduct.SetDateTime("BeginDate", mr.BeginDate.Value);
                    recProduct.SetDateTime("EndDate", mr.EndDate.Value);
                }
            }
            else
            {
                recipeExists = true;
                // Sorting by coupon Number keeps the RecipeProducts in coupon order.
                mr.MilkCoupons.Sort(new LexemList(new Path(MILK_COUPON.siaNumber)));
                foreach (MILK_COUPON mc in mr.MilkCoupons)
                {
                    DataObject recProduct = recipeProducts.Add("RecipeProduct");
                    if (!mc.MilkProducts.Number.IsNull)
                    {
                        recProduct.SetInt("ProductID", mc.MilkProducts.Number.Value);
                    }
                    recProduct.SetInt("Quantity", mc.Quantity.Value);
                    recProduct.SetDateTime("BeginDate", mc.DateBegin.Value);
                    recProduct.SetDateTime("EndDate", mc.DateEnd.Value);
                }
            }

            if (recipeExists)
            {
                DataObjectList socCertDocuments = dataObject.SetList("SocialCertificateDocuments");
                foreach (PATIENT_REFERENCE pr in mr.AmbulanceCard.Patient.PatientReferences)
                {
                    // Only references of the social-certificate type are exported; DateEnd and
                    // Note are written only when set.
                    if (pr.TypeOfReference.Value == (Int32)SocCertificateType.socCertificate)
                    {
                        DataObject socDoc = socCertDocuments.Add("SocialCertificateDocument");
                        socDoc.SetGuid("DocumentId", pr.PatientReferenceID.Value);
                        socDoc.SetDateTime("DateOfIssue", pr.IssueDate.Value);
                        socDoc.SetDateTime("ValidDate", pr.DateBegin.Value);
                        socDoc.SetString("DocNumber", pr.Number.Value);
                        if (!pr.DateEnd.IsNull)
                        {
                            socDoc.SetDateTime("ValidThrough", pr.DateEnd.Value);
                        }
                        if (!pr.Note.IsNull)
                        {
                            socDoc.SetString("Comment", pr.Note.Value);
                        }
                    }
                }
                // RegionID is taken from the LPU settings' MilkSeria and is left out when that
                // value is empty.
                if (!mr.AmbulanceCard.CardLpu.LpuSettings.MilkSeria.IsNull)
                {
                    dataObject.SetInt("RegionID", mr.AmbulanceCard.CardLpu.LpuSettings.MilkSeria.Value);
                }
                if (!mr.AmbulanceCard.Patient.FeedingType.IsNull)
                {
                    dataObject.SetInt("FeedingTypeID", mr.AmbulanceCard.Patient.FeedingType.Value);
                }
                else
                    //Если не указали тип вскармливания то пишем естественное
                    dataObject.SetInt("FeedingTypeID", (Int32) FeedingType.OnlyBreast);
                // The first attached registration with a birth-hospital or birth-house profile
                // supplies StateNumber, and break stops at it. When none matches, StateNumber is
                // not set.
                foreach (REGISTRATION reg in (IEnumerable)mr.AmbulanceCard.Patient.GetAttribute(new StepString("cRegistrations")))
                {
                    if (reg.Status.Value == (Int32)REGISTRATION.RegistrationStatus.Attached)
                    {
                        if (reg.Profile.Value == (Int32)RegistrationProfile.BirthHospital || reg.Profile.Value == (Int32)RegistrationProfile.BirthHouse)
                        {
                            dataObject.SetInt("StateNumber", reg.State.StateNumber.Value);
                            break;
                        }
                    }
                }
                dataObject.SetInt("AgeOfMonths", mr.GetPatientAgeOnMonths(millitaryMonth));
                dataObject.SetGuid("DocumentId", mr.MedicalRecordID.Value);
                // A discarded recipe is reported as a free issue; any other recipe is reported as
                // an issued recipe.
                dataObject.SetInt("DocumentStateID", mr.RecipeDiscard == null ? (Int32)DocumentStateId.IssueRecipe : (Int32)DocumentStateId.IsFreeIssue);
                dataObject.SetGuid("PatientID", mr.AmbulanceCard.Patient.PatientID.Value);
                dataObject.SetInt("IDТочкиПолучения", mr.DairyCenter.Number.Value);
                dataObject.SetInt("AdditionalRecipe", mr.Additional.Value ? 1 : 0);
                dataObject.SetDateTime("BirthDay", mr.AmbulanceCard.Patient.Birthday.Value);
                dataObject.SetString("AmbNumber", mr.AmbulanceCard.Number.Value);
                dataObject.SetInt("IsDryMix", isDryMix ? 1 : 0);
                dataObject.SetInt("QuantityOfProducts", mr.MilkUnits.Count);
                dataObject.SetInt("Month", millitaryMonth.Month);
                // Dry-mix messages carry the sale date; other messages carry the current time.
                dataObject.SetDateTime("DateTimeLastModified", isDryMix ? dateSale : DateTime.Now);
                // objIsNew is true, so SetIXEvent skips the maximum lookup and the event gets
                // OrderNum 0. The recipe's primary key becomes the owner id.
                SetIXEvent(mr.PrimaryKey.ToString(), dataObject, true, "MILK", "RECIPE", "Document");
            }

            // The process flag is cleared whether or not a message was sent.
            if (hProcess != null)
            {
                hProcess.SetDataValue("rix_update", false);
            }
            
        }

        /// <summary>
        /// Оповещение об изменении объекта PATIENT_REGIMEN
        /// </summary>
        private void PATIENT_REGIMEN_Notify(Process process, BaseObject obj)
        {
            // Only newly created regimens trigger cleanup; saves of existing ones do nothing here.
            if (obj.IsNew)
            {
                PATIENT_REGIMEN patientRegimen = (PATIENT_REGIMEN)obj;

                // Удалим записи у которых такая же дата и движение
                Query query = new Query("AKUZ.PATIENT_REGIMEN");
                Criteria cr = new Criteria();
                // Matches on the same DateIn and on the same Movement, compared by MovementID.
                cr.Add(new Criterion(new Path(PATIENT_REGIMEN.siaDateIn), new ConstOperand(patientRegimen.DateIn.Value)));
                cr.Add(new Criterion(new Path(PATIENT_REGIMEN.sipMovement, MOVEMENT.siaMovementID),
                    new ConstOperand(patientRegimen.Movement.MovementID.Value)));
                query.Condition = cr;
                PriteTra.Common.QueryResult patientRegimens = query.Run();

                if (patientRegimens.Count != 0)
                {
                    foreach (PATIENT_REGIMEN pr in patientRegimens)
                    {
                        // Each matching regimen is registered with the process under
                        // KERNEL_DELETE, tying its removal to this save.
                        process.SetDependencyOn("KERNEL_DELETE", pr);
                    }
                }
            }
        }

        private void POINT_EXCHANGE_CLINICALDOCUMENT_Notify(Process process, BaseObject obj)
        {
            // Runs only when the exchange point reports changes; IsModified is called with true.
            if (obj.IsModified(true))
            {
                POINT_EXCHANGE_CLINICALDOCUMENT newPointEx = (POINT_EXCHANGE_CLINICALDOCUMENT)obj;
                // The link-to-service-name path is fetched so that service names are available for
                // the error text.
                newPointEx.FetchAttributes = new PathsCollection();
                newPointEx.FetchAttributes.Add(new Path(
                                                POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks,
                                                MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService,
                                                MEDICAL_SERVICE.siaName));
                newPointEx.Fetch(false);
                if (!newPointEx.IsNew)
                {
                    // For an existing point, a clone fetched with true rather than false supplies
                    // the set of links to compare against.
                    POINT_EXCHANGE_CLINICALDOCUMENT lockPoint = (POINT_EXCHANGE_CLINICALDOCUMENT)obj.Clone();
                    lockPoint.FetchAttributes = new PathsCollection();
                    lockPoint.FetchAttributes.Add(new Path(
                                                POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks,
                                                MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService,
                                                MEDICAL_SERVICE.siaName));
                    lockPoint.Fetch(true);

                    foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK link in newPointEx.MedicalServicePointExchangeLinks)
                    {
                        // Only links added in this save are checked; links that already existed
                        // are not compared.
                        if (link.IsNew)
                        {
                            foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK oldLink in lockPoint.MedicalServicePointExchangeLinks)
                            {
                                // A new link whose MedicalService equals one already linked aborts
                                // the save with an error naming that service and asking the user
                                // to refresh the form.
                                if (BaseObject.Equals(oldLink.MedicalService, link.MedicalService))
                                {
                                    throw new ClientInformationException("Невозможно добавить " +
                                     oldLink.MedicalService.Name.Value +
                                     " - данная услуга уже имеется в точке обмена. Обновите форму и проверьте список услуг.",
                                     "Ошибка выполнения операции",
                                     PriteTra.Common.UI.MessageBoxIcon.Error, null, null);
                                }
                            }
                        }
                    }
                }
            }
        }
    }


}
