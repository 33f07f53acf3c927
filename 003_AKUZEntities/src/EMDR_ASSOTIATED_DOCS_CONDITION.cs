/*
 * Models the condition entity "AKUZ.EMDR_ASSOTIATED_DOCS_CONDITION", which holds a Guid key, year,
 * month and day interval integers, an AssociationType choice and links to an EMDR_DOC_TYPE and an
 * EHR_RUS_SLM365 object. Integer and choice values are reached through typed field objects from
 * Fields. The two links are read and written as objects through the fields' Value. Instances come
 * from the GetInstance overloads, through BaseObject or a given Apartment.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
[Serializable]
public class EMDR_ASSOTIATED_DOCS_CONDITION : AKUZDataObject
{
	public const string aEmdrAssotiatedDocsConditionID = "EmdrAssotiatedDocsConditionID";
	public const string aIntervalYear = "IntervalYear";
	public const string aIntervalMonth = "IntervalMonth";
	public const string aIntervalDay = "IntervalDay";
	/// <summary>
	/// Prefixes differ by kind: "a" for plain fields, "ch" for the choice field and "p" for linked
	/// objects, and the property accessors follow the same split.
	/// </summary>
	public const string chAssociationType = "AssociationType";
	public const string pEmdrDocType = "EmdrDocType";
	public const string pEhrRusSlm365 = "EhrRusSlm365";
	public const string ObjectDescription = "Условие для поиска связанных документов";
	public const string _Entity = "AKUZ.EMDR_ASSOTIATED_DOCS_CONDITION";

	public EMDR_ASSOTIATED_DOCS_CONDITION() : base (_Entity) {}
	
	protected EMDR_ASSOTIATED_DOCS_CONDITION(string DataName) : base(DataName) {}

	protected EMDR_ASSOTIATED_DOCS_CONDITION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

	protected EMDR_ASSOTIATED_DOCS_CONDITION(SerializationInfo info, StreamingContext context) : base(info, context) {}

	// *** Methods ***
	protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new EMDR_ASSOTIATED_DOCS_CONDITION(od, apartment, pkValue);
	}
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
		return new EMDR_ASSOTIATED_DOCS_CONDITION(DataName);
	}

	public static readonly StepString siaEmdrAssotiatedDocsConditionID = new StepString(aEmdrAssotiatedDocsConditionID);
	public GuidField EmdrAssotiatedDocsConditionID { get { return (GuidField)Fields[aEmdrAssotiatedDocsConditionID]; } }

	public static readonly StepString siaIntervalYear = new StepString(aIntervalYear);
	/// <summary>
	/// Year, month and day are kept as three separate IntFields; nothing here combines them into a
	/// single span.
	/// </summary>
	public IntField IntervalYear { get { return (IntField)Fields[aIntervalYear]; } }

	public static readonly StepString siaIntervalMonth = new StepString(aIntervalMonth);
	public IntField IntervalMonth { get { return (IntField)Fields[aIntervalMonth]; } }

	public static readonly StepString siaIntervalDay = new StepString(aIntervalDay);
	public IntField IntervalDay { get { return (IntField)Fields[aIntervalDay]; } }

	/// <summary>
	/// Named constants for the integer values 0, 1 and 2, to compare with or assign to
	/// AssociationType. The property returns the field object, so the number is read and written
	/// through that object.
	/// </summary>
	public static class _AssociationType
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
	}
	public static readonly StepString sichAssociationType = new StepString(chAssociationType);
	public ChoiceField AssociationType { get { return (ChoiceField)Fields[chAssociationType]; } }

	public static readonly StepString sipEmdrDocType = new StepString(pEmdrDocType);
	/// <summary>
	/// The getter casts the field's Value to EMDR_DOC_TYPE, which gives null when no link is set.
	/// The setter stores the given object as it is.
	/// </summary>
	public EMDR_DOC_TYPE EmdrDocType 
	{
		get { return (EMDR_DOC_TYPE)Fields[pEmdrDocType].Value; }
		set { Fields[pEmdrDocType].Value = value; }
	}

	public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
	public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365 
	{
		get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
		set { Fields[pEhrRusSlm365].Value = value; }
	}

	public static EMDR_ASSOTIATED_DOCS_CONDITION GetInstance(bool isNew = true, Apartment apartment = null)
	{
		if (apartment == null)
			return (EMDR_ASSOTIATED_DOCS_CONDITION)BaseObject.GetInstance(_Entity, isNew);
		return (EMDR_ASSOTIATED_DOCS_CONDITION)apartment.GetInstance(_Entity, isNew);
	}

	public static EMDR_ASSOTIATED_DOCS_CONDITION GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (EMDR_ASSOTIATED_DOCS_CONDITION)BaseObject.GetInstance(_Entity, primaryKey);
		return (EMDR_ASSOTIATED_DOCS_CONDITION)apartment.GetInstance(_Entity, primaryKey);
	}


		/// <summary>
		/// Only calls base.Initialize, so a new condition starts with whatever defaults the base
		/// class sets. Unlike DICTIONARY_BASE, no date is stamped here.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
		}
	}
}
