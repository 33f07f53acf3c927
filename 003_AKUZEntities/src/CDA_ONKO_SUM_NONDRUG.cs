namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using Common = PriteTra.Common;
    using Expression = PriteTra.Expression;

    /// <summary>
    /// CDA_ONKO_SUM_NONDRUG - Немедикаментозное лечение
    /// </summary>
    [Serializable()]
    public class CDA_ONKO_SUM_NONDRUG : AKUZDataObject
    {
        /// <summary>
        /// Поле: CdaOnkoSumNondrugID - identity
        /// </summary>
        public const string aCdaOnkoSumNondrugID = "CdaOnkoSumNondrugID";

        /// <summary>
        /// Ключ: CdaOnkoSumNondrugID - identity
        /// </summary>
        public static readonly Expression.StepString siaCdaOnkoSumNondrugID = new Expression.StepString("CdaOnkoSumNondrugID");

        /// <summary>
        /// Свойство: CdaOnkoSumNondrugID - identity<br />
        /// Описание: identity
        /// </summary>
        public Common.Fields.GuidField CdaOnkoSumNondrugID
        {
            // This entity overrides neither GetRequiredAttributes nor InternalValidate, so all of
            // its checks come from AKUZDataObject. The ID cast below throws if the field under
            // this name is not a GuidField.
            get
            {
                return (Common.Fields.GuidField) Fields[aCdaOnkoSumNondrugID];
            }
        }
    
        /// <summary>
        /// Поле: DateBegin - DateBegin
        /// </summary>
        public const string aDateBegin = "DateBegin";

        /// <summary>
        /// Ключ: DateBegin - DateBegin
        /// </summary>
        public static readonly Expression.StepString siaDateBegin = new Expression.StepString("DateBegin");

        /// <summary>
        /// Свойство: DateBegin - DateBegin<br />
        /// Описание: DateBegin
        /// </summary>
        public Common.Fields.DateTimeField DateBegin
        {
            get
            {
                // Start date of the non-drug treatment, held in a DateTimeField. This class sets
                // no rule tying it to DateEnd.
                return (Common.Fields.DateTimeField) Fields[aDateBegin];
            }
        }
    
        /// <summary>
        /// Поле: DateEnd - DateEnd
        /// </summary>
        public const string aDateEnd = "DateEnd";

        /// <summary>
        /// Ключ: DateEnd - DateEnd
        /// </summary>
        public static readonly Expression.StepString siaDateEnd = new Expression.StepString("DateEnd");

        /// <summary>
        /// Свойство: DateEnd - DateEnd<br />
        /// Описание: DateEnd
        /// </summary>
        public Common.Fields.DateTimeField DateEnd
        {
            get
            {
                // Independent of DateBegin. No ordering between the two dates is checked in this
                // class, and either may be left unset as far as this code goes.
                return (Common.Fields.DateTimeField) Fields[aDateEnd];
            }
        }
    
        /// <summary>
        /// Поле: Signature - Signature
        /// </summary>
        public const string aSignature = "Signature";

        /// <summary>
        /// Ключ: Signature - Signature
        /// </summary>
        public static readonly Expression.StepString siaSignature = new Expression.StepString("Signature");

        /// <summary>
        /// Свойство: Signature - Signature<br />
        /// Описание: Signature
        /// </summary>
        public Common.Fields.StringField Signature
        {
            get
            {
                // Held as text in a StringField. This class neither parses nor verifies its
                // contents.
                return (Common.Fields.StringField) Fields[aSignature];
            }
        }
    
        /// <summary>
        /// Связь: EhrRus5p7qt9v2nb - EHR_RUS_5P7QT9V2NB<br />
        /// Описание: EHR_RUS_5P7QT9V2NB
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

        /// <summary>
        /// Ключ: EhrRus5p7qt9v2nb - EHR_RUS_5P7QT9V2NB
        /// </summary>
        public static readonly Expression.StepString sipEhrRus5p7qt9v2nb = new Expression.StepString("EhrRus5p7qt9v2nb");

        /// <summary>
        /// Свойство: EhrRus5p7qt9v2nb - EHR_RUS_5P7QT9V2NB<br />
        /// Описание: EHR_RUS_5P7QT9V2NB
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            // Writes the linked object into the reference field keyed by pEhrRus5p7qt9v2nb. The
            // getter reads the same key, so renaming the constant affects both.
            set
            {
                ((Common.Fields.ObjectField)Fields[pEhrRus5p7qt9v2nb]).Value = (EHR.Entities.EHR_RUS_5P7QT9V2NB)value;
            }
            get
            {
                // A null stored value comes back as null. A stored object of another type makes
                // the cast throw InvalidCastException.
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB) ((Common.Fields.ObjectField)Fields[pEhrRus5p7qt9v2nb]).Value;
            }
        }
    
        /// <summary>
        /// Связь: CdaOnkoSectionSum - CDA_ONKO_SECTION_SUM<br />
        /// Описание: CDA_ONKO_SECTION_SUM
        /// </summary>
        public const string pCdaOnkoSectionSum = "CdaOnkoSectionSum";

        /// <summary>
        /// Ключ: CdaOnkoSectionSum - CDA_ONKO_SECTION_SUM
        /// </summary>
        public static readonly Expression.StepString sipCdaOnkoSectionSum = new Expression.StepString("CdaOnkoSectionSum");

        /// <summary>
        /// Свойство: CdaOnkoSectionSum - Описание объекта описание временной диаграммы<br />
        /// Описание: CDA_ONKO_SECTION_SUM
        /// </summary>
        public CDA_ONKO_SECTION_SUM CdaOnkoSectionSum
        {
            // Sets the owning summary section. The getter reads it back through the same
            // pCdaOnkoSectionSum key.
            set
            {
                ((Common.Fields.ObjectField)Fields[pCdaOnkoSectionSum]).Value = (CDA_ONKO_SECTION_SUM)value;
            }
            get
            {
                // Returns null when no section has been linked. The cast throws only if some other
                // type was stored.
                return (CDA_ONKO_SECTION_SUM) ((Common.Fields.ObjectField)Fields[pCdaOnkoSectionSum]).Value;
            }
        }
    
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Немедикаментозное лечение";

        /// <summary>
        /// Сущность: AKUZ.CDA_ONKO_SUM_NONDRUG - CDA_ONKO_SUM_NONDRUG
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_SUM_NONDRUG";
    
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_ONKO_SUM_NONDRUG() : 
            base("AKUZ.CDA_ONKO_SUM_NONDRUG")
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SUM_NONDRUG(string DataName) : 
            base(DataName)
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SUM_NONDRUG(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor. It carries no extra state, so all data is restored by the
        /// base.
        /// </summary>
        protected CDA_ONKO_SUM_NONDRUG(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
        {
            // Factory the framework calls so that objects built from a description and key are of
            // this class.
            return new CDA_ONKO_SUM_NONDRUG(od, apartment, pkValue);
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject()
        {
            // Uses base.DataName rather than _Entity, so the new object keeps whatever entity name
            // this one carries.
            return new CDA_ONKO_SUM_NONDRUG(base.DataName);
        }
        
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SUM_NONDRUG GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // With no apartment, the static base lookup is used. Otherwise the apartment creates
            // the instance. The cast throws if _Entity resolves to another class.
            if (apartment == null)
            {
                return (CDA_ONKO_SUM_NONDRUG) GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_ONKO_SUM_NONDRUG)apartment.GetInstance(_Entity, isNew);
            } 
        }
    
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SUM_NONDRUG GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
        
            if (apartment == null)
            {
                // Same apartment rule, looked up by primary key. Nothing here checks whether the
                // key exists.
                return (CDA_ONKO_SUM_NONDRUG) GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ONKO_SUM_NONDRUG)apartment.GetInstance(_Entity, primaryKey);
            }
        }
    
    }
    
}
