/*
 * Entity class for AKUZ.DORVEZO_SERVICES with two fields, a service name string and a boolean
 * Status, kept in the inherited Fields collection under the keys declared at the top. The typed
 * properties expose the field objects themselves, so reads and writes go through their Value.
 * Initialize gives Status a default of false. The GetInstance overloads create or load instances
 * through an Apartment or, without one, through BaseObject.
 */
using PriteTra.Common;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сервисы центрального сервера
	/// </summary>
	[Serializable]
	public class DORVEZO_SERVICES : AKUZDataObject
	{
		public const string aDORVEZOServiceName = "DORVEZOServiceName";
		public const string aStatus = "Status";

		public DORVEZO_SERVICES() : base(_Entity) {}
		protected DORVEZO_SERVICES(string DataName) : base(DataName) {}
		protected DORVEZO_SERVICES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected DORVEZO_SERVICES(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DORVEZO_SERVICES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DORVEZO_SERVICES(this.DataName);
		}

		/// <summary>
		/// Returns the StringField itself rather than its text; callers go through its Value.
		/// </summary>
		public PriteTra.Common.Fields.StringField DORVEZOServiceName
        {
            get { return (PriteTra.Common.Fields.StringField) Fields[aDORVEZOServiceName]; }
        }

		public PriteTra.Common.Fields.BoolField Status
        {
            get { return (PriteTra.Common.Fields.BoolField) Fields[aStatus]; }
        }

		public static new DORVEZO_SERVICES GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// Casting the returned object throws InvalidCastException if the entity name yields an
			// object of another class.
			if (apartment == null) return (DORVEZO_SERVICES) PriteTra.Common.BaseObject.GetInstance(_Entity , isNew);
			return (DORVEZO_SERVICES) apartment.GetInstance(_Entity, isNew); 
        }

		/// <summary>
		/// Looks up an existing object by primary key instead of creating one; the key is passed on
		/// unchanged to whichever factory is chosen.
		/// </summary>
		public static new DORVEZO_SERVICES GetInstance(object primaryKey, Apartment apartment = null)
        {
			if (apartment == null) return (DORVEZO_SERVICES) PriteTra.Common.BaseObject.GetInstance(_Entity , primaryKey);
			return (DORVEZO_SERVICES) apartment.GetInstance(_Entity, primaryKey);
        }

		public static readonly StepString siaDORVEZOServiceName = new StepString("DORVEZOServiceName");
		public static readonly StepString siaStatus = new StepString("Status");

		/// <summary>
		/// Инициализация полей объекта
		/// </summary>
		protected override void Initialize()
		{
			// The default is written before base.Initialize runs, the reverse of the order in
			// CLINICAL_EXAMINATION_BASE, so any value the base set-up assigns to Status would
			// replace this false.
			Status.Value = false;
			base.Initialize();
		}

		public const string ObjectDescription = "Сервисы центрального сервера";
		public const string _Entity = "AKUZ.DORVEZO_SERVICES";
	}
}
