/*
 * Defines a persistent entity logging one IHE transaction. It holds request and reply times,
 * request and reply message texts, exception text, a status choice, and a reference to the
 * IEMK_IHE_PIX_EVENT it belongs to. IEMK_IHE_PIX_EVENT in this document exposes a child list of
 * these records under IheTransactionLogs. Values sit in the base Fields collection under the
 * constant keys. GetInstance obtains objects by _Entity through an Apartment or the global
 * registry, and KernelGetObject lets the base build this class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;


using PHARM.Entities;
using STOR.Entities;

using FIAS.Entities;
using EHR.Entities;

using SELSARIA.Entities;
using AKUZ.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// Лог транзакций IHE
    /// </summary>
	[Serializable]
	public class IHE_TRANSACTION_LOG : AKUZDataObject
	{
		/// <summary>
		/// These are keys into Fields. Accessors and expression names must use exactly these
		/// strings, including the Responce spelling, for the lookups to match.
		/// </summary>
		public const string aIheTransactionLogID = "IheTransactionLogID"; // GuidField
		public const string aRequestDateTime = "RequestDateTime"; // DateTimeField
		public const string aResponceDateTime = "ResponceDateTime"; // DateTimeField
		public const string aRequestMessage = "RequestMessage"; // StringField
		public const string aResponceMessage = "ResponceMessage"; // StringField
		/// <summary>
		/// Exception is a StringField, so a failure is kept as text.
		/// </summary>
		public const string aException = "Exception"; // StringField
		public const string chStatus = "Status"; // ChoiceField
		/// <summary>
		/// This is the back reference to the owning PIX event, read and written through Value.
		/// </summary>
		public const string pIemkIhePixEvent = "IemkIhePixEvent"; // AKUZ.Entities.IemkIhePixEvent (StringField)

		public const string ObjectDescription = "Лог транзакций IHE";
		/// <summary>
		/// Must match the name the public constructor passes to the base.
		/// </summary>
		public const string _Entity = "AKUZ.IHE_TRANSACTION_LOG";

		public IHE_TRANSACTION_LOG() : base("AKUZ.IHE_TRANSACTION_LOG") { }
		protected IHE_TRANSACTION_LOG(string DataName) : base(DataName) { }
		protected IHE_TRANSACTION_LOG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected IHE_TRANSACTION_LOG(SerializationInfo info, StreamingContext context) : base(info,context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base materialise stored logs as IHE_TRANSACTION_LOG.
			return new IHE_TRANSACTION_LOG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps this object's DataName.
			return new IHE_TRANSACTION_LOG(this.DataName);
		}

	// Field members accessors

		public GuidField IheTransactionLogID
		{
			get { return (GuidField)this.Fields[aIheTransactionLogID]; }
		}

		public DateTimeField RequestDateTime
		{
			get { return (DateTimeField)this.Fields[aRequestDateTime]; }
		}

		public DateTimeField ResponceDateTime
		{
			get { return (DateTimeField)this.Fields[aResponceDateTime]; }
		}

		public StringField RequestMessage
		{
			// Messages are plain StringFields, not compressed like the PIX event's DataObject.
			get { return (StringField)this.Fields[aRequestMessage]; }
		}

		public StringField ResponceMessage
		{
			get { return (StringField)this.Fields[aResponceMessage]; }
		}

		public StringField Exception
		{
			get { return (StringField)this.Fields[aException]; }
		}

		public ChoiceField Status
		{
			get { return (ChoiceField)this.Fields[chStatus]; }
		}

		public IEMK_IHE_PIX_EVENT IemkIhePixEvent
		{
			// A null Value yields null, and a value of another type throws at the cast.
			get { return (IEMK_IHE_PIX_EVENT) this.Fields[pIemkIhePixEvent].Value; }
			set { this.Fields[pIemkIhePixEvent].Value = value; }
		}

	// Object Factory

		public static IHE_TRANSACTION_LOG GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the request goes to the global BaseObject registry. isNew
			// defaults to true.
			if (apartment == null)
				return (IHE_TRANSACTION_LOG) BaseObject.GetInstance( _Entity, isNew);
			else
				return (IHE_TRANSACTION_LOG) apartment.GetInstance( _Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload, so this one serves keys of other types.
		/// </summary>
		public static IHE_TRANSACTION_LOG GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (IHE_TRANSACTION_LOG) BaseObject.GetInstance( _Entity, primaryKey);
			else
				return (IHE_TRANSACTION_LOG) apartment.GetInstance( _Entity, primaryKey);
		}

	// Expression fields

		static public readonly StepString siaIheTransactionLogID = new StepString("IheTransactionLogID");
		static public readonly StepString siaRequestDateTime = new StepString("RequestDateTime");
		static public readonly StepString siaResponceDateTime = new StepString("ResponceDateTime");
		static public readonly StepString siaRequestMessage = new StepString("RequestMessage");
		static public readonly StepString siaResponceMessage = new StepString("ResponceMessage");
		static public readonly StepString siaException = new StepString("Exception");
		static public readonly StepString sichStatus = new StepString("Status");
		/// <summary>
		/// Expression name for the back reference, matching pIemkIhePixEvent.
		/// </summary>
		static public readonly StepString sipIemkIhePixEvent = new StepString("IemkIhePixEvent");
	// Choice constants

		static public class _Status
		{
			 /// <summary>
			 /// The named Status choices are 0, 1 and 2, the same set as in IEMK_IHE_PIX_EVENT.
			 /// </summary>
			 public const int _0 = 0;
			 public const int _1 = 1;
			 public const int _2 = 2;
		}
	}
}
