/*
 * Defines an outbound message entity that extends SMEV_MESSAGE with a message-type reference and
 * two child collections, EgissoMessageLinkMszs and EgissoMessagesElementss. Instances come from
 * the GetInstance overloads, keyed by _Entity. When an Apartment is given, creation goes through
 * it; otherwise it goes through the inherited static factory. Initialize fills in the current
 * user, a zero status and today's date after the base defaults. Validation rejects a message whose
 * link collection is empty.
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
	public class EGISSO_MESSAGES:SMEV_MESSAGE
	{
		#region Constants

		public const string pEgissoMessageType = "EgissoMessageType";
		public const string cEgissoMessageLinkMszs = "EgissoMessageLinkMszs";
		public const string cEgissoMessagesElementss = "EgissoMessagesElementss";
		public const string ObjectDescription = "Пакеты в ЕГИССО";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance call; the casts
		/// there throw InvalidCastException if the factory returns an object of another type.
		/// </summary>
		public const string _Entity = "AKUZ.EGISSO_MESSAGES";

		#endregion

		#region Constructors

		public EGISSO_MESSAGES():
			base(_Entity)
		{}

		/// <summary>
		/// Lets subclasses pass their own entity name; the parameterless KernelGetObject hands this
		/// DataName on so copies keep it.
		/// </summary>
		protected EGISSO_MESSAGES(string DataName):
			base(DataName)
		{}



		protected EGISSO_MESSAGES(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{}

		#region Serialization

		protected EGISSO_MESSAGES(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		#endregion

		#endregion

		#region Protected methods

		/// <summary>
		/// Factory hook used by the framework to build objects of this concrete type from a
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EGISSO_MESSAGES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EGISSO_MESSAGES(this.DataName);
		}

		#endregion

		#region Properties

		public EGISSO_MESSAGE_TYPE EgissoMessageType
		{
			get
			{
				return (EGISSO_MESSAGE_TYPE)this.Fields[pEgissoMessageType].Value;
			}
			set
			{
				this.Fields[pEgissoMessageType].Value = value;
			}
		}

		#endregion

		#region Collections

		public ChildList EgissoMessageLinkMszs
		{
			get
			{
				return (ChildList)this.Fields[cEgissoMessageLinkMszs];
			}
		}

		public ChildList EgissoMessagesElementss
		{
			get
			{
				return (ChildList)this.Fields[cEgissoMessagesElementss];
			}
		}

		#endregion

		#region Static methods

		/// <summary>
		/// With apartment left at its null default the inherited static GetInstance creates the
		/// object; otherwise the request is delegated to the given apartment.
		/// </summary>
		public static new EGISSO_MESSAGES GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (EGISSO_MESSAGES)GetInstance(_Entity, isNew) : (EGISSO_MESSAGES)apartment.GetInstance(_Entity, isNew);
		}

		public new static EGISSO_MESSAGES GetInstance(object primaryKey, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (EGISSO_MESSAGES)GetInstance(_Entity, (object)primaryKey) : (EGISSO_MESSAGES)apartment.GetInstance(_Entity, (object)primaryKey);
		}

		#endregion

		#region Static StepStrings

		/// <summary>
		/// Path keys built from the name constants; validation uses sicEgissoMessageLinkMszs both
		/// to declare the collection required and to attach its error.
		/// </summary>
		public static readonly StepString sipEgissoMessageType = new StepString(pEgissoMessageType);
		public static readonly StepString sicEgissoMessageLinkMszs = new StepString(cEgissoMessageLinkMszs);
		public static readonly StepString sicEgissoMessagesElementss = new StepString(cEgissoMessagesElementss);

		#endregion

		#region Initialize

		/// <summary>
		/// base.Initialize runs first so these defaults overwrite whatever it set; Date keeps only
		/// the date part of the configured current time, so any time of day becomes midnight.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Users = LocalConfiguration.CurrentUser;
			Status.Value = 0;
			Date.Value = LocalConfiguration.GetDateTime().Date;
		}

		#endregion

		#region Validation

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			// The link collection is reported as required only for a ValidationContext; other
			// RequiredAttributeContext kinds get the base list unchanged.
			if (context is ValidationContext)
			{
				pc.Add(sicEgissoMessageLinkMszs);
			}
			return pc;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection vec = base.InternalValidate(context);
			// Pairs with GetRequiredAttributes: an empty link collection adds a required-field
			// message keyed by this object and the link path, alongside any errors the base
			// already found.
			if(this.EgissoMessageLinkMszs.Count == 0) vec[this, sicEgissoMessageLinkMszs] = "Обязательное поле";
			return vec;
		}

		#endregion
	}
}
