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
	public class HOSP_PATIENTROUTE_DEPARTINFO : AKUZDataObject
	{
		#region Attributes names
		public const string aHospPatientrouteDepartinfoID = "HospPatientrouteDepartinfoID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Подсекция Сведения о пребывании пациента в отдел/Сведения о пребывании пациента в отдел";
		public const string _Entity = "AKUZ.HOSP_PATIENTROUTE_DEPARTINFO";
		#endregion

		#region Constructors
		public HOSP_PATIENTROUTE_DEPARTINFO() : base(_Entity)
		{
		}

		protected HOSP_PATIENTROUTE_DEPARTINFO(string DataName) : base(DataName)
		{
		}

		protected HOSP_PATIENTROUTE_DEPARTINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOSP_PATIENTROUTE_DEPARTINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOSP_PATIENTROUTE_DEPARTINFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HOSP_PATIENTROUTE_DEPARTINFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField HospPatientrouteDepartinfoID
		{
			get { return (GuidField)Fields[aHospPatientrouteDepartinfoID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HOSP_PATIENTROUTE_DEPARTINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HOSP_PATIENTROUTE_DEPARTINFO)BaseObject.GetInstance(_Entity, isNew) : (HOSP_PATIENTROUTE_DEPARTINFO)apartment.GetInstance(_Entity, isNew);
		}

		public static HOSP_PATIENTROUTE_DEPARTINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HOSP_PATIENTROUTE_DEPARTINFO)BaseObject.GetInstance(_Entity, primaryKey) : (HOSP_PATIENTROUTE_DEPARTINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaHospPatientrouteDepartinfoID = new StepString(aHospPatientrouteDepartinfoID);
		#endregion
	}
}
