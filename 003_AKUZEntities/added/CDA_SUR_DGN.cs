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
	public class CDA_SUR_DGN : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSurDgnID = "CdaSurDgnID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SUR_DGN";
		public const string _Entity = "AKUZ.CDA_SUR_DGN";
		#endregion

		#region Constructors
		public CDA_SUR_DGN() : base(_Entity)
		{
		}

		protected CDA_SUR_DGN(string DataName) : base(DataName)
		{
		}

		protected CDA_SUR_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SUR_DGN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_DGN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_DGN(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSurDgnID
		{
			get { return (GuidField)Fields[aCdaSurDgnID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SUR_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN)BaseObject.GetInstance(_Entity, isNew) : (CDA_SUR_DGN)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SUR_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SUR_DGN)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SUR_DGN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSurDgnID = new StepString(aCdaSurDgnID);
		#endregion
	}
}
