using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Определяет структуру объекта "Диагноз с указанием нозологической единицы (основное заболевание)".
    /// </summary>
    [Serializable]
	public class CDA_UNDERLYING_DISEASE_ONKO : CDA_ALL_DISEASE_ONKO
	{
		#region Статические свойства

		#region Математические абстракции
		/// <summary>
		/// Определеяет мат. абстракцию свойства "FirstDiagnosisDate".
		/// </summary>
		public new static readonly StepString siaFirstDiagnosisDate = new StepString("FirstDiagnosisDate");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "EhrRusPrk237".
		/// </summary>
		public static readonly StepString sipEhrRusPrk237 = new StepString("EhrRusPrk237");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "EhrRusKkcvc7gl7o".
		/// </summary>
		public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString("EhrRusKkcvc7gl7o");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaUnderlyingDiseaseChilds".
		/// </summary>
		public static readonly StepString sicCdaUnderlyingDiseaseChilds = new StepString("CdaUnderlyingDiseaseChilds");
		#endregion

		#region Имена полей
		/// <summary>
		/// Определяет имя свойства "FirstDiagnosisDate".
		/// </summary>
		public new const string aFirstDiagnosisDate = "FirstDiagnosisDate";
		/// <summary>
		/// Определяет имя свойства "EhrRusPrk237".
		/// </summary>
		public const string pEhrRusPrk237 = "EhrRusPrk237";
		/// <summary>
		/// Определяет имя свойства "EhrRusKkcvc7gl7o".
		/// </summary>
		public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";
		/// <summary>
		/// Определяет имя свойства "CdaUnderlyingDiseaseChilds".
		/// </summary>
		public const string cCdaUnderlyingDiseaseChilds = "CdaUnderlyingDiseaseChilds";
		#endregion

		#region Другие константы
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Диагноз с указанием нозологической единицы (основное заболевание)";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_UNDERLYING_DISEASE_ONKO";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Passes this entity name to the CDA_ALL_DISEASE_ONKO constructor, so the object is
        /// described as the main diagnosis rather than the base entity.
        /// </summary>
        public CDA_UNDERLYING_DISEASE_ONKO() : base(_Entity)
        {}
        /// <summary>
        /// Lets a derived type pass its own data name instead of _Entity.
        /// </summary>
        protected CDA_UNDERLYING_DISEASE_ONKO(string DataName) : base(DataName) 
		{ }
		/// <summary>
		/// Used by KernelGetObject to build an instance for a given description, apartment and key.
		/// </summary>
		protected CDA_UNDERLYING_DISEASE_ONKO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type; all state is restored through
        /// the base chain.
        /// </summary>
        protected CDA_UNDERLYING_DISEASE_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Перегруженные методы
        /// <summary>
        /// Factory override returning this subclass, so loaded objects expose the refinement
        /// collection and the hiding FirstDiagnosisDate.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
	        return new CDA_UNDERLYING_DISEASE_ONKO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
			// Passes this object's DataName, not _Entity, so a derived description name is kept.
			return new CDA_UNDERLYING_DISEASE_ONKO(DataName);
        }
        #endregion Перегруженные методы

		#region Свойства

		#region Поля

		#region Поля данных
		/// <summary>
		/// Возвращает объект свойства FirstDiagnosisDate
		/// </summary>
		public new DateTimeField FirstDiagnosisDate { get {return (DateTimeField)Fields[CDA_UNDERLYING_DISEASE_ONKO.aFirstDiagnosisDate];} }
		#endregion

		#region Поля объектов
		/// <summary>
		/// Тип обращения по поводу злокачественного новообразования по справочнику ЕЭПЗ.
		/// Возвращает объект свойства //Тип обращения по поводу злокачественного новообразования по справочнику ЕЭПЗ. значение свойства или устанавливает его.
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
		{
			// The cast yields null when no appeal type is set and throws if the field holds
			// another type.
			get { return (EHR.Entities.EHR_RUS_PRK237)Fields[CDA_UNDERLYING_DISEASE_ONKO.pEhrRusPrk237].Value; }
			set { Fields[CDA_UNDERLYING_DISEASE_ONKO.pEhrRusPrk237].Value = value; }
		}
		/// <summary>
		/// Клиническая группа по справочнику ЕЭПЗ.
		/// Возвращает объект свойства //Клиническая группа по справочнику ЕЭПЗ. значение свойства или устанавливает его.
		/// </summary>
		public EHR.Entities.EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
		{
			// Same cast rule for the clinical group: null when unset, an exception on a type
			// mismatch.
			get { return (EHR.Entities.EHR_RUS_KKCVC7GL7O)Fields[CDA_UNDERLYING_DISEASE_ONKO.pEhrRusKkcvc7gl7o].Value; }
			set { Fields[CDA_UNDERLYING_DISEASE_ONKO.pEhrRusKkcvc7gl7o].Value = value; }
		}
		/// <summary>
		/// Персональное коллекция свойства "CdaUnderlyingDiseaseChilds".
		/// </summary>
		public ChildList CdaUnderlyingDiseaseChilds { get {return (ChildList)Fields[cCdaUnderlyingDiseaseChilds];} }
		#endregion
		#endregion
		#endregion

        #region Статические методы



        /// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public new static CDA_UNDERLYING_DISEASE_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The new modifier hides the base GetInstance so the result is typed as this class; a
			// call made through CDA_ALL_DISEASE_ONKO still reaches the base version. A bool
			// argument, or none, binds here.
			if (apartment == null)
				return (CDA_UNDERLYING_DISEASE_ONKO) GetInstance(_Entity, isNew);
			else
				return (CDA_UNDERLYING_DISEASE_ONKO) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public new static CDA_UNDERLYING_DISEASE_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Non-bool keys bind to this overload; it hides the base one in the same way as the
			// overload above.
			if (apartment == null)
				return (CDA_UNDERLYING_DISEASE_ONKO) GetInstance(_Entity, primaryKey);
			else
				return (CDA_UNDERLYING_DISEASE_ONKO) apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Статические методы
        #region Методы
        #region GetRequiredAttributes
        /// <summary>
        /// Возвращает мат. абстракции атрибутов объектов, которые
        /// предполагалось использовать (как минимум, считывать)в сеансе работы
        /// с данным объектом <see cref="PathsCollection"/>
        /// </summary>
        public override PathsCollection GetRequiredAttributes
