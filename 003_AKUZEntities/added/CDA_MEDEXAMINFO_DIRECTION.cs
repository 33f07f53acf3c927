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
	public class CDA_MEDEXAMINFO_DIRECTION : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaMedexaminfoDirectionID = "CdaMedexaminfoDirectionID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_MEDEXAMINFO_DIRECTION";
		public const string _Entity = "AKUZ.CDA_MEDEXAMINFO_DIRECTION";
		#endregion

		#region Constructors
		public CDA_MEDEXAMINFO_DIRECTION() : base(_Entity)
		{
		}

		protected CDA_MEDEXAMINFO_DIRECTION(string DataName) : base(DataName)
		{
		}

		protected CDA_MEDEXAMINFO_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_MEDEXAMINFO_DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDEXAMINFO_DIRECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MEDEXAMINFO_DIRECTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaMedexaminfoDirectionID
		{
			get { return (GuidField)Fields[aCdaMedexaminfoDirectionID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_MEDEXAMINFO_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_MEDEXAMINFO_DIRECTION)BaseObject.GetInstance(_Entity, isNew) : (CDA_MEDEXAMINFO_DIRECTION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_MEDEXAMINFO_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_MEDEXAMINFO_DIRECTION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_MEDEXAMINFO_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaMedexaminfoDirectionID = new StepString(aCdaMedexaminfoDirectionID);
		#endregion
	}
}
