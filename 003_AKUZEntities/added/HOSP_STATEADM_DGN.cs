/*
 * Declares HOSP_STATEADM_DGN, an entity with a Guid key and a link to a CDA_HOSP_STATEADM. The
 * constructors and KernelGetObject overrides pass the entity name, or the description, apartment
 * and key, on to AKUZDataObject. The static GetInstance overloads make a new or keyed instance
 * through BaseObject when no apartment is given, and through that apartment otherwise, then cast
 * it to this type. StepString statics mirror the two name constants.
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
	public class HOSP_STATEADM_DGN : AKUZDataObject
	{
		#region Attributes names
		public const string aHospStateadmDgnID = "HospStateadmDgnID";
		public const string pCdaHospStateadm = "CdaHospStateadm";
		#endregion

		#region Object description
		public const string ObjectDescription = "HOSP_STATEADM_DGN";
		public const string _Entity = "AKUZ.HOSP_STATEADM_DGN";
		#endregion

		#region Constructors
		public HOSP_STATEADM_DGN() : base(_Entity)
		{
		}

		protected HOSP_STATEADM_DGN(string DataName) : base(DataName)
		{
		}

		protected HOSP_STATEADM_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOSP_STATEADM_DGN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOSP_STATEADM_DGN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HOSP_STATEADM_DGN(DataName);
		}
		#endregion

		#region Fields
		public GuidField HospStateadmDgnID
		{
			get { return (GuidField)Fields[aHospStateadmDgnID]; }
		}

		public CDA_HOSP_STATEADM CdaHospStateadm
		{
			// Reads the field Value cast to CDA_HOSP_STATEADM, so null stays null and an object of
			// another type throws; the setter stores the object as given.
			get { return (CDA_HOSP_STATEADM)Fields[pCdaHospStateadm].Value; }
			set { Fields[pCdaHospStateadm].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HOSP_STATEADM_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() and GetInstance(false) bind here; a Guid key binds to the primaryKey
			// overload below, which routes the same way by apartment.
			return apartment == null ? (HOSP_STATEADM_DGN)BaseObject.GetInstance(_Entity, isNew) : (HOSP_STATEADM_DGN)apartment.GetInstance(_Entity, isNew);
		}

		public static HOSP_STATEADM_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HOSP_STATEADM_DGN)BaseObject.GetInstance(_Entity, primaryKey) : (HOSP_STATEADM_DGN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaHospStateadmDgnID = new StepString(aHospStateadmDgnID);
		public static readonly StepString sipCdaHospStateadm = new StepString(pCdaHospStateadm);
		#endregion
	}
}
