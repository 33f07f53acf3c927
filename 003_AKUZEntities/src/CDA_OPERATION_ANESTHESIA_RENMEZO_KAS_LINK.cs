/*
 * Declares a link entity whose only scalar field is its Guid ID. Its two reference properties
 * store objects in the base Fields collection under the p-constant keys. Static GetInstance
 * overloads create or load it through BaseObject or an Apartment, and the KernelGetObject
 * overrides give the framework the concrete type to build.
 */
using System;
using System.Runtime.Serialization;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Link record described as anesthesia. It ties an EHR_RUS_EC7L1A1ICM object to a
	/// CDA_OPERATION_KAS_RENMEZO and holds nothing else but its own ID.
	/// </summary>
	[Serializable]
	public class CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK : AKUZDataObject
	{
		public const string aCdaOperationAnesthesiaRenmezoKasLinkID = "CdaOperationAnesthesiaRenmezoKasLinkID";

		/// <summary>
		/// Same text as the constant in CDA_OPERATION_RENMEZO, but each class resolves it against
		/// its own field set.
		/// </summary>
		public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
		/// <summary>
		/// Key of the operation reference. CDA_OPERATION_DGN_KAS_RENMEZO stores its operation
		/// reference under the same name.
		/// </summary>
		public const string pCdaOperationNorviNex = "CdaOperationNorviNex";

		public const string ObjectDescription = "Анастезия";
		public const string _Entity = "AKUZ.CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK";

		public CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK() : base("AKUZ.CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK") { }

		protected CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK(string DataName) : base(DataName) { }
	
		protected CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
	
		protected CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK(od, apartment, pkValue); }

		/// <summary>
		/// Builds an empty object from this object's DataName, while the overload above builds one
		/// for a given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK(DataName); }

		public GuidField CdaOperationAnesthesiaRenmezoKasLinkID { get { return (GuidField)this.Fields[aCdaOperationAnesthesiaRenmezoKasLinkID]; } }
		public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
		{
			// The getter casts the stored Value, so a null Value gives null and a value of another
			// type throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value; }
			set { this.Fields[pEhrRusEc7l1a1icm].Value = value;}
		}
		public CDA_OPERATION_KAS_RENMEZO CdaOperationNorviNex
		{
			// Although the key and property say NorviNex, the stored object is cast to
			// CDA_OPERATION_KAS_RENMEZO.
			get { return (CDA_OPERATION_KAS_RENMEZO)this.Fields[pCdaOperationNorviNex].Value; }
			set { this.Fields[pCdaOperationNorviNex].Value = value;}
		}

		/// <summary>
		/// Without an apartment the request goes to BaseObject.GetInstance, otherwise to the
		/// apartment. isNew is passed unchanged either way.
		/// </summary>
		public static CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Same routing by primary key. The cast throws InvalidCastException if the returned object
		/// is not this link class.
		/// </summary>
		public static CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Step strings with the same text as the constants, for building expression paths to these
		/// fields.
		/// </summary>
		public static readonly StepString siaCdaOperationAnesthesiaRenmezoKasLinkID = new StepString("CdaOperationAnesthesiaRenmezoKasLinkID");

		public static readonly StepString sipEhrRusEc7l1a1icm = new StepString("EhrRusEc7l1a1icm");
		public static readonly StepString sipCdaOperationNorviNex = new StepString("CdaOperationNorviNex");
	}
}
