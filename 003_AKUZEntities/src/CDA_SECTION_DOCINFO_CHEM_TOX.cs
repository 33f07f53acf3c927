namespace AKUZ.Entities
{

	using System;

	 /// <summary>
	 /// Сведения о документе
	 /// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_CHEM_TOX : AKUZDataObject
	{
		
		#region Common	
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="Comment"/>
		/// </summary>
		public const string aComment = "Comment";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaSectionDocinfoChemToxID"/>
		/// </summary>
		public const string aCdaSectionDocinfoChemToxID = "CdaSectionDocinfoChemToxID";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="EhrRus876TV2P893"/>
		/// </summary>
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaChemicalToxicologicalStudiesResults"/>
		/// </summary>
		public const string pCdaChemicalToxicologicalStudiesResults = "CdaChemicalToxicologicalStudiesResults";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaChemToxResearchNumbers"/>
		/// </summary>
		public const string cCdaChemToxResearchNumbers = "CdaChemToxResearchNumbers";

		
		
		/// <summary>
		/// Константа для доступа к метаданным объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Константа имени сущности (таблицы, представления)
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_CHEM_TOX";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_CHEM_TOX"/>, привязанный к таблице AKUZ.CDA_SECTION_DOCINFO_CHEM_TOX
		/// </summary>
		public CDA_SECTION_DOCINFO_CHEM_TOX() : base("AKUZ.CDA_SECTION_DOCINFO_CHEM_TOX")
		{
		}
		
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_CHEM_TOX"/>
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHEM_TOX(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to build an object from a description, an apartment and a
		/// primary key value.
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHEM_TOX(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the base's SerializationInfo path. Without it, objects
		/// of this class cannot be rebuilt when deserialized.
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHEM_TOX(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns this exact class. A derived class must override it again to get objects of its
		/// own type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_CHEM_TOX(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_CHEM_TOX(DataName);
		}		
		#endregion
		#region Fields
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHEM_TOX.Comment"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField Comment
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHEM_TOX.aComment]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHEM_TOX.CdaSectionDocinfoChemToxID"/>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionDocinfoChemToxID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[CDA_SECTION_DOCINFO_CHEM_TOX.aCdaSectionDocinfoChemToxID]; }
		}
		
		public static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEM_TOX.aComment);
		public static readonly PriteTra.Expression.StepString siaCdaSectionDocinfoChemToxID = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEM_TOX.aCdaSectionDocinfoChemToxID);

				#endregion
		#region Properties
		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEM_TOX.EhrRus876TV2P893"/>
		/// </summary>
		public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			// The linked type's name is kept as it stands. The cast throws if the field holds
			// another type.
			get { return (EHR.Entities.EHR_RUS_876TV2P893)Fields[CDA_SECTION_DOCINFO_CHEM_TOX.pEhrRus876TV2P893].Value; }
			set { Fields[pEhrRus876TV2P893].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEM_TOX.CdaChemicalToxicologicalStudiesResults"/>
		/// </summary>
		public CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS CdaChemicalToxicologicalStudiesResults
		{
			get { return (CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)Fields[CDA_SECTION_DOCINFO_CHEM_TOX.pCdaChemicalToxicologicalStudiesResults].Value; }
			set { Fields[pCdaChemicalToxicologicalStudiesResults].Value = value; }
		}

		/// <summary>
		/// Доступ к коллекции объектов <see cref="CDA_SECTION_DOCINFO_CHEM_TOX.CdaChemToxResearchNumbers"/>
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaChemToxResearchNumbers
		{
			// Returns the field itself cast to ChildList, not its Value. Items are added and
			// removed through this list.
			get { return (PriteTra.Common.Collections.ChildList)Fields[CDA_SECTION_DOCINFO_CHEM_TOX.cCdaChemToxResearchNumbers]; }
		}

		public static readonly PriteTra.Expression.StepString sipEhrRus876TV2P893 = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEM_TOX.pEhrRus876TV2P893);
		public static readonly PriteTra.Expression.StepString sipCdaChemicalToxicologicalStudiesResults = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEM_TOX.pCdaChemicalToxicologicalStudiesResults);
		/// <summary>
		/// Collection path step. Both GetRequiredAttributes and InternalValidate key on it.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaChemToxResearchNumbers = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEM_TOX.cCdaChemToxResearchNumbers);
				#endregion
		#region Object Get Instance
		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_CHEM_TOX"/>
		/// </summary>
		/// <param name="isNew">Если передано значение false, то объект будет извлечён из базы данных или из контейнера <see cref="apartment"/>, если таковой указан(не null)</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_CHEM_TOX GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_CHEM_TOX)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_CHEM_TOX)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_CHEM_TOX"/>, извлекаемого из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ извлекаемого объекта</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_CHEM_TOX GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_CHEM_TOX)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_DOCINFO_CHEM_TOX)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Required Attributes
		/// <summary>
		/// Возвращает набор путей к обязательным атрибутам данного объекта в зависимости от контекста
		/// </summary>
		/// <param name="context">контекст, в котором берутся обязательные атрибуты</param>
        /// <returns>возвращает набор путей к обязательным атрибутам данного объекта</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

			// Only in a validation context is the item entity's required set added under the
			// collection path, so it applies to every research-number entry.
			if (context is PriteTra.ValidationContext)
				result.GetCollection(sicCdaChemToxResearchNumbers).Add(GetRequiredAttributes("AKUZ.CDA_CHEM_TOX_RESEARCH_NUMBER", context));

						return result;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors first. Errors for the collection items are added to the same result.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

			// Items are validated through the collection path. There is no count check, so an
			// empty list adds no error here.
			Validate(context, new PriteTra.Expression.Path(sicCdaChemToxResearchNumbers), result);

			return result;
		}
		#endregion
	}
}
