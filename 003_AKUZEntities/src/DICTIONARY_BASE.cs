/*
 * Defines a base dictionary entity with an integer id, code, name and add and remove dates, mapped
 * to the data name "AKUZ.DICTIONARY_BASE". Typed properties read the inherited Fields collection
 * by the name constants. The two static GetInstance overloads create or load instances either
 * through BaseObject or through a given Apartment. New objects get DateAdd stamped in Initialize,
 * and the entity adds no commands.
 */
using System;
using System.Data;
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
public class DICTIONARY_BASE : AKUZDataObject
{
	public const string aDictionaryID = "DictionaryID";
	public const string aCode = "Code";
	public const string aName = "Name";
	public const string aDateAdd = "DateAdd";
	public const string aDateRemove = "DateRemove";
	public const string ObjectDescription = "Базовый справочник";
	public const string _Entity = "AKUZ.DICTIONARY_BASE";

	public DICTIONARY_BASE() : base (_Entity) {}
	
	/// <summary>
	/// Takes a data name so that KernelGetObject() can build an object with this instance's
	/// DataName, which may be a derived entity's name rather than _Entity.
	/// </summary>
	protected DICTIONARY_BASE(string DataName) : base(DataName) {}

	protected DICTIONARY_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

	protected DICTIONARY_BASE(SerializationInfo info, StreamingContext context) : base(info, context) {}

	// *** Methods ***
	protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new DICTIONARY_BASE(od, apartment, pkValue);
	}
	protected override PriteTra.Common.BaseObject KernelGetObject()
	{
		return new DICTIONARY_BASE(DataName);
	}

	public static readonly StepString siaDictionaryID = new StepString(aDictionaryID);
	/// <summary>
	/// Casts the entry registered under aDictionaryID, so an InvalidCastException follows if that
	/// field is not an IntField; the constant and the entity description must agree.
	/// </summary>
	public IntField DictionaryID { get { return (IntField)Fields[aDictionaryID]; } }

	public static readonly StepString siaCode = new StepString(aCode);
	public StringField Code { get { return (StringField)Fields[aCode]; } }

	public static readonly StepString siaName = new StepString(aName);
	public StringField Name { get { return (StringField)Fields[aName]; } }

	public static readonly StepString siaDateAdd = new StepString(aDateAdd);
	public DateTimeField DateAdd { get { return (DateTimeField)Fields[aDateAdd]; } }

	public static readonly StepString siaDateRemove = new StepString(aDateRemove);
	public DateTimeField DateRemove { get { return (DateTimeField)Fields[aDateRemove]; } }

	/// <summary>
	/// With a null apartment the static BaseObject factory is used, otherwise the apartment's own;
	/// the cast throws if the entity name resolves to another type.
	/// </summary>
	public static DICTIONARY_BASE GetInstance(bool isNew = true, Apartment apartment = null)
	{
		if (apartment == null)
			return (DICTIONARY_BASE)BaseObject.GetInstance(_Entity, isNew);
		return (DICTIONARY_BASE)apartment.GetInstance(_Entity, isNew);
	}

	public static DICTIONARY_BASE GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (DICTIONARY_BASE)BaseObject.GetInstance(_Entity, primaryKey);
		return (DICTIONARY_BASE)apartment.GetInstance(_Entity, primaryKey);
	}


		protected override void Initialize()
		{
			base.Initialize();
			
			// Set after base.Initialize, so the current time from LocalConfiguration is the last
			// value this method gives DateAdd; DateRemove is left untouched.
			DateAdd.Value = LocalConfiguration.GetDateTime();
		}
	
		/// <summary>
		/// Does not call the base version and adds nothing, so this entity offers no commands for
		/// any context or request type.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{

		}

	}
}
