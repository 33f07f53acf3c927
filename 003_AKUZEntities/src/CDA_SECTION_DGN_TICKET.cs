/*
 * Extends CDA_DGN_TICKET with one more field, a reference to a CDA_TICKET, and registers its own
 * entity name so the inherited fields and this reference belong to one entity. Instances come from
 * the static GetInstance methods. The KernelGetObject overrides make the base factory hooks
 * produce this subtype.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region CDA_SECTION_DGN_TICKET

	//*****************************************************
	//* 		Сущность CDA_SECTION_DGN_TICKET
	//*****************************************************
    [Serializable()]
	public class CDA_SECTION_DGN_TICKET: CDA_DGN_TICKET
	{
		/// <summary>
		/// Field name used as the key into Fields, wrapped below as a path step.
		/// </summary>
		public const string pCdaTicket = "CdaTicket";
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_TICKET";
		public readonly static StepString sipCdaTicket = new StepString(pCdaTicket);

		/// <summary>
		/// Public constructor passes this type's own _Entity up to CDA_DGN_TICKET.
		/// </summary>
		public CDA_SECTION_DGN_TICKET():
			base(_Entity)
		{
		}

		/// <summary>
		/// Lets a further derived type supply its own entity name.
		/// </summary>
		protected CDA_SECTION_DGN_TICKET(String DataName):
			base(DataName)
		{
		}
		
		///<summary>
		///Конструктор для создания объекта без его инициализации
		///</summary>
		protected CDA_SECTION_DGN_TICKET(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards to the base
		/// class.
		/// </summary>
		protected CDA_SECTION_DGN_TICKET(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Overrides of the base factory hooks, so the objects they produce are of this subtype
		/// rather than CDA_DGN_TICKET.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_DGN_TICKET(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Carries over this instance's DataName rather than _Entity.
			return new CDA_SECTION_DGN_TICKET(DataName);
		}
		
		///<summary>
		///Ссылка на путевку
		///</summary>
		///<remarks>AKUZ.CDA_TICKET</remarks>
		public CDA_TICKET CdaTicket
		{
			// Reads the reference through the field's Value: null stays null, and an object of
			// another type throws InvalidCastException.
			get { return (CDA_TICKET) Fields[pCdaTicket].Value;}
			set { Fields[pCdaTicket].Value = value; }
		}


		///<summary>
		///Получить/создать новый экземпляр сущности CDA_SECTION_DGN_TICKET
		///</summary>
		///<param name="isNew"> false если получаем из базы существующий объект</param>
		///<param name="apartment">Раздел</param>
		public static CDA_SECTION_DGN_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static factory is asked; otherwise the given
			// apartment is, and the result is cast to this type.
			if(apartment == null) return (CDA_SECTION_DGN_TICKET) GetInstance(_Entity, isNew);
			else return (CDA_SECTION_DGN_TICKET) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Key-based overload; a key whose compile-time type is bool selects the bool overload
		/// instead, so it must be passed as object.
		/// </summary>
		public static CDA_SECTION_DGN_TICKET GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DGN_TICKET) GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_DGN_TICKET) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		#region описание свойства сущности AKUZ.CDA_SECTION_DGN_TICKET.CdaTicket
		/// <summary>
		/// является ссылкой на сущность CDA_TICKET
		/// </summary>
		#endregion
	}
	#endregion CDA_SECTION_DGN_TICKET
}
