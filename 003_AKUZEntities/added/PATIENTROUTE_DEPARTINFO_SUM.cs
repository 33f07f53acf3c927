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
	public class PATIENTROUTE_DEPARTINFO_SUM : AKUZDataObject
	{
		#region Attributes names
		public const string aPatientrouteDepartinfoSumID = "PatientrouteDepartinfoSumID";
		#endregion

		#region Object description
		public const string ObjectDescription = "PATIENTROUTE_DEPARTINFO_SUM";
		public const string _Entity = "AKUZ.PATIENTROUTE_DEPARTINFO_SUM";
		#endregion

		#region Constructors
		public PATIENTROUTE_DEPARTINFO_SUM() : base(_Entity)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUM(string DataName) : base(DataName)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENTROUTE_DEPARTINFO_SUM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENTROUTE_DEPARTINFO_SUM(DataName);
		}
		#endregion

		#region Fields
		public GuidField PatientrouteDepartinfoSumID
		{
			get { return (GuidField)Fields[aPatientrouteDepartinfoSumID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static PATIENTROUTE_DEPARTINFO_SUM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_SUM)BaseObject.GetInstance(_Entity, isNew) : (PATIENTROUTE_DEPARTINFO_SUM)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENTROUTE_DEPARTINFO_SUM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_SUM)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENTROUTE_DEPARTINFO_SUM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPatientrouteDepartinfoSumID = new StepString(aPatientrouteDepartinfoSumID);
		#endregion
	}
}
