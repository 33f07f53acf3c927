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
	public class PATIENTROUTE_DEPARTINFO_PROC : AKUZDataObject
	{
		#region Attributes names
		public const string aPatientrouteDepartinfoProcID = "PatientrouteDepartinfoProcID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Информация об исследовании и процедуре";
		public const string _Entity = "AKUZ.PATIENTROUTE_DEPARTINFO_PROC";
		#endregion

		#region Constructors
		public PATIENTROUTE_DEPARTINFO_PROC() : base(_Entity)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_PROC(string DataName) : base(DataName)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_PROC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_PROC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENTROUTE_DEPARTINFO_PROC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENTROUTE_DEPARTINFO_PROC(DataName);
		}
		#endregion

		#region Fields
		public GuidField PatientrouteDepartinfoProcID
		{
			get { return (GuidField)Fields[aPatientrouteDepartinfoProcID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static PATIENTROUTE_DEPARTINFO_PROC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_PROC)BaseObject.GetInstance(_Entity, isNew) : (PATIENTROUTE_DEPARTINFO_PROC)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENTROUTE_DEPARTINFO_PROC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_PROC)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENTROUTE_DEPARTINFO_PROC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPatientrouteDepartinfoProcID = new StepString(aPatientrouteDepartinfoProcID);
		#endregion
	}
}
