/*
 * Defines a persistent entity for one event of the PIX profile. It holds message type, trigger
 * event and structure strings, a compressed payload, an owner string, an ordering number, event
 * time, error text and status, plus a child list of transaction log records. Values live in the
 * base Fields collection under the constant keys and are reached through typed accessors.
 * GetInstance obtains objects through an Apartment or the global BaseObject registry by the
 * _Entity name, and KernelGetObject lets the base construct this type. IHE_TRANSACTION_LOG in this
 * document holds an IemkIhePixEvent reference back to this type.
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
    /// Уведомление о событии PIX профиля
    /// </summary>
	[Serializable]
	public class IEMK_IHE_PIX_EVENT : AKUZDataObject
	{
		/// <summary>
		/// These are keys into Fields. Each accessor below casts the entry to the class named in
		/// its trailing comment.
		/// </summary>
		public const string aIemkIhePixEventID = "IemkIhePixEventID"; // GuidField
		public const string aMessageType = "MessageType"; // StringField
		public const string aTriggerEvent = "TriggerEvent"; // StringField
		public const string aMessageStructure = "MessageStructure"; // StringField
		public const string aDataObject = "DataObject"; // GZipStringField
		public const string aOwnerID = "OwnerID"; // StringField
		/// <summary>
		/// OrderNum is the only IntField in this entity.
		/// </summary>
		public const string aOrderNum = "OrderNum"; // IntField
		public const string aEventTime = "EventTime"; // DateTimeField
		public const string aErrorText = "ErrorText"; // StringField
		public const string chStatus = "Status"; // ChoiceField
		/// <summary>
		/// The c prefix marks a child collection, and its trailing comment names IheTransactionLog
		/// as the element entity.
		/// </summary>
		public const string cIheTransactionLogs = "IheTransactionLogs"; // AKUZ.Entities.IheTransactionLog

		public const string ObjectDescription = "Уведомление о событии PIX профиля";
		/// <summary>
		/// Must match the name the public constructor gives the base, because GetInstance asks the
		/// registry for this name and casts the result to this class.
		/// </summary>
		public const string _Entity = "AKUZ.IEMK_IHE_PIX_EVENT";

		public IEMK_IHE_PIX_EVENT() : base("AKUZ.IEMK_IHE_PIX_EVENT") { }
		protected IEMK_IHE_PIX_EVENT(string DataName) : base(DataName) { }
		protected IEMK_IHE_PIX_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected IEMK_IHE_PIX_EVENT(SerializationInfo info, StreamingContext context) : base(info,context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base build loaded objects as IEMK_IHE_PIX_EVENT for a description, an
			// apartment and a key.
			return new IEMK_IHE_PIX_EVENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps this object's DataName on the new instance.
			return new IEMK_IHE_PIX_EVENT(this.DataName);
		}

	// Field members accessors

		public GuidField IemkIhePixEventID
		{
			// Accessors hand back the field object, so callers read or set its value themselves.
			get { return (GuidField)this.Fields[aIemkIhePixEventID]; }
		}

		public StringField MessageType
		{
			get { return (StringField)this.Fields[aMessageType]; }
		}

		public StringField TriggerEvent
		{
			get { return (StringField)this.Fields[aTriggerEvent]; }
		}

		public StringField MessageStructure
		{
			get { return (StringField)this.Fields[aMessageStructure]; }
		}

		public GZipStringField DataObject
		{
			// The payload is stored through a GZipStringField, the same field class the document
			// event entity uses for its payload.
			get { return (GZipStringField)this.Fields[aDataObject]; }
		}

		public StringField OwnerID
		{
			get { return (StringField)this.Fields[aOwnerID]; }
		}

		public IntField OrderNum
		{
			get { return (IntField)this.Fields[aOrderNum]; }
		}

		public DateTimeField EventTime
		{
			get { return (DateTimeField)this.Fields[aEventTime]; }
		}

		public StringField ErrorText
		{
			get { return (StringField)this.Fields[aErrorText]; }
		}

		public ChoiceField Status
		{
			get { return (ChoiceField)this.Fields[chStatus]; }
		}

		public ChildList IheTransactionLogs
		{
			get
			{
				// Returns the child list held in Fields under cIheTransactionLogs. The property
				// has no setter, so the collection object cannot be replaced through it.
				return (ChildList)this.Fields[cIheTransactionLogs];
			}
		}

	// Object Factory

		public static IEMK_IHE_PIX_EVENT GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the request goes to the global BaseObject registry. isNew
			// defaults to true.
			if (apartment == null)
				return (IEMK_IHE_PIX_EVENT) BaseObject.GetInstance( _Entity, isNew);
			else
				return (IEMK_IHE_PIX_EVENT) apartment.GetInstance( _Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload, never here, so primary keys of other types
		/// come here.
		/// </summary>
		public static IEMK_IHE_PIX_EVENT GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (IEMK_IHE_PIX_EVENT) BaseObject.GetInstance( _Entity, primaryKey);
			else
				return (IEMK_IHE_PIX_EVENT) apartment.GetInstance( _Entity, primaryKey);
		}

	// Expression fields

		static public readonly StepString siaIemkIhePixEventID = new StepString("IemkIhePixEventID");
		static public readonly StepString siaMessageType = new StepString("MessageType");
		static public readonly StepString siaTriggerEvent = new StepString("TriggerEvent");
		static public readonly StepString siaMessageStructure = new StepString("MessageStructure");
		static public readonly StepString siaDataObject = new StepString("DataObject");
		static public readonly StepString siaOwnerID = new StepString("OwnerID");
		static public readonly StepString siaOrderNum = new StepString("OrderNum");
		static public readonly StepString siaEventTime = new StepString("EventTime");
		static public readonly StepString siaErrorText = new StepString("ErrorText");
		static public readonly StepString sichStatus = new StepString("Status");
		/// <summary>
		/// Expression name for the child list, matching cIheTransactionLogs.
		/// </summary>
		static public readonly StepString sicIheTransactionLogs = new StepString("IheTransactionLogs");
	// Choice constants

		static public class _Status
		{
			 /// <summary>
			 /// The named Status choices are 0, 1 and 2.
			 /// </summary>
			 public const int _0 = 0;
			 public const int _1 = 1;
			 public const int _2 = 2;
		}
	}
}
