/*
 * Defines the serializable entity "AKUZ.SCHET_QUEUE_ERROR": a GUID key, an error text, a
 * choice-valued error type and a reference to a SCHET. Field names are string constants, echoed as
 * static StepStrings and read through typed properties over the inherited Fields collection.
 * GetInstance creates or loads records through the global factory or a given Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Controls;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FIAS.Entities;

namespace AKUZ.Entities
{
	 [Serializable ()]
	 public class SCHET_QUEUE_ERROR: AKUZDataObject
	 {
	
		
		/// <summary>
		/// Binds a new record to _Entity.
		/// </summary>
		public SCHET_QUEUE_ERROR() : base(_Entity) {}

		#region Внутренняя логика
		protected SCHET_QUEUE_ERROR(string DataName) : base(DataName){}
		protected SCHET_QUEUE_ERROR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected SCHET_QUEUE_ERROR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns this subclass so that objects built by the base stay castable to
		/// SCHET_QUEUE_ERROR.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {	return new SCHET_QUEUE_ERROR(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() {return new SCHET_QUEUE_ERROR(this.DataName);}
		#endregion Внутренняя логика
		
		#region Поля-свойства
		/// <summary>
		/// Keys into Fields: a for plain values, ch for the choice field and p for the referenced
		/// SCHET.
		/// </summary>
		public const  string aQueueErrorId = "QueueErrorId";
		public const  string aErrorText = "ErrorText";
		public const  string chErrorType = "ErrorType";
		public const  string pSchet = "Schet";

		public readonly static StepString siaQueueErrorId = new StepString(SCHET_QUEUE_ERROR.aQueueErrorId);
		public readonly static StepString siaErrorText = new StepString(SCHET_QUEUE_ERROR.aErrorText);
		public readonly static StepString sichErrorType = new StepString(SCHET_QUEUE_ERROR.chErrorType);
		public readonly static StepString sipSchet = new StepString(SCHET_QUEUE_ERROR.pSchet);

		public GuidField QueueErrorId
		{ get { return this.Fields[aQueueErrorId] as GuidField; } }

		public StringField ErrorText
		{ get { return this.Fields[aErrorText] as StringField; } }

		/// <summary>
		/// Holds one of the two _ErrorType codes; the as cast yields null if the field has another
		/// type.
		/// </summary>
		public ChoiceField ErrorType
		{ get { return this.Fields[chErrorType] as ChoiceField; } }

		/// <summary>
		/// The getter yields null unless the stored value is a SCHET; the setter passes the given
		/// object, null included, to the field.
		/// </summary>
		public SCHET Schet
		{ get { return this.Fields[pSchet].Value as SCHET; } set { this.Fields[pSchet].Value = value; } }
		#endregion Поля-свойства

		#region Огрызки значений полей
		/// <summary>
		/// Allowed ErrorType codes, named only by number: 0 and 1.
		/// </summary>
		public static class _ErrorType{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion Огрызки значений полей

		
		#region Описание объекта
		/// <summary>
		/// Russian description meaning an error in forming an invoice.
		/// </summary>
		public const string ObjectDescription = "Ошибка формирования счета";
		public const string _Entity = "AKUZ.SCHET_QUEUE_ERROR";
		#endregion Описание объекта

		#region Методы получения экземпляра класса
		/// <summary>
		/// A null apartment sends the request to the global BaseObject factory; GetInstance() with
		/// no arguments binds here with isNew = true.
		/// </summary>
		public static new SCHET_QUEUE_ERROR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_QUEUE_ERROR)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (SCHET_QUEUE_ERROR)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Fetches by primary key from the apartment or the global factory; the cast throws if
		/// another type comes back.
		/// </summary>
		public static new SCHET_QUEUE_ERROR GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (SCHET_QUEUE_ERROR)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (SCHET_QUEUE_ERROR)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion Методы получения экземпляра класса
	}//end of class SCHET_QUEUE_ERROR
	
}//end of a namespace
