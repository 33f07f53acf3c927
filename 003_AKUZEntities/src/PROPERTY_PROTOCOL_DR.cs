/*
 * Protocol settings variant for diagnostic research that inherits the fields and preset handling
 * of PROPERTY_PROTOCOL_BASE and adds an ICM_SERVICE reference. GetEntitiesName returns
 * "AKUZ.DIAGNOSTICS_RESULTS" instead of the base null. The static GetInstance overloads hide the
 * base ones so callers get this subclass.
 */
using System;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class PROPERTY_PROTOCOL_DR: PROPERTY_PROTOCOL_BASE
	{
		#region Константы
		
		/// <summary>
		/// Переменная для свойства IcmService
		/// </summary>
		public const string pIcmService = "IcmService";
		/// <summary>
		/// IcmService is a reference field; its property casts the stored Value to ICM_SERVICE on
		/// read and assigns Value on write.
		/// </summary>
		public static readonly StepString sipIcmService = new StepString("IcmService");
		#endregion
		
		#region ObjectDescription
		/// <summary>
		/// Имя описания объекта для этого класса
		/// </summary>
		public new const string ObjectDescription = "Настройки протокола исследования";
		
		/// <summary>
		/// Имя сущности для этого класса
		/// </summary>
		public new const string _Entity = "AKUZ.PROPERTY_PROTOCOL_DR";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// The entity name passed here equals _Entity; change both together.
		/// </summary>
		public PROPERTY_PROTOCOL_DR():base("AKUZ.PROPERTY_PROTOCOL_DR") {}
		protected PROPERTY_PROTOCOL_DR(string DataName) : base(DataName) { }
		protected PROPERTY_PROTOCOL_DR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) {}
		protected PROPERTY_PROTOCOL_DR(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Both factories return this subclass, so an instance made from a description and key
		/// keeps its type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROPERTY_PROTOCOL_DR(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PROPERTY_PROTOCOL_DR(this.DataName);
		}
		#endregion
		
		#region Свойства доступа к полям
		/// <summary>
		///  переменная для свойства IcmService
		/// </summary>
		public ICM_SERVICE IcmService {get { return (ICM_SERVICE)Fields[pIcmService].Value; } set {Fields[pIcmService].Value = value; }}
		#endregion
		
		/// <summary>
		/// No apartment means the static BaseObject factory, otherwise the apartment's; both
		/// results are cast to this class.
		/// </summary>
		public static new PROPERTY_PROTOCOL_DR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_DR)BaseObject.GetInstance(_Entity, isNew) ;
			    }
			return (PROPERTY_PROTOCOL_DR)apartment.GetInstance(_Entity, isNew);
		}

		public static new PROPERTY_PROTOCOL_DR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_DR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			    }
			return (PROPERTY_PROTOCOL_DR)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Replaces the base null with the entity name for diagnostic results.
		/// </summary>
		public override string GetEntitiesName()
		{
		    return "AKUZ.DIAGNOSTICS_RESULTS";
		}
	}
}
