using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using FIAS.Entities;
using OBSC.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Третий этап реабилитации
	/// </summary>
	[Serializable()]
	public class THIRD_PHASE_REHABILITATION : PHASE_REHABILITATION
	{
		#region "class definition"

		/// <summary>
		/// Имя поля для связи с сущностью EVENT_REHABILITATION_CARD"
		/// </summary>
		public const string pEventRehabilitationCard = "EventRehabilitationCard";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Третий этап реабилитации";

		/// <summary>
		/// Сущность объекта
		/// </summary>
		public new const string _Entity = "AKUZ.THIRD_PHASE_REHABILITATION";

		/// <summary>
		/// Конструктор класса "THIRD_PHASE_REHABILITATION"
		/// </summary>
		public THIRD_PHASE_REHABILITATION() : base(_Entity) { }
		/// <summary>
		/// Конструктор класса "THIRD_PHASE_REHABILITATION"
		/// </summary>
		protected THIRD_PHASE_REHABILITATION(string DataName) : base(DataName) { }
		/// <summary>
		/// Конструктор класса "THIRD_PHASE_REHABILITATION"
		/// </summary>
		protected THIRD_PHASE_REHABILITATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected THIRD_PHASE_REHABILITATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returns this concrete type, so the framework creates THIRD_PHASE_REHABILITATION and
			// not the base PHASE_REHABILITATION.
			return new THIRD_PHASE_REHABILITATION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает экземпляр класса
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this instance's DataName, so copies carry the same entity name as this
			// instance.
			return new THIRD_PHASE_REHABILITATION(DataName);
		}
		#endregion
		#region "Entity Properties"
		/// <summary>
		/// Связь EVENT_REHABILITATION_CARD->THIRD_PHASE_REHABILITATION
		/// </summary>
		public EVENT_REHABILITATION_CARD EventRehabilitationCard	
		{
			// Card this stage belongs to; SECOND_PHASE_REHABILITATION has a field with the same
			// name for the second stage.
			get{return (EVENT_REHABILITATION_CARD)Fields[pEventRehabilitationCard].Value;}
			set{Fields[pEventRehabilitationCard].Value = value;}
		}
		#endregion
		#region "GetInstance"
		/// <summary>
		/// Возвращает "пустой" объект
		/// </summary>
		public static THIRD_PHASE_REHABILITATION GetInstance(bool isNew = true,  PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the object comes from the shared BaseObject factory; otherwise it
			// is created in the given apartment.
			if (apartment == null)
				return (THIRD_PHASE_REHABILITATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (THIRD_PHASE_REHABILITATION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает объект с определенным уник кодом
		/// </summary>
		public static THIRD_PHASE_REHABILITATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Lookup by primary key follows the same apartment rule as the method above.
			if (apartment == null)
				return (THIRD_PHASE_REHABILITATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (THIRD_PHASE_REHABILITATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region "Имена атрибутов и связей"

		/// <summary>
		/// Имя связи EventRehabilitationCard
		/// </summary>
		public static readonly StepString sipEventRehabilitationCard = new StepString("EventRehabilitationCard");
		#endregion
	}
}
