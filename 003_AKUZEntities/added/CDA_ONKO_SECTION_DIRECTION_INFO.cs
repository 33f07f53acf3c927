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
	public class CDA_ONKO_SECTION_DIRECTION_INFO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionDirectionInfoID = "CdaOnkoSectionDirectionInfoID";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_ONKO_SECTION_DIRECTION_INFO";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_DIRECTION_INFO";
		#endregion

		#region Constructors
		public CDA_ONKO_SECTION_DIRECTION_INFO() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_DIRECTION_INFO(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_DIRECTION_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_DIRECTION_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_DIRECTION_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DIRECTION_INFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoSectionDirectionInfoID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionDirectionInfoID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_DIRECTION_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DIRECTION_INFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_DIRECTION_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_DIRECTION_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DIRECTION_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_DIRECTION_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoSectionDirectionInfoID = new StepString(aCdaOnkoSectionDirectionInfoID);
		#endregion
	}
}
