/*
 * Adds to CARD_NOTE a single link to a CDA_KAS_RENMEZO object, stored in the field named by
 * lCdaNorviNex. GetInstance hands out new or stored objects through the given Apartment or
 * BaseObject. The KernelGetObject overrides let the framework construct this type.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
    using PriteTra;
	using AKUZ.Entities;

	[Serializable]
	public partial class CN_CDA_KAS_RENMEZO : CARD_NOTE
	{
		//СЃС‚Р°РЅРґР°СЂС‚РЅС‹Рµ РїРѕР»СЏ РѕР±СЉРµРєС‚Р°
		public const string lCdaNorviNex = "CdaNorviNex";

		new public const string ObjectDescription = "Медицинская документация";
		/// <summary>
		/// Entity name used by both GetInstance overloads.
		/// </summary>
		new public const string _Entity = "AKUZ.CN_CDA_KAS_RENMEZO";

		/// <summary>
		/// Path-step form of lCdaNorviNex.
		/// </summary>
		public static readonly StepString silCdaNorviNex = new StepString(CN_CDA_KAS_RENMEZO.lCdaNorviNex);


		public CN_CDA_KAS_RENMEZO()
			: base("AKUZ.CN_CDA_KAS_RENMEZO")
		{

		}

		protected CN_CDA_KAS_RENMEZO(string DataName)
			: base(DataName)
		{
		}
		#region Serialize
		protected CN_CDA_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CN_CDA_KAS_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Framework factory hooks that return this concrete type, so the casts in GetInstance
		/// succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_KAS_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_KAS_RENMEZO(DataName);
		}
		#endregion
		/// <summary>
		/// Link to the KAS document. CDA_VP_RENMEZO validation reaches a CDA_KAS_RENMEZO through the
		/// epicrisis section and compares its back link.
		/// </summary>
		public CDA_KAS_RENMEZO CdaNorviNex
		{
			// Casts the stored value; null gives null, and another type throws
			// InvalidCastException.
			get
			{
				return (CDA_KAS_RENMEZO)this.Fields[CN_CDA_KAS_RENMEZO.lCdaNorviNex].Value;
            }
			set
			{
				this.Fields[CN_CDA_KAS_RENMEZO.lCdaNorviNex].Value = value;
			}
		}
		/// <summary>
		/// GetInstance() with no arguments calls BaseObject.GetInstance(_Entity, true).
		/// </summary>
		public static CN_CDA_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CN_CDA_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Key lookup; with no apartment the static BaseObject factory is asked.
		/// </summary>
		public static CN_CDA_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CN_CDA_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
