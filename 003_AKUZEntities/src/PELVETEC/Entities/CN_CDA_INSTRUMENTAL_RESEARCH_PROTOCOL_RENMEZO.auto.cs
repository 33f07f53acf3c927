/*
 * Gives a CARD_NOTE subtype one extra link, to a CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO, held
 * in the field keyed by lCdaInstrumentalResearchProtocolRenmezo. Code gets instances from
 * GetInstance, which asks the given Apartment or falls back to BaseObject. The framework makes
 * instances through the KernelGetObject overrides and the protected constructors.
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
	public partial class CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO : CARD_NOTE
	{
		//СЃС‚Р°РЅРґР°СЂС‚РЅС‹Рµ РїРѕР»СЏ РѕР±СЉРµРєС‚Р°
		public const string lCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo";

		/// <summary>
		/// ObjectDescription is the same for every card-note type here; only _Entity tells them
		/// apart.
		/// </summary>
		new public const string ObjectDescription = "Медицинская документация";
		new public const string _Entity = "AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO";

		/// <summary>
		/// StepString form of the link name for framework paths.
		/// </summary>
		public static readonly StepString silCdaInstrumentalResearchProtocolRenmezo = new StepString(CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO.lCdaInstrumentalResearchProtocolRenmezo);


		public CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO()
			: base("AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO")
		{

		}

		/// <summary>
		/// Used by KernelGetObject() to make an instance with the current DataName.
		/// </summary>
		protected CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(string DataName)
			: base(DataName)
		{
		}
		#region Serialize
		protected CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(od, apartment, pkValue);
		}
		/// <summary>
		/// Parameterless factory hook: builds a new instance with this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO(DataName);
		}
		#endregion
		/// <summary>
		/// A null value casts to null; an object of another type makes the getter throw
		/// InvalidCastException.
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo
		{
			get
			{
				return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)this.Fields[CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO.lCdaInstrumentalResearchProtocolRenmezo].Value;
            }
			set
			{
				this.Fields[CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO.lCdaInstrumentalResearchProtocolRenmezo].Value = value;
			}
		}
		public static CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// With no apartment, BaseObject.GetInstance is asked by entity name and key; otherwise the
		/// apartment is asked.
		/// </summary>
		public static CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
