/*
 * Describes a drug release form grouped by MNN and computes the remaining quantity available to a
 * recipient. Each typed property reads the entry in `Fields` under its name constant. Scalar
 * attributes hand back the field object itself. The `Mnn`, `DoseView`, `VolumeView` and
 * `WeightView` references read and write the linked object through `Value`. `GetInstance` either
 * creates or loads an instance, in the given apartment or through `BaseObject`. Both `GetRest`
 * overloads ask for the parameterized `Rest` attribute with the same five arguments in the same
 * order. They return -1 when no value comes back.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PHARM.Entities;

namespace AKUZ.Entities
{
    using System.Data;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Description;
    
    /// <summary>Форма выпуска лекарственного средства сгруппированных по МНН.</summary>
    #region
    [Serializable]public class GROUPED_DRUG_FORM: AKUZDataObject {

        /// <summary>
        /// These constants are the keys into `Fields`. The `sia`/`sip` paths at the end of the
        /// class repeat the same names as literals, so renaming an attribute means changing both
        /// places.
        /// </summary>
        public const String aGroupedDrugFormID = "GroupedDrugFormID"; /// <summary>Идентификатор (ID)</summary>
        public const String aDose = "Dose"; /// <summary>Доза</summary>
        public const String aDoseCount = "DoseCount"; /// <summary>Доза число</summary>
        public const String aDoses = "Doses"; /// <summary>Доза число</summary>
        public const String aWeigth = "Weigth"; /// <summary>Вес</summary>
        public const String aVolume = "Volume"; /// <summary>Объём</summary>
        public const String aIsMI = "IsMI"; /// <summary>Изделие медицинского назначения</summary>
        public const String aRest = "Rest"; /// <summary>Остаток доступный получателю</summary>
        /// <summary>
        /// The p-prefixed names are references to other entities; their properties expose the
        /// referenced object rather than a field wrapper.
        /// </summary>
        public const String pMnn = "Mnn"; /// <summary>Многокомпонентное наименование</summary>
        public const String pDoseView = "DoseView"; /// <summary>Тип дозы</summary>
        public const String pVolumeView = "VolumeView"; /// <summary>Тип объёма</summary>
        public const String pWeightView = "WeightView"; /// <summary>Тип веса</summary>

        public new const String ObjectDescription = "Форма выпуска лекарственного средства сгруппированных по МНН";
        /// <summary>
        /// Passed to the base constructor and to every `GetInstance` lookup, so it must match the
        /// entity's description name.
        /// </summary>
        public new const String _Entity = "AKUZ.GROUPED_DRUG_FORM";

        /// <summary>Подготовить описание объекта для сериализации.</summary>
        public GROUPED_DRUG_FORM() : base(_Entity) {}

        /// <summary>
        /// Used by the parameterless `KernelGetObject` to build another instance under the same
        /// `DataName`.
        /// </summary>
        protected GROUPED_DRUG_FORM(string DataName) : base(DataName) { 
        }
        
        protected GROUPED_DRUG_FORM(IObjectDescription od, Apartment apartment, object pkValue):
                base(od, apartment, pkValue) {
        }
        /// <summary>
        /// Deserialization constructor; all restoring is done by the base.
        /// </summary>
        protected GROUPED_DRUG_FORM(SerializationInfo info, StreamingContext context):
                base(info, context) { }
        
        /// <summary>
        /// Lets base-class creation code produce a `GROUPED_DRUG_FORM` rather than a plain base
        /// object, so the casts in `GetInstance` hold.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,
                Apartment apartment, object pkValue) {
            return new GROUPED_DRUG_FORM(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new GROUPED_DRUG_FORM(DataName);
        }

        
        /// <summary>
        /// The key field is a `StringField` here; each cast throws `InvalidCastException` if the
        /// described field has another type.
        /// </summary>
        public new StringField GroupedDrugFormID {
            get {
                return (StringField)Fields[aGroupedDrugFormID];
            }
        }

        
        public new StringField Dose {
            get {
                return (StringField)Fields[aDose];
            }
        }

        
        public new IntField DoseCount {
            get {
                return (IntField)Fields[aDoseCount];
            }
        }

        
        public new DecimalField Doses {
            get {
                return (DecimalField)Fields[aDoses];
            }
        }

        
        public new DecimalField Weigth {
            get {
                return (DecimalField)Fields[aWeigth];
            }
        }

        
        public new DecimalField Volume {
            get {
                return (DecimalField)Fields[aVolume];
            }
        }

        
        public new BoolField IsMI {
            get {
                return (BoolField)Fields[aIsMI];
            }
        }

        
        public new DecimalField Rest {
            get {
                return (DecimalField)Fields[aRest];
            }
        }

        
        public new MNN Mnn {
            get {
                return (MNN)Fields[pMnn].Value;
            }
            set {
			    Fields[pMnn].Value = value;
            }
        }

        
        public new DOSE_VIEW DoseView {
            get {
                return (DOSE_VIEW)Fields[pDoseView].Value;
            }
            set {
			    Fields[pDoseView].Value = value;
            }
        }

        
        /// <summary>
        /// `VolumeView` and `WeightView` are typed as `DOSE_VIEW`, the same type as `DoseView`.
        /// </summary>
        public new DOSE_VIEW VolumeView {
            get {
                return (DOSE_VIEW)Fields[pVolumeView].Value;
            }
            set {
			    Fields[pVolumeView].Value = value;
            }
        }

        
        public new DOSE_VIEW WeightView {
            get {
                return (DOSE_VIEW)Fields[pWeightView].Value;
            }
            set {
			    Fields[pWeightView].Value = value;
            }
        }


        /// <summary>Получить экземпляр сущности.</summary>
        /// <returns>Экземпляр сущности.</returns>
		public new static GROUPED_DRUG_FORM GetInstance(bool isNew = true, Apartment apartment = null) {
            // With no apartment, the default `BaseObject.GetInstance` is used; otherwise the
            // apartment creates the instance.
            if (apartment == null) {
                return (GROUPED_DRUG_FORM)BaseObject.GetInstance(_Entity, isNew);
            }

            return (GROUPED_DRUG_FORM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить экземпляр.</summary>
		/// <param name="primaryKey">Первичный ключ.</param>
        /// <returns>Экземпляр.</returns>
		public new static GROUPED_DRUG_FORM GetInstance(object primaryKey, Apartment apartment = null) {
            // Same split as above, but the instance is looked up by primary key.
            if (apartment == null) {
                return (GROUPED_DRUG_FORM)BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (GROUPED_DRUG_FORM)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>Получить остаток, доступный получателю.</summary>
        /// <returns>Остаток или -1, если он не определён.</returns>
        public decimal GetRest(int mnn, PHARMACY pharmacy, DateTime recipeDate, LPU_MAIN lpu, int requestType, IsolationLevel isolationLevel) {
            // Replaces any previously set fetch attributes, so the following `Fetch` loads only
            // `Rest`.
            FetchAttributes = new PathsCollection();
            // The arguments go in this order: MNN code, recipe date, request type, pharmacy code
            // and `LpuID`. The static overload passes them in the same order. `pharmacy` and `lpu`
            // must not be null, because their members are read here.
            FetchAttributes.Add(new StepString(aRest, new LexemList(new ILexem[] {
                new ConstOperand(mnn),
                new ConstOperand(recipeDate),
                new ConstOperand(requestType),
                new ConstOperand(pharmacy.Code.Value),
                new ConstOperand(lpu.LpuID.Value)
            })));
            Fetch(true, false, isolationLevel);
            // A loaded 0 is returned as 0, while a null `Rest` becomes -1. Callers therefore tell
            // "nothing left" from "not determined".
            if (!Rest.IsNull) {
                return Rest.Value;
            }

            return -1m;
        }

        /// <summary>Получить остаток по МНН, доступный получателю.</summary>
        /// <returns>Остаток или -1, если он не определён.</returns>
        public static decimal GetRest(MNN mnn, PHARMACY pharmacy, DateTime recipeDate, LPU_MAIN lpu, int requestType) {
            // The static overload needs no instance. It runs a value query over the entity,
            // filtered by `MNN`.
            QueryValue query = new QueryValue();
            query.EntityName = _Entity;
            // Selects rows whose `Mnn` reference equals the given object. The first `Rest`
            // argument then comes from `mnn.Code.Value`, not from a raw int as in the instance
            // overload.
            query.Condition = new Criterion(sipMnn, new BaseObjectOperand(mnn, (string)null));
            query.Value = new StepString(aRest, new LexemList(new ILexem[] {
                new ConstOperand(mnn.Code.Value),
                new ConstOperand(recipeDate),
                new ConstOperand(requestType),
                new ConstOperand(pharmacy.Code.Value),
                new ConstOperand(lpu.LpuID.Value)
            }));
            // Exactly one matching row is required. Zero rows, or several forms for the same MNN,
            // both throw.
            QueryValueResult result = query.Run();
            if (result.Count != 1) {
                throw new Exception("Препарат не найден.");
            }
            // `result[0,0]` is the single requested value. The cast unboxes it, so a non-null
            // value must already be a boxed `decimal`.
            if (result[0, 0] != null) {
                return (decimal)result[0, 0];
            }

            return -1m;
        }
        /// <summary>
        /// Условие связанное с полем GroupedDrugFormID.
        /// </summary>
        public static readonly StepString siaGroupedDrugFormID = new StepString("GroupedDrugFormID");
        /// <summary>
        /// Условие связанное с полем Dose.
        /// </summary>
        public static readonly StepString siaDose = new StepString("Dose");
        /// <summary>
        /// Условие связанное с полем DoseCount.
        /// </summary>
        public static readonly StepString siaDoseCount = new StepString("DoseCount");
        /// <summary>
        /// Условие связанное с полем Doses.
        /// </summary>
        public static readonly StepString siaDoses = new StepString("Doses");
        /// <summary>
        /// Условие связанное с полем Weigth.
        /// </summary>
        public static readonly StepString siaWeigth = new StepString("Weigth");
        /// <summary>
        /// Условие связанное с полем Volume.
        /// </summary>
        public static readonly StepString siaVolume = new StepString("Volume");
        /// <summary>
        /// Условие связанное с полем IsMI.
        /// </summary>
        public static readonly StepString siaIsMI = new StepString("IsMI");
        /// <summary>
        /// Условие связанное с полем Rest.
        /// </summary>
        public static readonly StepString siaRest = new StepString("Rest");
        /// <summary>
        /// Условие связанное с полем Mnn (MNN).
        /// </summary>
        public static readonly StepString sipMnn = new StepString("Mnn");
        /// <summary>
        /// Условие связанное с полем DoseView (DOSE_VIEW).
        /// </summary>
        public static readonly StepString sipDoseView = new StepString("DoseView");
        /// <summary>
        /// Условие связанное с полем VolumeView (DOSE_VIEW).
        /// </summary>
        public static readonly StepString sipVolumeView = new StepString("VolumeView");
        /// <summary>
        /// Условие связанное с полем WeightView (DOSE_VIEW).
        /// </summary>
        public static readonly StepString sipWeightView = new StepString("WeightView");
    }
    #endregion
}
