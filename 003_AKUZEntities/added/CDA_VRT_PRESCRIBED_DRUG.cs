/*
 * Wraps one record of the AKUZ.CDA_VRT_PRESCRIBED_DRUG entity: its Guid identifier and its
 * CDA_SECTION_VRT_REGIME owner, each read from the base Fields collection by a name constant. The
 * static GetInstance overloads create or load records, through the supplied Apartment when there
 * is one and through BaseObject when not. The KernelGetObject overrides build new objects of this
 * same class.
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
	public class CDA_VRT_PRESCRIBED_DRUG : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtPrescribedDrugID = "CdaVrtPrescribedDrugID";
		public const string pCdaSectionVrtRegime = "CdaSectionVrtRegime";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_VRT_PRESCRIBED_DRUG";
		/// <summary>
		/// Both GetInstance overloads and the public constructor pass this key, so it decides which
		/// entity objects of this class are bound to by default.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VRT_PRESCRIBED_DRUG";
		#endregion

		#region Constructors
		public CDA_VRT_PRESCRIBED_DRUG() : base(_Entity)
		{
		}

		protected CDA_VRT_PRESCRIBED_DRUG(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_PRESCRIBED_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_PRESCRIBED_DRUG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_PRESCRIBED_DRUG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_PRESCRIBED_DRUG(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField itself, so the identifier is read and written through that field
		/// rather than through this property.
		/// </summary>
		public GuidField CdaVrtPrescribedDrugID
		{
			get { return (GuidField)Fields[aCdaVrtPrescribedDrugID]; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_VRT_REGIME.CdaVrtPrescribedDrugs, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_VRT_REGIME CdaSectionVrtRegime
		{
			// The slot holds the owner object itself. Reading casts Value, so an object of another
			// type in the slot throws InvalidCastException.
			get { return (CDA_SECTION_VRT_REGIME)Fields[pCdaSectionVrtRegime].Value; }
			set { Fields[pCdaSectionVrtRegime].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_VRT_PRESCRIBED_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_PRESCRIBED_DRUG)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_PRESCRIBED_DRUG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, passing the key object on as given, with the same
		/// apartment-or-BaseObject choice as the overload above.
		/// </summary>
		public static CDA_VRT_PRESCRIBED_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_PRESCRIBED_DRUG)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_PRESCRIBED_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtPrescribedDrugID = new StepString(aCdaVrtPrescribedDrugID);
		public static readonly StepString sipCdaSectionVrtRegime = new StepString(pCdaSectionVrtRegime);
		#endregion
	}
}
