using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Курс реабилитации
    /// </summary>
    [Serializable()]
    public class REHAB_REGISTRY_COURSE : AKUZ.Entities.AKUZDataObject
    {
        /// <summary>
        /// REHAB_REGISTRY_COURSE_ID (Inline:GUID)
        /// </summary>
        public static readonly StepString siaRehabRegistryCourseID = new StepString("RehabRegistryCourseID");

        /// <summary>
        /// REHAB_REGISTRY_COURSE_ID (Inline:GUID)
        /// </summary>
        public const string aRehabRegistryCourseID = "RehabRegistryCourseID";

        /// <summary>
        /// Ожидаемая дата окончания (DateTime)
        /// </summary>
        public static readonly StepString siaExpectionDate = new StepString("ExpectionDate");

        /// <summary>
        /// Ожидаемая дата окончания (DateTime)
        /// </summary>
        public const string aExpectionDate = "ExpectionDate";

        /// <summary>
        /// Ответственный за отмену (bool)
        /// </summary>
        public static readonly StepString siaResponsibleCancel = new StepString("ResponsibleCancel");

        /// <summary>
        /// Ответственный за отмену (bool)
        /// </summary>
        public const string aResponsibleCancel = "ResponsibleCancel";

        /// <summary>
        /// Статус курса (0 – Создан, 1 – Отменен, 2 – На курации, 3 – Завершен успешно, 4 – Завершен досрочно, 5 – Завершен по причине 90 дней)
        /// </summary>
        public static readonly StepString sichCourseStatus = new StepString("CourseStatus");

        /// <summary>
        /// Статус курса (0 – Создан, 1 – Отменен, 2 – На курации, 3 – Завершен успешно, 4 – Завершен досрочно, 5 – Завершен по причине 90 дней)
        /// </summary>
        public const string chCourseStatus = "CourseStatus";

        /// <summary>
        /// REHAB_REGISTRY_COURSE_CANCEL
        /// </summary>
        public static readonly StepString sipRehabRegistryCourseCancel = new StepString("RehabRegistryCourseCancel");
        /// <summary>
        /// REHAB_REGISTRY_COURSE_CANCEL
        /// </summary>
        public const string pRehabRegistryCourseCancel = "RehabRegistryCourseCancel";

        /// <summary>
        /// REHAB_REGISTRY_REFERRAL
        /// </summary>
        public static readonly StepString silRehabRegistryReferral = new StepString("RehabRegistryReferral");
        /// <summary>
        /// REHAB_REGISTRY_REFERRAL
        /// </summary>
        public const string lRehabRegistryReferral = "RehabRegistryReferral";

        /// <summary>
        /// HOSPITAL_REFERRAL_REHAB_LINK
        /// </summary>
        public static readonly StepString silHospitalReferralRehabLink = new StepString("HospitalReferralRehabLink");
        /// <summary>
        /// HOSPITAL_REFERRAL_REHAB_LINK
        /// </summary>
        public const string lHospitalReferralRehabLink = "HospitalReferralRehabLink";

        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT
        /// </summary>
        public static readonly StepString sicRehabRegistryMokResults = new StepString("RehabRegistryMokResults");
        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT
        /// </summary>
        public const string cRehabRegistryMokResults = "RehabRegistryMokResults";

        /// <summary>
        /// REHAB_REGISTRY_COURSE_COMMENT
        /// </summary>
        public static readonly StepString sicRehabRegistryComments = new StepString("RehabRegistryComments");
        /// <summary>
        /// REHAB_REGISTRY_COURSE_COMMENT
        /// </summary>
        public const string cRehabRegistryComments = "RehabRegistryComments";

        /// <summary>
        /// REHAB_REGISTRY_COURSE_DOCUMENT
        /// </summary>
        public static readonly StepString sicRehabRegistryDocuments = new StepString("RehabRegistryDocuments");
        /// <summary>
        /// REHAB_REGISTRY_COURSE_DOCUMENT
        /// </summary>
        public const string cRehabRegistryDocuments = "RehabRegistryDocuments";

        /// <summary>
        /// Статус курса
        /// </summary>
        public static class _CourseStatus
        {
            /// <summary>
            /// Создан
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Отменен
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// На курации
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Завершен успешно
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Завершен досрочно
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// Завершен по причине 90 дней
            /// </summary>
            public const int _5 = 5;
        }

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Курс реабилитации";
		
        /// <summary>
        /// Название объекта
        /// </summary>
        public const string _Entity = "AKUZ.REHAB_REGISTRY_COURSE";

        /// <summary>
        /// AKUZ.REHAB_REGISTRY_COURSE
        /// </summary>
        public REHAB_REGISTRY_COURSE()
            : base(_Entity)
		{
		}
		
		/// <summary>
		/// AKUZ.REHAB_REGISTRY_COURSE
		/// </summary>
		protected REHAB_REGISTRY_COURSE(string DataName)
		    : base(DataName)
		{
		}
		
		/// <summary>
		/// AKUZ.REHAB_REGISTRY_COURSE
		/// </summary>
		protected REHAB_REGISTRY_COURSE(IObjectDescription od, Apartment apartment, object pkValue)
		    : base(od, apartment, pkValue)
		{
		}
		
        /// <summary>
        /// Deserialization rebuilds a course through this constructor signature and hands the
        /// stored state to the base; without it serialized courses cannot be read back.
        /// </summary>
        protected REHAB_REGISTRY_COURSE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        /// <summary>
        /// Creates a course bound to an existing description, apartment and key; it returns this
        /// concrete type so a cast to REHAB_REGISTRY_COURSE of the result succeeds.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REHAB_REGISTRY_COURSE(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes DataName on, so an instance created under a derived entity name keeps that name
        /// instead of falling back to _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REHAB_REGISTRY_COURSE(DataName);
        }
