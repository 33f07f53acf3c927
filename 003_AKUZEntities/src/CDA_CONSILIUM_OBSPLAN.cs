/*
 * Describes the examination-plan section of a consilium as a data object with three date fields, a
 * link to a CDA_SECTION_RESINFO_DOCVISIT object and five child lists of link records. Each typed
 * property reads the base class's Fields collection by name. The static GetInstance overloads
 * create or fetch instances by the entity name _Entity, either through BaseObject or through a
 * given Apartment, and the KernelGetObject overrides make the framework build this concrete class.
 * During validation, GetRequiredAttributes adds each child entity's required paths under its list,
 * and InternalValidate checks only the lists that hold items.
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
	/// План обследования
	/// </summary>
	[Serializable]
	public class CDA_CONSILIUM_OBSPLAN : CDA_CONSILIUM_INNER_SECTION
	{
		/// <summary>
		/// Keys into Fields: in this class a marks the date attributes, p the reference read
		/// through Value and c the ChildList properties.
		/// </summary>
		public const string aLabResearchDate = "LabResearchDate";
		public const string aInstrResearchDate = "InstrResearchDate";
		public const string aPatResearchDate = "PatResearchDate";
		public const string pCdaSectionResinfoDocvisit = "CdaSectionResinfoDocvisit";
		public const string cObsplanTtn3rj4bcgLinks = "ObsplanTtn3rj4bcgLinks";
		public const string cLabObsplan5p7qt9v2nbLinks = "LabObsplan5p7qt9v2nbLinks";
		public const string cObsplanQbreemvdruLinks = "ObsplanQbreemvdruLinks";
		public const string cInstrObsplan5p7qt9v2nbLinks = "InstrObsplan5p7qt9v2nbLinks";
		public const string cPatObsplan5p7qt9v2nbLinks = "PatObsplan5p7qt9v2nbLinks";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string ObjectDescription = "План обследования";
		/// <summary>
		/// Класс реализации сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CONSILIUM_OBSPLAN";
		
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_CONSILIUM_OBSPLAN():base("AKUZ.CDA_CONSILIUM_OBSPLAN")
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_OBSPLAN(string DataName):base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_OBSPLAN(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSILIUM_OBSPLAN(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		
		/// <summary>
		/// Создать объект
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this class, not the base, is what lets the casts in GetInstance succeed on
			// objects built through this hook.
			return new CDA_CONSILIUM_OBSPLAN(od, apartment, pkValue);
		}

		/// <summary>
		/// Создать объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONSILIUM_OBSPLAN(DataName);
		}
		/// <summary>
		/// Each StepString repeats the name of its const; the sic ones are the paths used by
		/// GetRequiredAttributes and InternalValidate, so a renamed const must be renamed here too.
		/// </summary>
		public static readonly StepString siaLabResearchDate = new StepString("LabResearchDate");
		/// <summary>
		/// The getter casts whatever Fields holds under the name, so a field of another type throws
		/// InvalidCastException when read.
		/// </summary>
		public DateTimeField LabResearchDate { get { return (DateTimeField)Fields[aLabResearchDate]; } }
		public static readonly StepString siaInstrResearchDate = new StepString("InstrResearchDate");
		public DateTimeField InstrResearchDate { get { return (DateTimeField)Fields[aInstrResearchDate]; } }
		public static readonly StepString siaPatResearchDate = new StepString("PatResearchDate");
		public DateTimeField PatResearchDate { get { return (DateTimeField)Fields[aPatResearchDate]; } }
		public static readonly StepString sipCdaSectionResinfoDocvisit = new StepString("CdaSectionResinfoDocvisit");
		/// <summary>
		/// Reads and writes the linked object through the field's Value, so assigning replaces the
		/// link, not the field; a stored object of another type throws on the cast.
		/// </summary>
		public CDA_SECTION_RESINFO_DOCVISIT CdaSectionResinfoDocvisit { get { return (CDA_SECTION_RESINFO_DOCVISIT)Fields[pCdaSectionResinfoDocvisit].Value; } set { Fields[pCdaSectionResinfoDocvisit].Value = value; } }
		public static readonly StepString sicObsplanTtn3rj4bcgLinks = new StepString("ObsplanTtn3rj4bcgLinks");
		public ChildList ObsplanTtn3rj4bcgLinks { get { return (ChildList)Fields[cObsplanTtn3rj4bcgLinks]; } }
		public static readonly StepString sicLabObsplan5p7qt9v2nbLinks = new StepString("LabObsplan5p7qt9v2nbLinks");
		public ChildList LabObsplan5p7qt9v2nbLinks { get { return (ChildList)Fields[cLabObsplan5p7qt9v2nbLinks]; } }
		public static readonly StepString sicObsplanQbreemvdruLinks = new StepString("ObsplanQbreemvdruLinks");
		public ChildList ObsplanQbreemvdruLinks { get { return (ChildList)Fields[cObsplanQbreemvdruLinks]; } }
		public static readonly StepString sicInstrObsplan5p7qt9v2nbLinks = new StepString("InstrObsplan5p7qt9v2nbLinks");
		public ChildList InstrObsplan5p7qt9v2nbLinks { get { return (ChildList)Fields[cInstrObsplan5p7qt9v2nbLinks]; } }
		public static readonly StepString sicPatObsplan5p7qt9v2nbLinks = new StepString("PatObsplan5p7qt9v2nbLinks");
		public ChildList PatObsplan5p7qt9v2nbLinks { get { return (ChildList)Fields[cPatObsplan5p7qt9v2nbLinks]; } }
		
		/// <summary>
		/// Получить новый объект сущности
		/// </summary>
		/// <param name="isNew">Отметить объект, как новый объект</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Объект</returns>
		public static CDA_CONSILIUM_OBSPLAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject's static lookup. A call with no arguments binds to
			// this overload, because the other one requires primaryKey, so GetInstance() means
			// GetInstance(true, null).
			if (apartment == null)
				return (CDA_CONSILIUM_OBSPLAN)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_CONSILIUM_OBSPLAN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Объект</returns>
		public static CDA_CONSILIUM_OBSPLAN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any argument whose static type is bool binds to the overload above, so
			// GetInstance(false) never reaches this one; a bool boxed in an object variable does.
			if (apartment == null)
				return (CDA_CONSILIUM_OBSPLAN)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONSILIUM_OBSPLAN)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Base paths come first, and child paths are added only for a ValidationContext; any
			// other context gets the base result unchanged.
			var __result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				__result.GetCollection(sicObsplanTtn3rj4bcgLinks).Add(GetRequiredAttributes("AKUZ.OBSPLAN_TTN3RJ4BCG_LINK", context));
				// The Lab, Instr and Pat lists all take their required paths from the same child
				// entity, AKUZ.OBSPLAN_5P7QT9V2NB_LINK, each under its own list path.
				__result.GetCollection(sicLabObsplan5p7qt9v2nbLinks).Add(GetRequiredAttributes("AKUZ.OBSPLAN_5P7QT9V2NB_LINK", context));
				__result.GetCollection(sicObsplanQbreemvdruLinks).Add(GetRequiredAttributes("AKUZ.OBSPLAN_QBREEMVDRU_LINK", context));
				__result.GetCollection(sicInstrObsplan5p7qt9v2nbLinks).Add(GetRequiredAttributes("AKUZ.OBSPLAN_5P7QT9V2NB_LINK", context));
				__result.GetCollection(sicPatObsplan5p7qt9v2nbLinks).Add(GetRequiredAttributes("AKUZ.OBSPLAN_5P7QT9V2NB_LINK", context));
			}
			return __result;
		}

		/// <summary>
		/// Осуществляет контроль корректности данных в объекте До записи в базу данны
		/// </summary>
		/// <returns>Ошибки по результатам проверки.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first and each non-empty list adds to the same collection; with
			// zero items in every list, __result holds only the base errors.
			var __result = base.InternalValidate(context);
			if (ObsplanTtn3rj4bcgLinks.Count > 0)
				Validate(context, sicObsplanTtn3rj4bcgLinks, __result);
			if (LabObsplan5p7qt9v2nbLinks.Count > 0)
				Validate(context, sicLabObsplan5p7qt9v2nbLinks, __result);
			if (ObsplanQbreemvdruLinks.Count > 0)
				Validate(context, sicObsplanQbreemvdruLinks, __result);
			if (InstrObsplan5p7qt9v2nbLinks.Count > 0)
				Validate(context, sicInstrObsplan5p7qt9v2nbLinks, __result);
			if (PatObsplan5p7qt9v2nbLinks.Count > 0)
				Validate(context, sicPatObsplan5p7qt9v2nbLinks, __result);
			return __result;
		}
		
	}
}
