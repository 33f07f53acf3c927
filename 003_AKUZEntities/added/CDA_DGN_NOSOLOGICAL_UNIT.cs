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
	public class CDA_DGN_NOSOLOGICAL_UNIT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDgnNosologicalUnitID = "CdaDgnNosologicalUnitID";
		public const string aMkbCode = "MkbCode";
		public const string pCdaSectionDgnMedicinalPrescriptions = "CdaSectionDgnMedicinalPrescriptions";
		#endregion

		#region Object description
		public const string ObjectDescription = "Справочник '4.1.7 Группированный справочник диагнозов по МКБ'";
		public const string _Entity = "AKUZ.CDA_DGN_NOSOLOGICAL_UNIT";
		#endregion

		#region Constructors
		public CDA_DGN_NOSOLOGICAL_UNIT() : base(_Entity)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_UNIT(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_UNIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_UNIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_NOSOLOGICAL_UNIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_NOSOLOGICAL_UNIT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnNosologicalUnitID
		{
			get { return (GuidField)Fields[aCdaDgnNosologicalUnitID]; }
		}

		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		public CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS CdaSectionDgnMedicinalPrescriptions
		{
			get { return (CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS)Fields[pCdaSectionDgnMedicinalPrescriptions].Value; }
			set { Fields[pCdaSectionDgnMedicinalPrescriptions].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_DGN_NOSOLOGICAL_UNIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_UNIT)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_NOSOLOGICAL_UNIT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_DGN_NOSOLOGICAL_UNIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_UNIT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_NOSOLOGICAL_UNIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDgnNosologicalUnitID = new StepString(aCdaDgnNosologicalUnitID);
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		public static readonly StepString sipCdaSectionDgnMedicinalPrescriptions = new StepString(pCdaSectionDgnMedicinalPrescriptions);
		#endregion
	}
}
