using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.DataAccess;

namespace AKUZ.Entities
{
	#region Business Object AKUZ.PERSONAL_TONOMETR

    /// <summary>
    /// Blood pressure monitor settings, attached to a monitoring program as one of its device
    /// links. When coloured, a tonometer reading is checked against these Min and Max bounds unless
    /// the reading carries a complete reference range of its own. The heart-rate pair and the
    /// pressure pairs are decided separately.
    /// </summary>
    [Serializable]
    public class PERSONAL_TONOMETR : PATIENT_MONITORING_PROGRAM_DEVICE_LINK
    {
        /// <summary>
        /// Имя атрибута бизнес-объекта"Минимальный уровень пульса"
        /// </summary>
        public const string aMinHeartRate = "MinHeartRate";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Максимальный уровень пульса"
        /// </summary>
        public const string aMaxHeartRate = "MaxHeartRate";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Минимальное значение верхнего давления"
        /// </summary>
        public const string aMinSys = "MinSys";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Максимальное значение верхнего давления"
        /// </summary>
        public const string aMaxSys = "MaxSys";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Минимальное значение нижнего давления"
        /// </summary>
        public const string aMinDias = "MinDias";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Максимальное значение нижнего давления"
        /// </summary>
        public const string aMaxDias = "MaxDias";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Целевое значение пульса"
        /// </summary>
        public const string aTargetHeartRate = "TargetHeartRate";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Целевое значение верхнего давления"
        /// </summary>
        public const string aTargetSys = "TargetSys";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Целевое атрибут нижнего давления"
        /// </summary>
        public const string aTargetDias = "TargetDias";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Предельное значение пульса"
        /// </summary>
        public const string aMaxTargetHeartRate = "MaxTargetHeartRate";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Предельное значение верхнего давления"
        /// </summary>
        public const string aMaxTargetSys = "MaxTargetSys";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Предельное значение нижнего давления"
        /// </summary>
        public const string aMaxTargetDias = "MaxTargetDias";
   
       /// <summary>
        /// Имя бизнес-объекта "Персональный тонометр"
        /// </summary>
        public const string ObjectDescription = "Персональный тонометр";
        /// <summary>
        /// Имя сущности бизнес-объекта "Персональный тонометр"
        /// </summary>
        public const string _Entity = "AKUZ.PERSONAL_TONOMETR";

		#region Constructors

        /// <summary>
        /// The entity name passed to the base must stay equal to _Entity, which GetInstance uses
        /// for this class.
        /// </summary>
        public PERSONAL_TONOMETR() : base("AKUZ.PERSONAL_TONOMETR") { }
		protected PERSONAL_TONOMETR(string DataName) : base(DataName) { }
		protected PERSONAL_TONOMETR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The ISerializable pattern looks for this constructor on the concrete type when
		/// deserializing.
		/// </summary>
		protected PERSONAL_TONOMETR(System.Runtime.Serialization.SerializationInfo info, 
		    System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returning this class keeps objects created by the base typed as PERSONAL_TONOMETR, which
        /// is what lets readings find these bounds on the device link.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PERSONAL_TONOMETR(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PERSONAL_TONOMETR(DataName);
        }

		#endregion

		#region Attributes properties

