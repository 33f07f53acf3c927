/*
 * Represents a special opinion in a consilium: a Guid identifier, three string attributes and a
 * reference to a CDA_SECTION_CONSILIUM, each read from the base Fields collection by name.
 * Instances come from the static GetInstance overloads, which resolve _Entity through BaseObject
 * or a given Apartment, and the KernelGetObject overrides let the framework build this concrete
 * class. Unlike the plan sections, it adds no required-attribute or validation overrides.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Особое мнение
	/// </summary>
	[Serializable]
	public class CDA_CONSILIUM_SPECOPINION : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields: a marks the typed attribute properties and p the reference read
		/// through Value.
		/// </summary>
		public const string aCdaConsiliumSpecopinionID = "CdaConsiliumSpecopinionID";
		public const string aRefParticipant = "RefParticipant";
		public const string aRefParticipantExtension = "RefParticipantExtension";
		public const string aSpecialOpinion = "SpecialOpinion";
		public const string pCdaSectionConsilium = "CdaSectionConsilium";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string ObjectDescription = "Особое мнение";
		/// <summary>
		/// Класс реализации сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CONSILIUM_SPECOPINION";
		
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_CONSILIUM_SPECOPINION():base("AKUZ.CDA_CONSILIUM_SPECOPINION")
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_SPECOPINION(string DataName):base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_SPECOPINION(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_SPECOPINION(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		
		/// <summary>
		/// Создать объект
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Building this concrete type is what makes the casts in GetInstance succeed.
			return new CDA_CONSILIUM_SPECOPINION(od, apartment, pkValue);
		}

		/// <summary>
		/// Создать объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONSILIUM_SPECOPINION(DataName);
		}
		/// <summary>
		/// StepString copies of the const names, so a rename has to change both.
		/// </summary>
		public static readonly StepString siaCdaConsiliumSpecopinionID = new StepString("CdaConsiliumSpecopinionID");
		public GuidField CdaConsiliumSpecopinionID { get { return (GuidField)Fields[aCdaConsiliumSpecopinionID]; } }
		public static readonly StepString siaRefParticipant = new StepString("RefParticipant");
		public StringField RefParticipant { get { return (StringField)Fields[aRefParticipant]; } }
		public static readonly StepString siaRefParticipantExtension = new StepString("RefParticipantExtension");
		public StringField RefParticipantExtension { get { return (StringField)Fields[aRefParticipantExtension]; } }
		public static readonly StepString siaSpecialOpinion = new StepString("SpecialOpinion");
		public StringField SpecialOpinion { get { return (StringField)Fields[aSpecialOpinion]; } }
		public static readonly StepString sipCdaSectionConsilium = new StepString("CdaSectionConsilium");
		/// <summary>
		/// Reads and writes the linked section through the field's Value; a value of another type
		/// throws InvalidCastException on read.
		/// </summary>
		public CDA_SECTION_CONSILIUM CdaSectionConsilium { get { return (CDA_SECTION_CONSILIUM)Fields[pCdaSectionConsilium].Value; } set { Fields[pCdaSectionConsilium].Value = value; } }
		
		/// <summary>
		/// Получить новый объект сущности
		/// </summary>
		/// <param name="isNew">Отметить объект, как новый объект</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Объект</returns>
		public static CDA_CONSILIUM_SPECOPINION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject's static lookup, and a call with no arguments binds
			// here with isNew true.
			if (apartment == null)
				return (CDA_CONSILIUM_SPECOPINION)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_CONSILIUM_SPECOPINION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Объект</returns>
		public static CDA_CONSILIUM_SPECOPINION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Used for any key whose static type is not bool; the result is cast, so an object of
			// another class throws InvalidCastException.
			if (apartment == null)
				return (CDA_CONSILIUM_SPECOPINION)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONSILIUM_SPECOPINION)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}
