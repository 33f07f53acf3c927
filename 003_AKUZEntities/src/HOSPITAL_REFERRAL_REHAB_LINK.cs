/*
 * Defines a serializable data object for entity "AKUZ.HOSPITAL_REFERRAL_REHAB_LINK" that ties one
 * REHAB_REGISTRY_COURSE to one HOSPITALIZATION_REFERRAL under its own Guid key. Every property
 * goes through the inherited Fields collection, keyed by the string constants near the end of the
 * class. The static GetInstance overloads pass creation or lookup to BaseObject or to a given
 * Apartment. Both KernelGetObject overrides return new objects of this exact class.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable together with the protected (SerializationInfo, StreamingContext) constructor,
    /// which hands both arguments straight to the base class, so restoring state is left to
    /// AKUZDataObject.
    /// </summary>
    [System.Serializable]
    public class HOSPITAL_REFERRAL_REHAB_LINK : AKUZDataObject
    {
        #region Constants
        /// <summary> Нзвание объекта: 'Связка с направлением на госпитализацию'; </summary>
        public new const string ObjectDescription = @"Связка с направлением на госпитализацию";
        /// <summary> Метаимя сущности: 'AKUZ.HOSPITAL_REFERRAL_REHAB_LINK'; </summary>
        public new const string _Entity = "AKUZ.HOSPITAL_REFERRAL_REHAB_LINK";
        
        #endregion Constants
        
        #region Constructors
        
        /// <summary>Конструктор</summary>
        public HOSPITAL_REFERRAL_REHAB_LINK()
            : base("AKUZ.HOSPITAL_REFERRAL_REHAB_LINK") { }
        
        /// <summary> Конструктор для наследников</summary>
        /// <param name="DataName"> Имя сущности объекта</param>
        protected HOSPITAL_REFERRAL_REHAB_LINK(string DataName) : base(DataName) { }
        
        /// <summary>  Конструктор для наследников</summary>
        protected HOSPITAL_REFERRAL_REHAB_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        /// <summary>  Конструктор для сериализации</summary>
        protected HOSPITAL_REFERRAL_REHAB_LINK(SerializationInfo info, StreamingContext context) : base (info, context) {}
        
        /// <summary>
        /// Overrides the creation hook that takes a description, an Apartment and a primary key
        /// value; all three go unchanged to the matching protected constructor, and the result is
        /// returned typed as BaseObject.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new HOSPITAL_REFERRAL_REHAB_LINK(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Parameterless variant: only DataName is carried into the new object, so no field values
        /// or key travel with it. The new object is this exact class even when called on a subclass
        /// instance, so a subclass needs its own override to keep its type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new HOSPITAL_REFERRAL_REHAB_LINK(this.DataName);
        }
        
        #endregion Constructors
        
        #region Public properties
        
        /// <summary>
        /// Key field wrapper; the cast to GuidField throws InvalidCastException if the entry under
        /// this name holds another field type.
        /// </summary>
        public GuidField HospitalReferralRehabLinkID
        {
            get { return (GuidField) this.Fields[aHospitalReferralRehabLinkID];  }
        }
        /// <summary>
        /// Link to the rehabilitation course. The getter casts the field's Value, so an unset link
        /// comes back as null, while a Value of another type throws.
        /// </summary>
        public REHAB_REGISTRY_COURSE RehabRegistryCourse
        {
            get { return (REHAB_REGISTRY_COURSE) this.Fields[pRehabRegistryCourse].Value; }
            set { this.Fields[pRehabRegistryCourse].Value = value; }
        }

        public HOSPITALIZATION_REFERRAL HospitalizationReferral
        {
            get { return (HOSPITALIZATION_REFERRAL) this.Fields[pHospitalizationReferral].Value; }
            set { this.Fields[pHospitalizationReferral].Value = value; }
        }
        #endregion Public properties
        #region Static accessors

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="apartment">Объект Apartment, определенный для создаваемой сущности</param>
        /// <param name="isNew">Вернуть новый пустой объект или объект из кэша</param>
        public static HOSPITAL_REFERRAL_REHAB_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment sends the request to the static BaseObject.GetInstance; otherwise
            // the given Apartment resolves it. With no arguments isNew is true. The cast passes a
            // null result through as null and throws if the returned object is of another type.
            if (apartment==null)
                return (HOSPITAL_REFERRAL_REHAB_LINK) BaseObject.GetInstance(_Entity, isNew);
            else
                return (HOSPITAL_REFERRAL_REHAB_LINK) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Конструктор объекта по метаописанию</summary>
        /// <param name="primaryKey">Значение первичного ключа объекта</param>
        public static HOSPITAL_REFERRAL_REHAB_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Lookup by key. primaryKey is typed object, so a Guid is boxed and bound here, but a
            // bool argument binds to the overload above as isNew; e.g. GetInstance(someGuid) lands
            // here and GetInstance(false) does not.
            if (apartment == null)
                return (HOSPITAL_REFERRAL_REHAB_LINK) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HOSPITAL_REFERRAL_REHAB_LINK) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Static accessors
        #region Description Enumerator Fields
        #region Fields
        /// <summary> Field Название: 'Код идентификатора', 
        ///  Метаимя: 'AKUZ.HOSPITAL_REFERRAL_REHAB_LINK.HospitalReferralRehabLinkID'</summary>
        public const string aHospitalReferralRehabLinkID = "HospitalReferralRehabLinkID";
        /// <summary> Field Название: 'Курс реабилитации', 
        ///  Метаимя: 'AKUZ.HOSPITAL_REFERRAL_REHAB_LINK.RehabRegistryCourse' </summary>
        public const string pRehabRegistryCourse = "RehabRegistryCourse";
        /// <summary> Field Название: 'Направление на госпитализацию', 
        ///  Метаимя: 'AKUZ.HOSPITAL_REFERRAL_REHAB_LINK.HospitalizationReferral' </summary>
        public const string pHospitalizationReferral = "HospitalizationReferral";
        #endregion Fields

        #region Step strings
        /// <summary>
        /// Each StepString is built from the same text as the matching string constant above, so
        /// renaming a field means changing both.
        /// </summary>
        public static readonly StepString siaHospitalReferralRehabLinkID = new StepString("HospitalReferralRehabLinkID");
        public static readonly StepString sipRehabRegistryCourse = new StepString("RehabRegistryCourse");
        public static readonly StepString sipHospitalizationReferral = new StepString("HospitalizationReferral");
        #endregion Step strings

        #region Enumerators
        #endregion Enumerators
        #endregion Description Enumerator Fields
    }
}
