/*
 * Declares a FREETIME_TICKET subtype that adds no fields or behaviour of its own; it differs from
 * its parent only in entity name and description. The constructors and KernelGetObject overrides
 * let inherited creation code produce this type. The two GetInstance overloads pass its _Entity
 * name either to the inherited factory or to a supplied Apartment, then cast the result.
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
	public class OTHER_FREETIME_TICKET : FREETIME_TICKET
	{
		#region Имя и описание сущности
		/// <summary>
		/// These constants are hidden with new, so GetInstance in this class passes this name and
		/// not the parent's.
		/// </summary>
		public new const string ObjectDescription = "Прочие перерывы";
		public new const string _Entity = "AKUZ.OTHER_FREETIME_TICKET";
		#endregion
		//==========================================================
		
		#region Конструкторы и фабричные методы
		
		public OTHER_FREETIME_TICKET() : base("AKUZ.OTHER_FREETIME_TICKET") {}
		
		protected OTHER_FREETIME_TICKET(string DataName) : base(DataName) {}
		
		protected OTHER_FREETIME_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}
		
		protected OTHER_FREETIME_TICKET(SerializationInfo info, StreamingContext context) : base(info,context) {}
		
		/// <summary>
		/// Both overrides return this class, so inherited code that calls them gets an
		/// OTHER_FREETIME_TICKET.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new OTHER_FREETIME_TICKET(od,apartment,pkValue); }
		
		protected override BaseObject KernelGetObject() { return new OTHER_FREETIME_TICKET(DataName); }
		
		public new static OTHER_FREETIME_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the inherited static factory; otherwise the apartment
			// creates the object. Either result is cast to this type.
			return apartment == null ? (OTHER_FREETIME_TICKET)GetInstance(_Entity,isNew) : (OTHER_FREETIME_TICKET)apartment.GetInstance(_Entity, isNew);
		}

		public new static OTHER_FREETIME_TICKET GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (OTHER_FREETIME_TICKET)GetInstance(_Entity,primaryKey) : (OTHER_FREETIME_TICKET)apartment.GetInstance(_Entity, primaryKey);
		}
                
        #endregion
        #region Операции
		#endregion
	}
}
