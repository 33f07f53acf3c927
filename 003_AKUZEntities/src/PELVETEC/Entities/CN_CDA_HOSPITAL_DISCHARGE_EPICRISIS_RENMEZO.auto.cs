/*
 * Extends CARD_NOTE with a single link to a CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO object,
 * stored in the field named by lCdaHospitalDischargeEpicrisisRenmezo and read back with a cast.
 * The static GetInstance overloads go to the given Apartment or, when none is given, to
 * BaseObject, and either create by flag or look up by primary key. The protected constructors and
 * KernelGetObject overrides are what the framework uses to build and deserialize this type.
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
	public partial class CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO : CARD_NOTE
	{
		//СЃС‚Р°РЅРґР°СЂС‚РЅС‹Рµ РїРѕР»СЏ РѕР±СЉРµРєС‚Р°
		public const string lCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";

		new public const string ObjectDescription = "Медицинская документация";
		/// <summary>
		/// _Entity is the entity name passed to the factories and matches the public constructor's
		/// string.
		/// </summary>
		new public const string _Entity = "AKUZ.CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO";

		public static readonly StepString silCdaHospitalDischargeEpicrisisRenmezo = new StepString(CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO.lCdaHospitalDischargeEpicrisisRenmezo);


		/// <summary>
		/// Binds the object to its entity name.
		/// </summary>
		public CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO()
			: base("AKUZ.CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO")
		{

		}

		protected CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(string DataName)
			: base(DataName)
		{
		}
		#region Serialize
		protected CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor; the base restores the stored state.
		/// </summary>
		protected CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO(DataName);
		}
		#endregion
		/// <summary>
		/// The setter stores the object in the link field; the getter casts it back and throws on a
		/// foreign type.
		/// </summary>
		public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
		{
			get
			{
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)this.Fields[CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO.lCdaHospitalDischargeEpicrisisRenmezo].Value;
            }
			set
			{
				this.Fields[CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO.lCdaHospitalDischargeEpicrisisRenmezo].Value = value;
			}
		}
		/// <summary>
		/// isNew defaults to true; the result is cast, so a factory returning another type throws.
		/// </summary>
		public static CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		public static CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
