using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Вид оплаты
	/// </summary>
	[Serializable]
	public  partial class PAYMENT_TYPE : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		/// <summary>
		/// Код типа оплаты
		/// </summary>
		public const string aCode = "Code";
		/// <summary>
		/// Описание типа оплаты
		/// </summary>
		public const string aName = "Name";



















		public const string ObjectDescription = "Вид оплаты";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		/// <summary>
		/// Keep equal to _Entity; GetInstance resolves by that constant.
		/// </summary>
		public PAYMENT_TYPE() : base("AKUZ.PAYMENT_TYPE") {}

		protected PAYMENT_TYPE(string DataName) : base(DataName) {}

		protected PAYMENT_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		/// <summary>
		/// Serialization constructor for the [Serializable] type; the base class restores all
		/// fields.
		/// </summary>
		protected PAYMENT_TYPE(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		/// <summary>
		/// Код типа оплаты
		/// </summary>
		public IntField  Code => (IntField)Fields[aCode];
		/// <summary>
		/// Описание типа оплаты
		/// </summary>
		public StringField  Name => (StringField)Fields[aName];









		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Override so loads by key yield PAYMENT_TYPE; GetInstance casts the result to this
			// type.
			return new PAYMENT_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// DataName is reused for the blank copy.
			return new PAYMENT_TYPE(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект PAYMENT_TYPE
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект PAYMENT_TYPE</returns>
		public static PAYMENT_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Null apartment routes through BaseObject.GetInstance; otherwise through the
			// apartment.
			if (apartment == null)
				return (PAYMENT_TYPE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PAYMENT_TYPE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект PAYMENT_TYPE
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект PAYMENT_TYPE с первичным ключом primaryKey</returns>
		public static PAYMENT_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool key binds to the isNew overload; cast it to object.
			if (apartment == null)
				return (PAYMENT_TYPE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PAYMENT_TYPE)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		public const string _Entity = "AKUZ.PAYMENT_TYPE";

		#region SQO

		/// <summary>
		/// Code is an IntField here but a StringField in PATIENT_HIV_CONTINGENT under the same step
		/// name.
		/// </summary>
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaName = new StepString("Name");


		#endregion
	}
}
