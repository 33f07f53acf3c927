/*
 * Link record joining one LPU_MAIN to one POINT_EXCHANGE_CLINICALDOCUMENT through two reference
 * properties, in addition to its own Guid key; POINT_EXCHANGE_CLINICALDOCUMENT lists these records
 * in its LpuPointExchangeLinks child list. GetInstance resolves _Entity through BaseObject or an
 * Apartment, and the KernelGetObject overrides build this class so that the cast succeeds.
 */
namespace AKUZ.Entities 
{
	using System;
	using PriteTra.Expression;
	using PriteTra.Common;
	using System.Runtime.Serialization;
	using VCLib.Common;
	using PriteTra;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary> Связь точки обмена с МО
	/// </summary>
	[Serializable]
	public class LPU_POINT_EXCHANGE_LINK : AKUZDataObject 

	{
		public const string ObjectDescription = "Связь точки обмена с МО";
		public const string _Entity = "AKUZ.LPU_POINT_EXCHANGE_LINK";
		public LPU_POINT_EXCHANGE_LINK() : base(_Entity) {}
		protected LPU_POINT_EXCHANGE_LINK(string DataName) : base(DataName) {}
		protected LPU_POINT_EXCHANGE_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected LPU_POINT_EXCHANGE_LINK(SerializationInfo info, StreamingContext context) : base (info, context) {}
		/// <summary>
		/// Builds this class from a description, apartment and key so that objects resolved by
		/// GetInstance can be cast to it.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new LPU_POINT_EXCHANGE_LINK( od, apartment, pkValue );
		}
		protected override BaseObject KernelGetObject()
		{
			return new LPU_POINT_EXCHANGE_LINK(DataName);
		}

		/// <summary>
		/// Name of the Guid key field.
		/// </summary>
		public const string aLpuPointExchangeLinkID = "LpuPointExchangeLinkID";
		
		/// <summary>
		/// Reference field names; their properties read and write the referenced object through the
		/// field's Value rather than returning the field itself.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		
		public const string pPointExchangeClinicaldocument = "PointExchangeClinicaldocument";
		
	
		/// <summary>Связь точки обмена с МО</summary>
		public GuidField LpuPointExchangeLinkID { get { return (GuidField)Fields[aLpuPointExchangeLinkID]; } }
		/// <summary>Медучреждение</summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set{ Fields[pLpuMain].Value = value; } }
		/// <summary>point_exchange_clinicaldocument_id</summary>
		public POINT_EXCHANGE_CLINICALDOCUMENT PointExchangeClinicaldocument { get { return (POINT_EXCHANGE_CLINICALDOCUMENT)Fields[pPointExchangeClinicaldocument].Value; } set{ Fields[pPointExchangeClinicaldocument].Value = value; } }
		

		/// <summary>
		/// StepString paths mirroring the three names above.
		/// </summary>
		public static readonly StepString siaLpuPointExchangeLinkID = new StepString("LpuPointExchangeLinkID");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipPointExchangeClinicaldocument = new StepString("PointExchangeClinicaldocument");
		



		/// <summary>
		/// With no arguments this passes isNew = true and takes the BaseObject branch because
		/// apartment is null.
		/// </summary>
		public static LPU_POINT_EXCHANGE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (LPU_POINT_EXCHANGE_LINK)BaseObject.GetInstance( _Entity, isNew );
			else
				return (LPU_POINT_EXCHANGE_LINK)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// A bool argument selects the overload above; any other key value, including a null
		/// literal, binds here.
		/// </summary>
		public static LPU_POINT_EXCHANGE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (LPU_POINT_EXCHANGE_LINK)BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (LPU_POINT_EXCHANGE_LINK)apartment.GetInstance( _Entity, primaryKey );
		}
    }
}
