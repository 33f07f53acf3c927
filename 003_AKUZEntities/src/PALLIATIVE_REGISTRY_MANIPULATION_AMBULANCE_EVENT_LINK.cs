/*
 * Defines the record that ties a palliative registry manipulation (an inclusion or exclusion
 * referral) to its base link type AMBULANCE_EVENT_MOVEMENT_CARD_LINK, adding one reference field
 * to it. Every constructor passes the entity name or framework data to the base. The
 * KernelGetObject overrides let the base produce instances of this subclass, and the static
 * GetInstance overloads resolve through a given apartment or fall back to BaseObject. The
 * manipulation entity reaches these links through its child list named
 * PalliativeRegistryManipulationAmbulanceEventLinks.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
namespace AKUZ.Entities
{
    [Serializable()]
    public partial class PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK : AMBULANCE_EVENT_MOVEMENT_CARD_LINK
    {
		#region Схема объекта PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK        
		/// <summary>
		/// Ссылка на сущность 'Направление на включение/исключение пациента в/из РПБ'
		/// </summary>
		public const String pPalliativeRegistryManipulation = "PalliativeRegistryManipulation";
		
		#region константы для значений перечислений
		
		#endregion
		
		#endregion
		
		/// <summary>
		/// The literal entity name matches _Entity, which the GetInstance overloads pass to the
		/// lookup.
		/// </summary>
		public PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK() : base("AKUZ.PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK") {}
		
	    protected PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK(string DataName) : base(DataName){}

		protected PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK (SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Returning this subclass makes objects built through this factory come back typed as the
		/// link, not as its base.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            return new PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Reuses the current DataName, so the new instance carries the same entity name as this
		/// one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK(this.DataName);
		}
		
		/// <summary>
		/// Calling GetInstance(true) selects this overload and not the primary-key one, because a
		/// bool argument binds to the bool parameter. The cast throws InvalidCastException if the
		/// lookup yields another type.
		/// </summary>
		public new static PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK)BaseObject.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK._Entity, isNew);
			else
				return (PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK)apartment.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK._Entity, isNew);
		}

		public new static PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK) BaseObject.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK._Entity, primaryKey);
			else
				return (PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK)apartment.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK._Entity, primaryKey);
		}

        #region Описание полей
		/// <summary>
		/// Ссылка на сущность 'Направление на включение/исключение пациента в/из РПБ'
		/// </summary>
		public PALLIATIVE_REGISTRY_MANIPULATION PalliativeRegistryManipulation
		{
			// A null field value casts to null, so an unset reference reads as null.
			get { return (PALLIATIVE_REGISTRY_MANIPULATION)this.Fields[pPalliativeRegistryManipulation].Value; }
			set { this.Fields[pPalliativeRegistryManipulation].Value = value; }
		}

		/// <summary>
		/// Used as a step in query paths, for example as sipPatient is combined in Path and
		/// Criterion objects.
		/// </summary>
		public static readonly StepString sipPalliativeRegistryManipulation = new PriteTra.Expression.StepString("PalliativeRegistryManipulation");

		#endregion

		/// <summary>
		/// Описание объекта
		/// </summary>  
		public const string ObjectDescription = "Связка между случаем и записью об оказании паллиативной помощи";

		#region Название сущности для построения запросов

		//Сущность
		public const string _Entity = "AKUZ.PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK";

		#endregion
    }
}
