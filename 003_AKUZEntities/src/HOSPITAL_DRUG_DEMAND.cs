/*
 * Holds one drug line of a hospital drug request. It links to the parent `HOSPITAL_DRUG_REQUEST`,
 * which lists these lines as `HospitalDrugDemands`, and to a `HOSPITAL_REQUEST_CATALOG` item.
 * Twelve monthly decimal quantities sit beside integer period and requested quantities and a
 * free-text comment. `Initialize` zeroes every numeric field on a new instance.
 * `GetRequiredAttributes` adds `Comment` to the attributes needed in a style context. `GetStyle`
 * then colours a line red whenever that comment is present.
 */
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Description;
    using RequiredAttributeContext = PriteTra.RequiredAttributeContext;
    
    /// <summary>
    /// Потребность в препарате по заявке в стационаре.
    /// </summary>
    #region
    [Serializable]
    public class HOSPITAL_DRUG_DEMAND: AKUZDataObject {
        
        /// <summary>
        /// Name constants are the keys into `Fields`. The `sia`/`sip` paths below repeat them as
        /// literals, so both places must change together.
        /// </summary>
        public const string aHospitalDrugDemandID = "HospitalDrugDemandID"; /// <summary>Идентификатор (ID)</summary>
        /// <summary>
        /// `DemandOnPeriod` and `RequestQuantity` are integer fields, while the month attributes
        /// are decimal fields.
        /// </summary>
        public const string aDemandOnPeriod = "DemandOnPeriod"; /// <summary>Потребность сек. расч. период</summary>
        public const string aRequestQuantity = "RequestQuantity"; /// <summary>Заявленная потребность</summary>
        public const string aComment = "Comment"; /// <summary>Комментарий к заявке</summary>
        /// <summary>
        /// One constant per calendar month, `Mont1` through `Mont12`. Each has a typed property and
        /// is set to 0 in `Initialize`.
        /// </summary>
        public const string aMont1 = "Mont1"; /// <summary>1 месяц</summary>
        public const string aMont2 = "Mont2"; /// <summary>2 месяц</summary>
        public const string aMont3 = "Mont3"; /// <summary>3 месяц</summary>
        public const string aMont4 = "Mont4"; /// <summary>4 месяц</summary>
        public const string aMont5 = "Mont5"; /// <summary>5 месяц</summary>
        public const string aMont6 = "Mont6"; /// <summary>6 месяц</summary>
        public const string aMont7 = "Mont7"; /// <summary>7 месяц</summary>
        public const string aMont8 = "Mont8"; /// <summary>8 месяц</summary>
        public const string aMont9 = "Mont9"; /// <summary>9 месяц</summary>
        public const string aMont10 = "Mont10"; /// <summary>10 месяц</summary>
        public const string aMont11 = "Mont11"; /// <summary>11 месяц</summary>
        public const string aMont12 = "Mont12"; /// <summary>12 месяц</summary>
        /// <summary>
        /// `Sum` has a name constant and a `siaSum` path but no typed property in this class, so it
        /// is reached only through `Fields[aSum]`.
        /// </summary>
        public const string aSum = "Sum"; /// <summary>Сумма</summary>
        /// <summary>
        /// Reference to the parent request. The request holds these demands in its
        /// `HospitalDrugDemands` child list.
        /// </summary>
        public const string pHospitalDrugRequest = "HospitalDrugRequest"; /// <summary>Заявка на лекарственное обеспечение в стационаре</summary>
        public const string pHospitalRequestCatalog = "HospitalRequestCatalog"; /// <summary>Лекарственный препарат</summary>

        public new const string ObjectDescription = "Потребность в препарате по заявке в стационаре";
        /// <summary>
        /// Used by the base constructor and every `GetInstance` call; it must match the entity's
        /// description name.
        /// </summary>
        public new const string _Entity = "AKUZ.HOSPITAL_DRUG_DEMAND";
        
        /// <summary>Подготовить описание объекта для сериализации.</summary>
        public HOSPITAL_DRUG_DEMAND() : base(_Entity) {}
        
        /// <summary>
        /// Called by the parameterless `KernelGetObject` to create another instance with the same
        /// `DataName`.
        /// </summary>
        protected HOSPITAL_DRUG_DEMAND(string DataName) : base(DataName) { 
        }
        
        /// <summary>
        /// Builds an instance bound to a description, an apartment and a primary key. It is used by
        /// the matching `KernelGetObject` override.
        /// </summary>
        protected HOSPITAL_DRUG_DEMAND(IObjectDescription od, Apartment apartment, object pkValue):
                base(od, apartment, pkValue) {
        }
        /// <summary>
        /// Deserialization constructor; the base restores all state.
        /// </summary>
        protected HOSPITAL_DRUG_DEMAND(SerializationInfo info, StreamingContext context):
                base(info, context) { }
        
        /// <summary>
        /// Makes base-class creation return this concrete type, so the casts in `GetInstance`
        /// succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,
                Apartment apartment, object pkValue) {
            return new HOSPITAL_DRUG_DEMAND(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new HOSPITAL_DRUG_DEMAND(DataName);
        }
        
        /// <summary>
        /// The identifier is a `GuidField`; the cast throws if the described field has another
        /// type.
        /// </summary>
        public new GuidField HospitalDrugDemandID {
            get {
                return (GuidField)Fields[aHospitalDrugDemandID];
            }
        }

        
        /// <summary>
        /// Integer field; `Initialize` sets it to 0 so a new demand never starts out null.
        /// </summary>
        public new IntField DemandOnPeriod {
            get {
                return (IntField)Fields[aDemandOnPeriod];
            }
        }
        
        public new IntField RequestQuantity {
            get {
                return (IntField)Fields[aRequestQuantity];
            }
        }
        
        /// <summary>
        /// `Comment` stays null after `Initialize`. Only a non-null value switches the row colour
        /// in `GetStyle`.
        /// </summary>
        public new StringField Comment {
            get {
                return (StringField)Fields[aComment];
            }
        }
        
        /// <summary>
        /// Monthly quantities are decimal fields; all twelve start at 0 on a new instance.
        /// </summary>
        public new DecimalField Mont1 {
            get {
                return (DecimalField)Fields[aMont1];
            }
        }
        
        public new DecimalField Mont2 {
            get {
                return (DecimalField)Fields[aMont2];
            }
        }
        
        public new DecimalField Mont3 {
            get {
                return (DecimalField)Fields[aMont3];
            }
        }
        
        public new DecimalField Mont4 {
            get {
                return (DecimalField)Fields[aMont4];
            }
        }
        
        public new DecimalField Mont5 {
            get {
                return (DecimalField)Fields[aMont5];
            }
        }
        
        public new DecimalField Mont6 {
            get {
                return (DecimalField)Fields[aMont6];
            }
        }
        
        public new DecimalField Mont7 {
            get {
                return (DecimalField)Fields[aMont7];
            }
        }
        
        public new DecimalField Mont8 {
            get {
                return (DecimalField)Fields[aMont8];
            }
        }
        
        public new DecimalField Mont9 {
            get {
                return (DecimalField)Fields[aMont9];
            }
        }
        
        public new DecimalField Mont10 {
            get {
                return (DecimalField)Fields[aMont10];
            }
        }
        
        public new DecimalField Mont11 {
            get {
                return (DecimalField)Fields[aMont11];
            }
        }
        
        public new DecimalField Mont12 {
            get {
                return (DecimalField)Fields[aMont12];
            }
        }
        

        /// <summary>
        /// Getter casts the referenced object to `HOSPITAL_DRUG_REQUEST`; setter stores the given
        /// request as the parent.
        /// </summary>
        public new HOSPITAL_DRUG_REQUEST HospitalDrugRequest {
            get {
                return (HOSPITAL_DRUG_REQUEST)Fields[pHospitalDrugRequest].Value;
            }
            set {
			    Fields[pHospitalDrugRequest].Value = value;
            }
        }
        
        /// <summary>
        /// Getter casts the referenced object to `HOSPITAL_REQUEST_CATALOG`; setter stores the
        /// chosen catalog item.
        /// </summary>
        public new HOSPITAL_REQUEST_CATALOG HospitalRequestCatalog {
            get {
                return (HOSPITAL_REQUEST_CATALOG)Fields[pHospitalRequestCatalog].Value;
            }
            set {
			    Fields[pHospitalRequestCatalog].Value = value;
            }
        }


        /// <summary>Получить экземпляр сущности.</summary>
        /// <returns>Экземпляр сущности.</returns>
		public new static HOSPITAL_DRUG_DEMAND GetInstance(bool isNew = true, Apartment apartment = null) {
            // Without an apartment the default `BaseObject.GetInstance` is used; otherwise the
            // given apartment creates the instance.
            if (apartment == null) {
                return (HOSPITAL_DRUG_DEMAND)BaseObject.GetInstance(_Entity, isNew);
            }

            return (HOSPITAL_DRUG_DEMAND)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить экземпляр.</summary>
		/// <param name="primaryKey">Первичный ключ.</param>
        /// <returns>Экземпляр.</returns>
		public new static HOSPITAL_DRUG_DEMAND GetInstance(object primaryKey, Apartment apartment = null) {
            // Same routing as above, but for loading by primary key.
            if (apartment == null) {
                return (HOSPITAL_DRUG_DEMAND)BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (HOSPITAL_DRUG_DEMAND)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Условие связанное с полем HospitalDrugDemandID.
        /// </summary>
        public static readonly StepString siaHospitalDrugDemandID = new StepString("HospitalDrugDemandID");
        /// <summary>
        /// Условие связанное с полем DemandOnPeriod.
        /// </summary>
        public static readonly StepString siaDemandOnPeriod = new StepString("DemandOnPeriod");
        /// <summary>
        /// Условие связанное с полем RequestQuantity.
        /// </summary>
        public static readonly StepString siaRequestQuantity = new StepString("RequestQuantity");
        /// <summary>
        /// Условие связанное с полем Comment.
        /// </summary>
        public static readonly StepString siaComment = new StepString("Comment");
        /// <summary>
        /// Условие связанное с полем Mont1.
        /// </summary>
        public static readonly StepString siaMont1 = new StepString("Mont1");
        /// <summary>
        /// Условие связанное с полем Mont2.
        /// </summary>
        public static readonly StepString siaMont2 = new StepString("Mont2");
        /// <summary>
        /// Условие связанное с полем Mont3.
        /// </summary>
        public static readonly StepString siaMont3 = new StepString("Mont3");
        /// <summary>
        /// Условие связанное с полем Mont4.
        /// </summary>
        public static readonly StepString siaMont4 = new StepString("Mont4");
        /// <summary>
        /// Условие связанное с полем Mont5.
        /// </summary>
        public static readonly StepString siaMont5 = new StepString("Mont5");
        /// <summary>
        /// Условие связанное с полем Mont6.
        /// </summary>
        public static readonly StepString siaMont6 = new StepString("Mont6");
        /// <summary>
        /// Условие связанное с полем Mont7.
        /// </summary>
        public static readonly StepString siaMont7 = new StepString("Mont7");
        /// <summary>
        /// Условие связанное с полем Mont8.
        /// </summary>
        public static readonly StepString siaMont8 = new StepString("Mont8");
        /// <summary>
        /// Условие связанное с полем Mont9.
        /// </summary>
        public static readonly StepString siaMont9 = new StepString("Mont9");
        /// <summary>
        /// Условие связанное с полем Mont10.
        /// </summary>
        public static readonly StepString siaMont10 = new StepString("Mont10");
        /// <summary>
        /// Условие связанное с полем Mont11.
        /// </summary>
        public static readonly StepString siaMont11 = new StepString("Mont11");
        /// <summary>
        /// Условие связанное с полем Mont12.
        /// </summary>
        public static readonly StepString siaMont12 = new StepString("Mont12");
        /// <summary>
        /// Условие связанное с полем Sum.
        /// </summary>
        public static readonly StepString siaSum = new StepString("Sum");
        /// <summary>
        /// Условие связанное с полем HospitalDrugRequest (HOSPITAL_DRUG_REQUEST).
        /// </summary>
        public static readonly StepString sipHospitalDrugRequest = new StepString("HospitalDrugRequest");
        /// <summary>
        /// Условие связанное с полем HospitalRequestCatalog (HOSPITAL_REQUEST_CATALOG).
        /// </summary>
        public static readonly StepString sipHospitalRequestCatalog = new StepString("HospitalRequestCatalog");

        /// <summary>
        /// Runs `base.Initialize()` first so base defaults are applied before this class sets its
        /// own. Afterwards `DemandOnPeriod`, `RequestQuantity` and `Mont1`–`Mont12` hold 0.
        /// `Comment` and `Sum` are not touched.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Assigning 0 rather than leaving null means a new line starts with all counts and
            // every month at zero.
            this.DemandOnPeriod.Value = 0;
            this.RequestQuantity.Value = 0;
            this.Mont1.Value = 0;
            this.Mont2.Value = 0;
            this.Mont3.Value = 0;
            this.Mont4.Value = 0;
            this.Mont5.Value = 0;
            this.Mont6.Value = 0;
            this.Mont7.Value = 0;
            this.Mont8.Value = 0;
            this.Mont9.Value = 0;
            this.Mont10.Value = 0;
            this.Mont11.Value = 0;
            this.Mont12.Value = 0;
        }

        /// <summary>
        /// Extends the base list of attributes for a context. It returns the same collection the
        /// base produced, with `Comment` appended only for a style context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Only a `PriteTra.StyleContext` gets `Comment` added; every other context receives
            // the base list unchanged. This puts the comment among the requested attributes when
            // styles are computed.
            if (context is PriteTra.StyleContext)
            {
                paths.Add(HOSPITAL_DRUG_DEMAND.siaComment);
            }
            return paths;
        }

        /// <summary>
        /// Only the `"COLOR_TYPE"` style is overridden. For example, `styleType` `"COLOR_TYPE"`
        /// with a non-null `Comment` returns `"RED"`. The same style type with a null comment falls
        /// through to the base. Any other style type always uses the base result, whatever the
        /// comment holds.
        /// </summary>
        public override string GetStyle(string styleType, string context)
        {
            // Tests `IsNull` on `Comment`, which `GetRequiredAttributes` adds to the attributes
            // requested in a style context.
            if (styleType == "COLOR_TYPE" && !this.Comment.IsNull)
            {
                return "RED";
            }
            return base.GetStyle(styleType, context);
        }
    }
    #endregion
}
