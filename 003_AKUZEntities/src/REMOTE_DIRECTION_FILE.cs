using System;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Объект 'Файл удаленного направления'
	/// </summary>
	[Serializable]
	public class REMOTE_DIRECTION_FILE : FILE
		{
		/// <summary> Имя поля: Удаленное направление </summary>
		public const string /*ptype=fk*/pRemoteDirection = "RemoteDirection";

		/// <summary> Краткое описание </summary>
		public new const string ObjectDescription = "Файл удаленного направления";

		/// <summary> Имя объекта в БД : "AKUZ.REMOTE_DIRECTION_FILE" </summary>
	public new const string /*entity*/_Entity = "AKUZ.REMOTE_DIRECTION_FILE";
		#region Конструкторы

		/// <summary> Конструктор </summary>
		public REMOTE_DIRECTION_FILE() : base(_Entity) {}

		/// <summary> Конструктор  </summary>
		protected REMOTE_DIRECTION_FILE(string DataName) : base(DataName) {}

		/// <summary> Конструктор объекта в рамках квартиры .</summary>
		protected REMOTE_DIRECTION_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary> Конструктор для сериализации.</summary>
		protected REMOTE_DIRECTION_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base ( info, context ) {}
		#endregion

		/// <summary> Фабричный метод.</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Constructs the instance bound to the given apartment and key; used when the object
			// is loaded by primary key.
			return new REMOTE_DIRECTION_FILE(od, apartment, pkValue);
		}

		/// <summary> Фабричный метод.</summary>
		protected override BaseObject KernelGetObject()
		{
			// Builds a blank instance with the same DataName as this one, so an object created
			// under a different data name keeps that name instead of falling back to _Entity.
			return new REMOTE_DIRECTION_FILE(this.DataName);
		}

		#region Свойства
		
		/// <summary> Удаленное направление  </summary>
		public REMOTE_DIRECTION RemoteDirection
		{
			// A direct cast: if the field holds a value that is not a REMOTE_DIRECTION, this
			// throws InvalidCastException instead of returning null.
			get { return (REMOTE_DIRECTION) this.Fields[pRemoteDirection].Value; }
			set { this.Fields[pRemoteDirection].Value = value; }
		}
		#endregion

		#region Методы
		/// <summary> Взять новый пустой объект   </summary>
		public static REMOTE_DIRECTION_FILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
		// With no apartment, creation goes through the static base-class factory; otherwise the
		// apartment creates it, so the object belongs to that working context.
		if (apartment == null)
		return (REMOTE_DIRECTION_FILE)REMOTE_DIRECTION_FILE.GetInstance(_Entity, isNew);
		return (REMOTE_DIRECTION_FILE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Взять на основе первичного ключа пустой объект списка  </summary>
		public static REMOTE_DIRECTION_FILE GetInstance(object primaryKey, Apartment apartment = null)
		{
		// Same split as above, but the object is looked up by primary key.
		if (apartment == null)
		return (REMOTE_DIRECTION_FILE)REMOTE_DIRECTION_FILE.GetInstance(_Entity, primaryKey);
		return (REMOTE_DIRECTION_FILE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Выражения

/// <summary> StepString: 'Удаленное направление'  </summary>
		public readonly static StepString sipRemoteDirection = new StepString(pRemoteDirection);

		#endregion
	}
}
