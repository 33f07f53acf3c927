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
    /// Результат мультидисциплинарной отборочной комиссии
    /// </summary>
    [Serializable()]
    public class REHAB_REGISTRY_MOK_RESULT : AKUZ.Entities.AKUZDataObject
    {
        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT_ID (Inline:GUID)
        /// </summary>
        public static readonly StepString siaRehabRegistryMokResultID = new StepString("RehabRegistryMokResultID");

        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT_ID (Inline:GUID)
        /// </summary>
        public const string aRehabRegistryMokResultID = "RehabRegistryMokResultID";

        /// <summary>
        /// Дата результата (DateTime)
        /// </summary>
        public static readonly StepString siaResultDate = new StepString("ResultDate");

        /// <summary>
        /// Дата результата (DateTime)
        /// </summary>
        public const string aResultDate = "ResultDate";

        /// <summary>
        /// Ответственный (String=300)
        /// </summary>
        public static readonly StepString siaResponsible = new StepString("Responsible");

        /// <summary>
        /// Ответственный (String=300)
        /// </summary>
        public const string aResponsible = "Responsible";

        /// <summary>
        /// Уровень курации (1 – Уровень А, 2 – Б, 4 – В, 8 – Г, 16 – Д)
        /// </summary>
        public static readonly StepString sichCurationLevel = new StepString("CurationLevel");

        /// <summary>
        /// Уровень курации (1 – Уровень А, 2 – Б, 4 – В, 8 – Г, 16 – Д)
        /// </summary>
        public const string chCurationLevel = "CurationLevel";

        /// <summary>
        /// REHAB_REGISTRY_COURSE
        /// </summary>
        public static readonly StepString sipRehabRegistryCourse = new StepString("RehabRegistryCourse");
        /// <summary>
        /// REHAB_REGISTRY_COURSE
        /// </summary>
        public const string pRehabRegistryCourse = "RehabRegistryCourse";

        /// <summary>
        /// BRANCH
        /// </summary>
        public static readonly StepString sipBranch = new StepString("Branch");
        /// <summary>
        /// BRANCH
        /// </summary>
        public const string pBranch = "Branch";

        /// <summary>
        /// LPU_MAIN
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
        /// <summary>
        /// LPU_MAIN
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// REHAB_REGISTRY_COURSE_CANCEL
        /// </summary>
        public static readonly StepString silRehabRegistryCourseCancel = new StepString("RehabRegistryCourseCancel");
        /// <summary>
        /// REHAB_REGISTRY_COURSE_CANCEL
        /// </summary>
        public const string lRehabRegistryCourseCancel = "RehabRegistryCourseCancel";

        /// <summary>
        /// Уровень курации
        /// </summary>
        public static class _CurationLevel
        {
            /// <summary>
            /// Уровень А
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Б
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// В
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// Г
            /// </summary>
            public const int _8 = 8;
            /// <summary>
            /// Д
            /// </summary>
            public const int _16 = 16;
        }

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Результат мультидисциплинарной отборочной комиссии";
		
        /// <summary>
        /// Название объекта
        /// </summary>
        public const string _Entity = "AKUZ.REHAB_REGISTRY_MOK_RESULT";

        /// <summary>
        /// AKUZ.REHAB_REGISTRY_MOK_RESULT
        /// </summary>
        public REHAB_REGISTRY_MOK_RESULT()
            : base(_Entity)
		{
		}
		
		/// <summary>
		/// AKUZ.REHAB_REGISTRY_MOK_RESULT
		/// </summary>
		protected REHAB_REGISTRY_MOK_RESULT(string DataName)
		    : base(DataName)
		{
		}
		
		/// <summary>
		/// AKUZ.REHAB_REGISTRY_MOK_RESULT
		/// </summary>
		protected REHAB_REGISTRY_MOK_RESULT(IObjectDescription od, Apartment apartment, object pkValue)
		    : base(od, apartment, pkValue)
		{
		}
		
        /// <summary>
        /// Deserialization calls this signature to restore a decision; the stored state is read by
        /// the base.
        /// </summary>
        protected REHAB_REGISTRY_MOK_RESULT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REHAB_REGISTRY_MOK_RESULT(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes DataName on, so instances made under a derived entity name keep it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REHAB_REGISTRY_MOK_RESULT(DataName);
        }
#region Properties4Entities

        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT_ID (Inline:GUID)
        /// </summary>
        public GuidField RehabRegistryMokResultID
        {
            get { return (GuidField)Fields[aRehabRegistryMokResultID]; }
        }

        /// <summary>
        /// Дата результата (DateTime)
        /// </summary>
        public DateTimeField ResultDate
        {
            get { return (DateTimeField)Fields[aResultDate]; }
        }

        /// <summary>
        /// Ответственный (String=300)
        /// </summary>
        public StringField Responsible
        {
            // Free text up to 300 characters per its field description, filled from the user's
            // name in Initialize; it is not a link to a worker record.
            get { return (StringField)Fields[aResponsible]; }
        }

        /// <summary>
        /// Уровень курации (1 – Уровень А, 2 – Б, 4 – В, 8 – Г, 16 – Д)
        /// </summary>
        public ChoiceField CurationLevel
        {
            // Values are powers of two (1, 2, 4, 8, 16), not 1 to 5; compare with the
            // _CurationLevel constants instead of treating the number as a rank.
            get { return (ChoiceField)Fields[chCurationLevel]; }
        }

        /// <summary>
        /// REHAB_REGISTRY_COURSE
        /// </summary>
        public REHAB_REGISTRY_COURSE RehabRegistryCourse
        {
            // The course this decision belongs to; null when unset, and setting it does not touch
            // the course side.
            get { return (REHAB_REGISTRY_COURSE)(Fields[pRehabRegistryCourse].Value); }
            set { Fields[pRehabRegistryCourse].Value = value; }
        }

        /// <summary>
        /// BRANCH
        /// </summary>
        public BRANCH Branch
        {
            // The facility that InternalValidate requires when the decision is not cancelled.
            get { return (BRANCH)(Fields[pBranch].Value); }
            set { Fields[pBranch].Value = value; }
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
        /// REHAB_REGISTRY_COURSE_CANCEL
        /// </summary>
        public REHAB_REGISTRY_COURSE_CANCEL RehabRegistryCourseCancel
        {
            // Only whether this link is null matters to InternalValidate; its content is not
            // checked.
            get { return (REHAB_REGISTRY_COURSE_CANCEL)(Fields[lRehabRegistryCourseCancel].Value); }
            set { Fields[lRehabRegistryCourseCancel].Value = value; }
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
        public static REHAB_REGISTRY_MOK_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the global store; isNew defaults to true, creating a new
            // instance.
            return apartment == null
                ? (REHAB_REGISTRY_MOK_RESULT)BaseObject.GetInstance(_Entity, isNew)
                : (REHAB_REGISTRY_MOK_RESULT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Область видимости</param>
        public static REHAB_REGISTRY_MOK_RESULT GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            return apartment == null
                ? (REHAB_REGISTRY_MOK_RESULT)BaseObject.GetInstance(_Entity, primaryKey)
                : (REHAB_REGISTRY_MOK_RESULT)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Fills defaults for a new decision: the current user as responsible person and the
        /// current date and time from LocalConfiguration.
        /// </summary>
        protected override void Initialize()
        {
            // Runs first so that the two defaults below are the last values written during
            // initialization.
            base.Initialize();

            // Any step of the chain may be null (no user, post, worker or name); Responsible then
            // becomes null instead of a NullReferenceException being thrown.
            Responsible.Value = LocalConfiguration.CurrentUser?.Post?.Worker?.FIO?.Value;
            // The decision date defaults to now; a decision taken on an earlier day must have its
            // date set after initialization.
            ResultDate.Value = LocalConfiguration.GetDateTime();
        }

        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Errors from the base are kept, and this decision's own rules are added to the same
            // collection.
            var errors = base.InternalValidate(context);
            // A cancelled decision needs neither curation level nor facility. Example: no
            // cancellation, level unset, Branch set gives exactly one error, on CurationLevel.
            if (RehabRegistryCourseCancel == null)
            {
                if(CurationLevel.IsNull)
                    errors[this, sichCurationLevel] = "Не установлен уровень курации";
                // The facility rule checks Branch only; LpuMain is never required here.
                if (Branch == null)
                    errors[this, sipBranch] = "Не выбрана медецинская организация";
            }
            return errors;
        }

        #endregion

    }
}
