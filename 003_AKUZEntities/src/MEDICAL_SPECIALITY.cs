using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Expressions;
using SELSARIA.Entities;
using EHR.Entities;
using PHARM.Entities;
using STOR.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Специальность врача/среднего медицинского работника
	/// </summary>
	[Serializable]
	public class MEDICAL_SPECIALITY : DICTIONARY_BASE
	{
		/// <summary>
		/// Краткое описание объекта.
		/// </summary>
		public const string ObjectDescription = "Специальность врача/среднего медицинского работника";
		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public new const string _Entity = "AKUZ.MEDICAL_SPECIALITY";
		/// <summary>
		/// Создает новый объект.
		/// </summary>
		public MEDICAL_SPECIALITY () : base (_Entity) {}

		/// <summary>
		/// Создает новый объект на основе дескриптора.
		/// </summary>
		protected MEDICAL_SPECIALITY (string DataName) : base (DataName) {}

		/// <summary>
		/// Создает экземпляр сущности MEDICAL_SPECIALITY.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected MEDICAL_SPECIALITY (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		/// <summary>
		/// Десериализация экземпляра класса MEDICAL_SPECIALITY.
		/// </summary>
		/// <param name="info">Хранилище сериализованного объекта.</param>
		/// <param name="context">Описывает источник и назначение сериализованного потока, определенного в
		/// <see cref="System.Runtime.Serialization.SerializationInfo"/>.</param>
		protected MEDICAL_SPECIALITY (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Возвращает новый объект MEDICAL_SPECIALITY.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		/// <returns>Новый объект MEDICAL_SPECIALITY.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This keeps the framework's descriptor-based creation returning MEDICAL_SPECIALITY.
			// The casts in GetInstance rely on that.
			return new MEDICAL_SPECIALITY (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый объект MEDICAL_SPECIALITY.
		/// </summary>		
		/// <returns>Новый объект MEDICAL_SPECIALITY.</returns>
		protected override BaseObject KernelGetObject ()
		{
			// The copy is created with this object's DataName rather than _Entity, so the data
			// name it was loaded under carries over.
			return new MEDICAL_SPECIALITY (DataName);
		}		
		
		/// <summary>
		/// Возвращает экземпляр объекта MEDICAL_SPECIALITY.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static MEDICAL_SPECIALITY GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the global BaseObject scope supplies the object. With one, the
			// apartment creates it and owns it.
			if (apartment == null)
				return (MEDICAL_SPECIALITY) BaseObject.GetInstance (_Entity, isNew);
			else
				return (MEDICAL_SPECIALITY) apartment.GetInstance (_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта MEDICAL_SPECIALITY.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static MEDICAL_SPECIALITY GetInstance (object primaryKey, Apartment apartment = null)
		{
			// This is a primary-key lookup in the chosen scope. A null result passes through the
			// cast. An object of another type under _Entity causes InvalidCastException.
			if (apartment == null)
				return (MEDICAL_SPECIALITY) BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (MEDICAL_SPECIALITY) apartment.GetInstance (_Entity, primaryKey);
		}
		
		/// <summary>
		/// Заполняет перечень команд указанного объекта в точке описания,
		/// доступных в выбранном контексте.
		/// </summary>
		/// <param name="collection">Коллекция команд, в которую вносятся команды.</param>
		/// <param name="bo">Объект, перечень команд которого заполняется.</param>
		/// <param name="context">Контекст, в котором будут доступны команды.</param>
		/// <param name="requestType">Тип запроса команды.</param>		
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context,
			CommandsRequestType requestType)
		{
		}
	}
}
