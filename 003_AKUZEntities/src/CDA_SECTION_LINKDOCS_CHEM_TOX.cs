using System;

using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common.Collections;


namespace AKUZ.Entities
{

	#region CDA_SECTION_LINKDOCS_CHEM_TOX

	/// <summary>
	/// Секция документа, содержащая отношение к документу о проведении химико-токсикологических исследований и его реквизиты
	///
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LINKDOCS_CHEM_TOX : AKUZDataObject
	{


        #region Атрибуты
		/// <summary>
		/// Название поля в хранимке
		/// Наименование документа об исследовании
		/// </summary>
		public const string aDocumentDesc = "DocumentDesc";
		/// <summary>
		/// Название поля в хранимке
		/// Дата составления
		/// </summary>
		public const string aIssueDate = "IssueDate";
		/// <summary>
		/// Название поля в хранимке
		/// Номер из бланка
		/// </summary>
		public const string aDocNumber = "DocNumber";
		/// <summary>
		/// Название поля в хранимке
		/// Ссылка на связанный документ на РЭМД
		/// </summary>
		public const string aRefDocLink = "RefDocLink";
		/// <summary>
		/// Название поля в хранимке
		/// Расширение документа
		/// </summary>
		public const string aRefDocLinkExtension = "RefDocLinkExtension";
		/// <summary>
		/// Название поля в хранимке
		/// Идентификатор секции со связанным документом в группе "химико-токсикологические исследования"
		/// </summary>
		public const string aCdaSectionLinkdocsChemToxID = "CdaSectionLinkdocsChemToxID";
		#endregion

		#region Ссылки на объекты



        /// <summary>
        /// Relation names used as keys into Fields. Each must match the field name in the object
        /// description, or the typed properties below fail on lookup or cast.
        /// </summary>
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        public const string pEhrRusMdr308 = "EhrRusMdr308";
        /// <summary>
        /// This section declares no row collection and overrides no validation. A missing
        /// study-result link is therefore not reported by this class itself.
        /// </summary>
        public const string pCdaChemicalToxicologicalStudiesResults = "CdaChemicalToxicologicalStudiesResults"; // Результаты химико-токсикологических исследований


		#endregion

		#region Описание типа объекта
		/// <summary>
		/// Описание типа объекта
		/// </summary>
		public const string ObjectDescription = "Связанные документы";
		#endregion

		/// <summary>
		/// AKUZ.CDA_SECTION_LINKDOCS_CHEM_TOX
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_CHEM_TOX";



		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_SECTION_LINKDOCS_CHEM_TOX() : base("AKUZ.CDA_SECTION_LINKDOCS_CHEM_TOX")
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to make a new instance under the same data
		/// name as this one.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CHEM_TOX(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the factory override that binds an instance to an object description, a data
		/// container and a primary key.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CHEM_TOX(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CHEM_TOX(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Методы
		/// <summary>
		/// Both overrides return this concrete type, so the casts in GetInstance and in code
		/// holding a BaseObject succeed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LINKDOCS_CHEM_TOX(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LINKDOCS_CHEM_TOX(DataName);
		}

        #endregion

	#region Поля

		/// <summary>
		/// Наименование документа об исследовании
		/// </summary>
		public PriteTra.Common.Fields.StringField DocumentDesc
		{
			get
			{
				// The cast throws if the description declares this name with a different field
				// type; the same holds for every field property below.
				return (PriteTra.Common.Fields.StringField)Fields[aDocumentDesc];
			}
		}

		/// <summary>
		/// Дата составления
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField IssueDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aIssueDate];
			}
		}

		/// <summary>
		/// Номер из бланка
		/// </summary>
		public PriteTra.Common.Fields.StringField DocNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aDocNumber];
			}
		}

		/// <summary>
		/// Ссылка на связанный документ на РЭМД
		/// </summary>
		public PriteTra.Common.Fields.StringField RefDocLink
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aRefDocLink];
			}
		}

		/// <summary>
		/// Расширение документа
		/// </summary>
		public PriteTra.Common.Fields.StringField RefDocLinkExtension
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aRefDocLinkExtension];
			}
		}

		/// <summary>
		/// Идентификатор секции со связанным документом в группе "химико-токсикологические исследования"
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionLinkdocsChemToxID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsChemToxID];
			}
		}

		#endregion

	#region Объекты

		/// <summary>
		/// EHR_RUS_SLM365
		/// </summary>
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			// A null Value casts to null, so an unset link reads as null and callers must check
			// before use.
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}

		/// <summary>
		/// EHR_RUS_MDR308
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308
		{
			get { return (EHR.Entities.EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; }
			set { Fields[pEhrRusMdr308].Value = value; }
		}

		/// <summary>
		/// Результаты химико-токсикологических исследований
		/// </summary>
		public AKUZ.Entities.CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS CdaChemicalToxicologicalStudiesResults
		{
			get { return (AKUZ.Entities.CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)Fields[pCdaChemicalToxicologicalStudiesResults].Value; }
			set { Fields[pCdaChemicalToxicologicalStudiesResults].Value = value; }
		}

		#endregion
		#region Логика



		#endregion

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="isNew">Определяет создавать или возвращать существующий в памяти</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CHEM_TOX GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no container the instance comes from the shared GetInstance cache; otherwise it
			// is created in, or taken from, the given container.
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CHEM_TOX)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_LINKDOCS_CHEM_TOX)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта для ITableObject и IRowObject</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CHEM_TOX GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same cache-or-container rule as above, but the instance is looked up by primary key.
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CHEM_TOX)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_LINKDOCS_CHEM_TOX)apartment.GetInstance(_Entity, primaryKey);
		}


		#region Expressions
		/// <summary>
		/// Path steps built from the attribute names. Required-attribute lists and validation
		/// errors address fields through them, so they must be renamed together with the constants.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDocumentDesc = new PriteTra.Expression.StepString(aDocumentDesc);
		public static readonly PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString(aIssueDate);
		public static readonly PriteTra.Expression.StepString siaDocNumber = new PriteTra.Expression.StepString(aDocNumber);
		public static readonly PriteTra.Expression.StepString siaRefDocLink = new PriteTra.Expression.StepString(aRefDocLink);
		public static readonly PriteTra.Expression.StepString siaRefDocLinkExtension = new PriteTra.Expression.StepString(aRefDocLinkExtension);
		public static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsChemToxID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsChemToxID);

		/// <summary>
		/// Relation paths; sip steps refer to linked objects, not to plain values.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipEhrRusSlm365 = new PriteTra.Expression.StepString(pEhrRusSlm365);
		public static readonly PriteTra.Expression.StepString sipEhrRusMdr308 = new PriteTra.Expression.StepString(pEhrRusMdr308);
		public static readonly PriteTra.Expression.StepString sipCdaChemicalToxicologicalStudiesResults = new PriteTra.Expression.StepString(pCdaChemicalToxicologicalStudiesResults);
		#endregion
	}

	#endregion
}
