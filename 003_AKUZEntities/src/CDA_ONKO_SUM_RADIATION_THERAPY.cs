/*
 * Defines the persisted entity "AKUZ.CDA_ONKO_SUM_RADIATION_THERAPY" on top of AKUZDataObject.
 * Every property goes through the inherited Fields collection by a string key: a GuidField
 * identity, links to EHR_RUS_C43013 and CDA_ONKO_SECTION_SUM, and a ChildList of
 * CDA_ONKO_RADIATION_THERAPY_METHOD items. Callers get objects from the static GetInstance
 * overloads, which use either the inherited static registry or a given Apartment, while the
 * framework instantiates the class through the KernelGetObject overrides. Validation is two-level:
 * GetRequiredAttributes adds the method entity's required paths under the child-list path, and
 * InternalValidate runs base validation and then merges each child's errors into the result.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using Common = PriteTra.Common;
    using Expression = PriteTra.Expression;

    /// <summary>
    /// CDA_ONKO_SUM_RADIATION_THERAPY - Метод лечения лучевой терапией
    /// </summary>
    [Serializable()]
    public class CDA_ONKO_SUM_RADIATION_THERAPY : AKUZDataObject
    {
        /// <summary>
        /// Поле: CdaOnkoSumRadiationTherapyID - CdaOnkoSumRadiationTherapyID
        /// </summary>
        public const string aCdaOnkoSumRadiationTherapyID = "CdaOnkoSumRadiationTherapyID";

        /// <summary>
        /// Ключ: CdaOnkoSumRadiationTherapyID - CdaOnkoSumRadiationTherapyID
        /// </summary>
        public static readonly Expression.StepString siaCdaOnkoSumRadiationTherapyID = new Expression.StepString("CdaOnkoSumRadiationTherapyID");

        /// <summary>
        /// Свойство: CdaOnkoSumRadiationTherapyID - CdaOnkoSumRadiationTherapyID<br />
        /// Описание: CdaOnkoSumRadiationTherapyID
        /// </summary>
        public Common.Fields.GuidField CdaOnkoSumRadiationTherapyID
        {
            // Exposes the GuidField wrapper, not a raw Guid; reading and setting the identity go
            // through that object.
            get
            {
                // Throws InvalidCastException if the Fields entry under this key is of another
                // field type.
                return (Common.Fields.GuidField) Fields[aCdaOnkoSumRadiationTherapyID];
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
            // Writes into the ObjectField under "EhrRusC43013"; the class keeps no separate copy
            // of the link.
            set
            {
                ((Common.Fields.ObjectField)Fields[pEhrRusC43013]).Value = (EHR.Entities.EHR_RUS_C43013)value;
            }
            // Returns exactly what the ObjectField currently holds, however it was set.
            get
            {
                // A null Value gives null, while a wrongly typed Value throws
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
            // The section link is stored in the ObjectField under "CdaOnkoSectionSum".
            set
            {
                ((Common.Fields.ObjectField)Fields[pCdaOnkoSectionSum]).Value = (CDA_ONKO_SECTION_SUM)value;
            }
            // Returns null while no section has been linked, since a cast of null yields null.
            get
            {
                // The cast fails if the stored object is not a CDA_ONKO_SECTION_SUM.
                return (CDA_ONKO_SECTION_SUM) ((Common.Fields.ObjectField)Fields[pCdaOnkoSectionSum]).Value;
            }
        }
    
        /// <summary>
        /// Детейл: CdaOnkoRadiationTherapyMethods - CDA_ONKO_RADIATION_THERAPY_METHOD<br />
        /// 
        /// </summary>
        public const string cCdaOnkoRadiationTherapyMethods = "CdaOnkoRadiationTherapyMethods";
    
        /// <summary>
        /// Ключ: CdaOnkoRadiationTherapyMethods - CDA_ONKO_RADIATION_THERAPY_METHOD
        /// </summary>
        public static readonly Expression.StepString sicCdaOnkoRadiationTherapyMethods = new Expression.StepString("CdaOnkoRadiationTherapyMethods");

        /// <summary>
        /// Свойство: CdaOnkoRadiationTherapyMethods - CDA_ONKO_RADIATION_THERAPY_METHOD
        /// </summary>
        public Common.Collections.ChildList CdaOnkoRadiationTherapyMethods
        {
            // Returns the live list owned by Fields: changes to it change what InternalValidate
            // iterates, and the list itself cannot be replaced here.
            get
            {
                // Throws InvalidCastException if the entry under this key is not a ChildList.
                return (Common.Collections.ChildList) Fields[cCdaOnkoRadiationTherapyMethods];
            }
        }

        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Метод лечения лучевой терапией";

        /// <summary>
        /// Сущность: AKUZ.CDA_ONKO_SUM_RADIATION_THERAPY - CDA_ONKO_SUM_RADIATION_THERAPY
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_SUM_RADIATION_THERAPY";
    
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_ONKO_SUM_RADIATION_THERAPY() : 
            base("AKUZ.CDA_ONKO_SUM_RADIATION_THERAPY")
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SUM_RADIATION_THERAPY(string DataName) : 
            base(DataName)
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SUM_RADIATION_THERAPY(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor required by the [Serializable] type; restoring state is left
        /// entirely to the base class.
        /// </summary>
        protected CDA_ONKO_SUM_RADIATION_THERAPY(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
        {
            // Forwards all three arguments unchanged, so framework-built instances have this
            // concrete type.
            return new CDA_ONKO_SUM_RADIATION_THERAPY(od, apartment, pkValue);
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject()
        {
            // Creates the copy with the current instance's DataName, not the _Entity constant.
            return new CDA_ONKO_SUM_RADIATION_THERAPY(base.DataName);
        }
        
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SUM_RADIATION_THERAPY GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // A null apartment selects the inherited static registry; a non-null one is asked
            // directly.
            if (apartment == null)
            {
                // If the registry returns another type, the cast throws InvalidCastException.
                return (CDA_ONKO_SUM_RADIATION_THERAPY) GetInstance(_Entity, isNew);
            }
            else
            {
                // Forwards the same _Entity name and isNew flag to the apartment.
                return (CDA_ONKO_SUM_RADIATION_THERAPY)apartment.GetInstance(_Entity, isNew);
            } 
        }
    
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SUM_RADIATION_THERAPY GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
        
            // Overload by key; a bool-typed argument resolves to the isNew overload instead of
            // this one.
            if (apartment == null)
            {
                // Null or missing keys are handled by the inherited GetInstance, not here.
                return (CDA_ONKO_SUM_RADIATION_THERAPY) GetInstance(_Entity, primaryKey);
            }
            else
            {
                // Looks the key up in the given apartment.
                return (CDA_ONKO_SUM_RADIATION_THERAPY)apartment.GetInstance(_Entity, primaryKey);
            }
        }
    
        /// <summary>
        /// Получение обязательных атрибутов
        /// </summary>
        public override Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Keeps everything the base class marks as required.
            var result = base.GetRequiredAttributes(context);
        
            // Child requirements are added only when validating; other context kinds return the
            // base paths as they are.
            if (context is ValidationContext)
            {
                // Attaches the required paths of "AKUZ.CDA_ONKO_RADIATION_THERAPY_METHOD" under
                // the method list, so each list item is checked against them.
                result.GetCollection(sicCdaOnkoRadiationTherapyMethods).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_RADIATION_THERAPY_METHOD", context));
            }
        
            // The base collection is returned after being extended in place.
            return result;
        }
    
        /// <summary>
        /// Внутренний метод валидации объекта
        /// </summary>
        protected override Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Collects the base class's errors before any child is checked.
            Common.ValidateErrorsCollection result = base.InternalValidate(context);
        
            // Items are cast to CDA_ONKO_RADIATION_THERAPY_METHOD, and a foreign item throws
            // InvalidCastException. An empty list leaves the result unchanged.
            foreach (CDA_ONKO_RADIATION_THERAPY_METHOD childObject in CdaOnkoRadiationTherapyMethods)
            {
                // Each method is validated under the same context as its parent.
                var childObjectErrors = childObject.Validate(context);
                // Merges the child's errors into the parent's collection.
                result.Join(childObjectErrors);
            }
        
            // Contains the parent's errors followed by those of every method item.
            return result;
        }
    
    }
    
}
