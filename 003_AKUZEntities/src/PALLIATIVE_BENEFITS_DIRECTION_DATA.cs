using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Benefit data for a palliative-register referral. It declares no attributes, so every field
    /// comes from PATIENT_BENEFITS_DIRECTION_DATA.
    /// </summary>
    [System.Serializable]
    public class PALLIATIVE_BENEFITS_DIRECTION_DATA : PATIENT_BENEFITS_DIRECTION_DATA 
    {
        #region Описание объекта

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Данные о льготах направления в Паллиативный Регистр";
        /// <summary>
        /// Объект конфигурирования
        /// </summary>
        public const string _Entity = "AKUZ.PALLIATIVE_BENEFITS_DIRECTION_DATA";

		#endregion


		/// <summary>
		/// The name passed to the base equals _Entity; keep the two in step.
		/// </summary>
		public PALLIATIVE_BENEFITS_DIRECTION_DATA() : base("AKUZ.PALLIATIVE_BENEFITS_DIRECTION_DATA") { }

		protected PALLIATIVE_BENEFITS_DIRECTION_DATA(string DataName) : base(DataName) { }

		protected PALLIATIVE_BENEFITS_DIRECTION_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue) { }

		protected PALLIATIVE_BENEFITS_DIRECTION_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#region Переопределение сгенерированного кода

		/// <summary>
		/// Overrides the parent's factory so that objects built by the base are of this type.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PALLIATIVE_BENEFITS_DIRECTION_DATA( od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PALLIATIVE_BENEFITS_DIRECTION_DATA(base.DataName);
		}

		#endregion
		#region Методы доступа к spInstance
		/// <summary>
		/// Получить объект либо новый, либо существующий из пула объектов
		/// </summary>
		/// <param name="isNew">признак того, что был получен новый объект или return из пула объектов</param>
		/// <param name="apartment">При необходимости Объект PALLIATIVE_BENEFITS_DIRECTION_DATA получается из указанного квартала</ param>
		/// <returns>PALLIATIVE_BENEFITS_DIRECTION_DATA</returns>
		public static PALLIATIVE_BENEFITS_DIRECTION_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup, otherwise the given apartment.
			// The cast throws if _Entity yields another type.
			if (apartment == null)
				return (PALLIATIVE_BENEFITS_DIRECTION_DATA) GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить объект по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа</param>
		/// <param name="apartment">При необходимости Объект PALLIATIVE_BENEFITS_DIRECTION_DATA получается из указанного квартала</ param>
		/// <returns>PALLIATIVE_BENEFITS_DIRECTION_DATA</returns>
		public static PALLIATIVE_BENEFITS_DIRECTION_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_BENEFITS_DIRECTION_DATA)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

    }
}
