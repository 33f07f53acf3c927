/*
 * Protocol settings variant for a doctor's examination that adds no fields of its own. On
 * initialization it keeps the base defaults, then links the protocol to the ENTITIES record of
 * "AKUZ.MEDICAL_EXAMINATION". It also sets LpuMain from LocalConfiguration and fills in a default
 * protocol name. GetEntitiesName returns that same entity name used by Initialize.
 */
using System;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Expression;
using System.Linq;
using VCLib.Entities;
using PHARM.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class PROPERTY_PROTOCOL_EXAMINATION: PROPERTY_PROTOCOL_BASE
	{
		#region ObjectDescription
		/// <summary>
		/// Имя описания объекта для этого класса
		/// </summary>
		public new const string ObjectDescription = "Настройки протокола осмотра врача";
		
		/// <summary>
		/// Имя сущности для этого класса
		/// </summary>
		public new const string _Entity = "AKUZ.PROPERTY_PROTOCOL_EXAMINATION";
		#endregion
		
		#region Конструкторы
		public PROPERTY_PROTOCOL_EXAMINATION():base("AKUZ.PROPERTY_PROTOCOL_EXAMINATION") {}
		protected PROPERTY_PROTOCOL_EXAMINATION(string DataName) : base(DataName) { }
		protected PROPERTY_PROTOCOL_EXAMINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) {}
		protected PROPERTY_PROTOCOL_EXAMINATION(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROPERTY_PROTOCOL_EXAMINATION(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PROPERTY_PROTOCOL_EXAMINATION(this.DataName);
		}
		#endregion
	
		/// <summary>
		/// Without an apartment the static BaseObject factory is used, otherwise the apartment's;
		/// the result is cast to this class.
		/// </summary>
		public static new PROPERTY_PROTOCOL_EXAMINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_EXAMINATION)BaseObject.GetInstance(_Entity, isNew) ;
			    }
			return (PROPERTY_PROTOCOL_EXAMINATION)apartment.GetInstance(_Entity, isNew);
		}

		public static new PROPERTY_PROTOCOL_EXAMINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_EXAMINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			    }
			return (PROPERTY_PROTOCOL_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
		}
		
		public override string GetEntitiesName()
		{
		    return "AKUZ.MEDICAL_EXAMINATION";
		}
		
		/// <summary>
		/// base.Initialize runs first and sets Users to the current user, EditingDate to the local
		/// date and time, and IsMainProtocol to false. The steps below touch only other fields.
		/// </summary>
		protected override void Initialize()
        {
            base.Initialize();

            // The object description index of AKUZ.MEDICAL_EXAMINATION serves as the primary key
            // of the VCLib.ENTITIES object, which is looked up in this object's own apartment.
            Entities = (ENTITIES)Apartment.GetInstance("VCLib.ENTITIES", PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION").Index);
            LpuMain = LocalConfiguration.LpuMain;
            ProtocolName.Value = "Протокол осмотра врача";
        }
	}
}
