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
	/// Профиль медицинской помощи
	/// </summary>
	[Serializable]
	public  class PROFILE : AKUZDataObject
	{
		#region Константы для имён атрибутов и цепочек 


		/// <summary>
		/// Код профиля
		/// </summary>
		public const string aCode = "Code";
		/// <summary>
		/// Имя профиля
		/// </summary>
		public const string aName = "Name";
		/// <summary>
		/// Структура коечного фонда
		/// </summary>
		public const string cStructureBeds = "StructureBeds";



		public const string ObjectDescription = "Профиль медицинской помощи";
		#endregion Константы для имён атрибутов и цепочек 

		#region Конструкторы

		/// <summary>
		/// Keep equal to _Entity; GetInstance resolves by that constant.
		/// </summary>
		public PROFILE() : base("AKUZ.PROFILE") {}

		protected PROFILE(string DataName) : base(DataName) {}

		protected PROFILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue) {}








		/// <summary>
		/// Serialization constructor for the [Serializable] type; the base class restores all
		/// state, including the child list.
		/// </summary>
		protected PROFILE(SerializationInfo info, StreamingContext context) : base(info, context) {		}

		#endregion Конструкторы

		#region Свойства 


		/// <summary>
		/// Код профиля
		/// </summary>
		public IntField  Code => (IntField)Fields[aCode];
		/// <summary>
		/// Имя профиля
		/// </summary>
		public StringField  Name => (StringField)Fields[aName];
		/// <summary>
		/// Структура коечного фонда
		/// </summary>
		public ChildList  StructureBeds => (ChildList)Fields[cStructureBeds];




		#endregion Свойства

		#region Методы


		#region Создание нового объекта

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Override so loads by key yield PROFILE; GetInstance casts the result to this type.
			return new PROFILE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses DataName, so the copy keeps the entity name.
			return new PROFILE(DataName);
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Получить объект PROFILE
		/// </summary>
		/// <param name="isNew">Признак того, что объект будет новым</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Новый объект PROFILE</returns>
		public static PROFILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Null apartment routes through BaseObject.GetInstance; otherwise the apartment
			// resolves the object.
			if (apartment == null)
				return (PROFILE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PROFILE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить объект PROFILE
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Существующий объект PROFILE с первичным ключом primaryKey</returns>
		public static PROFILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload; pass such a key as object.
			if (apartment == null)
				return (PROFILE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PROFILE)apartment.GetInstance(_Entity, primaryKey);
		} 
		#endregion


		#endregion Методы


		public const string _Entity = "AKUZ.PROFILE";

		#region SQO

		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaName = new StepString("Name");
		/// <summary>
		/// The sic prefix marks a child list step, as the c prefix marks cStructureBeds; the
		/// literal must equal that constant, or the step and the ChildList property name different
		/// members.
		/// </summary>
		public static readonly StepString sicStructureBeds = new StepString("StructureBeds");


		#endregion
	}
}
