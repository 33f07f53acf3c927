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
	public class CDA_VRT_OOCYTES_INFO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtOocytesInfoID = "CdaVrtOocytesInfoID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_VRT_OOCYTES_INFO";
		public const string _Entity = "AKUZ.CDA_VRT_OOCYTES_INFO";
		#endregion

		#region Constructors
		public CDA_VRT_OOCYTES_INFO() : base(_Entity)
		{
		}

		protected CDA_VRT_OOCYTES_INFO(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_OOCYTES_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_OOCYTES_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_OOCYTES_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_OOCYTES_INFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaVrtOocytesInfoID
		{
			get { return (GuidField)Fields[aCdaVrtOocytesInfoID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_VRT_OOCYTES_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_OOCYTES_INFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_OOCYTES_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VRT_OOCYTES_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_OOCYTES_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_OOCYTES_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtOocytesInfoID = new StepString(aCdaVrtOocytesInfoID);
		#endregion
	}
}
