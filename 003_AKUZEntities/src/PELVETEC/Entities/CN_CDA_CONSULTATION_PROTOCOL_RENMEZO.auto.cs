/*
 * Adds to the CARD_NOTE base one link, to a CDA_CONSULTATION_PROTOCOL_RENMEZO object, kept in the
 * field named by lCdaConsultationProtocolRenmezo. Objects are obtained through the two GetInstance
 * overloads, either by a new-object flag or by primary key, from the given Apartment or from
 * BaseObject. The KernelGetObject overrides let the framework build this exact type.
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
	public partial class CN_CDA_CONSULTATION_PROTOCOL_RENMEZO : CARD_NOTE
	{
		//СЃС‚Р°РЅРґР°СЂС‚РЅС‹Рµ РїРѕР»СЏ РѕР±СЉРµРєС‚Р°
		public const string lCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";

		/// <summary>
		/// The new modifier hides the CARD_NOTE constants; _Entity is the name GetInstance passes
		/// to the factory.
		/// </summary>
		new public const string ObjectDescription = "Медицинская документация";
		new public const string _Entity = "AKUZ.CN_CDA_CONSULTATION_PROTOCOL_RENMEZO";

		/// <summary>
		/// Path-step form of the link name, for use in framework paths.
		/// </summary>
		public static readonly StepString silCdaConsultationProtocolRenmezo = new StepString(CN_CDA_CONSULTATION_PROTOCOL_RENMEZO.lCdaConsultationProtocolRenmezo);


		public CN_CDA_CONSULTATION_PROTOCOL_RENMEZO()
			: base("AKUZ.CN_CDA_CONSULTATION_PROTOCOL_RENMEZO")
		{

		}

		protected CN_CDA_CONSULTATION_PROTOCOL_RENMEZO(string DataName)
			: base(DataName)
		{
		}
		#region Serialize
		protected CN_CDA_CONSULTATION_PROTOCOL_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CN_CDA_CONSULTATION_PROTOCOL_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Both factory overrides return this type, which the casts in GetInstance depend on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_CONSULTATION_PROTOCOL_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_CONSULTATION_PROTOCOL_RENMEZO(DataName);
		}
		#endregion
		/// <summary>
		/// The getter throws InvalidCastException if the field holds an object of another type;
		/// null stays null.
		/// </summary>
		public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo
		{
			get
			{
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)this.Fields[CN_CDA_CONSULTATION_PROTOCOL_RENMEZO.lCdaConsultationProtocolRenmezo].Value;
            }
			set
			{
				this.Fields[CN_CDA_CONSULTATION_PROTOCOL_RENMEZO.lCdaConsultationProtocolRenmezo].Value = value;
			}
		}
		public static CN_CDA_CONSULTATION_PROTOCOL_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_CONSULTATION_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CN_CDA_CONSULTATION_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up by primary key; a bool argument binds to the other overload instead, since an
		/// exact bool match wins over object.
		/// </summary>
		public static CN_CDA_CONSULTATION_PROTOCOL_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_CONSULTATION_PROTOCOL_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CN_CDA_CONSULTATION_PROTOCOL_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
