/*
 * Declares a TICKET subtype with no added fields or operations; only its entity name and
 * description differ from the parent. Its constructors and KernelGetObject overrides let inherited
 * creation paths build this class. The GetInstance overloads hand its _Entity name to the
 * inherited factory, or to an Apartment when one is given, and cast what comes back.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
	public class PRIMARY_TICKET : TICKET
	{
		#region Имя и описание сущности
		/// <summary>
		/// The new modifier makes _Entity here shadow the parent's, so the factory calls below
		/// request this entity.
		/// </summary>
		public new const string ObjectDescription = "Первичный талон";
		public new const string _Entity = "AKUZ.PRIMARY_TICKET";
		#endregion
		//==========================================================
		
		#region Конструкторы и фабричные методы
		
		public PRIMARY_TICKET() : base("AKUZ.PRIMARY_TICKET") {}
		
		protected PRIMARY_TICKET(string DataName) : base(DataName) {}
		
		protected PRIMARY_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}
		
		protected PRIMARY_TICKET(SerializationInfo info, StreamingContext context) : base(info,context) {}
		
		/// <summary>
		/// These overrides return this class, so inherited code that calls them gets a
		/// PRIMARY_TICKET.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new PRIMARY_TICKET(od,apartment,pkValue); }
		
		protected override BaseObject KernelGetObject() { return new PRIMARY_TICKET(DataName); }
		
		public new static PRIMARY_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When apartment is null, the inherited static GetInstance is used; otherwise the
			// apartment is asked. The cast throws if the object is of another type.
			return apartment == null ? (PRIMARY_TICKET)GetInstance(_Entity,isNew) : (PRIMARY_TICKET)apartment.GetInstance(_Entity, isNew);
		}

		public new static PRIMARY_TICKET GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PRIMARY_TICKET)GetInstance(_Entity,primaryKey) : (PRIMARY_TICKET)apartment.GetInstance(_Entity, primaryKey);
		}
                
        #endregion
        #region Операции
		#endregion
	}
}
