using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Description;
    
    /// <summary>
    /// Запись федерального регистра
    /// </summary>
    #region
    [Serializable]public class FR_RECORD: AKUZDataObject {
        
        /// <summary>
        /// Attribute names used as keys into Fields. Each must equal the attribute name in the
        /// entity's description. The sia/sip StepString below repeats the same text, so a rename
        /// has to change both.
        /// </summary>
        public const String aFrRecordID = "FrRecordID"; /// <summary>Идентификатор (ID)</summary>
        public const String aDeleted = "Deleted"; /// <summary>Удалено</summary>
        public const String aDateBegin = "DateBegin"; /// <summary>Дата включения в регистр</summary>
        public const String aDateEnd = "DateEnd"; /// <summary>Дата исключения из регистра</summary>
        public const String aNSU = "NSU"; /// <summary>Мер соц. поддержки</summary>
        public const String aDateNsuBegin = "DateNsuBegin"; /// <summary>Дата вкл. в меры соц. подд.</summary>
        public const String aDateNsuEnd = "DateNsuEnd"; /// <summary>Дата искл. из мер соц. подд.</summary>
        public const String aNsus = "Nsus"; /// <summary>мер соц. подд.</summary>
        public const String aVersion = "Version"; /// <summary>Версия данных</summary>
        public const String aUpdateDate = "UpdateDate"; /// <summary>Дата внесения изменения</summary>
        /// <summary>
        /// Reference attribute: unlike the a-constants, its property exposes the stored SNILS
        /// object through the field's Value instead of the field wrapper.
        /// </summary>
        public const String pSnils = "Snils"; /// <summary>Пациент</summary>
        
        public new const String ObjectDescription = "Запись регистра фед. льготников";
        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance call below; it is
        /// the only link between this class and its description.
        /// </summary>
        public new const String _Entity = "AKUZ.FR_RECORD";
        
        /// <summary>Подготовить описание объекта для сериализации.</summary>
        public FR_RECORD() : base(_Entity) {}
        
        /// <summary>
        /// Used by the parameterless KernelGetObject to create another instance under the same data
        /// name.
        /// </summary>
        protected FR_RECORD(string DataName) : base(DataName) { 
        }
        
        /// <summary>
        /// Used by the factory override below to build an instance bound to a description, an
        /// apartment and a primary key.
        /// </summary>
        protected FR_RECORD(IObjectDescription od, Apartment apartment, object pkValue):
                base(od, apartment, pkValue) {
        }
        protected FR_RECORD(SerializationInfo info, StreamingContext context):
                base(info, context) { }
        
        /// <summary>
        /// Both factory overrides must return FR_RECORD, because GetInstance casts whatever the
        /// base or the apartment produces to FR_RECORD, and any other type would throw
        /// InvalidCastException.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,
                Apartment apartment, object pkValue) {
            return new FR_RECORD(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new FR_RECORD(DataName);
        }
        
        /// <summary>
        /// Typed accessors return the field objects, not values; callers read Value and check
        /// IsNull themselves.
        /// </summary>
        public new GuidField FrRecordID {
            get {
                return (GuidField)Fields[aFrRecordID];
            }
        }

        
        public new BoolField Deleted {
            get {
                return (BoolField)Fields[aDeleted];
            }
        }

        
        public new DateTimeField DateBegin {
            get {
                return (DateTimeField)Fields[aDateBegin];
            }
        }

        
        public new DateTimeField DateEnd {
            get {
                return (DateTimeField)Fields[aDateEnd];
            }
        }

        
        public new BoolField NSU {
            get {
                return (BoolField)Fields[aNSU];
            }
        }

        
        public new DateTimeField DateNsuBegin {
            get {
                return (DateTimeField)Fields[aDateNsuBegin];
            }
        }

        
        public new DateTimeField DateNsuEnd {
            get {
                return (DateTimeField)Fields[aDateNsuEnd];
            }
        }

        
        public new BoolField Nsus {
            get {
                return (BoolField)Fields[aNsus];
            }
        }

        
        public new IntField Version {
            get {
                return (IntField)Fields[aVersion];
            }
        }

        
        public new DateTimeField UpdateDate {
            get {
                return (DateTimeField)Fields[aUpdateDate];
            }
        }

        
        /// <summary>
        /// The getter casts Value directly, so a stored value of another type throws
        /// InvalidCastException; a null value comes back as null.
        /// </summary>
        public new SNILS Snils {
            get {
                return (SNILS)Fields[pSnils].Value;
            }
            set {
			    Fields[pSnils].Value = value;
            }
        }


        /// <summary>Получить экземпляр сущности.</summary>
        /// <returns>Экземпляр сущности.</returns>
		public new static FR_RECORD GetInstance(bool isNew = true, Apartment apartment = null) {
            // Without an apartment the static BaseObject factory is used; with one, the instance
            // is created by that apartment. isNew defaults to true.
            if (apartment == null) {
                return (FR_RECORD)BaseObject.GetInstance(_Entity, isNew);
            }

            return (FR_RECORD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получить экземпляр.</summary>
		/// <param name="primaryKey">Первичный ключ.</param>
        /// <returns>Экземпляр.</returns>
		public new static FR_RECORD GetInstance(object primaryKey, Apartment apartment = null) {
            // Same split for loading by primary key; the key is passed through unchanged.
            if (apartment == null) {
                return (FR_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (FR_RECORD)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Условие связанное с полем FrRecordID.
        /// </summary>
        public static readonly StepString siaFrRecordID = new StepString("FrRecordID");
        /// <summary>
        /// Условие связанное с полем Deleted.
        /// </summary>
        public static readonly StepString siaDeleted = new StepString("Deleted");
        /// <summary>
        /// Условие связанное с полем DateBegin.
        /// </summary>
        public static readonly StepString siaDateBegin = new StepString("DateBegin");
        /// <summary>
        /// Условие связанное с полем DateEnd.
        /// </summary>
        public static readonly StepString siaDateEnd = new StepString("DateEnd");
        /// <summary>
        /// Условие связанное с полем NSU.
        /// </summary>
        public static readonly StepString siaNSU = new StepString("NSU");
        /// <summary>
        /// Условие связанное с полем DateNsuBegin.
        /// </summary>
        public static readonly StepString siaDateNsuBegin = new StepString("DateNsuBegin");
        /// <summary>
        /// Условие связанное с полем DateNsuEnd.
        /// </summary>
        public static readonly StepString siaDateNsuEnd = new StepString("DateNsuEnd");
        /// <summary>
        /// Условие связанное с полем Nsus.
        /// </summary>
        public static readonly StepString siaNsus = new StepString("Nsus");
        /// <summary>
        /// Условие связанное с полем Version.
        /// </summary>
        public static readonly StepString siaVersion = new StepString("Version");
        /// <summary>
        /// Условие связанное с полем UpdateDate.
        /// </summary>
        public static readonly StepString siaUpdateDate = new StepString("UpdateDate");
        /// <summary>
        /// Условие связанное с полем Snils (SNILS).
        /// </summary>
        public static readonly StepString sipSnils = new StepString("Snils");
    }
    #endregion
}
