/*
 * Defines one element of an outbound message: a Guid key, an owner id string, an XML payload
 * string, a reference to the parent EGISSO_MESSAGES and a reference of type
 * VCLib.Entities.ENTITIES. The class adds no defaults or validation; every member reads or writes
 * an entry of Fields by the name constants. Objects are created or looked up through the two
 * GetInstance overloads. These route through an Apartment when one is passed and through the
 * inherited factory otherwise.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using VCLib.Expressions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra;
	using EHR.Entities;
	using SELSARIA.Entities;
	using FIAS.Entities;
	using VMP.Entities;
	using OBSC.Entities;
	using PHARM.Entities;
	using STOR.Entities;

	[Serializable()]
	public class EGISSO_MESSAGES_ELEMENTS:AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Prefix a marks scalar attribute fields returned as typed field objects; p marks
		/// references read and written through Field.Value.
		/// </summary>
		public const string aEgissoMessagesElementsID = "EgissoMessagesElementsID";
		public const string aOwnerId = "OwnerId";
		public const string aXml = "Xml";
		public const string pEgissoMessages = "EgissoMessages";
		public const string pEntities = "Entities";
		public const string ObjectDescription = "Элементы пакета на отправку в ЕГИССО";
		public const string _Entity = "AKUZ.EGISSO_MESSAGES_ELEMENTS";

		#endregion

		#region Constructors

		public EGISSO_MESSAGES_ELEMENTS():
			base(_Entity)
		{}

		protected EGISSO_MESSAGES_ELEMENTS(string DataName):
			base(DataName)
		{}



		protected EGISSO_MESSAGES_ELEMENTS(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{}

		#region Serialization

		protected EGISSO_MESSAGES_ELEMENTS(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		#endregion

		#endregion

		#region Protected methods

		/// <summary>
		/// Factory hooks the framework calls so that created and copied objects are of this
		/// concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EGISSO_MESSAGES_ELEMENTS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EGISSO_MESSAGES_ELEMENTS(this.DataName);
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Attribute properties return the field object itself, not its value, so callers read and
		/// set the value through it.
		/// </summary>
		public GuidField EgissoMessagesElementsID
		{
			get
			{
				return (GuidField)this.Fields[aEgissoMessagesElementsID];
			}
		}

		public StringField OwnerId
		{
			get
			{
				return (StringField)this.Fields[aOwnerId];
			}
		}

		public StringField Xml
		{
			get
			{
				return (StringField)this.Fields[aXml];
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reading casts Fields[...].Value; an unset reference comes back as null, while a value of
		/// another type throws InvalidCastException.
		/// </summary>
		public EGISSO_MESSAGES EgissoMessages
		{
			get
			{
				return (EGISSO_MESSAGES)this.Fields[pEgissoMessages].Value;
			}
			set
			{
				this.Fields[pEgissoMessages].Value = value;
			}
		}

		public VCLib.Entities.ENTITIES Entities
		{
			get
			{
				return (VCLib.Entities.ENTITIES)this.Fields[pEntities].Value;
			}
			set
			{
				this.Fields[pEntities].Value = value;
			}
		}

		#endregion

		#region Static methods

		/// <summary>
		/// An Apartment is used only when one is passed; isNew defaults to true and is handed on
		/// unchanged with _Entity.
		/// </summary>
		public static new EGISSO_MESSAGES_ELEMENTS GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (EGISSO_MESSAGES_ELEMENTS)GetInstance(_Entity, isNew) : (EGISSO_MESSAGES_ELEMENTS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing element by primary key, through the given apartment if any.
		/// </summary>
		public new static EGISSO_MESSAGES_ELEMENTS GetInstance(object primaryKey, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (EGISSO_MESSAGES_ELEMENTS)GetInstance(_Entity, (object)primaryKey) : (EGISSO_MESSAGES_ELEMENTS)apartment.GetInstance(_Entity, (object)primaryKey);
		}

		#endregion

		#region Static StepStrings

		/// <summary>
		/// Path keys mirroring the name constants; renaming a constant changes both the field
		/// lookup and the path.
		/// </summary>
		public static readonly StepString siaEgissoMessagesElementsID = new StepString(aEgissoMessagesElementsID);
		public static readonly StepString siaOwnerId = new StepString(aOwnerId);
		public static readonly StepString siaXml = new StepString(aXml);
		public static readonly StepString sipEgissoMessages = new StepString(pEgissoMessages);
		public static readonly StepString sipEntities = new StepString(pEntities);

		#endregion
	}
}
