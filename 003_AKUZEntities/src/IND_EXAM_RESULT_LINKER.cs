using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сущность "Выявлены нарушения"
	/// </summary>
	[Serializable]
	public class IND_EXAM_RESULT_LINKER : AKUZDataObject
	{
		

		/// <summary>Константа для идентификатора атрибута "Первичный ключ"</summary>
		public const string aIndExamResultLinkerID = "IndExamResultLinkerID";
		/// <summary>Константа для идентификатора атрибута "Резолюция"</summary>
		public const string chResolution = "Resolution";
		/// <summary>Константа для идентификатора атрибута "Осмотр у сотрудника"</summary>
		public const string pIndividualExamResult = "IndividualExamResult";
		/// <summary>Константа для идентификатора атрибута "Диагнозы"</summary>
		public const string cExamResultLinkMkbs = "ExamResultLinkMkbs";
		/// <summary>Константа для идентификатора атрибута "Факторы"</summary>
		public const string cExamResultLinkFactors = "ExamResultLinkFactors";
		/// <summary>Константа для идентификатора атрибута "Медицинские рекомендации"</summary>
		public const string cIndExamResultLinkRecomendations = "IndExamResultLinkRecomendations";
		/// <summary>Константа для идентификатора атрибута "Категорийность(диагнозы)"</summary>
		public const string aCalcDiagnosisRestriction = "CalcDiagnosisRestriction";
		/// <summary>Константа для идентификатора атрибута "Категорийность(факторы)"</summary>
		public const string aCalcFactorRestriction = "CalcFactorRestriction";
		/// <summary>Константа для идентификатора атрибута "Рекомендации сотруднику"</summary>
		public const string aCalcRecomendation = "CalcRecomendation";

		/// <summary>Описание сущности "Выявлены нарушения"</summary>
		public const string ObjectDescription = "Выявлены нарушения";
		/// <summary>Внутренее имя сущности "Выявлены нарушения"</summary>
		public const string _Entity = "AKUZ.IND_EXAM_RESULT_LINKER";

		/// <summary>Конструктор сущности "Выявлены нарушения"</summary>
		public IND_EXAM_RESULT_LINKER() : base(_Entity) {}
		/// <summary>Конструктор сущности "Выявлены нарушения"</summary>
		protected IND_EXAM_RESULT_LINKER(string DataName) : base(DataName) {}
		/// <summary>Конструктор сущности "Выявлены нарушения"</summary>
		protected IND_EXAM_RESULT_LINKER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>Конструктор сущности "Выявлены нарушения"</summary>
		protected IND_EXAM_RESULT_LINKER(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>Создать нестроковый первичный ключ</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this exact type, not the base one, so callers that cast the result to
			// IND_EXAM_RESULT_LINKER succeed.
			return new IND_EXAM_RESULT_LINKER(od, apartment, pkValue);
		}


		/// <summary>Создать объект сущности "Выявлены нарушения"</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on DataName, so the new object keeps this object's entity name instead of
			// falling back to _Entity.
			return new IND_EXAM_RESULT_LINKER(DataName);
		}
		#region Properties

		/// <summary>Идентификатор атрибута "Первичный ключ"</summary>
		public static readonly StepString siaIndExamResultLinkerID = new StepString("IndExamResultLinkerID");
		/// <summary>Идентификатор атрибута "Первичный ключ"</summary>
		public GuidField IndExamResultLinkerID
		{
			get
			{
				// The key must match the attribute name in the entity description. A field of
				// another kind fails the cast with InvalidCastException.
				return (GuidField)Fields[IND_EXAM_RESULT_LINKER.aIndExamResultLinkerID];
			}
		}

		/// <summary>Идентификатор атрибута "Резолюция"</summary>
		public static readonly StepString sichResolution = new StepString("Resolution");
		/// <summary>Идентификатор атрибута "Резолюция"</summary>
		public ChoiceField Resolution
		{
			get
			{
				return (ChoiceField)Fields[IND_EXAM_RESULT_LINKER.chResolution];
			}
		}

		/// <summary>Идентификатор свойства "Осмотр у сотрудника"</summary>
		public static readonly StepString sipIndividualExamResult = new StepString("IndividualExamResult");
		/// <summary>Осмотр у сотрудника свойства "Осмотр у сотрудника"</summary>
		public INDIVIDUAL_EXAM_RESULT IndividualExamResult
		{
			get
			{
				// A null Value passes the cast and comes back as null, so callers must check for
				// an unset exam.
				return (INDIVIDUAL_EXAM_RESULT)this.Fields[IND_EXAM_RESULT_LINKER.pIndividualExamResult].Value;
			}
			set
			{
				this.Fields[IND_EXAM_RESULT_LINKER.pIndividualExamResult].Value = value;
			}
		}

		/// <summary>Идентификатор атрибута "Диагнозы"</summary>
		public static readonly StepString sicExamResultLinkMkbs = new StepString("ExamResultLinkMkbs");
		/// <summary>Идентификатор атрибута "Диагнозы"</summary>
		public ChildList ExamResultLinkMkbs
		{
			get
			{
				return (ChildList)Fields[IND_EXAM_RESULT_LINKER.cExamResultLinkMkbs];
			}
		}

		/// <summary>Идентификатор атрибута "Факторы"</summary>
		public static readonly StepString sicExamResultLinkFactors = new StepString("ExamResultLinkFactors");
		/// <summary>Идентификатор атрибута "Факторы"</summary>
		public ChildList ExamResultLinkFactors
		{
			get
			{
				return (ChildList)Fields[IND_EXAM_RESULT_LINKER.cExamResultLinkFactors];
			}
		}

		/// <summary>Идентификатор атрибута "Медицинские рекомендации"</summary>
		public static readonly StepString sicIndExamResultLinkRecomendations = new StepString("IndExamResultLinkRecomendations");
		/// <summary>Идентификатор атрибута "Медицинские рекомендации"</summary>
		public ChildList IndExamResultLinkRecomendations
		{
			get
			{
				return (ChildList)Fields[IND_EXAM_RESULT_LINKER.cIndExamResultLinkRecomendations];
			}
		}

		/// <summary>Идентификатор атрибута "Категорийность(диагнозы)"</summary>
		public static readonly StepString siaCalcDiagnosisRestriction = new StepString("CalcDiagnosisRestriction");
		/// <summary>Идентификатор атрибута "Категорийность(факторы)"</summary>
		public static readonly StepString siaCalcFactorRestriction = new StepString("CalcFactorRestriction");
		/// <summary>Идентификатор атрибута "Рекомендации сотруднику"</summary>
		public static readonly StepString siaCalcRecomendation = new StepString("CalcRecomendation");


		#endregion Properties

		#region Methods

		/// <summary>Получить объект сущности "Выявлены нарушения"</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static IND_EXAM_RESULT_LINKER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Both branches create the entity named by _Entity. Only the apartment that owns the
			// instance differs.
			if (apartment == null)
			{
				return (IND_EXAM_RESULT_LINKER)GetInstance(_Entity, isNew);
			}
			else
			{
				return (IND_EXAM_RESULT_LINKER)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>Получить объект сущности "Выявлены нарушения"</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static IND_EXAM_RESULT_LINKER GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (IND_EXAM_RESULT_LINKER)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (IND_EXAM_RESULT_LINKER)apartment.GetInstance(_Entity, primaryKey);
			}
		}

        /// <summary>Вычислить значение атрибута</summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // The switch compares this name with the a... constants. Each constant must stay equal
            // to its attribute name, or that attribute falls through to the base calculation.
            string dscName = ((IAttribute)of.Description).Name;

            switch (dscName)
            {
                // Factor codes are joined by single spaces, and the trailing space is kept. For
                // example, codes "4.1" and "6" give "4.1 6 ". An empty list gives an empty string.
                case IND_EXAM_RESULT_LINKER.aCalcFactorRestriction:

                    System.Text.StringBuilder sbFactor = new System.Text.StringBuilder();
                    if (this.ExamResultLinkFactors.Count > 0)
                        foreach (EXAM_RESULT_LINK_FACTOR item in this.ExamResultLinkFactors)
                        {
                            // Every factor must have BaseExaminationWorkFactor set. A null
                            // reference here throws NullReferenceException and stops the whole
                            // calculation.
                            sbFactor.Append(item.BaseExaminationWorkFactor.Code.Value);
                            sbFactor.Append(" ");
                        }
                    of.Value = sbFactor.ToString();

                    break;
                // Each diagnosis is written as code, the literal ".Характер:", the diagnosis type
                // text and a space. For example, code "J45" with type text "T" gives
                // "J45.Характер:T ".
                case IND_EXAM_RESULT_LINKER.aCalcDiagnosisRestriction:
                    System.Text.StringBuilder sbMkb = new System.Text.StringBuilder();
                    if (this.ExamResultLinkMkbs.Count > 0)
                        foreach (EXAM_RESULT_LINK_MKB item in this.ExamResultLinkMkbs)
                        {
                            // The MKB code takes priority. The Diagnosis text is used only when no
                            // code is set, and it is appended even when it is itself empty.
                            if (!item.MKBCode.IsNull)
                            {
                                sbMkb.Append(item.MKBCode.Value);
                            }
                            else
                            {
                                sbMkb.Append(item.Diagnosis.Value);
                            }
                            sbMkb.Append(".Характер:");
                            // DiagnosisType must be an ObjectField_, or this cast throws
                            // InvalidCastException.
                            sbMkb.Append(((ObjectField_)item.DiagnosisType).ToString(null, null));
                            sbMkb.Append(" ");
                        }
                    of.Value = sbMkb.ToString();
                    break;

                // Recommendation texts are joined by commas with no space, and empty texts are
                // skipped so they leave no empty slots. For example, "A", "", "B" build "A,B," and
                // the last comma is then cut to give "A,B".
                case IND_EXAM_RESULT_LINKER.aCalcRecomendation:
                    System.Text.StringBuilder sbRecomendation = new System.Text.StringBuilder();
                    if (this.IndExamResultLinkRecomendations.Count > 0)
                    {
                        foreach (IND_EXAM_RESULT_LINK_RECOMENDATION item in this.IndExamResultLinkRecomendations)
                        {
                            if (!item.RecomendationText.IsEmpty)
                            {
                                sbRecomendation.Append(item.RecomendationText.Value);
                                sbRecomendation.Append(",");
                            }
                        }
                    }
                    string returned = sbRecomendation.ToString();
                    // This guard is required: with nothing appended, Substring(0, -1) would throw
                    // ArgumentOutOfRangeException. An empty result is stored as an empty string,
                    // not null.
                    if (returned.Length > 0)
                        of.Value = returned.Substring(0, returned.Length - 1);
                    else
                        of.Value = string.Empty;
                    break;

                default:
                    // Every other attribute, calculated or not, is left to the base class.
                    base.CalculateAttribute(of, step);
                    break;
            }
        }

		#endregion Methods

        #region Mneumonic

        /// <summary>Существующие значения списка</summary>
        public static class _Resolution
        {
            /// <summary>Сотрудник направлен на дополнительное обследование</summary>
            public const int _1 = 1;

            /// <summary>Сотрудник направлен на очередной периодический осмотр</summary>
            public const int _2 = 2;

            /// <summary>Сотрудник направлен на консультацию</summary>
            public const int _3 = 3;

            /// <summary>нечего</summary>
            public const int _4 = 4;

            /// <summary>Актуализовать информацию </summary>
            public const int _5 = 5;

            /// <summary>Сняты все ограничения</summary>
            public const int _6 = 6;

            /// <summary>Выдать заключения</summary>
            public const int _7 = 7;

            /// <summary>Допущен: все ограничения сняты (_6)</summary>
            public const int Allowed = _6;
        }
        #endregion Mneumonic
    }
}
