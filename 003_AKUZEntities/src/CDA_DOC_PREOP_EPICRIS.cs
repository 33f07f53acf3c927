/*
 * Defines the persisted entity for a pre-operative epicrisis CDA document. Each of its ten
 * sections and its status card are stored in the framework's Fields collection under the string
 * name constants declared below. Static StepString paths built from the same names are shared by
 * the required-attribute list, by validation and by the section path list. The diagnoses,
 * procedures and planned-surgery sections are mandatory: GetRequiredAttributes lists them under a
 * ValidationContext, and InternalValidate reports an error for each that is unset.
 * CdaSectionsPaths builds the ordered list of all ten section paths on first read and caches it.
 */
using System;

using PriteTra;
using PriteTra.Attributes;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Предоперационный эпикриз
	/// </summary>
	[Serializable]
	public class CDA_DOC_PREOP_EPICRIS : CDA_DOCUMENT
	{
		#region Description

		public const string ObjectDescription = "Предоперационный эпикриз";
		/// <summary>
		/// Entity type name passed to the base constructor and to every GetInstance call;
		/// GetInstance casts the result to this class, so a name that resolves to another type
		/// throws InvalidCastException.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DOC_PREOP_EPICRIS";

		#endregion
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса "Предоперационный эпикриз".
		/// </summary>
		public CDA_DOC_PREOP_EPICRIS()
			: base(_Entity)
		{
		}

		/// <summary>
		///	Конструктор для наследников классов.
		/// </summary>
		/// <param name="DataName">Имя типа Entity.</param>
		protected CDA_DOC_PREOP_EPICRIS(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Restores an existing object from its description, owning container and primary key
		/// value; KernelGetObject uses it to create instances of this concrete class.
		/// </summary>
		protected CDA_DOC_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor required because the class is marked Serializable; the base
		/// constructor restores the state.
		/// </summary>
		protected CDA_DOC_PREOP_EPICRIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion		
		#region Overrides

		/// <summary>
		/// Factory hook that lets the framework create this subclass instead of a base object,
		/// passing the description, container and key through unchanged.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{ 
			return new CDA_DOC_PREOP_EPICRIS(od, apartment, pkValue); 
		}

		/// <summary>
		/// The new object gets this object's DataName, so a name passed in through the protected
		/// constructor carries over to the copy, though the copy is of this class.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_DOC_PREOP_EPICRIS(this.DataName); }

		#endregion
		#region Primary Attribute

		/// <summary>
		/// Attribute name of the GUID primary key, used as the key into Fields.
		/// </summary>
		public const string aCdaDocPreopEpicrisID = "CdaDocPreopEpicrisID"; 
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public GuidField CdaDocPreopEpicrisID { get { return (GuidField)Fields[aCdaDocPreopEpicrisID]; }}
		/// <summary>
		/// Path form of the key name, built once for use in expressions and attribute lookups.
		/// </summary>
		public static readonly StepString siaCdaDocPreopEpicrisID = new StepString(aCdaDocPreopEpicrisID);

		#endregion
		#region Primary Property

		#endregion
		#region Property

		/// <summary>
		/// Names with a p prefix are plain properties and names with an l prefix are section links;
		/// all of them index the same Fields collection.
		/// </summary>
		public const string pCardNote = "CardNote";
		public const string lCdaSectionAnamPreopEpicris = "CdaSectionAnamPreopEpicris";
		public const string lCdaSectionLanamPreopEpicris = "CdaSectionLanamPreopEpicris";
		public const string lCdaSectionPatobjPreopEpicris = "CdaSectionPatobjPreopEpicris";
		public const string lCdaSectionDgnPreopEpicris = "CdaSectionDgnPreopEpicris";
		public const string lCdaSectionProcPreopEpicris = "CdaSectionProcPreopEpicris";
		public const string lCdaSectionSumPreopEpicris = "CdaSectionSumPreopEpicris";
		public const string lCdaSectionSurPreorEpicris = "CdaSectionSurPreorEpicris";
		public const string lCdaSectionPlansurPreopEpicris = "CdaSectionPlansurPreopEpicris";
		public const string lCdaSectionScoresPreopEpicris = "CdaSectionScoresPreopEpicris";
		public const string lCdaSectionLinkdocsPreopEpicris = "CdaSectionLinkdocsPreopEpicris";

		/// <summary>
		/// Карта статуса 	 
		/// </summary>
        public CN_CDA_DOC_PREOP_EPICRIS CardNote 
		{ 
			// The cast yields null when no card is set and throws InvalidCastException if the
			// field holds another type; the other section properties below follow the same
			// pattern.
			get { return (CN_CDA_DOC_PREOP_EPICRIS)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		public static readonly StepString sipCardNote = new StepString(pCardNote);

		/// <summary>
		/// Анамнез 	 
		/// </summary>
        public CDA_SECTION_ANAM_PREOP_EPICRIS CdaSectionAnamPreopEpicris 
		{ 
			// The setter writes the section object straight into the field value; GetAttribute in
			// InternalValidate tests these same field names for null.
			get { return (CDA_SECTION_ANAM_PREOP_EPICRIS)Fields[lCdaSectionAnamPreopEpicris].Value; }
			set { Fields[lCdaSectionAnamPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionAnamPreopEpicris = new StepString(lCdaSectionAnamPreopEpicris);

		/// <summary>
		/// Данные лабораторных исследований крови 	 
		/// </summary>
        public CDA_SECTION_LANAM_PREOP_EPICRIS CdaSectionLanamPreopEpicris 
		{ 
			get { return (CDA_SECTION_LANAM_PREOP_EPICRIS)Fields[lCdaSectionLanamPreopEpicris].Value; }
			set { Fields[lCdaSectionLanamPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionLanamPreopEpicris = new StepString(lCdaSectionLanamPreopEpicris);

		/// <summary>
		/// Объективный статус 	 
		/// </summary>
        public CDA_SECTION_PATOBJ_PREOP_EPICRIS CdaSectionPatobjPreopEpicris 
		{ 
			get { return (CDA_SECTION_PATOBJ_PREOP_EPICRIS)Fields[lCdaSectionPatobjPreopEpicris].Value; }
			set { Fields[lCdaSectionPatobjPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionPatobjPreopEpicris = new StepString(lCdaSectionPatobjPreopEpicris);

		/// <summary>
		/// Диагнозы 	 
		/// </summary>
        public CDA_SECTION_DGN_PREOP_EPICRIS CdaSectionDgnPreopEpicris 
		{ 
			get { return (CDA_SECTION_DGN_PREOP_EPICRIS)Fields[lCdaSectionDgnPreopEpicris].Value; }
			set { Fields[lCdaSectionDgnPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionDgnPreopEpicris = new StepString(lCdaSectionDgnPreopEpicris);

		/// <summary>
		/// Исследования и процедуры 	 
		/// </summary>
        public CDA_SECTION_PROC_PREOP_EPICRIS CdaSectionProcPreopEpicris 
		{ 
			get { return (CDA_SECTION_PROC_PREOP_EPICRIS)Fields[lCdaSectionProcPreopEpicris].Value; }
			set { Fields[lCdaSectionProcPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionProcPreopEpicris = new StepString(lCdaSectionProcPreopEpicris);

		/// <summary>
		/// Освобождение/ограничение дееспособности 	 
		/// </summary>
        public CDA_SECTION_SUM_PREOP_EPICRIS CdaSectionSumPreopEpicris 
		{ 
			get { return (CDA_SECTION_SUM_PREOP_EPICRIS)Fields[lCdaSectionSumPreopEpicris].Value; }
			set { Fields[lCdaSectionSumPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionSumPreopEpicris = new StepString(lCdaSectionSumPreopEpicris);

		/// <summary>
		/// Государственный учет данных об операциях 	 
		/// </summary>
        public CDA_SECTION_SUR_PREOR_EPICRIS CdaSectionSurPreorEpicris 
		{ 
			get { return (CDA_SECTION_SUR_PREOR_EPICRIS)Fields[lCdaSectionSurPreorEpicris].Value; }
			set { Fields[lCdaSectionSurPreorEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionSurPreorEpicris = new StepString(lCdaSectionSurPreorEpicris);

		/// <summary>
		/// Планируемая хирургическая операция 	 
		/// </summary>
        public CDA_SECTION_PLANSUR_PREOP_EPICRIS CdaSectionPlansurPreopEpicris 
		{ 
			get { return (CDA_SECTION_PLANSUR_PREOP_EPICRIS)Fields[lCdaSectionPlansurPreopEpicris].Value; }
			set { Fields[lCdaSectionPlansurPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionPlansurPreopEpicris = new StepString(lCdaSectionPlansurPreopEpicris);

		/// <summary>
		/// Шкалы 	 
		/// </summary>
        public CDA_SECTION_SCORES_PREOP_EPICRIS CdaSectionScoresPreopEpicris 
		{ 
			get { return (CDA_SECTION_SCORES_PREOP_EPICRIS)Fields[lCdaSectionScoresPreopEpicris].Value; }
			set { Fields[lCdaSectionScoresPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionScoresPreopEpicris = new StepString(lCdaSectionScoresPreopEpicris);

		/// <summary>
		/// Ссылки на документы 	 
		/// </summary>
        public CDA_SECTION_LINKDOCS_PREOP_EPICRIS CdaSectionLinkdocsPreopEpicris 
		{ 
			get { return (CDA_SECTION_LINKDOCS_PREOP_EPICRIS)Fields[lCdaSectionLinkdocsPreopEpicris].Value; }
			set { Fields[lCdaSectionLinkdocsPreopEpicris].Value = value; }
		}
		public static readonly StepString silCdaSectionLinkdocsPreopEpicris = new StepString(lCdaSectionLinkdocsPreopEpicris);

		#endregion

		#region Get instance

		/// <summary>
		/// Получить экземпляр класса "Предоперационный эпикриз"
		/// </summary>
		/// <param name="isNew">Этот объект еще не создан на сервере.</param>
		/// <param name="apartment">The object container.</param>
		/// <returns>Экземпляр класса</returns>
		static public CDA_DOC_PREOP_EPICRIS GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// With no container the object is requested from the global BaseObject factory,
			// otherwise from the given apartment; a call with no arguments binds here because the
			// other overload has no default for primaryKey.
			if (apartment == null) return (CDA_DOC_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_DOC_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		///	Получить экземпляр класса "Предоперационный эпикриз".
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		/// <param name="apartment">The object container.</param>
		/// <returns>Экземпляр класса</returns>
		static public CDA_DOC_PREOP_EPICRIS GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// Loads by key instead of creating; a Guid argument binds to this overload because it
			// does not convert to Boolean.
			if (apartment == null) return (CDA_DOC_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_DOC_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region GetRequiredAttributes

		/// <summary>
		/// Получить коллекцию путей к обязательным атрибутам.
		/// Атрибуты с этих путей будут проверены на существование (заполнение) при сохранении объекта.
		/// Метод вызывается перед сохранением объекта.
		/// </summary>
		/// <param name="context">Контекст выполнения метода.</param>
		/// <returns>Коллекцию путей к обязательным атрибутам.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base list, so the base class's required paths are kept and these are
			// added to them.
			var result = base.GetRequiredAttributes(context);

			// Only a validation context adds the three mandatory sections; any other context
			// returns the base list unchanged.
			if (context is ValidationContext)
			{
				result.Add(silCdaSectionDgnPreopEpicris);
				result.Add(silCdaSectionProcPreopEpicris);
				result.Add(silCdaSectionPlansurPreopEpicris);
			}

			return result;
		}

		#endregion GetRequiredAttributes

		#region Validate

		/// <summary>
		/// Внутренняя реализация метода 'Validate'.
		/// </summary>
		/// <param name="context">Контекст выполнения метода.</param>
		/// <returns>Коллекция операций валидации.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first; the checks below add to the same collection.
			var result = base.InternalValidate(context);

			// The indexer attaches each message to this object and the section's path; the three
			// checks here match the three paths added in GetRequiredAttributes, so both places
			// must be changed together.
			if (GetAttribute(silCdaSectionDgnPreopEpicris) == null) result[this, silCdaSectionDgnPreopEpicris] = "Секция \"Диагнозы\" обязательна к заполнению";
			if (GetAttribute(silCdaSectionProcPreopEpicris) == null) result[this, silCdaSectionProcPreopEpicris] = "Секция \"Исследования и процедуры\" обязательна к заполнению";
			if (GetAttribute(silCdaSectionPlansurPreopEpicris) == null) result[this, silCdaSectionPlansurPreopEpicris] = "Секция \"Планируемая хирургическая операция\" обязательна к заполнению";

			return result;
		}

		#endregion Validate

		#region CdaSections

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Lazy initialisation: the list is built on the first read and later reads reuse
				// the stored field.
				if (cdaSectionsPaths == null)
				{
					// localBase is the same object as this; the list is stored through it.
					var localBase = this;
                    PathsList plResult = new PathsList();
					// The order of these ten Adds is the order in which callers of
					// CdaSectionsPaths receive the sections.
					plResult.Add(silCdaSectionAnamPreopEpicris);
					plResult.Add(silCdaSectionLanamPreopEpicris);
					plResult.Add(silCdaSectionPatobjPreopEpicris);
					plResult.Add(silCdaSectionDgnPreopEpicris);
					plResult.Add(silCdaSectionProcPreopEpicris);
					plResult.Add(silCdaSectionSumPreopEpicris);
					plResult.Add(silCdaSectionSurPreorEpicris);
					plResult.Add(silCdaSectionPlansurPreopEpicris);
					plResult.Add(silCdaSectionScoresPreopEpicris);
					plResult.Add(silCdaSectionLinkdocsPreopEpicris);
					localBase.cdaSectionsPaths = plResult;
				}

				// Every call returns the same cached PathsList object, so any change a caller
				// makes to it also appears in later reads.
				return cdaSectionsPaths;
			}
		}

		#endregion CdaSections
	}
}
