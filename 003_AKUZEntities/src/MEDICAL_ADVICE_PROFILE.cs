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
	/// Профиль оказанной медицинской помощи 
	/// </summary>
	[Serializable]
	public class MEDICAL_ADVICE_PROFILE : DICTIONARY_BASE
	{
		/// <summary>
		/// Краткое описание объекта.
		/// </summary>
		public const string ObjectDescription = "Профиль оказанной медицинской помощи ";
		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public new const string _Entity = "AKUZ.MEDICAL_ADVICE_PROFILE";
		/// <summary>
		/// Создает новый объект.
		/// </summary>
		public MEDICAL_ADVICE_PROFILE () : base (_Entity) {}

		/// <summary>
		/// Создает новый объект на основе дескриптора.
		/// </summary>
		protected MEDICAL_ADVICE_PROFILE (string DataName) : base (DataName) {}

		/// <summary>
		/// Создает экземпляр сущности MEDICAL_ADVICE_PROFILE.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected MEDICAL_ADVICE_PROFILE (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		/// <summary>
		/// Десериализация экземпляра класса MEDICAL_ADVICE_PROFILE.
		/// </summary>
		/// <param name="info">Хранилище сериализованного объекта.</param>
		/// <param name="context">Описывает источник и назначение сериализованного потока, определенного в
		/// <see cref="System.Runtime.Serialization.SerializationInfo"/>.</param>
		protected MEDICAL_ADVICE_PROFILE (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Возвращает новый объект MEDICAL_ADVICE_PROFILE.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		/// <returns>Новый объект MEDICAL_ADVICE_PROFILE.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Objects the framework builds from a descriptor must be this exact type. The typed
			// GetInstance methods below cast to MEDICAL_ADVICE_PROFILE, and that cast fails if a
			// base type comes back.
			return new MEDICAL_ADVICE_PROFILE (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый объект MEDICAL_ADVICE_PROFILE.
		/// </summary>		
		/// <returns>Новый объект MEDICAL_ADVICE_PROFILE.</returns>
		protected override BaseObject KernelGetObject ()
		{
			// The new object takes this object's DataName, not the _Entity constant. An instance
			// created under another data name therefore produces copies under that same name.
			return new MEDICAL_ADVICE_PROFILE (DataName);
		}		
		
		/// <summary>
		/// Возвращает экземпляр объекта MEDICAL_ADVICE_PROFILE.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static MEDICAL_ADVICE_PROFILE GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means the instance comes from the global BaseObject scope.
			// Otherwise the given apartment creates it, so the object lives in that apartment's
			// scope.
			if (apartment == null)
				return (MEDICAL_ADVICE_PROFILE) BaseObject.GetInstance (_Entity, isNew);
			else
				return (MEDICAL_ADVICE_PROFILE) apartment.GetInstance (_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта MEDICAL_ADVICE_PROFILE.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static MEDICAL_ADVICE_PROFILE GetInstance (object primaryKey, Apartment apartment = null)
		{
			// This lookup is by primary key, in the same scope choice as above. A null result
			// stays null through the cast. Any other type registered under _Entity raises
			// InvalidCastException.
			if (apartment == null)
				return (MEDICAL_ADVICE_PROFILE) BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (MEDICAL_ADVICE_PROFILE) apartment.GetInstance (_Entity, primaryKey);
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
