namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using Common = PriteTra.Common;
    using Expression = PriteTra.Expression;

    /// <summary>
    /// CDA_ONKO_SUM_VMP - Высокотехнологичная медицинская помощь (онко)
    /// </summary>
    [Serializable()]
    public class CDA_ONKO_SUM_VMP : AKUZDataObject
    {
        /// <summary>
        /// Поле: CdaOnkoSumVmpID - CdaOnkoSumVmpID
        /// </summary>
        public const string aCdaOnkoSumVmpID = "CdaOnkoSumVmpID";

        /// <summary>
        /// Ключ: CdaOnkoSumVmpID - CdaOnkoSumVmpID
        /// </summary>
        public static readonly Expression.StepString siaCdaOnkoSumVmpID = new Expression.StepString("CdaOnkoSumVmpID");

        /// <summary>
        /// Свойство: CdaOnkoSumVmpID - CdaOnkoSumVmpID<br />
        /// Описание: CdaOnkoSumVmpID
        /// </summary>
        public Common.Fields.GuidField CdaOnkoSumVmpID
        {
            // This entity overrides neither GetRequiredAttributes nor InternalValidate, so all of
            // its checks come from AKUZDataObject. The ID cast throws if the field under this name
            // is not a GuidField.
            get
            {
                return (Common.Fields.GuidField) Fields[aCdaOnkoSumVmpID];
            }
        }
    
        /// <summary>
        /// Поле: Number - Number
        /// </summary>
        public const string aNumber = "Number";

        /// <summary>
        /// Ключ: Number - Number
        /// </summary>
        public static readonly Expression.StepString siaNumber = new Expression.StepString("Number");

        /// <summary>
        /// Свойство: Number - Number<br />
        /// Описание: Number
        /// </summary>
        public Common.Fields.StringField Number
        {
            get
            {
                // Held as text in a StringField, so the value may carry leading zeros or non-digit
                // characters. This class does not convert it to a number.
                return (Common.Fields.StringField) Fields[aNumber];
            }
        }
    
        /// <summary>
        /// Поле: VMPBeginDateTime - VMPBeginDateTime
        /// </summary>
        public const string aVMPBeginDateTime = "VMPBeginDateTime";

        /// <summary>
        /// Ключ: VMPBeginDateTime - VMPBeginDateTime
        /// </summary>
        public static readonly Expression.StepString siaVMPBeginDateTime = new Expression.StepString("VMPBeginDateTime");

        /// <summary>
        /// Свойство: VMPBeginDateTime - VMPBeginDateTime<br />
        /// Описание: VMPBeginDateTime
        /// </summary>
        public Common.Fields.DateTimeField VMPBeginDateTime
        {
            get
            {
                // Start of the high-tech care episode. This class sets no rule linking it to
                // VMPEndDateTime.
                return (Common.Fields.DateTimeField) Fields[aVMPBeginDateTime];
            }
        }
    
        /// <summary>
        /// Поле: VMPEndDateTime - VMPEndDateTime
        /// </summary>
        public const string aVMPEndDateTime = "VMPEndDateTime";

        /// <summary>
        /// Ключ: VMPEndDateTime - VMPEndDateTime
        /// </summary>
        public static readonly Expression.StepString siaVMPEndDateTime = new Expression.StepString("VMPEndDateTime");

        /// <summary>
        /// Свойство: VMPEndDateTime - VMPEndDateTime<br />
        /// Описание: VMPEndDateTime
        /// </summary>
        public Common.Fields.DateTimeField VMPEndDateTime
        {
            get
            {
                // Independent of VMPBeginDateTime. No ordering between the two is checked in this
                // class.
                return (Common.Fields.DateTimeField) Fields[aVMPEndDateTime];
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
                // Returns null when nothing is linked. The cast throws only if another type was
                // stored.
                return (CDA_ONKO_SECTION_SUM) ((Common.Fields.ObjectField)Fields[pCdaOnkoSectionSum]).Value;
            }
        }
    
        /// <summary>
        /// Связь: EhrRusOo4khhdi90 - EHR_RUS_OO4KHHDI90<br />
        /// Описание: EHR_RUS_OO4KHHDI90
        /// </summary>
        public const string pEhrRusOo4khhdi90 = "EhrRusOo4khhdi90";

        /// <summary>
        /// Ключ: EhrRusOo4khhdi90 - EHR_RUS_OO4KHHDI90
        /// </summary>
        public static readonly Expression.StepString sipEhrRusOo4khhdi90 = new Expression.StepString("EhrRusOo4khhdi90");

        /// <summary>
        /// Свойство: EhrRusOo4khhdi90 - Описание объекта описание временной диаграммы<br />
        /// Описание: EHR_RUS_OO4KHHDI90
        /// </summary>
        public EHR.Entities.EHR_RUS_OO4KHHDI90 EhrRusOo4khhdi90
        {
            // Stores the linked object under pEhrRusOo4khhdi90. The getter uses the same key, so
            // renaming the constant affects both.
            set
            {
                ((Common.Fields.ObjectField)Fields[pEhrRusOo4khhdi90]).Value = (EHR.Entities.EHR_RUS_OO4KHHDI90)value;
            }
            get
            {
                // A null stored value comes back as null. A stored object of another type makes
                // the cast throw.
                return (EHR.Entities.EHR_RUS_OO4KHHDI90) ((Common.Fields.ObjectField)Fields[pEhrRusOo4khhdi90]).Value;
            }
        }
    
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Высокотехнологичная медицинская помощь (онко)";

        /// <summary>
        /// Сущность: AKUZ.CDA_ONKO_SUM_VMP - CDA_ONKO_SUM_VMP
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_SUM_VMP";
    
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_ONKO_SUM_VMP() : 
            base("AKUZ.CDA_ONKO_SUM_VMP")
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SUM_VMP(string DataName) : 
            base(DataName)
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SUM_VMP(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor. It adds no state, so all data is restored by the base.
        /// </summary>
        protected CDA_ONKO_SUM_VMP(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
        {
            // Factory the framework calls so that objects built from a description and key are of
            // this class.
            return new CDA_ONKO_SUM_VMP(od, apartment, pkValue);
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject()
        {
            // Uses base.DataName, so the new object keeps the entity name this one carries, not
            // necessarily _Entity.
            return new CDA_ONKO_SUM_VMP(base.DataName);
        }
        
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SUM_VMP GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // With no apartment, the static base lookup is used. Otherwise the apartment creates
            // the instance. The cast throws if _Entity resolves elsewhere.
            if (apartment == null)
            {
                return (CDA_ONKO_SUM_VMP) GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_ONKO_SUM_VMP)apartment.GetInstance(_Entity, isNew);
            } 
        }
    
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SUM_VMP GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
        
            if (apartment == null)
            {
                // Same apartment rule, looked up by primary key rather than created.
                return (CDA_ONKO_SUM_VMP) GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ONKO_SUM_VMP)apartment.GetInstance(_Entity, primaryKey);
            }
        }
    
    }
    
}
