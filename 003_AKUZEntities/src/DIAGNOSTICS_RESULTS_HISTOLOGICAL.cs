using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using AKUZ;
using EHR;

namespace AKUZ.Entities
{
	/// <summary>
	/// Результаты гистологического исследования [AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL]
	/// </summary>
	[Serializable]
	public class DIAGNOSTICS_RESULTS_HISTOLOGICAL : DIAGNOSTICS_RESULTS
	{
		/// <summary>
		/// Идентификатор атрибута "МКБО" [AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL.Mkbo]
		/// </summary>
		public const string pMkbo = "Mkbo";

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Результаты гистологических исследований";

		/// <summary>
		/// Имя описателя объекта [AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL]
		/// </summary>
		public const string _Entity = "AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL";

		/// <summary>
		/// Конструктор по умолчанию. Используется сериализацией и компонентами уровня данных. 
		/// </summary>
        public DIAGNOSTICS_RESULTS_HISTOLOGICAL() : base(_Entity)
        {
		}

		/// <summary>
		/// Конструктор класса <see cref="AKUZ.Entities.DIAGNOSTICS_RESULTS_HISTOLOGICAL"/> 
		/// </summary>
		/// <param name="DataName">Имя описателя экземпляра описателя объекта</param>
		protected DIAGNOSTICS_RESULTS_HISTOLOGICAL(string DataName) : base(DataName)
		{ 
		}
		/// <summary>
		/// Used by the KernelGetObject override when the framework builds an instance bound to a
		/// descriptor, apartment and primary key.
		/// </summary>
		protected DIAGNOSTICS_RESULTS_HISTOLOGICAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{ 
		} 
		/// <summary>
		/// Deserialization constructor that the [Serializable] class needs. It passes the stream
		/// straight to the base so the inherited field state is restored.
		/// </summary>
		protected DIAGNOSTICS_RESULTS_HISTOLOGICAL(SerializationInfo info, StreamingContext context) : base(info, context) 
		{ 
		}

		/// <summary>
		/// Without this override, objects loaded by key would be created as DIAGNOSTICS_RESULTS
		/// rather than this subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIAGNOSTICS_RESULTS_HISTOLOGICAL(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a blank instance of this subclass with the same DataName as this one, so the
		/// copy uses the same descriptor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DIAGNOSTICS_RESULTS_HISTOLOGICAL(DataName);
		}
				
		/// <summary>
		/// Описатель атрибута "МКБО"
		/// </summary>
		public static readonly StepString sipMkbo = new StepString(pMkbo);
		/// <summary>
		/// МКБО
		/// </summary>
		public MKBO Mkbo
		{
			// The cast throws if the stored value is not an MKBO. A null stored value comes back
			// as null.
			get { return (MKBO)(Fields[pMkbo].Value); }
			set { Fields[pMkbo].Value = value; }
		}



		/// <summary>
		/// Конструктор для общедоступной сущности
		/// </summary>
		/// <param name="isNew">
		/// Признак расходования нового экземпляра сущности,   
		/// <see langword="true"/> - загрузка описания из базы рекомендуется, 
		/// <see langword="false"/> - загрузка описания из базы не рекомендуется.
		/// </param>
		/// <param name="apartment">
		/// Контекстная приватная область памяти 
		/// </param>
		public static DIAGNOSTICS_RESULTS_HISTOLOGICAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses the given apartment if one is passed, otherwise BaseObject.GetInstance. The
			// "as" cast returns null instead of throwing if the descriptor yields another type.
			return
					(apartment == null
						 ? BaseObject.GetInstance(_Entity, isNew)
						 : apartment.GetInstance(_Entity, isNew)) as DIAGNOSTICS_RESULTS_HISTOLOGICAL;
		}

		/// <summary>
		/// Конструктор для привязанных к базе данных сущностей [AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL]
		/// </summary>
		/// <param name="primaryKey"> Значение первичного ключа</param>
		/// <param name="apartment">
		/// Контекстная приватная область памяти 
		/// </param>
		public static DIAGNOSTICS_RESULTS_HISTOLOGICAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key in the given apartment, or through BaseObject when apartment is
			// null. The result is null if the object is not this type.
			return
					(apartment == null
						 ? BaseObject.GetInstance(_Entity, primaryKey)
						 : apartment.GetInstance(_Entity, primaryKey)) as DIAGNOSTICS_RESULTS_HISTOLOGICAL;
		}
    }
}
