/*
 * Typed wrapper over a PriteTra data object registered under the entity name
 * AKUZ.CDA_SECTION_APPOINTMENT, holding a Guid key, two child lists and one reference to a
 * CDA_SUR_OPERATION_DOCUMENT. Each property looks its field up in the inherited Fields collection
 * by a name constant, and every StepString is built from that same constant, so the constants are
 * the single source of these names. Instances come from the static GetInstance methods, which go
 * to the base object store or to a given Apartment, while the base calls KernelGetObject to make
 * objects of this concrete type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_APPOINTMENT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionAppointmentID = "CdaSectionAppointmentID";
		/// <summary>
		/// Names prefixed c are child collections read as ChildList, names prefixed a are plain
		/// fields, and names prefixed p are references whose Value holds another entity.
		/// </summary>
		public const string cCdaAppointmentMedicamentLinks = "CdaAppointmentMedicamentLinks";
		public const string cCdaAppointmentServiceLinks = "CdaAppointmentServiceLinks";
		public const string pCdaSurOperationDocument = "CdaSurOperationDocument";
		#endregion

		#region Object description
		public const string ObjectDescription = "Секция с данными о назначениях после операции";
		public const string _Entity = "AKUZ.CDA_SECTION_APPOINTMENT";
		#endregion

		#region Constructors
		public CDA_SECTION_APPOINTMENT() : base(_Entity)
		{
		}

		protected CDA_SECTION_APPOINTMENT(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_APPOINTMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_APPOINTMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook that lets the base build an object of this class, rather than of a more
			// general type, for the given description, apartment and key.
			return new CDA_SECTION_APPOINTMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_APPOINTMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionAppointmentID
		{
			get { return (GuidField)Fields[aCdaSectionAppointmentID]; }
		}

		public ChildList CdaAppointmentMedicamentLinks
		{
			get { return (ChildList)Fields[cCdaAppointmentMedicamentLinks]; }
		}

		public ChildList CdaAppointmentServiceLinks
		{
			get { return (ChildList)Fields[cCdaAppointmentServiceLinks]; }
		}

		public CDA_SUR_OPERATION_DOCUMENT CdaSurOperationDocument
		{
			// The stored Value is cast, so a null Value gives null and a Value of another type
			// throws InvalidCastException.
			get { return (CDA_SUR_OPERATION_DOCUMENT)Fields[pCdaSurOperationDocument].Value; }
			set { Fields[pCdaSurOperationDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_APPOINTMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments the bool overload wins, so GetInstance() becomes
			// BaseObject.GetInstance("AKUZ.CDA_SECTION_APPOINTMENT", true).
			return apartment == null ? (CDA_SECTION_APPOINTMENT)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_APPOINTMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_APPOINTMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_APPOINTMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_APPOINTMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionAppointmentID = new StepString(aCdaSectionAppointmentID);
		public static readonly StepString sicCdaAppointmentMedicamentLinks = new StepString(cCdaAppointmentMedicamentLinks);
		public static readonly StepString sicCdaAppointmentServiceLinks = new StepString(cCdaAppointmentServiceLinks);
		public static readonly StepString sipCdaSurOperationDocument = new StepString(pCdaSurOperationDocument);
		#endregion
	}
}
