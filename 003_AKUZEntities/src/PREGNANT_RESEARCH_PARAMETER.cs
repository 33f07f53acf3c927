/*
 * Defines a research-parameter data object with five typed fields, each looked up by name in the
 * inherited Fields collection, plus a reference to a PREGNANT_RESEARCH_RESULT. Instances come from
 * the static GetInstance overloads. These use either the inherited static factory or a supplied
 * Apartment, and the base builds further objects through the KernelGetObject overrides. The
 * field-name constants and the StepString members repeat the same text, so renaming a field means
 * changing both.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;

	using EHR.Entities;
	
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;

	/// <summary>
	/// Параметр услуи/исследования беременной
	/// </summary>
	[Serializable]
	public class PREGNANT_RESEARCH_PARAMETER: AKUZDataObject
	{
	#region Имена полей

		/// <summary>
		/// Keys into Fields; here the a constants name typed value fields and the p constant names
		/// the reference field.
		/// </summary>
		public const string aPregnantReseachParameterID = "PregnantReseachParameterID";
		public const string aName = "Name";
		public const string aValue = "Value";
		public const string aNormativText = "NormativText";
		public const string aMeasurement = "Measurement";
		public const string pPregnantResearchResult = "PregnantResearchResult";

	#endregion 
	
		public	const	string	ObjectDescription	= "Параметр услуи/исследования беременной";
		/// <summary>
		/// The public constructor passes this entity name to the base, and every GetInstance lookup
		/// uses it.
		/// </summary>
		public	const	string	_Entity				= "AKUZ.PREGNANT_RESEARCH_PARAMETER";

		public PREGNANT_RESEARCH_PARAMETER(): base(_Entity)
		{
		}

		/// <summary>
		/// Lets a different data name reach the base; KernelGetObject() uses it to keep this
		/// object's DataName instead of _Entity.
		/// </summary>
		protected PREGNANT_RESEARCH_PARAMETER(string DataName): base(DataName)
		{
		}

		protected PREGNANT_RESEARCH_PARAMETER(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}

		protected PREGNANT_RESEARCH_PARAMETER(
			SerializationInfo info,
			StreamingContext context
		):base(info, context)
		{
		}

		/// <summary>
		/// The base calls this hook to create an object for a description, apartment and key;
		/// returning this type is what lets the GetInstance casts succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(
			PriteTra.Description.IObjectDescription od, 
			PriteTra.Common.Apartment apartment, 
			object pkValue
		)
		{		
			return new PREGNANT_RESEARCH_PARAMETER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PREGNANT_RESEARCH_PARAMETER(base.DataName);
		}

	#region Свойства
		/// <summary>
		/// Системный идентификатор
		/// </summary>
		
		public GuidField PregnantReseachParameterID
		{
			get
			{
				// The cast throws InvalidCastException if the field stored under this key is not a
				// GuidField; every other getter here works the same way.
				return (GuidField)Fields[aPregnantReseachParameterID];
			}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		
		public StringField Name
		{
			get
			{
				return (StringField)Fields[aName];
			}
		}
		/// <summary>
		/// Значение
		/// </summary>
		
		public StringField Value
		{
			get
			{
				return (StringField)Fields[aValue];
			}
		}
		/// <summary>
		/// Нормативное значение
		/// </summary>
		
		public StringField NormativText
		{
			get
			{
				return (StringField)Fields[aNormativText];
			}
		}
		/// <summary>
		/// Измерение
		/// </summary>
		
		public StringField Measurement
		{
			get
			{
				return (StringField)Fields[aMeasurement];
			}
		}
		/// <summary>
		/// Результат услуи/исследования
		/// </summary>
		public PREGNANT_RESEARCH_RESULT PregnantResearchResult
		{
			get
			{
				// Casts whatever object the reference field holds; a null value passes through as
				// null.
				return (PREGNANT_RESEARCH_RESULT) Fields[pPregnantResearchResult].Value;
			}
			set
			{
				Fields[pPregnantResearchResult].Value = value;
			}
		}

	#endregion

		public static	PREGNANT_RESEARCH_PARAMETER GetInstance(
			bool			isNew		= true
			,Apartment		apartment	= null
		)
		{
			// Without an apartment, the inherited static factory is used. For example,
			// GetInstance() with no arguments asks it for a new object of _Entity.
			if(apartment == null)
			{
				return (PREGNANT_RESEARCH_PARAMETER) GetInstance(_Entity, isNew);
			}
			
			return (PREGNANT_RESEARCH_PARAMETER) apartment.GetInstance(_Entity, isNew);
		}

		public static	PREGNANT_RESEARCH_PARAMETER GetInstance(
			object			primaryKey
			,Apartment		apartment	= null
		)
		{
			if(apartment == null)
			{
				return (PREGNANT_RESEARCH_PARAMETER) GetInstance(_Entity, primaryKey);
			}
			
			return (PREGNANT_RESEARCH_PARAMETER) apartment.GetInstance(_Entity, primaryKey);
		}			

	#region Предопределённые выражения

		/// <summary>
		/// These carry the same text as the key constants above, for use with the
		/// PriteTra.Expression types.
		/// </summary>
		public	static	readonly StepString siaPregnantReseachParameterID
			= new StepString("PregnantReseachParameterID");
		public	static	readonly StepString siaName = new StepString("Name");
		public	static	readonly StepString siaValue = new StepString("Value");
		public	static	readonly StepString siaNormativText = new StepString("NormativText");
		public	static	readonly StepString siaMeasurement = new StepString("Measurement");
		public	static	readonly StepString sipPregnantResearchResult
			= new StepString("PregnantResearchResult");

	#endregion 
	}
}
