/*
 * Maps one stored record of entity AKUZ.CDA_EMBRYOS_TRANSFER_DATA onto a typed object that holds a
 * Guid key and a reference to the CDA_SECTION_EMBRYOS_TRANSFER_DATA that owns it. Callers get
 * instances through the static GetInstance overloads. These ask either the given Apartment or
 * BaseObject for the entity name, and the base class then calls back into KernelGetObject to build
 * this concrete type. Attribute names are kept as constants, so the typed properties and the
 * StepString path steps read the same stored attributes.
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
	public class CDA_EMBRYOS_TRANSFER_DATA : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaEmbryosTransferDataID = "CdaEmbryosTransferDataID";
		public const string pCdaSectionEmbryosTransferData = "CdaSectionEmbryosTransferData";
		#endregion

		#region Object description
		public const string ObjectDescription = "Получить ассоциацию CdaEmbryosTransferData";
		public const string _Entity = "AKUZ.CDA_EMBRYOS_TRANSFER_DATA";
		#endregion

		#region Constructors
		public CDA_EMBRYOS_TRANSFER_DATA() : base(_Entity)
		{
		}

		protected CDA_EMBRYOS_TRANSFER_DATA(string DataName) : base(DataName)
		{
		}

		protected CDA_EMBRYOS_TRANSFER_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_EMBRYOS_TRANSFER_DATA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds the object with the description, apartment and key that the base passes in,
			// so objects it loads are of this class; the casts in GetInstance rely on that.
			return new CDA_EMBRYOS_TRANSFER_DATA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_EMBRYOS_TRANSFER_DATA(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaEmbryosTransferDataID
		{
			get { return (GuidField)Fields[aCdaEmbryosTransferDataID]; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_EMBRYOS_TRANSFER_DATA.CdaEmbryosTransferDatas, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_EMBRYOS_TRANSFER_DATA CdaSectionEmbryosTransferData
		{
			// Casts the stored value, so null comes back as null and a value of any other type
			// throws InvalidCastException.
			get { return (CDA_SECTION_EMBRYOS_TRANSFER_DATA)Fields[pCdaSectionEmbryosTransferData].Value; }
			set { Fields[pCdaSectionEmbryosTransferData].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_EMBRYOS_TRANSFER_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true and apartment to null, so GetInstance() asks BaseObject with
			// isNew true; when an apartment is given, the same request goes to that apartment
			// instead.
			return apartment == null ? (CDA_EMBRYOS_TRANSFER_DATA)BaseObject.GetInstance(_Entity, isNew) : (CDA_EMBRYOS_TRANSFER_DATA)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_EMBRYOS_TRANSFER_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_EMBRYOS_TRANSFER_DATA)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_EMBRYOS_TRANSFER_DATA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaEmbryosTransferDataID = new StepString(aCdaEmbryosTransferDataID);
		public static readonly StepString sipCdaSectionEmbryosTransferData = new StepString(pCdaSectionEmbryosTransferData);
		#endregion
	}
}