		/// <summary>
        /// Поле бизнес-объекта "Минимальный уровень пульса"
        /// </summary>
        public IntField MinHeartRate
        {
            get
            {
                // A null value leaves the heart-rate minimum at the fallback of 0 when readings
                // are coloured.
                return (IntField)Fields[aMinHeartRate];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Максимальный уровень пульса"
        /// </summary>
        public IntField MaxHeartRate
        {
            get
            {
                // A null value leaves the heart-rate maximum at 300. A reading equal to this bound
                // is not flagged, and one above it is red.
                return (IntField)Fields[aMaxHeartRate];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Минимальное значение верхнего давления"
        /// </summary>
        public IntField MinSys
        {
            get
            {
                // A null value leaves the systolic minimum at 0. Bounds are whole numbers,
                // compared strictly against the reading.
                return (IntField)Fields[aMinSys];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Максимальное значение верхнего давления"
        /// </summary>
        public IntField MaxSys
        {
            get
            {
                // A null value leaves the systolic maximum at the fallback of 200.
                return (IntField)Fields[aMaxSys];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Минимальное значение нижнего давления"
        /// </summary>
        public IntField MinDias
        {
            get
            {
                // Nothing here keeps a minimum at or below its maximum. With MinDias 90 and
                // MaxDias 80, every diastolic reading fails one of the two checks and is red.
                return (IntField)Fields[aMinDias];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Максимальное значение нижнего давления"
        /// </summary>
        public IntField MaxDias
        {
            get
            {
                // A null value leaves the diastolic maximum at the fallback of 200.
                return (IntField)Fields[aMaxDias];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Целевое значение пульса"
        /// </summary>
        public IntField TargetHeartRate
        {
            get
            {
                // The target values are not read when readings are coloured. Only the Min and Max
                // fields affect the colour.
                return (IntField)Fields[aTargetHeartRate];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Целевое значение верхнего давления"
        /// </summary>
        public IntField TargetSys
        {
            get
            {
                return (IntField)Fields[aTargetSys];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Целевое атрибут нижнего давления"
        /// </summary>
        public IntField TargetDias
        {
            get
            {
                return (IntField)Fields[aTargetDias];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Предельное значение пульса"
        /// </summary>
        public IntField MaxTargetHeartRate
        {
            get
            {
                // The limit values likewise play no part in colouring, even though their names
                // resemble the Max bounds.
                return (IntField)Fields[aMaxTargetHeartRate];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Предельное значение верхнего давления"
        /// </summary>
        public IntField MaxTargetSys
        {
            get
            {
                return (IntField)Fields[aMaxTargetSys];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Предельное значение нижнего давления"
        /// </summary>
        public IntField MaxTargetDias
        {
            get
            {
                return (IntField)Fields[aMaxTargetDias];
            }
        }

		#endregion

		#region Property roles properties

		#endregion

		#region Class roles properties

		#endregion
        #region Methods

		/// <summary>
        /// Загрузка в оперативную память и получение объекта класса PERSONAL_TONOMETR
        /// </summary>
        /// <returns>PERSONAL_TONOMETR</returns>
        /// <example>
        /// <code>
        /// PERSONAL_TONOMETR PERSONAL_TONOMETRInstance = PERSONAL_TONOMETR.GetInstance();
        /// </code>
        /// </example>
        public static new PERSONAL_TONOMETR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the lookup goes through the class-level GetInstance by _Entity;
            // otherwise it goes through the given apartment. A result of another class makes the
            // cast throw.
            if (apartment == null)
            {
                return (PERSONAL_TONOMETR)GetInstance(_Entity, isNew);
            }
            else
            {
                return (PERSONAL_TONOMETR)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Загрузка в оперативную память и получение экземпляра класса с заданным значением первичного ключа
        /// </summary>
        /// <returns>PERSONAL_TONOMETR</returns>
        /// <example>
        /// <code>
        /// Guid primaryKeyValue = ...;
        /// PERSONAL_TONOMETR PERSONAL_TONOMETRInstance = PERSONAL_TONOMETR.GetInstance(primaryKeyValue);
        /// </code>
        /// </example>
        public static new PERSONAL_TONOMETR GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above, keyed by primary key instead of isNew.
            if (apartment == null)
            {
                return (PERSONAL_TONOMETR)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (PERSONAL_TONOMETR)apartment.GetInstance(_Entity, primaryKey);
            }
        }

		#endregion

		#region Attributes names

        /// <summary>
        /// Имя атрибута бизнес-объекта "Минимальный уровень пульса"
        /// </summary>
        public static readonly StepString siaMinHeartRate = new StepString("MinHeartRate");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Максимальный уровень пульса"
        /// </summary>
        public static readonly StepString siaMaxHeartRate = new StepString("MaxHeartRate");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Минимальное значение верхнего давления"
        /// </summary>
        public static readonly StepString siaMinSys = new StepString("MinSys");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Максимальное значение верхнего давления"
        /// </summary>
        public static readonly StepString siaMaxSys = new StepString("MaxSys");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Минимальное значение нижнего давления"
        /// </summary>
        public static readonly StepString siaMinDias = new StepString("MinDias");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Максимальное значение нижнего давления"
        /// </summary>
        public static readonly StepString siaMaxDias = new StepString("MaxDias");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Целевое значение пульса"
        /// </summary>
        public static readonly StepString siaTargetHeartRate = new StepString("TargetHeartRate");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Целевое значение верхнего давления"
        /// </summary>
        public static readonly StepString siaTargetSys = new StepString("TargetSys");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Целевое атрибут нижнего давления"
        /// </summary>
        public static readonly StepString siaTargetDias = new StepString("TargetDias");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Предельное значение пульса"
        /// </summary>
        public static readonly StepString siaMaxTargetHeartRate = new StepString("MaxTargetHeartRate");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Предельное значение верхнего давления"
        /// </summary>
        public static readonly StepString siaMaxTargetSys = new StepString("MaxTargetSys");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Предельное значение нижнего давления"
        /// </summary>
        public static readonly StepString siaMaxTargetDias = new StepString("MaxTargetDias");
		
		#endregion

		#region Property roles names

		#endregion

		#region Class roles names
        #endregion
	}

	#endregion
}
