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
    /// Направление на реабилитацию
    /// </summary>
    [Serializable()]
    public class REHAB_REGISTRY_REFERRAL : AKUZ.Entities.AKUZDataObject
    {
        /// <summary>
        /// REHAB_REGISTRY_REFERRAL_ID (Inline:GUID)
        /// </summary>
        public static readonly StepString siaRehabRegistryReferralID = new StepString("RehabRegistryReferralID");

        /// <summary>
        /// REHAB_REGISTRY_REFERRAL_ID (Inline:GUID)
        /// </summary>
        public const string aRehabRegistryReferralID = "RehabRegistryReferralID";

        /// <summary>
        /// Дата направления (DateTime)
        /// </summary>
        public static readonly StepString siaReferralDate = new StepString("ReferralDate");

        /// <summary>
        /// Дата направления (DateTime)
        /// </summary>
        public const string aReferralDate = "ReferralDate";

        /// <summary>
        /// Диагноз (String=800)
        /// </summary>
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");

        /// <summary>
        /// Диагноз (String=800)
        /// </summary>
        public const string aDiagnosis = "Diagnosis";

        /// <summary>
        /// МКБ (String=50)
        /// </summary>
        public static readonly StepString siaMkb = new StepString("Mkb");

        /// <summary>
        /// МКБ (String=50)
        /// </summary>
        public const string aMkb = "Mkb";

        /// <summary>
        /// Свободный диагноз (String=1000)
        /// </summary>
        public static readonly StepString siaFreeDiagnosis = new StepString("FreeDiagnosis");

        /// <summary>
        /// Свободный диагноз (String=1000)
        /// </summary>
        public const string aFreeDiagnosis = "FreeDiagnosis";

        /// <summary>
        /// Врач (String=300)
        /// </summary>
        public static readonly StepString siaMoDoctor = new StepString("MoDoctor");

        /// <summary>
        /// Врач (String=300)
        /// </summary>
        public const string aMoDoctor = "MoDoctor";

        /// <summary>
        /// МО (String=400)
        /// </summary>
        public static readonly StepString siaMO = new StepString("MO");

        /// <summary>
        /// МО (String=400)
        /// </summary>
        public const string aMO = "MO";

        /// <summary>
        /// REHAB_REGISTRY_COURSE
        /// </summary>
        public static readonly StepString sipRehabRegistryCourse = new StepString("RehabRegistryCourse");
        /// <summary>
        /// REHAB_REGISTRY_COURSE
        /// </summary>
        public const string pRehabRegistryCourse = "RehabRegistryCourse";

        /// <summary>
        /// POST
        /// </summary>
        public static readonly StepString sipPost = new StepString("Post");
        /// <summary>
        /// POST
        /// </summary>
        public const string pPost = "Post";

        /// <summary>
        /// LPU_MAIN
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
        /// <summary>
        /// LPU_MAIN
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// AMBULANCE_EVENT
        /// </summary>
        public static readonly StepString sipAmbulanceEvent = new StepString("AmbulanceEvent");
        /// <summary>
        /// AMBULANCE_EVENT
        /// </summary>
        public const string pAmbulanceEvent = "AmbulanceEvent";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Направление на реабилитацию";
		
        /// <summary>
        /// Название объекта
        /// </summary>
        public const string _Entity = "AKUZ.REHAB_REGISTRY_REFERRAL";

        /// <summary>
        /// AKUZ.REHAB_REGISTRY_REFERRAL
        /// </summary>
        public REHAB_REGISTRY_REFERRAL()
            : base(_Entity)
		{
		}
		
		/// <summary>
		/// AKUZ.REHAB_REGISTRY_REFERRAL
		/// </summary>
		protected REHAB_REGISTRY_REFERRAL(string DataName)
		    : base(DataName)
		{
		}
		
		/// <summary>
		/// AKUZ.REHAB_REGISTRY_REFERRAL
		/// </summary>
		protected REHAB_REGISTRY_REFERRAL(IObjectDescription od, Apartment apartment, object pkValue)
		    : base(od, apartment, pkValue)
		{
		}
		
        /// <summary>
        /// Deserialization calls this signature to restore a referral; the stored state is read by
        /// the base.
        /// </summary>
        protected REHAB_REGISTRY_REFERRAL(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        /// <summary>
        /// Returns this concrete type, so a cast of the result to REHAB_REGISTRY_REFERRAL succeeds.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REHAB_REGISTRY_REFERRAL(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes DataName on, so instances made under a derived entity name keep it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REHAB_REGISTRY_REFERRAL(DataName);
        }
#region Properties4Entities

        /// <summary>
        /// REHAB_REGISTRY_REFERRAL_ID (Inline:GUID)
        /// </summary>
        public GuidField RehabRegistryReferralID
        {
            get { return (GuidField)Fields[aRehabRegistryReferralID]; }
        }

        /// <summary>
        /// Дата направления (DateTime)
        /// </summary>
        public DateTimeField ReferralDate
        {
            // No default is assigned, unlike ResultDate on REHAB_REGISTRY_MOK_RESULT, so the date
            // stays unset until a caller fills it.
            get { return (DateTimeField)Fields[aReferralDate]; }
        }

        /// <summary>
        /// Диагноз (String=800)
        /// </summary>
        public StringField Diagnosis
        {
            // Diagnosis, Mkb and FreeDiagnosis are three independent strings (800, 50 and 1000
            // characters per their descriptions); this class neither requires any of them nor
            // keeps them consistent.
            get { return (StringField)Fields[aDiagnosis]; }
        }

        /// <summary>
        /// МКБ (String=50)
        /// </summary>
        public StringField Mkb
        {
            get { return (StringField)Fields[aMkb]; }
        }

        /// <summary>
        /// Свободный диагноз (String=1000)
        /// </summary>
        public StringField FreeDiagnosis
        {
            get { return (StringField)Fields[aFreeDiagnosis]; }
        }

        /// <summary>
        /// Врач (String=300)
        /// </summary>
        public StringField MoDoctor
        {
            // The doctor's name as text, separate from the Post link; setting one does not fill
            // the other.
            get { return (StringField)Fields[aMoDoctor]; }
        }

        /// <summary>
        /// МО (String=400)
        /// </summary>
        public StringField MO
        {
            // The facility name as text, separate from the LpuMain link; the two are not kept in
            // step and can disagree.
            get { return (StringField)Fields[aMO]; }
        }

        /// <summary>
        /// REHAB_REGISTRY_COURSE
        /// </summary>
        public REHAB_REGISTRY_COURSE RehabRegistryCourse
        {
            // An unset link reads back as null, since casting null to a class type succeeds.
            get { return (REHAB_REGISTRY_COURSE)(Fields[pRehabRegistryCourse].Value); }
            // Sets only this side; REHAB_REGISTRY_COURSE.RehabRegistryReferral must be assigned
            // separately for the course to see this referral.
            set { Fields[pRehabRegistryCourse].Value = value; }
        }

        /// <summary>
        /// POST
        /// </summary>
        public POST Post
        {
            get { return (POST)(Fields[pPost].Value); }
            set { Fields[pPost].Value = value; }
        }

        /// <summary>
        /// LPU_MAIN
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)(Fields[pLpuMain].Value); }
            set { Fields[pLpuMain].Value = value; }
        }

        /// <summary>
        /// AMBULANCE_EVENT
        /// </summary>
        public AMBULANCE_EVENT AmbulanceEvent
        {
            // The ambulance event the referral came from; null when there is none, so check before
            // dereferencing.
            get { return (AMBULANCE_EVENT)(Fields[pAmbulanceEvent].Value); }
            set { Fields[pAmbulanceEvent].Value = value; }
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
        public static REHAB_REGISTRY_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the global store; isNew defaults to true, creating a new
            // instance, and false reuses an existing one if present.
            return apartment == null
                ? (REHAB_REGISTRY_REFERRAL)BaseObject.GetInstance(_Entity, isNew)
                : (REHAB_REGISTRY_REFERRAL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Область видимости</param>
        public static REHAB_REGISTRY_REFERRAL GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            // Looks up by primary key in the same store choice; the cast throws
            // InvalidCastException if anything other than this type comes back.
            return apartment == null
                ? (REHAB_REGISTRY_REFERRAL)BaseObject.GetInstance(_Entity, primaryKey)
                : (REHAB_REGISTRY_REFERRAL)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
