/*
 * Maps one patient-complaints record of the entity named in _Entity onto the AKUZDataObject
 * framework. Values live in the inherited Fields collection, keyed by the string constants below.
 * The complaint text and the GUID key are exposed as typed field objects, while the link to the
 * consultation protocol is read and written through the field's Value. Callers get instances
 * through the static GetInstance overloads, which pass the entity name to BaseObject or to an
 * Apartment. The KernelGetObject overrides build objects of this exact class, and the StepString
 * statics repeat the attribute names as path steps.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;


using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;


using VCLib.Expressions;
using VCLib.Entities;


namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_PATIENT_COMPLAINTS_REC : AKUZDataObject
    {
        #region Константы и переменные

        /// <summary>
        /// Keys into Fields, and each must equal an attribute name in this entity's metadata. The
        /// names prefixed with a are exposed as typed field objects, and the p name is exposed as a
        /// referenced entity.
        /// </summary>
        public const string aPatientComplSt = "PatientComplSt";
        public const string aCdaSectionPatientComplaintsRecID = "CdaSectionPatientComplaintsRecID";
        public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";

        /// <summary>
        /// Псевдоним объекта в метаописании
        /// </summary>
        public const string ObjectDescription = "Жалобы пациента";
        /// <summary>
        /// Имя объекта в метаописании
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATIENT_COMPLAINTS_REC";

        #endregion Константы и переменные

        #region Конструкторы

        /// <summary>
        /// Passes the same literal that _Entity holds, so renaming the entity means changing both
        /// places together.
        /// </summary>
        public CDA_SECTION_PATIENT_COMPLAINTS_REC()
            : base("AKUZ.CDA_SECTION_PATIENT_COMPLAINTS_REC")
        {
        }

        /// <summary>
        /// The parameterless KernelGetObject override calls this and forwards the current DataName,
        /// so the new object is bound to the same metadata name.
        /// </summary>
        protected CDA_SECTION_PATIENT_COMPLAINTS_REC(string DataName)
            : base(DataName)
        {
        }

        protected CDA_SECTION_PATIENT_COMPLAINTS_REC(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type; it only forwards info and
        /// context to the base, which restores the stored state.
        /// </summary>
        protected CDA_SECTION_PATIENT_COMPLAINTS_REC(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        #endregion Конструкторы

        #region Переопределенные IProduceObject для наследников

        /// <summary>
        /// Returns this concrete class rather than a base object, so the casts in GetInstance hold
        /// for objects built by this path.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATIENT_COMPLAINTS_REC(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATIENT_COMPLAINTS_REC(DataName);
        }

        #endregion Переопределенные IProduceObject для наследников

        #region Поля объекта



        /// <summary>
        /// Returns the field object itself rather than its value, so callers read and assign
        /// through the field; there is no setter.
        /// </summary>
        public PriteTra.Common.Fields.StringField PatientComplSt
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aPatientComplSt]; }
        }


        public PriteTra.Common.Fields.GuidField CdaSectionPatientComplaintsRecID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPatientComplaintsRecID]; }
        }


        public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
        {
            // The cast yields null when the stored value is null and throws InvalidCastException
            // if the field holds some other type.
            get { return ((CDA_ONKO_CONSULTATION_PROTOCOL_V4)(Fields[pCdaOnkoConsultationProtocolV4].Value)); }
            set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
        }


        #endregion Поля объекта

        #region Методы объекта

        #region Статические методы

        /// <summary>
        /// With no apartment the static BaseObject factory is used, otherwise the apartment's own
        /// GetInstance; isNew is passed through unchanged. A call such as GetInstance(true) binds
        /// here, while a Guid key binds to the object overload below.
        /// </summary>
        public static CDA_SECTION_PATIENT_COMPLAINTS_REC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATIENT_COMPLAINTS_REC)BaseObject.GetInstance(CDA_SECTION_PATIENT_COMPLAINTS_REC._Entity, isNew);
            else
                return (CDA_SECTION_PATIENT_COMPLAINTS_REC)apartment.GetInstance(CDA_SECTION_PATIENT_COMPLAINTS_REC._Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, through the same apartment-or-global choice as the overload above;
        /// the key is passed on as an untyped object.
        /// </summary>
        public static CDA_SECTION_PATIENT_COMPLAINTS_REC GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATIENT_COMPLAINTS_REC)BaseObject.GetInstance(CDA_SECTION_PATIENT_COMPLAINTS_REC._Entity, primaryKey);
            else
                return (CDA_SECTION_PATIENT_COMPLAINTS_REC)apartment.GetInstance(CDA_SECTION_PATIENT_COMPLAINTS_REC._Entity, primaryKey);
        }

        #endregion Статические методы

        #endregion Методы объекта

        #region Навигационные проперти для IExprResolver

        #region Атрибуты

        /// <summary>
        /// Spelled exactly like the matching constant above; paths built from these steps stop
        /// resolving if the two drift apart.
        /// </summary>
        public static readonly StepString siaPatientComplSt = new StepString("PatientComplSt");

        public static readonly StepString siaCdaSectionPatientComplaintsRecID = new StepString("CdaSectionPatientComplaintsRecID");

        #endregion Атрибуты


        #region Ссылочные объекты

        public static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString("CdaOnkoConsultationProtocolV4");


        #endregion Ссылочные объекты


        #region Массивы ссылок

        #endregion Массивы ссылок


        #region Массивы детейлов

        #endregion Массивы детейлов

        #endregion Навигационные проперти для IExprResolver
    }
}
