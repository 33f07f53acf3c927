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
	public class CDA_ONKO_SECTION_DGN : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionDgnID = "CdaOnkoSectionDgnID";
		public const string pCdaOnkoConciliumProtocol = "CdaOnkoConciliumProtocol";
		public const string cCdaOnkoCodeDgnBases = "CdaOnkoCodeDgnBases";
		#endregion

		#region Object description
		public const string ObjectDescription = "СМС 7. Диагноз по заболеванию";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_DGN";
		#endregion

		#region Constructors
		public CDA_ONKO_SECTION_DGN() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_DGN(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_DGN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_DGN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DGN(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoSectionDgnID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionDgnID]; }
		}

		public CDA_ONKO_CONCILIUM_PROTOCOL CdaOnkoConciliumProtocol
		{
			get { return (CDA_ONKO_CONCILIUM_PROTOCOL)Fields[pCdaOnkoConciliumProtocol].Value; }
			set { Fields[pCdaOnkoConciliumProtocol].Value = value; }
		}

		public ChildList CdaOnkoCodeDgnBases
		{
			get { return (ChildList)Fields[cCdaOnkoCodeDgnBases]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DGN)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_DGN)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DGN)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_DGN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoSectionDgnID = new StepString(aCdaOnkoSectionDgnID);
		public static readonly StepString sipCdaOnkoConciliumProtocol = new StepString(pCdaOnkoConciliumProtocol);
		public static readonly StepString sicCdaOnkoCodeDgnBases = new StepString(cCdaOnkoCodeDgnBases);
		#endregion
	}
}
