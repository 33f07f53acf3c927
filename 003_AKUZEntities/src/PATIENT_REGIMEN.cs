/*
 * Defines the patient-regimen entity. It holds a Guid key, a DateIn date and references to
 * MOVEMENT, TABLE_OF_FEED, an EHR.Entities record and POST, all stored in the base class's Fields
 * collection. Attribute properties return field objects, and reference properties read and write
 * entities through each field's Value. GetInstance resolves instances in the default scope or a
 * given Apartment. InternalValidate extends the base checks by requiring the EhrRus99JSKIULHD
 * reference.
 */
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;

namespace AKUZ.Entities
{
	#region Entity PATIENT_REGIMEN

	/// <summary>
	/// Режим пациента
	/// </summary>
	[Serializable]
	public partial class PATIENT_REGIMEN : AKUZDataObject
	{
		#region Аттрибуты
		/// <summary>
		/// Keys into Fields. The a-prefixed keys are attributes and the p-prefixed keys are
		/// references.
		/// </summary>
		public const string aPatientRegimenID = "PatientRegimenID";
		public const string aDateIn = "DateIn";
		public const string pMovement = "Movement";
		public const string pTableOfFeed = "TableOfFeed";
		/// <summary>
		/// The same key is wrapped as sipEhrRus99JSKIULHD, which validation uses to attach its
		/// error to this field.
		/// </summary>
		public const string pEhrRus99JSKIULHD = "EhrRus99JSKIULHD";
		public const string pPost = "Post";
		#endregion


		#region Описание объекта

		public const string ObjectDescription = "Режим пациента";

		#endregion

		public const string _Entity = "AKUZ.PATIENT_REGIMEN";

		public PATIENT_REGIMEN(): base("AKUZ.PATIENT_REGIMEN")
		{}

		protected PATIENT_REGIMEN(string DataName): base(DataName)
		{}

		protected PATIENT_REGIMEN(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{}

		///<exclude/>
		protected PATIENT_REGIMEN(System.Runtime.Serialization.SerializationInfo info, 
					System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
		{}

		/// <summary>
		/// Factory override returning this concrete type, which the casts in GetInstance rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENT_REGIMEN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_REGIMEN(this.DataName);
		}
		#region Типизированный доступ к аттрибутам

		public GuidField PatientRegimenID
		{ 
			get 
			{
				return (GuidField)Fields[aPatientRegimenID];
			}
		}

		/// <summary>
		/// Returns the date field object, so the date itself and its null state are reached through
		/// it.
		/// </summary>
		public DateTimeField DateIn
		{ 
			get 
			{
				return (DateTimeField)Fields[aDateIn];
			}
		}






		/// <summary>
		/// Движение
		/// </summary>
		public MOVEMENT Movement
		{
			get
			{
				// The cast passes a null Value through as null, and that null is what validation
				// tests for on the EHR reference.
				return (MOVEMENT)Fields[pMovement].Value;
			}
			set
			{
				this.Fields[pMovement].Value = value;
			}
		}

		/// <summary>
		/// Стол
		/// </summary>
		public TABLE_OF_FEED TableOfFeed
		{
			get
			{
				return (TABLE_OF_FEED)Fields[pTableOfFeed].Value;
			}
			set
			{
				this.Fields[pTableOfFeed].Value = value;
			}
		}

		/// <summary>
		/// Просмотр состояния пациента
		/// </summary>
		public EHR.Entities.EHR_RUS_99JSKIULHD EhrRus99JSKIULHD
		{
			get
			{
				// The type comes from the EHR.Entities namespace. This is the one reference
				// InternalValidate requires.
				return (EHR.Entities.EHR_RUS_99JSKIULHD)Fields[pEhrRus99JSKIULHD].Value;
			}
			set
			{
				this.Fields[pEhrRus99JSKIULHD].Value = value;
			}
		}

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{
			get
			{
				return (POST)Fields[pPost].Value;
			}
			set
			{
				this.Fields[pPost].Value = value;
			}
		}
		#endregion

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">создавать новый объект, если не найден</param>
        /// <param name="apartment">область объектов</param>
        /// <returns></returns>
        public static PATIENT_REGIMEN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // With no apartment, the static BaseObject.GetInstance does the lookup.
                // GetInstance() with no arguments binds here, because primaryKey below has no
                // default.
                return (PATIENT_REGIMEN)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (PATIENT_REGIMEN)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получить объект по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">область объектов</param>
        /// <returns></returns>
        public static PATIENT_REGIMEN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Any object-typed argument, including a boxed bool, lands here and is used as a
                // key.
                return (PATIENT_REGIMEN)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (PATIENT_REGIMEN)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #region Проверки объекта

        /// <summary>
        /// Выполнить проверку на уровне объекта
        /// </summary>
        /// <param name="context">контекст проверки</param>
        /// <returns>возвращает коллекцию ошибок, возникших при проверке, если на объекте нет ошибок, возвращает коллекцию нулевой длины</returns>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first, so this check only adds to the collection and never removes
            // base results.
            ValidateErrorsCollection ec = base.InternalValidate(context);
			if (this.EhrRus99JSKIULHD ==null)
			{
				// Keys the message by this object and the field's step, so the error is tied to
				// the EhrRus99JSKIULHD field. Assigning to the same pair again replaces rather
				// than adds, as it goes through an indexer.
				ec[this, sipEhrRus99JSKIULHD] = "Обязательное поле";
			}
            // Returns the same collection, which stays empty when neither the base nor this check
            // found anything.
            return ec;

        }
        #endregion

		#region Шаги выражения

		/// <summary>
		/// StepString wrappers of the keys, and sipEhrRus99JSKIULHD is also used in
		/// InternalValidate.
		/// </summary>
		public static readonly StepString siaPatientRegimenID = new StepString(aPatientRegimenID);
		public static readonly StepString siaDateIn = new StepString(aDateIn);
		public static readonly StepString sipMovement = new StepString(pMovement);
		public static readonly StepString sipTableOfFeed = new StepString(pTableOfFeed);
		public static readonly StepString sipEhrRus99JSKIULHD = new StepString(pEhrRus99JSKIULHD);
		public static readonly StepString sipPost = new StepString(pPost);
		#endregion
	}

	#endregion
}
