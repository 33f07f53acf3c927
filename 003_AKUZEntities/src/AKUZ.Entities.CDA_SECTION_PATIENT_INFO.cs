/*
 * Maps the patient-information section of a CDA document onto the AKUZDataObject framework under
 * the entity name in _Entity. Three own attributes are exposed as typed field objects: a string, a
 * flag and the GUID key. Six references to other entities are read and written through each
 * field's Value: five from the EHR.Entities namespace and one attending-doctor record.
 * Construction, the framework factory overrides and the GetInstance lookups follow the same scheme
 * as the other section entities. The StepString statics give the same names as path steps for
 * expressions.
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


using EHR.Entities;


namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_PATIENT_INFO : AKUZDataObject
    {
        #region Константы и переменные

        /// <summary>
        /// Attribute keys; the prefix a marks values exposed as typed field objects, and each
        /// string must equal the metadata attribute name.
        /// </summary>
        public const string aPatientPost = "PatientPost";
        public const string aPatientExposedToRadiation = "PatientExposedToRadiation";
        public const string aCdaSectionPatientInfoID = "CdaSectionPatientInfoID";
        /// <summary>
        /// Reference keys, used by the properties below to get and set a linked entity through the
        /// field's Value.
        /// </summary>
        public const string pEhrRusCtz557 = "EhrRusCtz557";
        public const string pEhrRusU9FHUTNT16 = "EhrRusU9FHUTNT16";
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
        public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";
        public const string pEhrRusA5GB2P232P = "EhrRusA5GB2P232P";
        public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";

        /// <summary>
        /// Псевдоним объекта в метаописании
        /// </summary>
        public const string ObjectDescription = "Информация о пациенте";
        /// <summary>
        /// Имя объекта в метаописании
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATIENT_INFO";

        #endregion Константы и переменные

        #region Конструкторы

        /// <summary>
        /// The base receives the literal entity name, which must stay identical to _Entity.
        /// </summary>
        public CDA_SECTION_PATIENT_INFO()
            : base("AKUZ.CDA_SECTION_PATIENT_INFO")
        {
        }

        /// <summary>
        /// Used by KernelGetObject() to create a sibling object with the same DataName.
        /// </summary>
        protected CDA_SECTION_PATIENT_INFO(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Used by the framework factory path with the metadata description, the owning apartment
        /// and the key value.
        /// </summary>
        protected CDA_SECTION_PATIENT_INFO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; all state restoration is left to the base.
        /// </summary>
        protected CDA_SECTION_PATIENT_INFO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        #endregion Конструкторы

        #region Переопределенные IProduceObject для наследников

        /// <summary>
        /// Keeps objects built by this factory path of this class, which the casts in GetInstance
        /// depend on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATIENT_INFO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATIENT_INFO(DataName);
        }

        #endregion Переопределенные IProduceObject для наследников

        #region Поля объекта



        /// <summary>
        /// Read-only accessor to the field object; the value is changed through the returned field,
        /// not by replacing it.
        /// </summary>
        public PriteTra.Common.Fields.StringField PatientPost
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aPatientPost]; }
        }


        /// <summary>
        /// Exposes the flag as a BoolField, so reading it goes through the field object rather than
        /// a plain bool.
        /// </summary>
        public PriteTra.Common.Fields.BoolField PatientExposedToRadiation
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aPatientExposedToRadiation]; }
        }


        /// <summary>
        /// GUID key field of the record; the object overload of GetInstance takes this kind of
        /// value as primaryKey.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionPatientInfoID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPatientInfoID]; }
        }


        public EHR_RUS_CTZ557 EhrRusCtz557
        {
            // A null stored value comes back as null, and a value of another type makes the cast
            // throw InvalidCastException.
            get { return ((EHR_RUS_CTZ557)(Fields[pEhrRusCtz557].Value)); }
            // Assigning null stores null in the field; no type check happens here, only the typed
            // property signature.
            set { Fields[pEhrRusCtz557].Value = value; }
        }


        public EHR_RUS_U9FHUTNT16 EhrRusU9FHUTNT16
        {
            get { return ((EHR_RUS_U9FHUTNT16)(Fields[pEhrRusU9FHUTNT16].Value)); }
            set { Fields[pEhrRusU9FHUTNT16].Value = value; }
        }


        public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
        {
            get { return ((EHR_RUS_H6K2RK7817)(Fields[pEhrRusH6K2RK7817].Value)); }
            set { Fields[pEhrRusH6K2RK7817].Value = value; }
        }


        public EHR_RUS_P360COA3OB EhrRusP360COA3OB
        {
            get { return ((EHR_RUS_P360COA3OB)(Fields[pEhrRusP360COA3OB].Value)); }
            set { Fields[pEhrRusP360COA3OB].Value = value; }
        }


        public EHR_RUS_A5GB2P232P EhrRusA5GB2P232P
        {
            get { return ((EHR_RUS_A5GB2P232P)(Fields[pEhrRusA5GB2P232P].Value)); }
            set { Fields[pEhrRusA5GB2P232P].Value = value; }
        }


        /// <summary>
        /// The only reference from this section to another AKUZ entity, handled the same way as the
        /// EHR references.
        /// </summary>
        public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
        {
            get { return ((CDA_EXAMINATION_ATTENDING_DOCTOR)(Fields[pCdaExaminationAttendingDoctor].Value)); }
            set { Fields[pCdaExaminationAttendingDoctor].Value = value; }
        }


        #endregion Поля объекта

        #region Методы объекта

        #region Статические методы

        /// <summary>
        /// A null apartment falls back to the static BaseObject factory; otherwise the request goes
        /// to that apartment.
        /// </summary>
        public static CDA_SECTION_PATIENT_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATIENT_INFO)BaseObject.GetInstance(CDA_SECTION_PATIENT_INFO._Entity, isNew);
            else
                return (CDA_SECTION_PATIENT_INFO)apartment.GetInstance(CDA_SECTION_PATIENT_INFO._Entity, isNew);
        }

        /// <summary>
        /// Key-based lookup; a bool argument binds to the overload above instead, because bool
        /// matches it more closely than object.
        /// </summary>
        public static CDA_SECTION_PATIENT_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATIENT_INFO)BaseObject.GetInstance(CDA_SECTION_PATIENT_INFO._Entity, primaryKey);
            else
                return (CDA_SECTION_PATIENT_INFO)apartment.GetInstance(CDA_SECTION_PATIENT_INFO._Entity, primaryKey);
        }

        #endregion Статические методы

        #endregion Методы объекта

        #region Навигационные проперти для IExprResolver

        #region Атрибуты

        /// <summary>
        /// Path steps named like the attribute constants; a rename has to be applied to both lists.
        /// </summary>
        public static readonly StepString siaPatientPost = new StepString("PatientPost");

        public static readonly StepString siaPatientExposedToRadiation = new StepString("PatientExposedToRadiation");

        public static readonly StepString siaCdaSectionPatientInfoID = new StepString("CdaSectionPatientInfoID");

        #endregion Атрибуты


        #region Ссылочные объекты

        /// <summary>
        /// Reference steps, spelled like the p constants, for navigating into the linked entities
        /// in expressions.
        /// </summary>
        public static readonly StepString sipEhrRusCtz557 = new StepString("EhrRusCtz557");

        public static readonly StepString sipEhrRusU9FHUTNT16 = new StepString("EhrRusU9FHUTNT16");

        public static readonly StepString sipEhrRusH6K2RK7817 = new StepString("EhrRusH6K2RK7817");

        public static readonly StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");

        public static readonly StepString sipEhrRusA5GB2P232P = new StepString("EhrRusA5GB2P232P");

        public static readonly StepString sipCdaExaminationAttendingDoctor = new StepString("CdaExaminationAttendingDoctor");


        #endregion Ссылочные объекты


        #region Массивы ссылок

        #endregion Массивы ссылок


        #region Массивы детейлов

        #endregion Массивы детейлов

        #endregion Навигационные проперти для IExprResolver
    }
}