#region Properties4Entities

        /// <summary>
        /// REHAB_REGISTRY_COURSE_ID (Inline:GUID)
        /// </summary>
        public GuidField RehabRegistryCourseID
        {
            // The key must match the field described for _Entity; the cast throws
            // InvalidCastException if that field is not a GuidField.
            get { return (GuidField)Fields[aRehabRegistryCourseID]; }
        }

        /// <summary>
        /// Ожидаемая дата окончания (DateTime)
        /// </summary>
        public DateTimeField ExpectionDate
        {
            // Holds only the expected end date; nothing in this class compares it with
            // CourseStatus or an actual end.
            get { return (DateTimeField)Fields[aExpectionDate]; }
        }

        /// <summary>
        /// Ответственный за отмену (bool)
        /// </summary>
        public BoolField ResponsibleCancel
        {
            get { return (BoolField)Fields[aResponsibleCancel]; }
        }

        /// <summary>
        /// Статус курса (0 – Создан, 1 – Отменен, 2 – На курации, 3 – Завершен успешно, 4 – Завершен досрочно, 5 – Завершен по причине 90 дней)
        /// </summary>
        public ChoiceField CourseStatus
        {
            // Holds one of the _CourseStatus values 0 to 5. Compare with those constants rather
            // than literals, e.g. _1 for cancelled or _3, _4, _5 for the three finished states.
            get { return (ChoiceField)Fields[chCourseStatus]; }
        }

        /// <summary>
        /// REHAB_REGISTRY_REFERRAL
        /// </summary>
        public REHAB_REGISTRY_REFERRAL RehabRegistryReferral
        {
            // An unset link reads back as null, since casting null to a class type succeeds; check
            // before dereferencing.
            get { return (REHAB_REGISTRY_REFERRAL)(Fields[lRehabRegistryReferral].Value); }
            // Sets only this side; REHAB_REGISTRY_REFERRAL.RehabRegistryCourse is a separate field
            // and is not updated here.
            set { Fields[lRehabRegistryReferral].Value = value; }
        }

        /// <summary>
        /// HOSPITAL_REFERRAL_REHAB_LINK
        /// </summary>
        public HOSPITAL_REFERRAL_REHAB_LINK HospitalReferralRehabLink
        {
            // Same rule as RehabRegistryReferral: an unset link returns null, and setting it
            // touches only this side.
            get { return (HOSPITAL_REFERRAL_REHAB_LINK)(Fields[lHospitalReferralRehabLink].Value); }
            set { Fields[lHospitalReferralRehabLink].Value = value; }
        }

        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT
        /// </summary>
        public ChildList RehabRegistryMokResults
        {
            // The cast returns the field object itself, not a copy, so changes made through it act
            // on this course's own list.
            get { return (ChildList)Fields[cRehabRegistryMokResults]; }
        }

        /// <summary>
        /// REHAB_REGISTRY_COURSE_COMMENT
        /// </summary>
        public ChildList RehabRegistryComments
        {
            get { return (ChildList)Fields[cRehabRegistryComments]; }
        }

        /// <summary>
        /// REHAB_REGISTRY_COURSE_DOCUMENT
        /// </summary>
        public ChildList RehabRegistryDocuments
        {
            get { return (ChildList)Fields[cRehabRegistryDocuments]; }
        }

#endregion

        #region Common
        /// <summary>
        /// Получить экземпляр
        /// </summary>
        /// <param name="isNew">
        /// Если в хранилище нет экземпляра и он не null, 
        /// то новый экземпляр вставкой не будет попадать в хранилище объектов.
        /// true - если нужно создать новый экземпляр.
        /// false - спозиционироваться на существующий, если его нет, создать новый.
        /// </param>
        /// <param name="apartment">Область видимости</param>
        public static REHAB_REGISTRY_COURSE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the global BaseObject store, otherwise the given scope. With
            // the default isNew = true a fresh instance is made; pass false to reuse an existing
            // one if present.
            return apartment == null
                ? (REHAB_REGISTRY_COURSE)BaseObject.GetInstance(_Entity, isNew)
                : (REHAB_REGISTRY_COURSE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Область видимости</param>
        public static REHAB_REGISTRY_COURSE GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            // Looks up by primary key in the same store choice as above; the cast throws
            // InvalidCastException if anything other than this type comes back.
            return apartment == null
                ? (REHAB_REGISTRY_COURSE)BaseObject.GetInstance(_Entity, primaryKey)
                : (REHAB_REGISTRY_COURSE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
