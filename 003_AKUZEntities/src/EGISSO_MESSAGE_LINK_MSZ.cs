/*
 * Defines a link record between an EGISSO_MSZ measure and an EGISSO_MESSAGES message, with a Guid
 * key, an integer Records field and a Criteria string. EGISSO_MESSAGES validates only when its
 * EgissoMessageLinkMszs child list is non-empty. This class itself sets no defaults and checks
 * nothing. Creation and lookup run through the GetInstance overloads keyed by _Entity.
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
	public class EGISSO_MESSAGE_LINK_MSZ:AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Prefix a marks scalar attribute fields, p marks references stored in Field.Value.
		/// </summary>
		public const string aEgissoMessageLinkMszID = "EgissoMessageLinkMszID";
		public const string aRecords = "Records";
		public const string aCriteria = "Criteria";
		public const string pEgissoMsz = "EgissoMsz";
		public const string pEgissoMessages = "EgissoMessages";
		public const string ObjectDescription = "Связь мер и пакетв в ЕГИССО";
		public const string _Entity = "AKUZ.EGISSO_MESSAGE_LINK_MSZ";

		#endregion

		#region Constructors

		public EGISSO_MESSAGE_LINK_MSZ():
			base(_Entity)
		{}

		protected EGISSO_MESSAGE_LINK_MSZ(string DataName):
			base(DataName)
		{}



		protected EGISSO_MESSAGE_LINK_MSZ(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{}

		#region Serialization

		protected EGISSO_MESSAGE_LINK_MSZ(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		#endregion

		#endregion

		#region Protected methods

		/// <summary>
		/// Factory hooks that let the framework instantiate this concrete type; the parameterless
		/// one reuses DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EGISSO_MESSAGE_LINK_MSZ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EGISSO_MESSAGE_LINK_MSZ(this.DataName);
		}

		#endregion

		#region Attributes

		public GuidField EgissoMessageLinkMszID
		{
			get
			{
				return (GuidField)this.Fields[aEgissoMessageLinkMszID];
			}
		}

		/// <summary>
		/// Records and Criteria are exposed as field objects; nothing in this class fills or checks
		/// them.
		/// </summary>
		public IntField Records
		{
			get
			{
				return (IntField)this.Fields[aRecords];
			}
		}

		public StringField Criteria
		{
			get
			{
				return (StringField)this.Fields[aCriteria];
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Both references are read by casting Value, so an unset reference returns null and an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public EGISSO_MSZ EgissoMsz
		{
			get
			{
				return (EGISSO_MSZ)this.Fields[pEgissoMsz].Value;
			}
			set
			{
				this.Fields[pEgissoMsz].Value = value;
			}
		}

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

		#endregion

		#region Static methods

		/// <summary>
		/// Creates a new or blank instance, delegating to the apartment when one is passed and to
		/// the inherited static factory otherwise.
		/// </summary>
		public static new EGISSO_MESSAGE_LINK_MSZ GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (EGISSO_MESSAGE_LINK_MSZ)GetInstance(_Entity, isNew) : (EGISSO_MESSAGE_LINK_MSZ)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing link by primary key, with the same apartment rule as the overload
		/// above.
		/// </summary>
		public new static EGISSO_MESSAGE_LINK_MSZ GetInstance(object primaryKey, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (EGISSO_MESSAGE_LINK_MSZ)GetInstance(_Entity, (object)primaryKey) : (EGISSO_MESSAGE_LINK_MSZ)apartment.GetInstance(_Entity, (object)primaryKey);
		}

		#endregion

		#region Static StepStrings

		/// <summary>
		/// Path keys built from the name constants for use in paths and validation keys.
		/// </summary>
		public static readonly StepString siaEgissoMessageLinkMszID = new StepString(aEgissoMessageLinkMszID);
		public static readonly StepString siaRecords = new StepString(aRecords);
		public static readonly StepString siaCriteria = new StepString(aCriteria);
		public static readonly StepString sipEgissoMsz = new StepString(pEgissoMsz);
		public static readonly StepString sipEgissoMessages = new StepString(pEgissoMessages);

		#endregion
	}
}