#pragma warning disable 0108, 0114
            (PriteTra.RequiredAttributeContext context)
#pragma warning restore 0108, 0114
        {
#pragma warning disable 0108, 0114
            // Base paths, including those of CDA_ALL_DISEASE_ONKO, are kept; the additions below
            // only extend them.
            PathsCollection f = base.GetRequiredAttributes(context);
#pragma warning restore 0108, 0114

            // The extra paths are needed only when validating.
            if (context is ValidationContext)
            {
                // Loads the required attributes of each CDA_UNDERLYING_DISEASE_CHILD, so
                // refinements can be validated as children.
                f.GetCollection(sicCdaUnderlyingDiseaseChilds).Add(
                            BaseObject.GetRequiredAttributes(CDA_UNDERLYING_DISEASE_CHILD._Entity, context));
                // Loads the inherited ClinicalDiagnosis, because InternalValidate checks it for
                // null.
                f.Add(siaClinicalDiagnosis);
            }
            return f;
        }
		#endregion GetRequiredAttributes

        #region InternalValidate
        /// <summary>
        /// Выполняет внутреннюю валидацию объекта
        /// </summary>
        protected
#pragma warning disable 0108, 0114
            override ValidateErrorsCollection InternalValidate
#pragma warning restore 0108, 0114
            (ValidationContext context)
        {
#pragma warning disable 0108, 0114
            // Base errors come first. Unlike the stain type, an empty refinement list is accepted
            // and children are validated only when present. A missing clinical diagnosis is
            // reported as a required field on siaClinicalDiagnosis.
            ValidateErrorsCollection errorsCollection =
#pragma warning restore 0108, 0114
                base.InternalValidate(context);

            //Уточнение характера течения заболевания
            if (this.CdaUnderlyingDiseaseChilds.Count > 0)
                Validate(context, sicCdaUnderlyingDiseaseChilds, errorsCollection);

            //Не указан клинический диагноз
            if (ClinicalDiagnosis.Value == null)
                errorsCollection[this, siaClinicalDiagnosis] = "Обязательное поле";

            // Returns the base collection with any errors added here.
            return errorsCollection;
        }
        #endregion InternalValidate
		#endregion
		#region Xml-сериализация

		#endregion Xml-сериализация
	}
}
