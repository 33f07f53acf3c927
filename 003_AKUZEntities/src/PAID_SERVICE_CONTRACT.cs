/*
 * Defines the paid-services contract entity, which extends CONTRACT with a cost category, a
 * contract template and child collections reached through the Fields table by the string keys
 * declared below. Besides the stored fields, the class computes four derived attributes in
 * CalculateAttribute. Total cost and discount are sums over the event service lines, and the total
 * cost is also spelled out in roubles and kopecks. The template file list is built once, kept in a
 * private cache until OnReset clears it, and sorted by priority each time it is filled.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.SDProcessing;

namespace AKUZ.Entities {
    /// <summary>Договор на оказание платных услуг</summary>
    [Serializable]
    public class PAID_SERVICE_CONTRACT : CONTRACT {
        #region Описание свойств объекта
        /// <summary>Ссылка на объект типа COST_CATEGORY (1-М)</summary>
        public static readonly StepString sipCostCategory = new StepString(pCostCategory);
        /// <summary>Ссылка на объект типа CONTRACT_TEMPLATE (М-1)</summary>
        public static readonly StepString sipContractTemplate = new StepString(pContractTemplate);
        /// <summary>Коллекция (1-М)</summary>
        public static readonly StepString sicEventServices = new StepString(cEventServices);
        /// <summary>Коллекция (1-М)</summary>
        public static readonly StepString sicContractMedicalServices = new StepString(cContractMedicalServices);
        /// <summary>Коллекция (1-М)</summary>
        public static readonly StepString sicContractFiles = new StepString(cContractFiles);
        /// <summary>Поле: TotalCost</summary>
        public static readonly StepString siaTotalCost = new StepString(aTotalCost);
        /// <summary>Поле: TotalCostStr</summary>
        public static readonly StepString siaTotalCostStr = new StepString(aTotalCostStr);
        /// <summary>Поле: DiscountSize</summary>
        public static readonly StepString siaDiscountSize = new StepString(aDiscountSize);
        /// <summary>Поле: ContractTemplateFiles</summary>
        public static readonly StepString sicContractTemplateFiles = new StepString(cContractTemplateFiles);
        #endregion

        #region Константы описания объекта
        /// <summary>Описание категории стоимости</summary>
        public const String pCostCategory = "CostCategory";
        /// <summary>Описание шаблона договора</summary>
        public const String pContractTemplate = "ContractTemplate";
        /// <summary>Услуги</summary>
        public const String cEventServices = "EventServices";
        /// <summary>Шаблоны документов по медицинским услугам</summary>
        public const String cContractMedicalServices = "ContractMedicalServices";
        /// <summary>Шаблоны документов по договору</summary>
        public const String cContractFiles = "ContractFiles";
        /// <summary>Полная стоимость услуг</summary>
        public const String aTotalCost = "TotalCost";
        /// <summary>Полная стоимость услуг (прописью)</summary>
        public const String aTotalCostStr = "TotalCostStr";
        /// <summary>Общая скидка по договору</summary>
        public const String aDiscountSize = "DiscountSize";
        /// <summary>Шаблоны договора</summary>
        public const String cContractTemplateFiles = "ContractTemplateFiles";
        /// <summary>Описание типа объекта</summary>
        public const String ObjectDescription = "Договор на оказание платных услуг";
        /// <summary>Идентификатор сущности</summary>
        public const String _Entity = "AKUZ.PAID_SERVICE_CONTRACT";
        #endregion

        #region Конструкторы
        /// <summary>Default constructor</summary>
        public PAID_SERVICE_CONTRACT()
            : base(_Entity) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="DataName">Entity description identifier</param>
        protected PAID_SERVICE_CONTRACT(String DataName)
            : base(DataName) {
        }

        /// <summary>Special constructor</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        protected PAID_SERVICE_CONTRACT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>Constructor for serialization</summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected PAID_SERVICE_CONTRACT(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>Creates object instance</summary>
        /// <param name="od">Entity description identifier</param>
        /// <param name="apartment">Contains result of this invocation</param>
        /// <param name="pkValue">Primary key value</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) {
            // Gives the framework's creation path an instance of this concrete class, bound to the
            // given description, apartment and key.
            return new PAID_SERVICE_CONTRACT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            // Passes on this object's DataName rather than the fixed _Entity, so a copy made from
            // a subclass instance keeps that instance's description identifier.
            return new PAID_SERVICE_CONTRACT(this.DataName);
        }
        #endregion

        #region Ссылка на объект типа COST_CATEGORY
        /// <summary>Ссылка на объект типа COST_CATEGORY (невозможно получить) (1-М)</summary>
        public COST_CATEGORY CostCategory {
            // Reference properties cast the field's Value: null passes through, while a value of
            // another type throws InvalidCastException.
            get { return (COST_CATEGORY )this.Fields[pCostCategory].Value; }
            set { this.Fields[pCostCategory].Value = value; }
        }

        /// <summary>Ссылка на объект типа CONTRACT_TEMPLATE (невозможно получить) (М-1)</summary>
        public CONTRACT_TEMPLATE ContractTemplate {
            get { return (CONTRACT_TEMPLATE )this.Fields[pContractTemplate].Value; }
            set { this.Fields[pContractTemplate].Value = value; }
        }
        #endregion

        #region Коллекции
        /// <summary>Коллекция услуг типа EVENT_SERVICE</summary>
        public ChildList EventServices {
            // Collections return the field object itself cast to ChildList, not its Value, so
            // callers add to and iterate the live child list.
            get { return (ChildList )this.Fields[cEventServices]; }
        }

        /// <summary>Коллекция шаблонов документов по медицинским услугам типа CONTRACT_MEDICAL_SERVICE_TEMPLATE</summary>
        public ChildList ContractMedicalServices {
            get { return (ChildList )this.Fields[cContractMedicalServices]; }
        }

        /// <summary>Коллекция шаблонов документов по договору типа CONTRACT_TEMPLATE_FILE</summary>
        public ChildList ContractFiles {
            get { return (ChildList )this.Fields[cContractFiles]; }
        }
        #endregion

        #region Фабричные методы
        /// <summary>Метод порождения сущностей</summary>
        public static PAID_SERVICE_CONTRACT GetInstance(Boolean isNew = true, Apartment apartment = null) {
            // With no apartment the instance comes from BaseObject.GetInstance, otherwise from
            // that apartment; isNew is passed through unchanged.
            return (apartment == null ? (PAID_SERVICE_CONTRACT )BaseObject.GetInstance(_Entity, isNew) :
                (PAID_SERVICE_CONTRACT )apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>Метод порождения сущностей</summary>
        public static PAID_SERVICE_CONTRACT GetInstance(Object primaryKey, Apartment apartment = null) {
            // Same dispatch as above, but loads by primary key instead of the isNew flag.
            return (apartment == null ? (PAID_SERVICE_CONTRACT )BaseObject.GetInstance(_Entity, primaryKey) :
                (PAID_SERVICE_CONTRACT )apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion
        /// <summary>Сброс инициализации объекта.</summary>
        /// <remarks>Внимание. Этот метод используется пользователем с осторожностью!</remarks>
        protected override void OnReset() {
            // Dropping the cache makes the next ContractTemplateFiles calculation rebuild it from
            // the current event services and template.
            this._ContractTemplateFiles = null;
        }

        /// <summary>
        /// Cache of template file objects for ContractTemplateFiles; null means not yet built, and
        /// it does not follow later changes to EventServices until OnReset runs.
        /// </summary>
        List<BaseObject> _ContractTemplateFiles;
        /// <summary>Рассчитать и заполнить значение атрибута объекта.</summary>
        /// <param name="of">Заполняемое поле</param>
        /// <param name="step">Анализируемый шаг</param>
        protected override void CalculateAttribute(IObjectField of, StepString step) {
            // The attribute name selects the case; names not matched here fall through to the
            // CONTRACT implementation.
            var name = ((IAttribute )of.Description).Name;
            switch (name) {
                case aTotalCost:
                    var totalCost = 0m;
                    foreach(EVENT_SERVICE item in this.EventServices) {
                        // Each line is rounded to two places before summing, using Math.Round's
                        // default to-even rule: 2 × 1500.00 × (1 − 0.10) = 2700.00, and a raw
                        // 0.125 becomes 0.12.
                        totalCost += Math.Round(item.ServiceCount.Value * item.Cost.Value * (1m - item.Coefficient.Value), 2);
                    }
                    of.Value = totalCost;
                    break;
                case aDiscountSize:
                    // The discount is ServiceCount × Cost × Coefficient per service line. For
                    // example, 3 × 1000.00 × 0.15 = 450.00. Lines with an empty cost or
                    // coefficient add nothing.
                    var discountSize = 0m;
                    foreach (EVENT_SERVICE item in this.EventServices) {
                        // Nullness is read through the ObjectField_ view of the field, since the
                        // typed Value alone is used for the arithmetic.
                        if (((ObjectField_)item.Cost).IsNull || ((ObjectField_)item.Coefficient).IsNull) { continue; }
                        discountSize += Math.Round(item.ServiceCount.Value * item.Cost.Value * item.Coefficient.Value, 2);
                    }
                    of.Value = discountSize;
                    break;
                case aTotalCostStr:
                    // The spelled-out form is built from the TotalCost attribute value, so it
                    // follows whatever the aTotalCost case yields.
                    var sTC = (Decimal )this.GetAttribute(siaTotalCost);
                    // The three noun forms for each unit cover singular, few and many, for example
                    // 1 рубль, 2 рубля, 5 рублей. Trim strips surrounding whitespace from the
                    // result.
                    of.Value = RusNumber.RusCurrency.Str(sTC, true, "рубль", "рубля", "рублей", "копейка", "копейки", "копеек").Trim();
                    break;
                case cContractTemplateFiles:
                    // Only the first calculation after construction or OnReset builds the list;
                    // later calls reuse the cached objects.
                    if (this._ContractTemplateFiles == null) {
                        // Groups template files by the medical service ID of each event service
                        // line, sized for one entry per line.
                        var medicalServices = new Dictionary<Guid, List<CONTRACT_TEMPLATE_FILE>>(EventServices.Count);
                        foreach(EVENT_SERVICE item in this.EventServices) {
                            List<CONTRACT_TEMPLATE_FILE> items;
                            // Reads the ID through item.MedicalService, so every line needs a
                            // medical service set; a null reference here throws
                            // NullReferenceException.
                            if (!medicalServices.TryGetValue(item.MedicalService.MedicalServiceID.Value, out items)) {
                                items = new List<CONTRACT_TEMPLATE_FILE>();
                                medicalServices.Add(item.MedicalService.MedicalServiceID.Value, items);
                            }
                            // For every line, including lines that share an ID, all of the
                            // contract template's files are appended to that ID's list. With
                            // services A and B and files F1, F2, both A and B hold [F1, F2].
                            foreach (CONTRACT_TEMPLATE_FILE m in this.ContractTemplate.ContractTemplateFiles) {
                                // These writes touch the template file objects themselves, so each
                                // line resets Count and Print on the same shared objects.
                                m.Count.Value = 1;
                                m.Print.Value = false;
                                items.Add(m);
                            }
                        }
                        this._ContractTemplateFiles = new List<BaseObject>();
                        foreach(var entry in medicalServices) {
                            foreach (CONTRACT_TEMPLATE_FILE m in entry.Value) {
                                // A file is marked for printing when any of its medical-service
                                // links names a service that appears among this contract's event
                                // services.
                                foreach(MEDICAL_SERVICE_CONTRACT_TEMPLATE item in m.MedicalServiceContractTemplates) {
                                    if (medicalServices.ContainsKey(item.MedicalService.MedicalServiceID.Value)) {
                                        // Print is set on the shared object, so once true it stays
                                        // true for every place that object appears in the cache.
                                        m.Print.Value = true;
                                        break;
                                    }
                                }
                                // Flattening the groups adds each file object once per list it
                                // sits in; in the A/B example the cache is F1, F2, F1, F2.
                                this._ContractTemplateFiles.Add(m);
                            }
                        }
                    }
                    // The cached objects are appended to the field's current child list, not
                    // stored in a new one.
                    var result = (ChildList)of.Value;
                    foreach (var f in this._ContractTemplateFiles) { result.Add(f); }
                    // Orders the combined list by the template files' Priority attribute.
                    result.Sort(new LexemList(
                        CONTRACT_TEMPLATE_FILE.siaPriority));
                    break;
                default:
                    // Other attributes keep the behaviour defined by CONTRACT.
                    base.CalculateAttribute(of, step);
                    break;
            }
        }
    }
}
