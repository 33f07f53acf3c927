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
	public class CDA_VRT_RESINFO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtResinfoID = "CdaVrtResinfoID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Результат вмешательства";
		public const string _Entity = "AKUZ.CDA_VRT_RESINFO";
		#endregion

		#region Constructors
		public CDA_VRT_RESINFO() : base(_Entity)
		{
		}

		protected CDA_VRT_RESINFO(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_RESINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_RESINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_RESINFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_RESINFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaVrtResinfoID
		{
			get { return (GuidField)Fields[aCdaVrtResinfoID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_VRT_RESINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_RESINFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_RESINFO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VRT_RESINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_RESINFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_RESINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtResinfoID = new StepString(aCdaVrtResinfoID);
		#endregion
	}
}
