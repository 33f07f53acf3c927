/*
 * Protocol settings variant for medical examinations that adds a ConsultationType reference to the
 * fields of PROPERTY_PROTOCOL_BASE. GetEntitiesName returns "AKUZ.MEDICAL_EXAMINATION", the same
 * name PROPERTY_PROTOCOL_EXAMINATION returns. Unlike that class, it sets no Initialize defaults.
 * The static GetInstance overloads hide the base ones, and the KernelGetObject overrides create
 * this subclass.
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
	public class PROPERTY_PROTOCOL_ME: PROPERTY_PROTOCOL_BASE
	{
		#region Константы
		
		/// <summary>
		/// Переменная для свойства ConsultationType
		/// </summary>
		public const string pConsultationType = "ConsultationType";
		/// <summary>
		/// ConsultationType is a reference; its property casts the stored field Value on read and
		/// assigns it on write.
		/// </summary>
		public static readonly StepString sipConsultationType = new StepString("ConsultationType");
		#endregion
		
		#region ObjectDescription
		/// <summary>
		/// Имя описания объекта для этого класса
		/// </summary>
		public new const string ObjectDescription = "Настройки протокола медицинского осмотра";
		
		/// <summary>
		/// Имя сущности для этого класса
		/// </summary>
		public new const string _Entity = "AKUZ.PROPERTY_PROTOCOL_ME";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// The entity name here equals _Entity; change both together.
		/// </summary>
		public PROPERTY_PROTOCOL_ME():base("AKUZ.PROPERTY_PROTOCOL_ME") {}
		protected PROPERTY_PROTOCOL_ME(string DataName) : base(DataName) { }
		protected PROPERTY_PROTOCOL_ME(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) {}
		protected PROPERTY_PROTOCOL_ME(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Both factories return this exact class rather than the base type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROPERTY_PROTOCOL_ME(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PROPERTY_PROTOCOL_ME(this.DataName);
		}
		#endregion
		
		#region Свойства доступа к полям
		/// <summary>
		///  переменная для свойства ConsultationType
		/// </summary>
		public EHR.Entities.EHR_RUS_CNCM76CLKE ConsultationType {get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pConsultationType].Value; } set {Fields[pConsultationType].Value = value; }}
		#endregion
		
		/// <summary>
		/// No apartment selects the static BaseObject factory, otherwise the apartment's; the
		/// result is cast to this class.
		/// </summary>
		public static new PROPERTY_PROTOCOL_ME GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_ME)BaseObject.GetInstance(_Entity, isNew) ;
			    }
			return (PROPERTY_PROTOCOL_ME)apartment.GetInstance(_Entity, isNew);
		}

		public static new PROPERTY_PROTOCOL_ME GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_ME)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			    }
			return (PROPERTY_PROTOCOL_ME)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Overrides the base null with a fixed entity name.
		/// </summary>
		public override string GetEntitiesName()
		{
		    return "AKUZ.MEDICAL_EXAMINATION";
		}
	}
}
