/*
 * Declares HOSP_STATEDIS_ENTRY, an entity holding a Guid key and a link to a CDA_HOSP_STATEDIS.
 * Its constructors and the two KernelGetObject overrides hand the entity name, or the description,
 * apartment and key, to AKUZDataObject and return instances of this exact type. GetInstance, by
 * isNew or by key, goes through BaseObject without an apartment and through the given Apartment
 * with one, and casts the result. Each name constant has a StepString built from it.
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
	public class HOSP_STATEDIS_ENTRY : AKUZDataObject
	{
		#region Attributes names
		public const string aHospStatedisEntryID = "HospStatedisEntryID";
		public const string pCdaHospStatedis = "CdaHospStatedis";
		#endregion

		#region Object description
		public const string ObjectDescription = "HOSP_STATEDIS_ENTRY";
		public const string _Entity = "AKUZ.HOSP_STATEDIS_ENTRY";
		#endregion

		#region Constructors
		public HOSP_STATEDIS_ENTRY() : base(_Entity)
		{
		}

		protected HOSP_STATEDIS_ENTRY(string DataName) : base(DataName)
		{
		}

		protected HOSP_STATEDIS_ENTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOSP_STATEDIS_ENTRY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOSP_STATEDIS_ENTRY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HOSP_STATEDIS_ENTRY(DataName);
		}
		#endregion

		#region Fields
		public GuidField HospStatedisEntryID
		{
			get { return (GuidField)Fields[aHospStatedisEntryID]; }
		}

		public CDA_HOSP_STATEDIS CdaHospStatedis
		{
			// The getter casts the stored Value, so a null link reads as null and a value of
			// another type throws InvalidCastException; the setter stores what it is given.
			get { return (CDA_HOSP_STATEDIS)Fields[pCdaHospStatedis].Value; }
			set { Fields[pCdaHospStatedis].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HOSP_STATEDIS_ENTRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HOSP_STATEDIS_ENTRY)BaseObject.GetInstance(_Entity, isNew) : (HOSP_STATEDIS_ENTRY)apartment.GetInstance(_Entity, isNew);
		}

		public static HOSP_STATEDIS_ENTRY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for a key such as a Guid; a bool argument, or none at all, binds to the isNew
			// overload. The cast lets null pass and throws for another type.
			return apartment == null ? (HOSP_STATEDIS_ENTRY)BaseObject.GetInstance(_Entity, primaryKey) : (HOSP_STATEDIS_ENTRY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaHospStatedisEntryID = new StepString(aHospStatedisEntryID);
		public static readonly StepString sipCdaHospStatedis = new StepString(pCdaHospStatedis);
		#endregion
	}
}
