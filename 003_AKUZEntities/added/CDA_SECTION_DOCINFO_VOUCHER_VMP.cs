/*
 * Defines a stored entity with a GUID identifier field and one reference to a
 * CDA_DOCUMENT_PROVISION_VOUCHER_VMP object, both kept in the inherited Fields collection under
 * the keys declared at the top. New or keyed instances come from the static GetInstance overloads,
 * either from a supplied Apartment or from BaseObject. The protected constructors and the
 * KernelGetObject overrides let the base class create and deserialize objects of this type.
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
	public class CDA_SECTION_DOCINFO_VOUCHER_VMP : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoVoucherVmpID = "CdaSectionDocinfoVoucherVmpID";
		public const string pCdaDocumentProvisionVoucherVmp = "CdaDocumentProvisionVoucherVmp";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SECTION_DOCINFO_VOUCHER_VMP";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_VOUCHER_VMP";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds a new object to the full entity name in _Entity. The protected string constructor
		/// lets another data name be used instead.
		/// </summary>
		public CDA_SECTION_DOCINFO_VOUCHER_VMP() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_VOUCHER_VMP(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_VOUCHER_VMP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_VOUCHER_VMP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_VOUCHER_VMP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName, so the new object gets the same data name as the
			// one the call is made on.
			return new CDA_SECTION_DOCINFO_VOUCHER_VMP(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoVoucherVmpID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoVoucherVmpID]; }
		}

		public CDA_DOCUMENT_PROVISION_VOUCHER_VMP CdaDocumentProvisionVoucherVmp
		{
			// The stored value is cast on read. Null stays null, and any other type throws.
			get { return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)Fields[pCdaDocumentProvisionVoucherVmp].Value; }
			set { Fields[pCdaDocumentProvisionVoucherVmp].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_VOUCHER_VMP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_VOUCHER_VMP)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_VOUCHER_VMP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Picked for any argument that is not a bool, such as a Guid key. A null apartment routes
		/// the lookup through BaseObject.
		/// </summary>
		public static CDA_SECTION_DOCINFO_VOUCHER_VMP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_VOUCHER_VMP)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_VOUCHER_VMP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoVoucherVmpID = new StepString(aCdaSectionDocinfoVoucherVmpID);
		public static readonly StepString sipCdaDocumentProvisionVoucherVmp = new StepString(pCdaDocumentProvisionVoucherVmp);
		#endregion
	}
}
