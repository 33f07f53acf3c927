/*
 * Entity class for the request described in its summary. It inherits from
 * COVID_REGISTRY_BASE_REQUEST and adds a single reference, CovidRegistryRegMovement, to a
 * COVID_REGISTRY_REG_MOVEMENT object. That reference is stored as the Value of the field keyed by
 * pCovidRegistryRegMovement. New or existing instances come from GetInstance, which routes through
 * BaseObject or a given Apartment using _Entity, and the KernelGetObject overrides keep
 * framework-made copies of this exact type.
 */
#pragma warning disable 1591
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Запрос удаления информации о прибытии пациентов из другой страны в регистрационной информации пациента в регистре COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_MOVEMENT_REQUEST: COVID_REGISTRY_BASE_REQUEST
	{
		#region .ctors
		#region public
		/// <summary>
		/// Ties the object to the entity name _Entity.
		/// </summary>
		public COVID_REGISTRY_MOVEMENT_REQUEST(): 
			base(_Entity)
		{
		}
		#endregion
		#region protected
		/// <summary>
		/// Lets KernelGetObject() create a new object with the current DataName.
		/// </summary>
		protected COVID_REGISTRY_MOVEMENT_REQUEST(string DataName): 
			base(DataName)
		{
		}
		
		protected COVID_REGISTRY_MOVEMENT_REQUEST(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor; restoration is left entirely to the base.
		/// </summary>
		protected COVID_REGISTRY_MOVEMENT_REQUEST(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
		#endregion
		#endregion
		#region Object interface implementation (with typecast)
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Overridden so that the framework's creation hook yields
			// COVID_REGISTRY_MOVEMENT_REQUEST and not a base-typed object.
			return new COVID_REGISTRY_MOVEMENT_REQUEST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COVID_REGISTRY_MOVEMENT_REQUEST(DataName);
		}
		#endregion

		#region properties
		#region Fields
		#region CovidRegistryRegMovement
		public COVID_REGISTRY_REG_MOVEMENT CovidRegistryRegMovement
		{
			// A null Value gives null; a stored object of another type throws InvalidCastException
			// at this cast.
			get { return (COVID_REGISTRY_REG_MOVEMENT) Fields[pCovidRegistryRegMovement].Value;}
			set { Fields[pCovidRegistryRegMovement].Value = value; }
		}
		#endregion
		#endregion
		#endregion
		#region methods


		/// <summary>
		/// isNew is forwarded as given; apartment only chooses between the static BaseObject lookup
		/// and the apartment's own.
		/// </summary>
		public static COVID_REGISTRY_MOVEMENT_REQUEST GetInstance (bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_MOVEMENT_REQUEST) BaseObject.GetInstance(_Entity, isNew);
			return (COVID_REGISTRY_MOVEMENT_REQUEST) apartment.GetInstance(_Entity, isNew);
		}

		public static COVID_REGISTRY_MOVEMENT_REQUEST GetInstance (Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_MOVEMENT_REQUEST) BaseObject.GetInstance(_Entity, primaryKey);
			return (COVID_REGISTRY_MOVEMENT_REQUEST) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region constants
		/// <summary>
		/// Key into Fields; it must stay equal to the literal used for sipCovidRegistryRegMovement.
		/// </summary>
		public const string pCovidRegistryRegMovement = "CovidRegistryRegMovement";
		public const string ObjectDescription = "Запрос удаления информации о прибытии пациентов из другой страны в регистрационной информации пациента в регистре COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_MOVEMENT_REQUEST";
		#endregion
		#region FieldExps

		public static readonly StepString sipCovidRegistryRegMovement = new StepString("CovidRegistryRegMovement");
		#endregion


	}
}

#pragma warning restore 1591
