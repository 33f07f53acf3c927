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
	public class TOOTH_TEMPLATE : AKUZDataObject
	{
		#region Attributes names
		public const string aToothTemplateID = "ToothTemplateID";
		#endregion

		#region Object description
		public const string ObjectDescription = "TOOTH_TEMPLATE";
		public const string _Entity = "AKUZ.TOOTH_TEMPLATE";
		#endregion

		#region Constructors
		public TOOTH_TEMPLATE() : base(_Entity)
		{
		}

		protected TOOTH_TEMPLATE(string DataName) : base(DataName)
		{
		}

		protected TOOTH_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TOOTH_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TOOTH_TEMPLATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TOOTH_TEMPLATE(DataName);
		}
		#endregion

		#region Fields
		public GuidField ToothTemplateID
		{
			get { return (GuidField)Fields[aToothTemplateID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static TOOTH_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TOOTH_TEMPLATE)BaseObject.GetInstance(_Entity, isNew) : (TOOTH_TEMPLATE)apartment.GetInstance(_Entity, isNew);
		}

		public static TOOTH_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TOOTH_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey) : (TOOTH_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaToothTemplateID = new StepString(aToothTemplateID);
		#endregion
	}
}
