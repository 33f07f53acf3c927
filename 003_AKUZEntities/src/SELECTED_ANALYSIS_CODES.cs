/*
 * Defines the stored entity for one code attached to a selected analysis template: the code, its
 * coding system and that system's optional name, plus a reference back to the owning
 * SELECTED_ANALYSIS_TEMPLATE. Values live in the base class's Fields collection and are reached by
 * attribute name through typed accessors. In the template file, recursiveSelectionToChildList
 * fills these objects from a deserialized selection through the template's SelectedAnalysisCodess
 * child list. Static GetInstance overloads create or load instances either globally or inside a
 * given apartment.
 */
namespace AKUZ.Entities
{
	#region using

	using System;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PHARM.Entities;
	#endregion

	[Serializable]
	public class SELECTED_ANALYSIS_CODES : AKUZDataObject
	{
		#region	Attributes names
		/// <summary>Идентификатор записи</summary>
public const string aSelectedAnalysisCodesID = "SelectedAnalysisCodesID";
		
		/// <summary>Шаг на атрибут Идентификатор записи</summary>
		public static readonly PriteTra.Expression.StepString siaSelectedAnalysisCodesID = new PriteTra.Expression.StepString(aSelectedAnalysisCodesID);



		/// <summary>Код показателя</summary>
public const string aCode = "Code";
		
		/// <summary>Шаг на атрибут Код показателя</summary>
		public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString(aCode);



		/// <summary>Код системы кодирования</summary>
public const string aCodeSystem = "CodeSystem";
		
		/// <summary>Шаг на атрибут Код системы кодирования</summary>
		public static readonly PriteTra.Expression.StepString siaCodeSystem = new PriteTra.Expression.StepString(aCodeSystem);



		/// <summary>Название системы кодирования</summary>
public const string aCodeSystemName = "CodeSystemName";
		
		/// <summary>Шаг на атрибут Название системы кодирования</summary>
		public static readonly PriteTra.Expression.StepString siaCodeSystemName = new PriteTra.Expression.StepString(aCodeSystemName);
		
		#endregion

		#region	Parents and Children names
		/// <summary>Выбранный шаблон анализа</summary>		
		public const string pSelectedAnalysisTemplate = "SelectedAnalysisTemplate";
/// <summary>Шаг на выбранный шаблон анализа</summary>		
		public static readonly PriteTra.Expression.StepString sipSelectedAnalysisTemplate = new PriteTra.Expression.StepString(pSelectedAnalysisTemplate);

		#endregion


		#region Object metadata
		public const string ObjectDescription = @"Коды выбранных шаблонов анализов";
		/// <summary>
		/// The public constructor passes this same literal to the base, so both strings must change
		/// together or factory lookups and direct construction would name different entities.
		/// </summary>
		public const string _Entity = @"AKUZ.SELECTED_ANALYSIS_CODES";

		#endregion

		#region Constructors and destructor
		public SELECTED_ANALYSIS_CODES() : base(@"AKUZ.SELECTED_ANALYSIS_CODES") { }
		protected SELECTED_ANALYSIS_CODES(string DataName) : base(DataName) { }
		protected SELECTED_ANALYSIS_CODES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Needed for the Serializable attribute: deserialization restores the object through this
		/// base constructor.
		/// </summary>
		protected SELECTED_ANALYSIS_CODES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

		/// <summary>
		/// The base class calls these overrides when it needs a fresh object of this concrete type,
		/// either bound to a description, apartment and key, or a bare copy carrying the current
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SELECTED_ANALYSIS_CODES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SELECTED_ANALYSIS_CODES(DataName);
		}		

		#endregion

		#region Fields
		/// <summary>Идентификатор записи</summary>		
		public PriteTra.Common.Fields.GuidField SelectedAnalysisCodesID{
			get {
				// Each accessor casts the Fields entry found by attribute name; if the stored
				// field is of another type, the cast throws InvalidCastException on access.
				return (PriteTra.Common.Fields.GuidField)Fields[aSelectedAnalysisCodesID];
			}
		}

		/// <summary>Код показателя</summary>		
		public PriteTra.Common.Fields.StringField Code{
			get {
				return (PriteTra.Common.Fields.StringField)Fields[aCode];
			}
		}

		/// <summary>Код системы кодирования</summary>		
		public PriteTra.Common.Fields.StringField CodeSystem{
			get {
				return (PriteTra.Common.Fields.StringField)Fields[aCodeSystem];
			}
		}

		/// <summary>Название системы кодирования</summary>		
		public PriteTra.Common.Fields.StringField CodeSystemName{
			get {
				// The selection copy reads this value with a second argument of true, and
				// CreateFullContext writes it only when the field is not empty.
				return (PriteTra.Common.Fields.StringField)Fields[aCodeSystemName];
			}
		}
		#endregion
		#region	Parents and Children
		/// <summary>Выбранный шаблон анализа</summary>		
		public SELECTED_ANALYSIS_TEMPLATE SelectedAnalysisTemplate{
			get {
				// The reference is kept as the field's Value; an unset parent gives null.
				return (SELECTED_ANALYSIS_TEMPLATE)(Fields[pSelectedAnalysisTemplate].Value);
			}
			set{
				Fields[pSelectedAnalysisTemplate].Value = value;
			}
		}
		#endregion
		#region	Object
		/// <summary>
		/// Извлечь экземпляр объекта
		/// </summary>
		public static SELECTED_ANALYSIS_CODES GetInstance(bool isNew = true, Apartment apartment = null)
		{
		// With no apartment the static base factory is used; otherwise the instance is created
		// within that apartment, and isNew is passed through unchanged.
		if(apartment == null) 
			return (SELECTED_ANALYSIS_CODES)GetInstance(_Entity, isNew);
			
			return (SELECTED_ANALYSIS_CODES)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Извлечь экземпляр объекта по первичному ключу
		/// </summary>
		public static SELECTED_ANALYSIS_CODES GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The same apartment choice applies when loading by primary key.
			if (apartment == null)
				return (SELECTED_ANALYSIS_CODES)GetInstance(_Entity, primaryKey);

			return (SELECTED_ANALYSIS_CODES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
