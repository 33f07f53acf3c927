using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Планируемое лабораторное обследование
	/// </summary>
	[Serializable]
	public class CDA_PLANNED_LAB_EXAM : AKUZDataObject
	{
       
		#region Attribute
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaPlannedLabExamID = "CdaPlannedLabExamID";
		#region Path
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaPlannedLabExamID = new StepString(aCdaPlannedLabExamID);
		#endregion

		/// <summary>
		/// Метод обследования (заключения)
		/// </summary>
		public const string aMethodDesc = "MethodDesc";
		#region Path
		/// <summary>
		/// Метод обследования (заключения)
		/// </summary>
		public static readonly StepString siaMethodDesc = new StepString(aMethodDesc);
		#endregion
		#endregion

		#region Property
		/// <summary>
		/// Раздел плана обследований и лечения
		/// </summary>
		public const string pCdaSectionSurveyPlan = "CdaSectionSurveyPlan";
		#region Path
		/// <summary>
		/// Раздел плана обследований и лечения
		/// </summary>
		public static readonly StepString sipCdaSectionSurveyPlan = new StepString(pCdaSectionSurveyPlan);
		#endregion
		#endregion

		#region Collection
		/// <summary>
		/// Планируемые лабораторные исследования отдельных ФСЛИ
		/// </summary>
		public const string cCdaPlannedFslis = "CdaPlannedFslis";
		#region Path
		/// <summary>
		/// Планируемые лабораторные исследования отдельных ФСЛИ
		/// </summary>
		public static readonly StepString sicCdaPlannedFslis = new StepString(cCdaPlannedFslis);
		#endregion

		/// <summary>
		/// Планируемые лабораторные исследования по НМС
		/// </summary>
		public const string cCdaPlannedLabExamNmss = "CdaPlannedLabExamNmss";
		#region Path
		/// <summary>
		/// Планируемые лабораторные исследования по НМС
		/// </summary>
		public static readonly StepString sicCdaPlannedLabExamNmss = new StepString(cCdaPlannedLabExamNmss);
		#endregion
		#endregion

		#region Constructor
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Планируемое лабораторное обследование";
		
		/// <summary>
		/// Наименование сущности доступа к данным
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PLANNED_LAB_EXAM";
		
		/// <summary>
		/// Конструктор
		/// </summary>
		public CDA_PLANNED_LAB_EXAM() : base("AKUZ.CDA_PLANNED_LAB_EXAM")
        {
		}
		
		/// <summary>
		/// Конструктор
		/// </summary>
        protected CDA_PLANNED_LAB_EXAM(string DataName)
            : base(DataName)
        {
		}
		
		/// <summary>
		/// Конструктор
		/// </summary>
		protected CDA_PLANNED_LAB_EXAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
		}

		/// <summary>
		/// Конструктор
		/// </summary>
        protected CDA_PLANNED_LAB_EXAM(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook for a record bound to an apartment and primary key. It returns this exact
        /// type, so the casts in GetInstance stay valid.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_PLANNED_LAB_EXAM(od, apartment, pkValue);
        }

        /// <summary>
        /// Factory hook without a key. It passes DataName on, so the new object keeps the entity
        /// name of the one that created it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PLANNED_LAB_EXAM(DataName);
        }

        /// <summary>
        /// Getter для <see cref="aCdaPlannedLabExamID"/>
        /// </summary>
        public GuidField CdaPlannedLabExamID
        {
            get
            {
                return (GuidField)this.Fields[aCdaPlannedLabExamID];
            }
        }

        /// <summary>
        /// Getter для <see cref="aMethodDesc"/>
        /// </summary>
        public StringField MethodDesc
        {
            get
            {
                return (StringField)this.Fields[aMethodDesc];
            }
        }

        /// <summary>
        /// Getter-Setter для <see cref="pCdaSectionSurveyPlan"/>
        /// </summary>
        public CDA_SECTION_SURVEY_PLAN CdaSectionSurveyPlan
        {
            // When the field holds null, the reference cast yields null, so callers must check
            // before dereferencing the plan section.
            get { return (CDA_SECTION_SURVEY_PLAN)this.Fields[pCdaSectionSurveyPlan].Value; }
            set { this.Fields[pCdaSectionSurveyPlan].Value = value; }
        }

        /// <summary>
        /// Getter для <see cref="cCdaPlannedFslis"/>
        /// </summary>
        public ChildList CdaPlannedFslis
        {
            get
            {
                // Returns the child collection itself, so additions and removals act on this
                // record's own list.
                return (ChildList)this.Fields[cCdaPlannedFslis];
            }
        }

        /// <summary>
        /// Getter для <see cref="cCdaPlannedLabExamNmss"/>
        /// </summary>
        public ChildList CdaPlannedLabExamNmss
        {
            get
            {
                return (ChildList)this.Fields[cCdaPlannedLabExamNmss];
            }
        }

        /// <summary>
		/// Метод получения независимого объекта
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_PLANNED_LAB_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance. Otherwise the
			// given apartment builds the object. Both look it up by _Entity.
			if (apartment == null)
				return (CDA_PLANNED_LAB_EXAM)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_PLANNED_LAB_EXAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Метод получения объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_PLANNED_LAB_EXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so a primary key must never be passed
			// as a bool.
			if (apartment == null)
                return (CDA_PLANNED_LAB_EXAM)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PLANNED_LAB_EXAM)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion

        /// <summary>
        /// Required paths start from the base set. The extra rules below apply only when the
        /// context is a ValidationContext; any other context gets the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // MethodDesc is required for this exam itself.
                paths.Add(siaMethodDesc);
                // Required paths of each FSLI child are nested under the collection path. The
                // entity name is a literal, so renaming that entity must be repeated here.
                paths.GetCollection(sicCdaPlannedFslis).Add(GetRequiredAttributes("AKUZ.CDA_PLANNED_FSLI", context));
                // The literal equals CDA_PLANNED_LAB_EXAM_NMS._Entity and must stay in step with
                // it.
                paths.GetCollection(sicCdaPlannedLabExamNmss).Add(GetRequiredAttributes("AKUZ.CDA_PLANNED_LAB_EXAM_NMS", context));
            }
            return paths;
        }

        /// <summary>
        /// Base checks run first. This entity's checks then add to the same collection, which is
        /// returned rather than thrown.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            if (MethodDesc.IsEmpty)
            {
                errors[this, siaMethodDesc] = "Обязательное поле";
            }

            // Children are validated only when the list has items, so an empty list adds no
            // errors.
            if (CdaPlannedFslis.Count > 0)
            {
                // Child errors are written into the same collection as this record's own errors.
                base.Validate(context, sicCdaPlannedFslis, errors);
            }

            // Same rule for the NMS children: no items, no check.
            if (CdaPlannedLabExamNmss.Count > 0)
            {
                base.Validate(context, sicCdaPlannedLabExamNmss, errors);
            }
            

            return errors;
        }


    }
}
