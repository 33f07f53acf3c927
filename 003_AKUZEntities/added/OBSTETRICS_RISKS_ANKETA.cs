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
	public class OBSTETRICS_RISKS_ANKETA : AKUZDataObject
	{
		#region Attributes names
		public const string aObstetricsRisksAnketaID = "ObstetricsRisksAnketaID";
		#endregion

		#region Object description
		public const string ObjectDescription = "анкета";
		public const string _Entity = "AKUZ.OBSTETRICS_RISKS_ANKETA";
		#endregion

		#region Constructors
		public OBSTETRICS_RISKS_ANKETA() : base(_Entity)
		{
		}

		protected OBSTETRICS_RISKS_ANKETA(string DataName) : base(DataName)
		{
		}

		protected OBSTETRICS_RISKS_ANKETA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected OBSTETRICS_RISKS_ANKETA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRICS_RISKS_ANKETA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRICS_RISKS_ANKETA(DataName);
		}
		#endregion

		#region Fields
		public GuidField ObstetricsRisksAnketaID
		{
			get { return (GuidField)Fields[aObstetricsRisksAnketaID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static OBSTETRICS_RISKS_ANKETA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (OBSTETRICS_RISKS_ANKETA)BaseObject.GetInstance(_Entity, isNew) : (OBSTETRICS_RISKS_ANKETA)apartment.GetInstance(_Entity, isNew);
		}

		public static OBSTETRICS_RISKS_ANKETA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (OBSTETRICS_RISKS_ANKETA)BaseObject.GetInstance(_Entity, primaryKey) : (OBSTETRICS_RISKS_ANKETA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaObstetricsRisksAnketaID = new StepString(aObstetricsRisksAnketaID);
		#endregion
	}
}
