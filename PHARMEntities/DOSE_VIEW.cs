using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class DOSE_VIEW : VCLibDataObject
	{
		#region Attributes names
		public const string aDoseViewID = "DoseViewID";
		public const string aCode = "Code";
		#endregion

		#region Object description
		public const string ObjectDescription = "Получить или установить родительский объект";
		public const string _Entity = "PHARM.DOSE_VIEW";
		#endregion

		#region Constructors
		public DOSE_VIEW() : base(_Entity)
		{
		}

		protected DOSE_VIEW(string DataName) : base(DataName)
		{
		}

		protected DOSE_VIEW(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DOSE_VIEW(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DOSE_VIEW(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DOSE_VIEW(DataName);
		}
		#endregion

		#region Fields
		public GuidField DoseViewID
		{
			get { return (GuidField)Fields[aDoseViewID]; }
		}

		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static DOSE_VIEW GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DOSE_VIEW)BaseObject.GetInstance(_Entity, isNew) : (DOSE_VIEW)apartment.GetInstance(_Entity, isNew);
		}

		public static DOSE_VIEW GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DOSE_VIEW)BaseObject.GetInstance(_Entity, primaryKey) : (DOSE_VIEW)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaDoseViewID = new StepString(aDoseViewID);
		public static readonly StepString siaCode = new StepString(aCode);
		#endregion
	}
}
