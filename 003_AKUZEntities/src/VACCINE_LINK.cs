/*
 * Defines a record that joins two VACCINE_LIBRARY entries, Vaccine and VaccineNext. It stores a
 * year, month and day offset and an IsCircularReference flag. Its derived value
 * ComputedVaccineNext has no stored-field property. CalculateAttribute fills that field when it is
 * passed in, and the ComputedVaccineNext property gives the same answer in plain C#. Both return
 * Vaccine when the flag is set and VaccineNext otherwise, so a flagged link points back to its own
 * Vaccine.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
    [Serializable()]
    public class VACCINE_LINK : AKUZDataObject {
        #region Объявления полей
        /// <summary>
        /// The HowMany year, month and day fields are separate integers. This class neither
        /// combines them nor checks their signs.
        /// </summary>
        public const string aVaccineLinkID = "VaccineLinkID";
        public const string aHowManyYears = "HowManyYears";
        public const string aHowManyMonths = "HowManyMonths";
        public const string aHowManyDays = "HowManyDays";
        public const string aIsCircularReference = "IsCircularReference";
        public const string pVaccine = "Vaccine";
        public const string pVaccineNext = "VaccineNext";
        /// <summary>
        /// Names a computed field with no stored-field getter. CalculateAttribute compares field
        /// names against this constant, so renaming it silently sends that field to the base
        /// calculation.
        /// </summary>
        public const string pComputedVaccineNext = "ComputedVaccineNext";
        #endregion

        #region Описание
        public const string ObjectDescription = "Связь между вакцинациями";
        public const string _Entity = "AKUZ.VACCINE_LINK";
        #endregion
        /// <summary>
        /// Passes the entity name as a literal; it must stay equal to _Entity, which GetInstance
        /// uses.
        /// </summary>
        public VACCINE_LINK()
            : base("AKUZ.VACCINE_LINK")
        {
        }
        /// <summary>
        /// Lets the parameterless KernelGetObject create a copy carrying the current DataName.
        /// </summary>
        protected VACCINE_LINK(string DataName) : base(DataName) {}

        protected VACCINE_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }

        /// <summary>
        /// Hands all restored state to the base class, so this type adds nothing to the serialized
        /// form.
        /// </summary>
        protected VACCINE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

        /// <summary>
        /// Factory override returning a VACCINE_LINK for the given description, apartment and key,
        /// so objects made through this hook expose the typed properties and the computed-field
        /// logic below.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new VACCINE_LINK(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new VACCINE_LINK(DataName);
        }

        #region Поля сущности
        public PriteTra.Common.Fields.GuidField VaccineLinkID {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aVaccineLinkID]; }
        }

        public PriteTra.Common.Fields.IntField HowManyYears {
            get { return (PriteTra.Common.Fields.IntField)Fields[aHowManyYears]; }
        }

        public PriteTra.Common.Fields.IntField HowManyMonths {
            get { return (PriteTra.Common.Fields.IntField)Fields[aHowManyMonths]; }
        }

        public PriteTra.Common.Fields.IntField HowManyDays {
            get { return (PriteTra.Common.Fields.IntField)Fields[aHowManyDays]; }
        }

        /// <summary>
        /// Initialize sets this flag to false. While it is true, both computed paths ignore
        /// VaccineNext.
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsCircularReference {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsCircularReference]; }
        }

        /// <summary>
        /// Вакцина, к которой привязаны инкременты
        /// </summary>
        public AKUZ.Entities.VACCINE_LIBRARY Vaccine {
            // Vaccine is also the result of ComputedVaccineNext when the link is flagged circular.
            // A null stored value comes back as null.
            get { return (AKUZ.Entities.VACCINE_LIBRARY)Fields[pVaccine].Value; }
            set { Fields[pVaccine].Value = value; }
        }

        /// <summary>
        /// Следующий препарат в линии
        /// </summary>
        public AKUZ.Entities.VACCINE_LIBRARY VaccineNext {
            // Ignored by ComputedVaccineNext whenever IsCircularReference is true, even when it is
            // set.
            get { return (AKUZ.Entities.VACCINE_LIBRARY)Fields[pVaccineNext].Value; }
            set { Fields[pVaccineNext].Value = value; }
        }
        #endregion


        #region Создать экземпляр сущности
        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="isNew">Экземпляр будет создан, как "новый"</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Uses the global registry when apartment is null, otherwise the apartment, and casts
            // the result. GetInstance() with no arguments lands here with isNew = true.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.VACCINE_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение Pk по которому будет загружена ранее сохраненная информация в созданный экземпляр сущности</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Loads by key. Any non-bool argument, such as a boxed Guid, binds to this overload.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.VACCINE_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        /// <summary>
        /// Here base.Initialize runs first and the flag is set afterwards, so false replaces
        /// anything the base assigned to it.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();
            IsCircularReference.Value = false;
        }

        /// <summary>
        /// Matches the field by its description name. For a link with Vaccine = A, VaccineNext = B
        /// and the flag true, the field gets A; with the flag false it gets B. Every other field
        /// goes to the base calculation, so any new computed field needs its own branch here.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step) {
            if (of.Description.Name == pComputedVaccineNext) {
                if (IsCircularReference.Value) {
                    of.Value = Vaccine;
                }
                else {
                    of.Value = VaccineNext;
                }
            }
            else {
                base.CalculateAttribute(of, step);
            }

        }

        #region Атрибуты для выражений
        public static readonly PriteTra.Expression.StepString siaVaccineLinkID = new PriteTra.Expression.StepString(aVaccineLinkID);
        
        public static readonly PriteTra.Expression.StepString siaHowManyYears = new PriteTra.Expression.StepString(aHowManyYears);
        
        public static readonly PriteTra.Expression.StepString siaHowManyMonths = new PriteTra.Expression.StepString(aHowManyMonths);
        
        public static readonly PriteTra.Expression.StepString siaHowManyDays = new PriteTra.Expression.StepString(aHowManyDays);
        
        public static readonly PriteTra.Expression.StepString siaIsCircularReference = new PriteTra.Expression.StepString(aIsCircularReference);
        
        public static readonly PriteTra.Expression.StepString sipVaccine = new PriteTra.Expression.StepString(pVaccine);
        
        public static readonly PriteTra.Expression.StepString sipVaccineNext = new PriteTra.Expression.StepString(pVaccineNext);
        
        /// <summary>
        /// Built from the same constant that CalculateAttribute compares against.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipComputedVaccineNext = new PriteTra.Expression.StepString(pComputedVaccineNext);
        #endregion

        /// <summary>
        /// Repeats the choice made in CalculateAttribute, so any change to the rule has to be made
        /// in both places or the property and the calculated field will disagree. Whichever
        /// reference is chosen is returned as is, null included.
        /// </summary>
        public AKUZ.Entities.VACCINE_LIBRARY ComputedVaccineNext {
            get {
                if (IsCircularReference.Value) {
                    return Vaccine;
                }
                return VaccineNext;
            }
        }
    }
}
