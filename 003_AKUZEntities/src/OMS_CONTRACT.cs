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
	/// Договор ОМС
	/// </summary>
	[Serializable]
	public class OMS_CONTRACT : CONTRACT
	{
		/// <summary>
		/// Имя поля ссылки "InsuranceCompany".
		/// </summary>
		public const string pInsuranceCompany = "InsuranceCompany";
		
		/// <summary>
		/// Краткое описание объекта.
		/// </summary>
		public const string ObjectDescription = "Договор ОМС";
		
		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public new const string _Entity = "AKUZ.OMS_CONTRACT";
		
		/// <summary>
		/// Создает новый объект.
		/// </summary>
		public OMS_CONTRACT () : base (_Entity) {}

		/// <summary>
		/// Создает новый объект на основе дескриптора.
		/// </summary>
		protected OMS_CONTRACT (string DataName) : base (DataName) {}

		/// <summary>
		/// Создает экземпляр сущности OMS_CONTRACT.
		/// </summary>		
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected OMS_CONTRACT (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		/// <summary>
		/// Десериализация экземпляра класса OMS_CONTRACT.
		/// </summary>
		/// <param name="info">Хранилище сериализованного объекта.</param>
		/// <param name="context">Описывает источник и назначение сериализованного потока, определенного в
		/// <see cref="System.Runtime.Serialization.SerializationInfo"/>.</param>
		protected OMS_CONTRACT (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Возвращает новый объект OMS_CONTRACT.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		/// <returns>Новый объект OMS_CONTRACT.</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The framework's descriptor-based creation must return OMS_CONTRACT, because the
			// typed GetInstance casts depend on it.
			return new OMS_CONTRACT (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый объект OMS_CONTRACT.
		/// </summary>
		/// <returns>Новый объект OMS_CONTRACT.</returns>
		protected override BaseObject KernelGetObject ()
		{
			// The copy keeps this object's DataName instead of falling back to _Entity.
			return new OMS_CONTRACT (DataName);
		}
		
		/// <summary>
		/// This is the only field OMS_CONTRACT adds to CONTRACT: a link to the insurance company.
		/// It reads as null while unset.
		/// </summary>
		public INSURANCE_COMPANY InsuranceCompany
		{
			get
			{
				return (INSURANCE_COMPANY) Fields [pInsuranceCompany].Value;
			}
			set
			{
				Fields [pInsuranceCompany].Value = value;
			}
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта OMS_CONTRACT.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static OMS_CONTRACT GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from the global BaseObject scope. Otherwise
			// the given apartment creates it.
			if (apartment == null)
				return (OMS_CONTRACT) BaseObject.GetInstance (_Entity, isNew);
			else
				return (OMS_CONTRACT) apartment.GetInstance (_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта OMS_CONTRACT.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static OMS_CONTRACT GetInstance (object primaryKey, Apartment apartment = null)
		{
			// This is a primary-key lookup in the chosen scope. A null result stays null, and
			// another type under _Entity raises InvalidCastException.
			if (apartment == null)
				return (OMS_CONTRACT) BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (OMS_CONTRACT) apartment.GetInstance (_Entity, primaryKey);
		}
		
		/// <summary>
		/// This holds the step path for the one field declared here. It must stay equal to
		/// pInsuranceCompany.
		/// </summary>
		public static readonly StepString
			sipInsuranceCompany = new StepString ("InsuranceCompany");
	}
}
