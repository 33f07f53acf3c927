using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;


namespace AKUZ.Entities
{
	/// <summary>
	/// Договор с организацией
	/// </summary>
	[Serializable]
	public class ORG_CONTRACT : PAID_SERVICE_CONTRACT
	{
		/// <summary>
		/// Имя поля ссылки "Enterprise".
		/// </summary>
		public const string pEnterprise = "Enterprise";
		
		/// <summary>
		/// Краткое описание объекта.
		/// </summary>
		public const string ObjectDescription = "Договор с организацией";
		
		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public new const string _Entity = "AKUZ.ORG_CONTRACT";
		
		/// <summary>
		/// Создает новый объект.
		/// </summary>
		public ORG_CONTRACT () : base (_Entity) {}

		/// <summary>
		/// Создает новый объект на основе дескриптора.
		/// </summary>
		protected ORG_CONTRACT (string DataName) : base (DataName) {}

		/// <summary>
		/// Создает экземпляр сущности ORG_CONTRACT.
		/// </summary>		
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected ORG_CONTRACT (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		/// <summary>
		/// Десериализация экземпляра класса ORG_CONTRACT.
		/// </summary>
		/// <param name="info">Хранилище сериализованного объекта.</param>
		/// <param name="context">Описывает источник и назначение сериализованного потока, определенного в
		/// <see cref="System.Runtime.Serialization.SerializationInfo"/>.</param>
		protected ORG_CONTRACT (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Возвращает новый объект ORG_CONTRACT.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		/// <returns>Новый объект ORG_CONTRACT.</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Descriptor-based creation must return ORG_CONTRACT, because the typed GetInstance
			// methods cast to it.
			return new ORG_CONTRACT (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый объект ORG_CONTRACT.
		/// </summary>
		/// <returns>Новый объект ORG_CONTRACT.</returns>
		protected override BaseObject KernelGetObject ()
		{
			// The copy is made with this object's DataName, so the data name it was loaded under
			// carries over.
			return new ORG_CONTRACT (DataName);
		}
		
		/// <summary>
		/// This is the only field ORG_CONTRACT adds to PAID_SERVICE_CONTRACT: a link to the
		/// enterprise. It is null while unset.
		/// </summary>
		public ENTERPRISE Enterprise
		{
			get
			{
				return (ENTERPRISE) Fields [pEnterprise].Value;
			}
			set
			{
				Fields [pEnterprise].Value = value;
			}
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта ORG_CONTRACT.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static ORG_CONTRACT GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the contract comes from the global BaseObject scope. With one,
			// the apartment creates and owns it.
			if (apartment == null)
				return (ORG_CONTRACT) BaseObject.GetInstance (_Entity, isNew);
			else
				return (ORG_CONTRACT) apartment.GetInstance (_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта ORG_CONTRACT.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static ORG_CONTRACT GetInstance (object primaryKey, Apartment apartment = null)
		{
			// This is a primary-key lookup in the selected scope. A null result passes the cast,
			// and a mismatched type under _Entity raises InvalidCastException.
			if (apartment == null)
				return (ORG_CONTRACT) BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (ORG_CONTRACT) apartment.GetInstance (_Entity, primaryKey);
		}
		
		/// <summary>
		/// This is the step path for the single field declared here. It must stay equal to
		/// pEnterprise.
		/// </summary>
		public static readonly StepString
			sipEnterprise = new StepString ("Enterprise");
	}
}
