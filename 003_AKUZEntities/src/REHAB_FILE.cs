/*
 * Represents a document attached to a rehabilitation case as a subclass of FILE, holding a result
 * flag, result text, two dates and references to a rehabilitation registry and course. Each
 * property reads or writes an entry of the inherited Fields collection, keyed by the string
 * constant declared beside it, and the StepString copies of those keys serve as attribute paths.
 * Instances come from GetInstance, through a given Apartment or the inherited static factory, and
 * the KernelGetObject overrides let the base build this subclass. A new object starts with the
 * flag false, and validation demands the result text and both dates only while the flag is true.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;

using VCLib.Entities;
using VCLib.Common;

namespace AKUZ.Entities {
    [Serializable]
    public class REHAB_FILE : FILE {

        #region Атрибуты

        public const string aisResult = "isResult";

        /// <summary>
        /// Path form of the isResult key, used by GetRequiredAttributes and as the error key in
        /// InternalValidate.
        /// </summary>
        public static readonly StepString siaisResult = aisResult;

		/// <summary>
        /// Поле: Отметка о записи результата о реабилитации
		/// </summary>
		public BoolField isResult {
			get {
				return (BoolField)Fields[aisResult];
			}
		}

        public const string aRehabResult = "RehabResult";

        public static readonly StepString siaRehabResult = aRehabResult;

		/// <summary>
        /// Поле: Результат реабилитации
		/// </summary>
		public StringField RehabResult {
			get {
				return (StringField)Fields[aRehabResult];
			}
		}

        public const string aBeginDate = "BeginDate";

        public static readonly StepString siaBeginDate = aBeginDate;

		/// <summary>
        /// Поле: Дата начала прерывания /окончательный результат реабилитации
		/// </summary>
		public DateTimeField BeginDate {
			get {
				return (DateTimeField)Fields[aBeginDate];
			}
		}

        public const string aEndDate = "EndDate";

        public static readonly StepString siaEndDate = aEndDate;

		/// <summary>
        /// Поле: Дата окончания прерывания
		/// </summary>
		public DateTimeField EndDate {
			get {
				return (DateTimeField)Fields[aEndDate];
			}
		}

		#endregion Атрибуты

		#region Ссылки

        public const string pRehabRegistry = "RehabRegistry";

        public static readonly StepString sipRehabRegistry = pRehabRegistry;

		/// <summary> 
        /// Ссылка: Реестр реабилитационных услуг
		/// </summary>
		public REHAB_REGISTRY RehabRegistry {
			get {
				// The stored value is cast to REHAB_REGISTRY, so the field must hold that type or
				// null.
				return (REHAB_REGISTRY)Fields[pRehabRegistry].Value;
			}
			set {
				Fields[pRehabRegistry].Value = value;
			}
		}

        public const string pRehabCourse = "RehabCourse";

        public static readonly StepString sipRehabCourse = pRehabCourse;

		/// <summary> 
        /// Ссылка: Курс реабилитации МСЭ
		/// </summary>
		public REHAB_COURSE RehabCourse {
			get {
				return (REHAB_COURSE)Fields[pRehabCourse].Value;
			}
			set {
				Fields[pRehabCourse].Value = value;
			}
		}

		#endregion Ссылки

		#region Общее для сущности

		public const string ObjectDescription = "Прикрепленные документы для реабилитации";
        public const string _Entity = "AKUZ.REHAB_FILE";

        /// <summary>
        /// Used to create an object. With no apartment, the inherited static factory is called with
        /// the entity name; otherwise the apartment builds it.
        /// </summary>
        public static REHAB_FILE GetInstance(bool isNew = true, Apartment apartment = null) {
            if(apartment == null)
                return (REHAB_FILE)REHAB_FILE.GetInstance(REHAB_FILE._Entity, isNew);
            return (REHAB_FILE)apartment.GetInstance(REHAB_FILE._Entity, isNew);
        }

        /// <summary>
        /// Used to load an object by its primary key. A bool argument binds to the other overload
        /// instead.
        /// </summary>
        public static REHAB_FILE GetInstance(object primaryKey, Apartment apartment = null) {
            if(apartment == null)
                return (REHAB_FILE)REHAB_FILE.GetInstance(REHAB_FILE._Entity, primaryKey);
            return (REHAB_FILE)apartment.GetInstance(REHAB_FILE._Entity, primaryKey);
        }

		#endregion Общее для сущности

		#region Конструкторы/Дублирование

		public REHAB_FILE() : base(_Entity) { }

        protected REHAB_FILE(string DataName) : base(DataName) { }

        protected REHAB_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected REHAB_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Lets the base create this subclass, rather than a plain FILE, when it materializes a
        /// stored object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new REHAB_FILE(od, apartment, pkValue);
		}
 
		protected override BaseObject KernelGetObject() {
			return new REHAB_FILE(DataName);
		}

		#endregion Конструкторы/Дублирование

		#region Инициализация

		protected override void Initialize() {
            // Sets the flag before the base initialization runs, so a new object is not treated as
            // a result record until the flag is set.
            isResult.Value = false;
			base.Initialize();
        }

		#endregion Инициализация

		#region Проверка корректности данных

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection paths = base.GetRequiredAttributes(context);
			// для проверки корректности данных в контексте редактирования
			if(context is ValidationContext) {
                // Only in a validation context are the four attributes that InternalValidate reads
                // added to the base paths. Other contexts get the base set unchanged.
                paths.Add(new PathsCollection {
                    siaisResult,
                    siaBeginDate,
                    siaEndDate,
                    siaRehabResult
				});
			}
			return paths;
		}

		/// <summary>
		/// Проверяет объект на допустимость записи с учетом данных в базе.
		/// </summary>
		/// <param name="context">Контекст проверки.</param>
		/// <returns>Сообщение об ошибках.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection result = base.InternalValidate(context);
            // The three checks run only for result records. For example, with isResult true, the
            // dates filled and RehabResult null, a single error is recorded under siaRehabResult
            // and the base errors are kept.
            if(isResult.Value) {
                if(RehabResult.IsNull) result[this, siaRehabResult] = "Обязательное поле";
                if(BeginDate.IsNull) result[this, siaBeginDate] = "Обязательное поле";
                if(EndDate.IsNull) result[this, siaEndDate] = "Обязательное поле";
            }
            return result;
		}

		#endregion Проверка корректности данных

    }
}
