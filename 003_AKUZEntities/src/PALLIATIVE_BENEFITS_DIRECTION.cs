using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// A referral to the palliative register. Like the cardiovascular referral, it adds
    /// ExcludeReason with codes 0 to 2, but it has no register-record link of its own.
    /// </summary>
    [System.Serializable]
    public class PALLIATIVE_BENEFITS_DIRECTION : PATIENT_BENEFITS_DIRECTION 
    {
		#region Атрибуты

		/// <summary>
		/// Причина исключения
		/// Данные типа Integer
		/// Длительно болен / Перемена места жительства за пределы района обслуживания / Отказ пациента регистр на
		/// </summary>
		public const string chExcludeReason = "ExcludeReason";
		/// <summary>
		/// Константный объект Int32 образец, содержащий список возможных значений атрибута ExcludeReason
		/// </summary>
		public static class _ExcludeReason
		{
			/// <summary>Длительно болен</summary>
			public const int _0 = 0; 
			/// <summary>Перемена места жительства за пределы района обслуживания</summary>
			public const int _1 = 1; 
			/// <summary>Отказ пациента регистр на</summary>
			public const int _2 = 2; 
		}
		/// <summary>
		/// Поле доступа к значению атрибута ExcludeReason
		/// </summary>
		public ChoiceField ExcludeReason { get { return (ChoiceField) base.Fields[PALLIATIVE_BENEFITS_DIRECTION.chExcludeReason]; } }
		#endregion

		#region StepObject'ы

				/// <summary>
		/// StepString объект атрибута ExcludeReason
		/// </summary>
		public static readonly StepString sichExcludeReason = new StepString(PALLIATIVE_BENEFITS_DIRECTION.chExcludeReason);

		#endregion

        #region Описание объекта

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Направление в Паллиативный Регистр";
        /// <summary>
        /// Объект конфигурирования
        /// </summary>
        public const string _Entity = "AKUZ.PALLIATIVE_BENEFITS_DIRECTION";

		#endregion


		/// <summary>
		/// The name passed to the base equals _Entity; keep the two in step.
		/// </summary>
		public PALLIATIVE_BENEFITS_DIRECTION() : base("AKUZ.PALLIATIVE_BENEFITS_DIRECTION") { }

		protected PALLIATIVE_BENEFITS_DIRECTION(string DataName) : base(DataName) { }

		protected PALLIATIVE_BENEFITS_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; state is restored by the base.
		/// </summary>
		protected PALLIATIVE_BENEFITS_DIRECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#region Переопределение сгенерированного кода

		/// <summary>
		/// Overrides the parent's factory so that objects built by the base are of this type, not
		/// PATIENT_BENEFITS_DIRECTION.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PALLIATIVE_BENEFITS_DIRECTION( od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PALLIATIVE_BENEFITS_DIRECTION(base.DataName);
		}

		#endregion
		#region Методы доступа к spInstance
		/// <summary>
		/// Получить объект либо новый, либо существующий из пула объектов
		/// </summary>
		/// <param name="isNew">признак того, что был получен новый объект или return из пула объектов</param>
		/// <param name="apartment">При необходимости Объект PALLIATIVE_BENEFITS_DIRECTION получается из указанного квартала</ param>
		/// <returns>PALLIATIVE_BENEFITS_DIRECTION</returns>
		public static PALLIATIVE_BENEFITS_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup, otherwise the given apartment.
			// The cast throws InvalidCastException if _Entity yields another type.
			if (apartment == null)
				return (PALLIATIVE_BENEFITS_DIRECTION) GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_BENEFITS_DIRECTION)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить объект по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа</param>
		/// <param name="apartment">При необходимости Объект PALLIATIVE_BENEFITS_DIRECTION получается из указанного квартала</ param>
		/// <returns>PALLIATIVE_BENEFITS_DIRECTION</returns>
		public static PALLIATIVE_BENEFITS_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_BENEFITS_DIRECTION)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_BENEFITS_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

    }
}
