/*
 * Defines the persisted marking-information entity. It holds a GUID key, a numeric GTIN, a
 * serial-number string and a reference to an invoice item, each read from the base class's Fields
 * collection by a name constant. Objects are created or loaded through the static GetInstance
 * overloads, which ask the given apartment or the global BaseObject registry for the entity named
 * by _Entity. The KernelGetObject overrides make sure that objects the base class builds keep this
 * exact type.
 */
namespace AKUZ.Entities { 
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;

	using STOR.Entities;
	using PHARM.Entities;
	using FIAS.Entities;
	using VCLib.Entities;
	[Serializable]
	public class MARK_INFORMATION :  AKUZDataObject {
		public MARK_INFORMATION() : base("AKUZ.MARK_INFORMATION") { } 
		/// <summary>
		/// Lets a subclass pass its own entity name instead of the fixed AKUZ.MARK_INFORMATION used
		/// by the public constructor.
		/// </summary>
		protected MARK_INFORMATION(string DataName) : base(DataName) { } 
		protected MARK_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { } 
		protected MARK_INFORMATION(SerializationInfo info, StreamingContext context) : base(info, context) { } 
		/// <summary>
		/// Returns a MARK_INFORMATION bound to the given description, apartment and key, so that
		/// objects the base class creates for this entity are of this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { 
			return new MARK_INFORMATION(od, apartment, pkValue);
		} 
		protected override BaseObject KernelGetObject() { 
			return new MARK_INFORMATION(DataName);
		} 
 
		public GuidField MarkInformationID { 
			get { return (GuidField)Fields[aMarkInformationID]; }
		}
		public const string aMarkInformationID = "MarkInformationID"; 
		public static readonly StepString siaMarkInformationID = new StepString("MarkInformationID"); 

		/// <summary>
		/// Held as a 64-bit integer. A 14-digit GTIN fits easily, but leading zeros are not part of
		/// the value: 04600000000000 is stored as 4600000000000.
		/// </summary>
		public LongField GTIN { 
			get { return (LongField)Fields[aGTIN]; }
		}
		public const string aGTIN = "GTIN"; 
		public static readonly StepString siaGTIN = new StepString("GTIN"); 

		public StringField SerialNumber { 
			get { return (StringField)Fields[aSerialNumber]; }
		}
		public const string aSerialNumber = "SerialNumber"; 
		public static readonly StepString siaSerialNumber = new StepString("SerialNumber"); 

		/// <summary>
		/// Reference field. The getter casts the stored Value, so a value of another type throws
		/// InvalidCastException, and the setter writes straight into the field.
		/// </summary>
		public INVOICE_ITEM InvoiceItem { 
			get { return (INVOICE_ITEM)Fields[pInvoiceItem].Value; }
			set { Fields[pInvoiceItem].Value = value; }
		}
		public const string pInvoiceItem = "InvoiceItem"; 
		public static readonly StepString sipInvoiceItem = new StepString("InvoiceItem"); 

		public const string ObjectDescription = "Информация о маркировке"; 
		public const string _Entity = "AKUZ.MARK_INFORMATION"; 

		public static MARK_INFORMATION GetInstance(bool isNew = true,  Apartment apartment = null) { 
			if (apartment == null) return (MARK_INFORMATION)BaseObject.GetInstance(_Entity, isNew);
			return (MARK_INFORMATION)apartment.GetInstance(_Entity, isNew);
		} 
		/// <summary>
		/// Loads by key instead of creating. A key passed as a bool literal would bind to the other
		/// overload.
		/// </summary>
		public static MARK_INFORMATION GetInstance(object primaryKey,  Apartment apartment = null) { 
			if (apartment == null) return (MARK_INFORMATION)BaseObject.GetInstance(_Entity, primaryKey);
			return (MARK_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
		} 


	}
} 
