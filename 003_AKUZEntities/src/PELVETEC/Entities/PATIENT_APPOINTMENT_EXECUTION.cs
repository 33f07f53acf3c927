/*
 * Represents the execution of a patient appointment as a drug-delivery record that takes a
 * quantity from a stock remains for a patient. Each typed property reads or writes an entry of the
 * inherited Fields collection, keyed by a name constant. FillExecutions queries the local
 * storage's remains for a list of consumables. Through PrepareElements and SetAmount it then
 * spreads each consumable's amount over matching remains as new child executions, using a shared
 * dictionary of unused quantities. FillWriteOffPatient groups executions by remains into lines of
 * a write-off invoice and can save that invoice. Validation checks fractional amounts against the
 * goods' splitting rate, and styling marks executions whose amount is positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;

using VCLib.Entities;

using STOR.Entities;
using PHARM.Entities;


namespace AKUZ.Entities
{
  [Serializable()]
  public class PATIENT_APPOINTMENT_EXECUTION: STOR.Entities.PATIENT_DRUG_DELIVERY
  {

    /// <summary>
    /// Field keys used by the typed properties below; each must match a field name in the entity
    /// description, or the property lookup fails.
    /// </summary>
    public const string pDestinationExecutionTime = "DestinationExecutionTime";
    public const string pAmbulanceSurgicalOperation = "AmbulanceSurgicalOperation";
    public const string pDiagnosticsResults = "DiagnosticsResults";
    public const string pHospitalService = "HospitalService";
    public const string pRouteToDiagnosticsSamples = "RouteToDiagnosticsSamples";
    public const string pVaccinationAccept = "VaccinationAccept";
    public const string pWriteOffOnPatient = "WriteOffOnPatient";
    public const string pDestExecuteDrugBarcode = "DestExecuteDrugBarcode";
    public const string pPatient = "Patient";

		// Property names
		public static readonly StepString sipDestinationExecutionTime = new StepString(pDestinationExecutionTime);
		public static readonly StepString sipAmbulanceSurgicalOperation = new StepString(pAmbulanceSurgicalOperation);
		public static readonly StepString sipDiagnosticsResults = new StepString(pDiagnosticsResults);
		public static readonly StepString sipHospitalService = new StepString(pHospitalService);
		public static readonly StepString sipRouteToDiagnosticsSamples = new StepString(pRouteToDiagnosticsSamples);
		public static readonly StepString sipVaccinationAccept = new StepString(pVaccinationAccept);
		public static readonly StepString sipWriteOffOnPatient = new StepString(pWriteOffOnPatient);
		public static readonly StepString sipDestExecuteDrugBarcode = new StepString(pDestExecuteDrugBarcode);
		public static readonly StepString sipPatient = new StepString(pPatient);

		// Аттрибуты
		public const string aInfo = "Info";

		// Attribute names
		public static readonly StepString siaInfo = new StepString(aInfo);


    public const string ObjectDescription = "Выполнение назначения на пациента";
    /// <summary>
    /// Entity name used by the public constructor and both GetInstance overloads to pick this
    /// description.
    /// </summary>
    public const string _Entity = "AKUZ.PATIENT_APPOINTMENT_EXECUTION";

    public PATIENT_APPOINTMENT_EXECUTION()
      : base(_Entity)
    { }

    protected PATIENT_APPOINTMENT_EXECUTION(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Used by KernelGetObject to build an instance bound to a description, an apartment and a
    /// primary key.
    /// </summary>
    protected PATIENT_APPOINTMENT_EXECUTION(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Serialization constructor required by the Serializable attribute; the base class restores
    /// the state.
    /// </summary>
    protected PATIENT_APPOINTMENT_EXECUTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    { }


    // GetObject functions
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Factory override that makes the base kernel produce this subclass instead of a plain drug
      // delivery.
      return new PATIENT_APPOINTMENT_EXECUTION(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // Keeps the same DataName, so the copy refers to the same entity description as this
      // instance.
      return new PATIENT_APPOINTMENT_EXECUTION(this.DataName);
    }


    /// <summary>
    /// Срок выполнения
    /// </summary>
    public DESTINATION_EXECUTION_TIME DestinationExecutionTime
    {
      // The cast expects the stored value to be a DESTINATION_EXECUTION_TIME or null; a value of
      // any other type stored under this key makes the getter throw. The other properties follow
      // the same pattern.
      get { return (DESTINATION_EXECUTION_TIME) Fields[pDestinationExecutionTime].Value; }
      set { Fields[pDestinationExecutionTime].Value = value; }
    }

    /// <summary>
    /// Действия по проведению амбулаторной хирургической операции
    /// </summary>
    public AMBULANCE_SURGICAL_OPERATION AmbulanceSurgicalOperation
    {
      get { return (AMBULANCE_SURGICAL_OPERATION) Fields[pAmbulanceSurgicalOperation].Value; }
      set { Fields[pAmbulanceSurgicalOperation].Value = value; }
    }

    /// <summary>
    /// Результаты выполнения диагностического исследования
    /// </summary>
    public DIAGNOSTICS_RESULTS DiagnosticsResults
    {
      get { return (DIAGNOSTICS_RESULTS) Fields[pDiagnosticsResults].Value; }
      set { Fields[pDiagnosticsResults].Value = value; }
    }

    /// <summary>
    /// Выполнение медицинской услуги
    /// </summary>
    public HOSPITAL_SERVICE HospitalService
    {
      get { return (HOSPITAL_SERVICE) Fields[pHospitalService].Value; }
      set { Fields[pHospitalService].Value = value; }
    }

    /// <summary>
    /// Маршрутизация проб для проведения лабораторного исследования
    /// </summary>
    public ROUTE_TO_DIAGNOSTICS_SAMPLES RouteToDiagnosticsSamples
    {
      get { return (ROUTE_TO_DIAGNOSTICS_SAMPLES) Fields[pRouteToDiagnosticsSamples].Value; }
      set { Fields[pRouteToDiagnosticsSamples].Value = value; }
    }

    /// <summary>
    /// Отметка о применении вакцины
    /// </summary>
    public VACCINATION_ACCEPT VaccinationAccept
    {
      get { return (VACCINATION_ACCEPT) Fields[pVaccinationAccept].Value; }
      set { Fields[pVaccinationAccept].Value = value; }
    }

    /// <summary>
    /// Has no summary, but follows the same Fields lookup as the properties above.
    /// </summary>
    public WRITE_OFF_ON_PATIENT WriteOffOnPatient
    {
      get { return (WRITE_OFF_ON_PATIENT) Fields[pWriteOffOnPatient].Value; }
      set { Fields[pWriteOffOnPatient].Value = value; }
    }

    public DEST_EXECUTE_DRUG_BARCODE DestExecuteDrugBarcode
    {
      get { return (DEST_EXECUTE_DRUG_BARCODE) Fields[pDestExecuteDrugBarcode].Value; }
      set { Fields[pDestExecuteDrugBarcode].Value = value; }
    }

    /// <summary>
    /// Пациент
    /// </summary>
    public PATIENT Patient
    {
      get { return (PATIENT) Fields[pPatient].Value; }
      set { Fields[pPatient].Value = value; }
    }


    /// <summary>
    /// Создание нового объекта
    /// </summary>
    /// <param name="apartment"> Раздел базы данных (при null объект создается в текущем разделе)</param>
    public static new PATIENT_APPOINTMENT_EXECUTION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment resolves through the static BaseObject factory; otherwise the given
      // apartment creates the object, so it belongs to that apartment.
      if ((apartment == null))
        return (PATIENT_APPOINTMENT_EXECUTION) BaseObject.GetInstance(_Entity, isNew);
      else
        return (PATIENT_APPOINTMENT_EXECUTION) apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Заполнение нового объекта по первичному ключу
    /// </summary>
    /// <param name="primaryKey"> Первичный ключ</param>
    /// <param name="apartment"> Раздел базы данных (при null объект создается в текущем разделе)</param>
    public static new PATIENT_APPOINTMENT_EXECUTION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Same apartment choice as the overload above, but loads an existing object by its primary
      // key instead of creating one.
      if ((apartment == null))
        return (PATIENT_APPOINTMENT_EXECUTION) BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (PATIENT_APPOINTMENT_EXECUTION) apartment.GetInstance(_Entity, primaryKey);
    }



    /// <summary>
    /// Получить коллекцию вспомогательных атрибутов
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // Extends the base paths, so attributes the parent requires stay loaded.
      var result = base.GetRequiredAttributes(context);

      if ((context is StyleContext))
      {
        // GetStyle reads Amount, so style evaluation needs it loaded.
        result.Add(siaAmount);       
      }

      else if ((context is ValidationContext))
      {        
        // These three paths are what InternalValidate reads: the amount, the goods' rate, and the
        // goods' display name used in the error message.
        result.Add(new Path(siaAmount));
        result.Add(new Path(sipRemains, REMAINS.sipBillOfGoods, BILL_OF_GOODS.siaRate));
        result.Add(new Path(sipRemains, REMAINS.sipBillOfGoods, BaseObject.SSDisplayName));
      }

      return result;
    }


    /// <summary>
    /// Получить идентификатор стиля по указанному типу и контексту
    /// </summary>
    public override string GetStyle(string styleType, string context)
    {
      // Only the COLOR_TYPE style is overridden; every other style type goes straight to the base.
      if ((styleType == "COLOR_TYPE"))
      {
        // Если порция учтена
        if (!this.Amount.IsNull)
          if (this.Amount.Value > 0)
            return "GREEN";
      }

      return base.GetStyle(styleType, context);
    }

    public static void FillWriteOffPatient(QueryResult qr, INVOICE_WRITE_OFF_ON_PATIENT inv, bool save)
    {
      var dictNewRemains = new Dictionary<REMAINS, INVOICE_ITEM>();
      // Only the first row's remains storage is compared with the local storage, and an empty
      // result skips the check entirely.
      if (qr.Count > 0 && !BaseObject.Equals(LocalConfiguration.Storage, (qr[0] as PATIENT_APPOINTMENT_EXECUTION).Remains.Storage))      
        throw new Exception("Не совпадение складов!");
      
      // Порядковый номер позиции
      var item_number = 1;
      // Rows that share the same REMAINS object merge into one invoice line, found through
      // dictNewRemains. Ordinal numbers count only distinct remains, in the order each first
      // appears.
      foreach (PATIENT_APPOINTMENT_EXECUTION pd in qr)
      {
        // Rows with zero or negative amount create no invoice line and are not linked to any line.
        if (pd.Amount.Value > 0)
        {
          INVOICE_ITEM item;

          // Если новая позиция
          if (!dictNewRemains.TryGetValue(pd.Remains, out item))
          {
            // A new line copies price, lot, series, contract, VAT and other batch data from the
            // remains. The price is set before RecalculateItem, so the recalculation uses it.
            item = (INVOICE_ITEM) inv.InvoiceItems.AddNewChild();
            item.OrdinalNumber.Value = item_number;
            item.Amount.Value = pd.Amount.Value;
            item.PackageType = pd.PackageType;
            item.PrepareRemains = pd.Remains;

            item.BillOfGoods = pd.Remains.BillOfGoods;
            item.Price.Value = pd.Remains.Price.Value;
            item.RecalculateItem();

            item.ExpirationDate.Value = pd.Remains.ExpirationDate.Value;
            item.LotNumber.Value = pd.Remains.LotNumber.Value;
            item.Series.Value = pd.Remains.Series.Value;
            item.StorageInvoiceAdd = pd.Remains.StorageInvoiceAdd;
            item.GTINSerialNumber.Value = pd.Remains.GTINSerialNumber.Value;
            item.SupplierContract = pd.Remains.SupplierContract;
            item.SupplierContractAbr = pd.Remains.SupplierContractAbr;
            item.VAT.Value = pd.Remains.VAT.Value;
            item.Comment.Value = pd.Remains.Comment.Value;
            item.ConversionId.Value = pd.Remains.ConversionId.Value;
            if (!pd.Remains.ProducerPrice.IsNull)
              item.ProducerPrice.Value = pd.Remains.ProducerPrice.Value;
            // The barcode comes from the execution, not the remains, and a non-empty barcode marks
            // the line as scanner-checked.
            item.Barcode.Value = pd.Barcode.Value;
            if (!(pd.Barcode.IsEmpty))
              item.ScanerCheck.Value = true;

            // Привязываем элемент документа ко входящей партии медикамента
            item.PatientDrugDeliverys.Add(pd);
            // Добавляем в словарь
            dictNewRemains.Add(pd.Remains, item);
            // Увеличиваем текущий номер позиции
            item_number++;
          }
          // Если медикамент с такими параметрами уже был в списке
          else
          {
            // Если у текущего элемента списка и объекта работы медика вкладка расходного материала 
            // одинаковая упаковка расходного материала
            if (BaseObject.Equals(item.PackageType, pd.PackageType))
              item.Amount.Value = item.Amount.Value + pd.Amount.Value;
            // иначе считаем количество расходного материала в упаковке указанной в поле упаковка текущего
            // элемента списка(текущий остаток)
            else
            {
              // Different package types are summed in the remains' package units. GetRemainsAmount
              // converts the row's amount, it is added to TotalApplicationCount, and the line
              // switches to TotalPackageType. Example: rows of 2 and 3 in the same package on one
              // remains give one line with amount 5. With different packages, the sum is taken in
              // the converted unit instead.
              item.Amount.Value = item.TotalApplicationCount.Value + INVOICE_ITEM.GetRemainsAmount(pd.Remains, pd.Amount.Value, pd.PackageType, pd.Remains.PackageType);
              item.PackageType = item.TotalPackageType;
            }
            // Recalculation runs after every merge, so the totals follow the accumulated amount.
            item.RecalculateItem();
            item.PatientDrugDeliverys.Add(pd);
          }
        }
      }

      if (save)
      {
        // The save runs as a process with AutomaticWritingOff set. With save false, the invoice is
        // only filled in memory.
        Process process = SaveProcess.Create(inv);
        process.SetParameterValue("AutomaticWritingOff", true);
        process.Run();
      }
    }     

    /// <summary>
    /// Adds an error to the base errors only for a fractional amount that is not a multiple of
    /// 1/Rate.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var errors = base.InternalValidate(context);

      if (!this.Amount.IsNull)
        if (!Remains.BillOfGoods.Rate.IsNull)
        {
          // The fractional part is found by subtracting the truncated integer part.
          var tempRemAmount = Amount.Value - (int) Amount.Value;
          // Example: with Rate 4 the step is 0.25. Amount 2.5 leaves 0.5, and 0.5 % 0.25 = 0, so
          // it passes. Amount 2.3 leaves 0.3, which gives 0.05, so it fails. A Rate of 0 or 1
          // rejects any fraction.
          if (tempRemAmount > 0)
            if (Remains.BillOfGoods.Rate.Value == 0 || Remains.BillOfGoods.Rate.Value == 1
                 || (tempRemAmount % ((decimal) 1 / Remains.BillOfGoods.Rate.Value) != 0))
              errors[this, PATIENT_DRUG_DELIVERY.siaAmount] =
                string.Format("Указанное количество({0}), для препарата '{1}', не соответствует коэффициенту дробления({2})!",
                this.Amount.Value, Remains.BillOfGoods.DisplayName, Remains.BillOfGoods.Rate.Value);
        }
      return errors;
    }

    /// <summary>
    /// Paths to load with executions. They cover amount, package, Info, barcode and many remains
    /// attributes that FillWriteOffPatient copies into invoice lines, plus the storage invoice of
    /// the linked invoice item.
    /// </summary>
    public static PathsCollection GetPathsCollection()
    {
      var path = new PathsCollection();
      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.siaAmount));
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipPackageType));
      path.Add(new Path(siaInfo));
      path.Add(new Path(PATIENT_DRUG_DELIVERY.siaBarcode));
      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipStorage));
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BaseObject.SSDisplayName));
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipcUnitPrice, REMAINS_LINK_PACKAGE_TYPE.sipPackageType));
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaPackageCoefficient));
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipcWriteOff, REMAINS_LINK_PACKAGE_TYPE.sipPackageType));
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaPackageCoefficientType));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaComment));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sichVAT));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaGTINSerialNumber));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaConversionId));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaProducerPrice));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaExpirationDate));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaLotNumber));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaPrice));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaSeries));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaQuantityInPackage));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipPaymentType));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipPackageType, PACKAGE_TYPE.siaName));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipStorageInvoiceAdd));    
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipSupplierContract));      
      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipSupplierContractAbr));      

      path.Add(new Path(PATIENT_DRUG_DELIVERY.sipInvoiceItem, INVOICE_ITEM.sipStorageInvoice));

      return path;
    }

    /// <summary>
    /// Rebuilds items from the consumables list. When medicaments is null, items is left untouched.
    /// Otherwise items is cleared first, so earlier executions are discarded even if no remains
    /// match.
    /// </summary>
    public static void FillExecutions(ChildList medicaments,DateTime date,ChildList items,PATIENT pat,ENUMS paymentType)
    {
      if (medicaments != null)
      {        
        items.RemoveAll();
        Dictionary<REMAINS, decimal> remainsUnUseAmount = new Dictionary<REMAINS, decimal>();
        Dictionary<CONSUMABLES, List<REMAINS>> medicamentBOGToListRems = new Dictionary<CONSUMABLES, List<REMAINS>>();
        LexemList mnnIds = new LexemList();
        LexemList ctrnIds = new LexemList();
        // Goods of product type 0 that have a CMnn are searched by CMnn id, and all others by CTrn
        // id. The query therefore can return remains of other goods sharing the CMnn, which the
        // later BillOfGoods match filters out.
        foreach (CONSUMABLES cs in medicaments)
        {
          if (cs.BillOfGoods.CTrn.ProductType.Value == 0 && cs.BillOfGoods.CTrn.CMnn != null)
            mnnIds.Add(new ConstOperand(cs.BillOfGoods.CTrn.CMnn.CMnnID.Value));
          else
            ctrnIds.Add(new ConstOperand(cs.BillOfGoods.CTrn.CTrnID.Value));
        }
        
        //////query
        //Purpose: Выбрать остатки препаратов по документам поступлений           
        Query qrAllRemains = new Query();
        qrAllRemains.EntityName = "STOR.REMAINS";
        Criteria cond = new Criteria();
        // For a storage with Mark set, only remains whose GTIN serial number equals the empty
        // string are selected.
        if (LocalConfiguration.Storage != null && LocalConfiguration.Storage.Mark.Value)
        {
           cond.Add(new Criterion(new Path(REMAINS.siaGTINSerialNumber), new ConstOperand("")));
        }
        cond.Add(new Criterion(new Path(REMAINS.sipStorage), new BaseObjectOperand(LocalConfiguration.Storage)));
        cond.Add(new Criterion(new Path(REMAINS.siaAmount), new ConstOperand(0), CriterionOperator.Greater));
        // RestOnDay is a parameterised step evaluated for the given date, so remains must have
        // stock both now and on that day.
        cond.Add(new Criterion(new Path(new StepString("RestOnDay", new LexemList(new ILexem[] { new ConstOperand(date) }))), new ConstOperand(0), CriterionOperator.Greater));
             
        // The two id lists are joined by OR, so a remains qualifies through either list.
        Criteria moc = new Criteria(ConditionType.Or);
        if(mnnIds.Count > 0)
          moc.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn, C_MNN.siaCMnnID), mnnIds, CriterionOperator.In));
        if(ctrnIds.Count > 0)
          moc.Add(new Criterion(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.siaCTrnID), ctrnIds, CriterionOperator.In));
        
        // With a payment type, remains with that payment type or with no payment type are both
        // accepted. Without one, payment type does not restrict the query.
        if (paymentType != null)
        {
          Criteria paycond = new Criteria(ConditionType.Or);
          paycond.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand(paymentType)));
          //параметр для отображения препаратов к которым не указана форма оплаты
          paycond.Add(new Criterion(new Path(REMAINS.sipPaymentType, PAYMENT_TYPE.sipPaymentType), new BaseObjectOperand("VCLib.ENUMS", null, null)));
          cond.Add(paycond);
        }

        
        cond.Add(moc);

        qrAllRemains.Condition = cond;
        // GetPCForExecutions must include Amount, because the loop below reads it through
        // GetAttribute.
        qrAllRemains.ReturnAttributes = GetPCForExecutions();          
       
        
        QueryResult qr = qrAllRemains.Run();     

        LexemList litOrder = new LexemList();
        litOrder.Add(REMAINS.siaExpirationDate);
        // The sort by expiration date fixes the order in which PrepareElements uses up remains.
        qr.Sort(litOrder, new List<bool>(){false});        
        
        foreach (REMAINS re in qr)
        {
          // Starting unused quantities are the remains amounts. This dictionary is shared across
          // all consumables, so stock taken by one consumable is not offered again to the next.
          remainsUnUseAmount.Add(re, (decimal) re.GetAttribute(REMAINS.siaAmount));
        }

        foreach (CONSUMABLES cs in medicaments)
        {
          // Collects only the remains with exactly the same BillOfGoods as the consumable, each
          // remains once.
          List<REMAINS> temp = new List<REMAINS>();
          foreach (REMAINS re in qr)
          {
            if (BaseObject.Equals(cs.BillOfGoods, re.BillOfGoods))
              if (!temp.Contains(re))
                temp.Add(re);
          } 
          medicamentBOGToListRems.Add(cs, temp);          
        }

        // With no remains found, no executions are created at all.
        if (remainsUnUseAmount.Count > 0)
        {
          foreach (KeyValuePair<CONSUMABLES, List<REMAINS>> kvp in medicamentBOGToListRems)
            PrepareElements(kvp.Key, kvp.Value, remainsUnUseAmount, items, pat);
        }
        //////query
      }
    }

    /// <summary>
    /// Распределение препарата по остаткам    
    /// </summary>
    /// <param name="cs">Расходный материал с количеством препарата</param>
    /// <param name="rems">Коллекция текущих остатков препарата</param>
    /// <param name="remainsUnUseAmount">Коллекция неиспользованных количеств остатков </param>
    /// <param name="cl">Коллекция выполнений назначений</param>
    static void PrepareElements(CONSUMABLES cs, List<REMAINS> rems, Dictionary<REMAINS, decimal> remainsUnUseAmount, ChildList cl, PATIENT p)
    {      
      // Walks the remains in query order. It creates an execution for each remains that still has
      // unused stock and matches the consumable's goods.
      if (rems.Count > 0)
      {
        decimal amount = cs.Amount.Value;
        foreach (REMAINS re in rems)
        {
          if (remainsUnUseAmount[re] > 0 && BaseObject.Equals(re.BillOfGoods, cs.BillOfGoods))
          {
            PATIENT_APPOINTMENT_EXECUTION pae = (PATIENT_APPOINTMENT_EXECUTION) cl.AddNewChild();
            pae.Remains = re;
            pae.PackageType = re.PackageType;
            // The patient is fetched in the new execution's apartment, so the reference belongs to
            // the same apartment.
            pae.Patient = p.GetTheSame(pae.Apartment);
            // Remains that fail EqualsProduct get an execution with amount 0 and consume nothing.
            // Remains that pass draw from the remaining amount. Once that reaches 0, later remains
            // still get rows with amount 0.
            if (!REMAINS.EqualsProduct(re, cs.BillOfGoods))
              pae.Amount.Value = 0;
            else amount = SetAmount(amount, re, remainsUnUseAmount, pae);                                                                     
          }
        }
      } 
    }      


    /// <summary>
    /// Takes as much of count as the remains still has unused, records it on the execution, and
    /// returns what is left. Example: with count 5, remains A having 3 gives A 3, leaves A at 0 and
    /// returns 2. Remains B having 4 then gives B 2, leaves B at 2 and returns 0.
    /// </summary>
    public static decimal SetAmount(decimal count, REMAINS re,
                                    Dictionary<REMAINS, decimal> remainsUnUseAmount,PATIENT_APPOINTMENT_EXECUTION pae)
    {
      var tempAmount = default(decimal);

      if (remainsUnUseAmount.TryGetValue(re, out tempAmount))
      {
        // When the stock is smaller, the remains is fully used and the shortfall carries to the
        // next remains.
        if (tempAmount < count)
        {
          pae.Amount.Value = tempAmount;
          count -= tempAmount;
          remainsUnUseAmount[re] = 0;
        }
        else
        {
          pae.Amount.Value = count;
          remainsUnUseAmount[re] -= count;
          count = 0;          
        }
      }
      else
      {
        // A remains missing from the dictionary takes the whole count, and no stock is recorded
        // against it.
        pae.Amount.Value = (count);
        count = 0;        
      }

      return count;
    }

    /// <summary>
    /// Пути для запроса на остатки медикаментов
    /// </summary>
    /// <returns></returns>
    public static PathsCollection GetPCForExecutions()
    {
      // Attributes returned by the FillExecutions query on STOR.REMAINS, covering what the new
      // executions and their later use need without extra loads.
      PathsCollection pc = new PathsCollection();
      pc.Add(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn));//CTrn.CMnnID
      pc.Add(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipMedicationForms, MEDICATION_FORMS.siaName));
      pc.Add(new Path(REMAINS.siaAmount));
      pc.Add(new Path(REMAINS.siaExpirationDate));
      pc.Add(new Path(REMAINS.siaSeries));
      pc.Add(new Path(REMAINS.siaLotNumber));
      pc.Add(new Path(REMAINS.siaComment));
      pc.Add(new Path(REMAINS.siaGTINSerialNumber));      
      pc.Add(new Path(REMAINS.siaPrice));
      pc.Add(new Path(REMAINS.sipSupplierContract, SUPPLIER_CONTRACT.sipSupplierContractAbr));
      pc.Add(new Path(REMAINS.sipSupplierContract, SUPPLIER_CONTRACT.sipGoodsSupplier));      
      pc.Add(new Path(REMAINS.sipSupplierContractAbr, SUPPLIER_CONTRACT_ABR.siaAbr));
      pc.Add(new Path(REMAINS.sipStorageInvoiceAdd, BaseObject.SSDisplayName));
      pc.Add(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.siaOtherID));
      pc.Add(new Path(REMAINS.sipBillOfGoods, BaseObject.SSDisplayName));
      pc.Add(new Path(REMAINS.sipBillOfGoods, BILL_OF_GOODS.sipCTrn, C_TRN.sichProductType));     
      pc.Add(new Path(REMAINS.siaRestOnDay));
      pc.Add(new Path(REMAINS.siacAmount));
      pc.Add(new Path(REMAINS.sichVAT));
      pc.Add(new Path(REMAINS.siaQuantityInPackage));
      pc.Add(new Path(REMAINS.siaProducerPrice));
      pc.Add(new Path(REMAINS.sipPackageType,PACKAGE_TYPE.siaName));
      pc.Add(new Path(REMAINS.sipDefaultPackageType));
      pc.Add(new Path(REMAINS.sipcUnitPrice, REMAINS_LINK_PACKAGE_TYPE.sipPackageType, PACKAGE_TYPE.siaName));
      pc.Add(new Path(REMAINS.sipcWriteOff, REMAINS_LINK_PACKAGE_TYPE.sipPackageType, PACKAGE_TYPE.siaName));      
      pc.Add(new Path(REMAINS.siaPackageCoefficientType));
      pc.Add(new Path(REMAINS.siaPackageCoefficient));      
      // Step.All loads every member of the remains' package-type links collection, not just
      // selected attributes.
      pc.Add(new Path(REMAINS.sicRemainsLinkPackageTypes, Step.All));
      pc.Add(new Path(REMAINS.sipStorage,STORAGE.siaAutomaticWritingOff));
      return pc;
    }
  }
}
