/*
 * Declares another FREETIME_TICKET subtype with no added fields or behaviour, separated from its
 * parent only by entity name and description. The constructors and KernelGetObject overrides make
 * inherited creation paths build this class. The two GetInstance overloads send its _Entity name
 * to the inherited factory, or to a supplied Apartment, and cast the result.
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
	public class QUARTZ_TICKET : FREETIME_TICKET
	{
		#region Имя и описание сущности
		/// <summary>
		/// These constants are hidden with new, so the GetInstance calls below pass this entity's
		/// name and not FREETIME_TICKET's.
		/// </summary>
		public new const string ObjectDescription = "Кварцевание";
		public new const string _Entity = "AKUZ.QUARTZ_TICKET";
		#endregion
		//==========================================================
		
		#region Конструкторы и фабричные методы
		
		public QUARTZ_TICKET() : base("AKUZ.QUARTZ_TICKET") {}
		
		protected QUARTZ_TICKET(string DataName) : base(DataName) {}
		
		protected QUARTZ_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}
		
		protected QUARTZ_TICKET(SerializationInfo info, StreamingContext context) : base(info,context) {}
		
		/// <summary>
		/// Returning this class here means inherited code that calls these overrides receives a
		/// QUARTZ_TICKET.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new QUARTZ_TICKET(od,apartment,pkValue); }
		
		protected override BaseObject KernelGetObject() { return new QUARTZ_TICKET(DataName); }
		
		public new static QUARTZ_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static factory handles the request; otherwise the
			// apartment does. The cast throws if the returned object is of another type.
			return apartment == null ? (QUARTZ_TICKET)GetInstance(_Entity,isNew) : (QUARTZ_TICKET)apartment.GetInstance(_Entity, isNew);
		}

		public new static QUARTZ_TICKET GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (QUARTZ_TICKET)GetInstance(_Entity,primaryKey) : (QUARTZ_TICKET)apartment.GetInstance(_Entity, primaryKey);
		}
                
        #endregion
        #region Операции
		#endregion
	}
}
