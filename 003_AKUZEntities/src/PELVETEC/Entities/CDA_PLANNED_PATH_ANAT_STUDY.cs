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
	/// Планируемое патолого-анатомическое исследование
	/// </summary>
	[Serializable]
	public class CDA_PLANNED_PATH_ANAT_STUDY : AKUZDataObject
	{
       
		#region Attribute
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaPlannedPathAnatStudyID = "CdaPlannedPathAnatStudyID";
		#region Path
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaPlannedPathAnatStudyID = new StepString(aCdaPlannedPathAnatStudyID);
		#endregion

		/// <summary>
		/// Планируемая дата обследования
		/// </summary>
		public const string aPlannedDateExam = "PlannedDateExam";
		#region Path
		/// <summary>
		/// Планируемая дата обследования
		/// </summary>
		public static readonly StepString siaPlannedDateExam = new StepString(aPlannedDateExam);
		#endregion

		/// <summary>
		/// Описание исследования
		/// </summary>
		public const string aDescriptionResearch = "DescriptionResearch";
		#region Path
		/// <summary>
		/// Описание исследования
		/// </summary>
		public static readonly StepString siaDescriptionResearch = new StepString(aDescriptionResearch);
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
		/// Планируемые патолого-анатомические исследования по НМС
		/// </summary>
		public const string cCdaPlannedPathNmss = "CdaPlannedPathNmss";
		#region Path
		/// <summary>
		/// Планируемые патолого-анатомические исследования по НМС
		/// </summary>
		public static readonly StepString sicCdaPlannedPathNmss = new StepString(cCdaPlannedPathNmss);
		#endregion
		#endregion

		#region Constructor
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Планируемое патолого-анатомическое исследование";
		
		/// <summary>
		/// Наименование сущности доступа к данным
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PLANNED_PATH_ANAT_STUDY";
		
		/// <summary>
		/// Конструктор
		/// </summary>
		public CDA_PLANNED_PATH_ANAT_STUDY() : base("AKUZ.CDA_PLANNED_PATH_ANAT_STUDY")
        {
		}
		
		/// <summary>
		/// Конструктор
		/// </summary>
        protected CDA_PLANNED_PATH_ANAT_STUDY(string DataName)
            : base(DataName)
        {
		}
		
		/// <summary>
		/// Конструктор
		/// </summary>
		protected CDA_PLANNED_PATH_ANAT_STUDY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
		}

		/// <summary>
		/// Конструктор
		/// </summary>
        protected CDA_PLANNED_PATH_ANAT_STUDY(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook for a record bound to an apartment and primary key. It returns this exact
        /// type, so the casts in GetInstance stay valid.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_PLANNED_PATH_ANAT_STUDY(od, apartment, pkValue);
        }

        /// <summary>
        /// Factory hook without a key. It passes DataName on, so the new object keeps the entity
        /// name of the one that created it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PLANNED_PATH_ANAT_STUDY(DataName);
        }

        /// <summary>
        /// Getter для <see cref="aCdaPlannedPathAnatStudyID"/>
        /// </summary>
        public GuidField CdaPlannedPathAnatStudyID
        {
            get
            {
                return (GuidField)this.Fields[aCdaPlannedPathAnatStudyID];
            }
        }

        /// <summary>
        /// Getter для <see cref="aPlannedDateExam"/>
        /// </summary>
        public StringField PlannedDateExam
        {
            get
            {
                // The planned date is held as a StringField, so no date parsing or range check
                // happens here.
                return (StringField)this.Fields[aPlannedDateExam];
            }
        }

        /// <summary>
        /// Getter для <see cref="aDescriptionResearch"/>
        /// </summary>
        public StringField DescriptionResearch
        {
            get
            {
                return (StringField)this.Fields[aDescriptionResearch];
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
        /// Getter для <see cref="cCdaPlannedPathNmss"/>
        /// </summary>
        public ChildList CdaPlannedPathNmss
        {
            get
            {
                // Returns the child collection itself, so additions and removals act on this
                // record's own list.
                return (ChildList)this.Fields[cCdaPlannedPathNmss];
            }
        }

        /// <summary>
		/// Метод получения независимого объекта
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_PLANNED_PATH_ANAT_STUDY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance. Otherwise the
			// given apartment builds the object. Both look it up by _Entity.
			if (apartment == null)
				return (CDA_PLANNED_PATH_ANAT_STUDY)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_PLANNED_PATH_ANAT_STUDY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Метод получения объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_PLANNED_PATH_ANAT_STUDY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so a primary key must never be passed
			// as a bool.
			if (apartment == null)
                return (CDA_PLANNED_PATH_ANAT_STUDY)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PLANNED_PATH_ANAT_STUDY)apartment.GetInstance(_Entity, primaryKey);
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
                // DescriptionResearch is required. PlannedDateExam is not added, so it may stay
                // empty.
                paths.Add(siaDescriptionResearch);
                // Required paths of each NMS child are nested under the collection path. The
                // literal equals CDA_PLANNED_PATH_NMS._Entity and must stay in step with it.
                paths.GetCollection(sicCdaPlannedPathNmss).Add(GetRequiredAttributes("AKUZ.CDA_PLANNED_PATH_NMS", context));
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

            if (DescriptionResearch.IsEmpty)
            {
                errors[this, siaDescriptionResearch] = "Обязательное поле";
            }

            // Children are validated only when the list has items, so an empty list adds no
            // errors.
            if (CdaPlannedPathNmss.Count > 0)
            {
                // Child errors are written into the same collection as this record's own errors.
                base.Validate(context, sicCdaPlannedPathNmss, errors);
            }

            return errors;
        }


    }
}
