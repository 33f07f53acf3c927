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
	public class CDA_DGN_NOSOLOGICAL_ONKO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDgnNosologicalOnkoID = "CdaDgnNosologicalOnkoID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DGN_NOSOLOGICAL_ONKO";
		public const string _Entity = "AKUZ.CDA_DGN_NOSOLOGICAL_ONKO";
		#endregion

		#region Constructors
		public CDA_DGN_NOSOLOGICAL_ONKO() : base(_Entity)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_ONKO(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_NOSOLOGICAL_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_NOSOLOGICAL_ONKO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_NOSOLOGICAL_ONKO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnNosologicalOnkoID
		{
			get { return (GuidField)Fields[aCdaDgnNosologicalOnkoID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_DGN_NOSOLOGICAL_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_ONKO)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_NOSOLOGICAL_ONKO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_DGN_NOSOLOGICAL_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_NOSOLOGICAL_ONKO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_NOSOLOGICAL_ONKO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDgnNosologicalOnkoID = new StepString(aCdaDgnNosologicalOnkoID);
		#endregion
	}
}
