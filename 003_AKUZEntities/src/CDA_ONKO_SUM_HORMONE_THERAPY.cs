/*
 * Defines the persisted entity "AKUZ.CDA_ONKO_SUM_HORMONE_THERAPY" as an AKUZDataObject. Every
 * property reads or writes an entry of the inherited Fields collection under its string-constant
 * key: a Guid identity field, two object links (EHR_RUS_C43013 and CDA_ONKO_SECTION_SUM), and a
 * child list of CDA_ONKO_HORMONE_THERAPY_DESCRIPTION items. Instances come from the static
 * GetInstance overloads, either through the inherited static lookup or through a supplied
 * Apartment, and the framework builds the concrete type through the KernelGetObject overrides.
 * During validation, GetRequiredAttributes adds the child entity's required paths under the
 * child-list path, and InternalValidate appends each child's own validation errors to the base
 * result.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using Common = PriteTra.Common;
    using Expression = PriteTra.Expression;

    /// <summary>
    /// CDA_ONKO_SUM_HORMONE_THERAPY - Метод лечения Гормонотерапия
    /// </summary>
    [Serializable()]
    public class CDA_ONKO_SUM_HORMONE_THERAPY : AKUZDataObject
    {
        /// <summary>
        /// Поле: CdaOnkoSumHormoneTherapyID - CdaOnkoSumHormoneTherapyID
        /// </summary>
        public const string aCdaOnkoSumHormoneTherapyID = "CdaOnkoSumHormoneTherapyID";

        /// <summary>
        /// Ключ: CdaOnkoSumHormoneTherapyID - CdaOnkoSumHormoneTherapyID
        /// </summary>
        public static readonly Expression.StepString siaCdaOnkoSumHormoneTherapyID = new Expression.StepString("CdaOnkoSumHormoneTherapyID");

        /// <summary>
        /// Свойство: CdaOnkoSumHormoneTherapyID - CdaOnkoSumHormoneTherapyID<br />
        /// Описание: CdaOnkoSumHormoneTherapyID
        /// </summary>
        public Common.Fields.GuidField CdaOnkoSumHormoneTherapyID
        {
            // Returns the GuidField object itself rather than a Guid, so callers read and assign
            // the identity through that field.
            get
            {
                // The cast throws InvalidCastException if the entry stored under this key is not a
                // GuidField.
                return (Common.Fields.GuidField) Fields[aCdaOnkoSumHormoneTherapyID];
            }
        }
    
        /// <summary>
        /// Связь: EhrRusC43013 - EHR_RUS_C43013<br />
        /// Описание: EHR_RUS_C43013
        /// </summary>
        public const string pEhrRusC43013 = "EhrRusC43013";

        /// <summary>
        /// Ключ: EhrRusC43013 - EHR_RUS_C43013
        /// </summary>
        public static readonly Expression.StepString sipEhrRusC43013 = new Expression.StepString("EhrRusC43013");

        /// <summary>
        /// Свойство: EhrRusC43013 - Описание объекта описание временной диаграммы<br />
        /// Описание: EHR_RUS_C43013
        /// </summary>
        public EHR.Entities.EHR_RUS_C43013 EhrRusC43013
        {
            // Stores the link in the ObjectField kept under "EhrRusC43013", so the value lives in
            // the shared Fields collection and not in a member of this class.
            set
            {
                ((Common.Fields.ObjectField)Fields[pEhrRusC43013]).Value = (EHR.Entities.EHR_RUS_C43013)value;
            }
            // Reads back whatever the ObjectField holds, including a value put there through
            // Fields directly rather than through this setter.
            get
            {
                // A null Value casts to null, while a value of another type throws
                // InvalidCastException.
                return (EHR.Entities.EHR_RUS_C43013) ((Common.Fields.ObjectField)Fields[pEhrRusC43013]).Value;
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
            // Same pattern as EhrRusC43013, using the "CdaOnkoSectionSum" entry of Fields.
            set
            {
                ((Common.Fields.ObjectField)Fields[pCdaOnkoSectionSum]).Value = (CDA_ONKO_SECTION_SUM)value;
            }
            // Returns null when no section has been assigned, because casting a null reference
            // yields null.
            get
            {
                // Fails with InvalidCastException if the ObjectField holds something other than a
                // CDA_ONKO_SECTION_SUM.
                return (CDA_ONKO_SECTION_SUM) ((Common.Fields.ObjectField)Fields[pCdaOnkoSectionSum]).Value;
            }
        }
    
        /// <summary>
        /// Детейл: CdaOnkoHormoneTherapyDescriptions - CDA_ONKO_HORMONE_THERAPY_DESCRIPTION<br />
        /// 
        /// </summary>
        public const string cCdaOnkoHormoneTherapyDescriptions = "CdaOnkoHormoneTherapyDescriptions";
    
        /// <summary>
        /// Ключ: CdaOnkoHormoneTherapyDescriptions - CDA_ONKO_HORMONE_THERAPY_DESCRIPTION
        /// </summary>
        public static readonly Expression.StepString sicCdaOnkoHormoneTherapyDescriptions = new Expression.StepString("CdaOnkoHormoneTherapyDescriptions");

        /// <summary>
        /// Свойство: CdaOnkoHormoneTherapyDescriptions - CDA_ONKO_HORMONE_THERAPY_DESCRIPTION
        /// </summary>
        public Common.Collections.ChildList CdaOnkoHormoneTherapyDescriptions
        {
            // Hands out the live ChildList, so items added or removed by callers are exactly the
            // items InternalValidate later walks.
            get
            {
                // Getter only: the list itself is owned by Fields and cannot be replaced through
                // this property.
                return (Common.Collections.ChildList) Fields[cCdaOnkoHormoneTherapyDescriptions];
            }
        }

        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Метод лечения Гормонотерапия";

        /// <summary>
        /// Сущность: AKUZ.CDA_ONKO_SUM_HORMONE_THERAPY - CDA_ONKO_SUM_HORMONE_THERAPY
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_SUM_HORMONE_THERAPY";
    
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_ONKO_SUM_HORMONE_THERAPY() : 
            base("AKUZ.CDA_ONKO_SUM_HORMONE_THERAPY")
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SUM_HORMONE_THERAPY(string DataName) : 
            base(DataName)
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SUM_HORMONE_THERAPY(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor for the [Serializable] type; all state is restored by the
        /// base class, and nothing specific to this class is read here.
        /// </summary>
        protected CDA_ONKO_SUM_HORMONE_THERAPY(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
        {
            // Passes the description, apartment and key through unchanged, so objects the
            // framework creates or loads are of this subclass.
            return new CDA_ONKO_SUM_HORMONE_THERAPY(od, apartment, pkValue);
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject()
        {
            // Uses base.DataName rather than _Entity, so a copy keeps the data name of the
            // instance it was made from.
            return new CDA_ONKO_SUM_HORMONE_THERAPY(base.DataName);
        }
        
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SUM_HORMONE_THERAPY GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // With no apartment, the inherited static lookup is used; otherwise the given
            // apartment creates or fetches the object.
            if (apartment == null)
            {
                // The cast throws InvalidCastException if the registry returns an object that is
                // not this entity type.
                return (CDA_ONKO_SUM_HORMONE_THERAPY) GetInstance(_Entity, isNew);
            }
            else
            {
                // The apartment receives the same _Entity name and isNew flag as the static path.
                return (CDA_ONKO_SUM_HORMONE_THERAPY)apartment.GetInstance(_Entity, isNew);
            } 
        }
    
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SUM_HORMONE_THERAPY GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
        
            // Key-based overload; a bool argument binds to the isNew overload instead, so a key
            // typed as bool never reaches this method.
            if (apartment == null)
            {
                // primaryKey is forwarded untouched; what happens for a null or unknown key is
                // decided by the inherited GetInstance.
                return (CDA_ONKO_SUM_HORMONE_THERAPY) GetInstance(_Entity, primaryKey);
            }
            else
            {
                // Loads through the supplied apartment instead of the static registry.
                return (CDA_ONKO_SUM_HORMONE_THERAPY)apartment.GetInstance(_Entity, primaryKey);
            }
        }
    
        /// <summary>
        /// Получение обязательных атрибутов
        /// </summary>
        public override Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set of required paths, so anything the base class requires is
            // kept.
            var result = base.GetRequiredAttributes(context);
        
            // Only a ValidationContext adds the child requirements; any other
            // RequiredAttributeContext gets the base set unchanged.
            if (context is ValidationContext)
            {
                // Nests the required attributes of the description entity under the child-list
                // path, so they apply to every item in the list.
                result.GetCollection(sicCdaOnkoHormoneTherapyDescriptions).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_HORMONE_THERAPY_DESCRIPTION", context));
            }
        
            // Returns the same collection the base produced, now extended with the child paths.
            return result;
        }
    
        /// <summary>
        /// Внутренний метод валидации объекта
        /// </summary>
        protected override Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first; child errors are then joined onto that same
            // collection.
            Common.ValidateErrorsCollection result = base.InternalValidate(context);
        
            // Each item is cast to CDA_ONKO_HORMONE_THERAPY_DESCRIPTION, and an item of another
            // type throws InvalidCastException. With an empty list, only the base errors are
            // returned.
            foreach (CDA_ONKO_HORMONE_THERAPY_DESCRIPTION childObject in CdaOnkoHormoneTherapyDescriptions)
            {
                // Each child is validated with the parent's context, so the same rules apply at
                // both levels.
                var childObjectErrors = childObject.Validate(context);
                // Join adds the child's errors into the parent result instead of replacing it.
                result.Join(childObjectErrors);
            }
        
            // Holds the base errors plus the errors of every child, in list order.
            return result;
        }
    
    }
    
}
