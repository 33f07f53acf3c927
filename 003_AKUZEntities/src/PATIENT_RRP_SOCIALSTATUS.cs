/*
 * Defines an entity that pairs a SocialStatus reference with a PATIENT_RRP_REGISTRATION reference
 * and keeps its own identifier in a GuidField, all stored in the inherited Fields collection.
 * Callers get instances through GetInstance, which uses the given Apartment or falls back to
 * BaseObject, and the KernelGetObject overrides let the base build this concrete type. It adds no
 * validation or initialization of its own.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Социальный статус в РРП г. Севастополь
    /// </summary>
    [Serializable]
    public class PATIENT_RRP_SOCIALSTATUS : AKUZDataObject
    {
        #region --- Objects (default)

        /// <summary>
        /// Key of the identifier field, repeated as a literal in siaPatientRrpSocialstatusID; the
        /// two must stay equal.
        /// </summary>
        public const string aPatientRrpSocialstatusID = "PatientRrpSocialstatusID";

        /// <summary>
        /// Keys of the two reference attributes, which the properties below read and write through
        /// the field Value.
        /// </summary>
        public const string pPatientRrpRegistration = "PatientRrpRegistration";
        public const string pSocialStatus = "SocialStatus";

        public const string ObjectDescription = "Социальный статус в РРП г. Севастополь";
        public const string _Entity = "AKUZ.PATIENT_RRP_SOCIALSTATUS";

        #endregion

        #region --- Constructors

        public PATIENT_RRP_SOCIALSTATUS()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Keeps a data name supplied by the caller, which KernelGetObject() reuses so that a new
        /// object carries the same name as this one.
        /// </summary>
        protected PATIENT_RRP_SOCIALSTATUS(string DataName)
            : base(DataName)
        {
        }

        protected PATIENT_RRP_SOCIALSTATUS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected PATIENT_RRP_SOCIALSTATUS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new PATIENT_RRP_SOCIALSTATUS(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new PATIENT_RRP_SOCIALSTATUS(base.DataName);
        }

        #endregion

        #region --- Proxy Properties

        /// <summary>
        /// Системный идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField PatientRrpSocialstatusID
        {
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aPatientRrpSocialstatusID]; }
        }

        /// <summary>
        /// Запрос
        /// </summary>
        public PATIENT_RRP_REGISTRATION PatientRrpRegistration
        {
            // Casts the field's Value to PATIENT_RRP_REGISTRATION on read, and on write stores the
            // given object as that Value.
            get { return (PATIENT_RRP_REGISTRATION)this.Fields[pPatientRrpRegistration].Value; }
            set { this.Fields[pPatientRrpRegistration].Value = value; }
        }

        /// <summary>
        /// Справочник региональных льгот и категорий
        /// </summary>
        public EHR.Entities.EHR_RUS_ELVOVEX468 SocialStatus
        {
            // Follows the same pattern as PatientRrpRegistration: the field Value is cast to the
            // referenced entity type on read and replaced on write.
            get { return (EHR.Entities.EHR_RUS_ELVOVEX468)this.Fields[pSocialStatus].Value; }
            set { this.Fields[pSocialStatus].Value = value; }
        }

        #endregion

        #region --- GetInstance Functions

        /// <summary>
        /// Вернуть экземпляр объекта из KernelDataDescription
        /// </summary>
        public static PATIENT_RRP_SOCIALSTATUS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment the instance comes from BaseObject's static GetInstance; otherwise
            // the apartment supplies it. Either way the result is cast to this type.
            if (apartment == null)
                return (PATIENT_RRP_SOCIALSTATUS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (PATIENT_RRP_SOCIALSTATUS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта из KernelDataDescription
        /// </summary>
        public static PATIENT_RRP_SOCIALSTATUS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the same routing as the overload above, keyed by primary key instead of the
            // isNew flag.
            if (apartment == null)
                return (PATIENT_RRP_SOCIALSTATUS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PATIENT_RRP_SOCIALSTATUS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region --- Declaration

        public static readonly PriteTra.Expression.StepString siaPatientRrpSocialstatusID = new PriteTra.Expression.StepString("PatientRrpSocialstatusID");

        /// <summary>
        /// Path steps for the two references, named by literals that must match
        /// pPatientRrpRegistration and pSocialStatus.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipPatientRrpRegistration = new PriteTra.Expression.StepString("PatientRrpRegistration");
        public static readonly PriteTra.Expression.StepString sipSocialStatus = new PriteTra.Expression.StepString("SocialStatus");

        #endregion
    }
}
