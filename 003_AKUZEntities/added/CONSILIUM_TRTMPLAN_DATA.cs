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
	public class CONSILIUM_TRTMPLAN_DATA : AKUZDataObject
	{
		#region Attributes names
		public const string aConsiliumTrtmplanDataID = "ConsiliumTrtmplanDataID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на «Данные ПЛАН_ТРТМП по профилю  Онкология»/Ссылка на «Данные ПЛАН_ТРТМП  по профилю  Онкология»";
		public const string _Entity = "AKUZ.CONSILIUM_TRTMPLAN_DATA";
		#endregion

		#region Constructors
		public CONSILIUM_TRTMPLAN_DATA() : base(_Entity)
		{
		}

		protected CONSILIUM_TRTMPLAN_DATA(string DataName) : base(DataName)
		{
		}

		protected CONSILIUM_TRTMPLAN_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONSILIUM_TRTMPLAN_DATA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONSILIUM_TRTMPLAN_DATA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CONSILIUM_TRTMPLAN_DATA(DataName);
		}
		#endregion

		#region Fields
		public GuidField ConsiliumTrtmplanDataID
		{
			get { return (GuidField)Fields[aConsiliumTrtmplanDataID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CONSILIUM_TRTMPLAN_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CONSILIUM_TRTMPLAN_DATA)BaseObject.GetInstance(_Entity, isNew) : (CONSILIUM_TRTMPLAN_DATA)apartment.GetInstance(_Entity, isNew);
		}

		public static CONSILIUM_TRTMPLAN_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CONSILIUM_TRTMPLAN_DATA)BaseObject.GetInstance(_Entity, primaryKey) : (CONSILIUM_TRTMPLAN_DATA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaConsiliumTrtmplanDataID = new StepString(aConsiliumTrtmplanDataID);
		#endregion
	}
}
