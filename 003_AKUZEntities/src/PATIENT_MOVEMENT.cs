/*
 * Defines an entity type for one entry in a patient's movement list. It records entry and
 * retirement moments as separate date and time fields, a chamber number string, and a MovementType
 * choice with eight codes. It links to a MOVEMENT, two DIVISION references and a STRUCTURE_BED.
 * Every value goes through the inherited Fields collection by the keys below. Instances come from
 * GetInstance, routed by whether an Apartment is given.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PATIENT_MOVEMENT : AKUZDataObject
	{
		#region Поля сущности
		/// <summary>
		/// Keys for typed value fields. Each must stay identical to its StepString twin and to its
		/// property lookup.
		/// </summary>
		public const string aPatientMovementID = "PatientMovementID";
		public const string aEntryDate = "EntryDate";
		public const string aEntryTime = "EntryTime";
		public const string aRetirementDate = "RetirementDate";
		public const string aRetirementTime = "RetirementTime";
		public const string aChamberNumber = "ChamberNumber";

		/// <summary>
		/// Key for the choice field whose codes are in _MovementType.
		/// </summary>
		public const string chMovementType = "MovementType";

		/// <summary>
		/// Link keys. Division and DivisionInOut are two separate keys even though both hold a
		/// DIVISION.
		/// </summary>
		public const string pMovement = "Movement";
		public const string pDivision = "Division";
		public const string pDivisionInOut = "DivisionInOut";
		public const string pStructureBed = "StructureBed";
		#endregion

		public const string ObjectDescription = "Список перемещений пациента";
		/// <summary>
		/// Must equal the literal in the public constructor, because GetInstance requests entities
		/// by this name.
		/// </summary>
		public const string _Entity = "AKUZ.PATIENT_MOVEMENT";

		public static readonly StepString siaPatientMovementID = new StepString("PatientMovementID");
		public static readonly StepString siaEntryDate = new StepString("EntryDate");
		public static readonly StepString siaEntryTime = new StepString("EntryTime");
		public static readonly StepString siaRetirementDate = new StepString("RetirementDate");
		public static readonly StepString siaRetirementTime = new StepString("RetirementTime");
		public static readonly StepString siaChamberNumber = new StepString("ChamberNumber");

		public static readonly StepString sichMovementType = new StepString("MovementType");

		public static readonly StepString sipMovement = new StepString("Movement");
		public static readonly StepString sipDivision = new StepString("Division");
		public static readonly StepString sipDivisionInOut = new StepString("DivisionInOut");
		public static readonly StepString sipStructureBed = new StepString("StructureBed");

        #region Конструкторы

        /// <summary>
        /// Passes the full entity name as the data name.
        /// </summary>
        public PATIENT_MOVEMENT() : base("AKUZ.PATIENT_MOVEMENT")
		{
		}

		protected PATIENT_MOVEMENT(string DataName) : base(DataName)
		{
		}
		protected PATIENT_MOVEMENT(IObjectDescription od, Apartment apartment, Object pkValue):base(od,apartment,pkValue)
		{
		}

        protected PATIENT_MOVEMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        #endregion

        #region Методы

        /// <summary>
        /// Both return a new object of this class. The parameterless one keeps this.DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new PATIENT_MOVEMENT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_MOVEMENT(this.DataName);
		}
        #endregion

        #region Свойства

        public GuidField PatientMovementID
		{
			get { return (GuidField)this.Fields[aPatientMovementID]; }
		}
		/// <summary>
		/// Date and time are held in two separate DateTimeFields. Nothing in this class combines
		/// them, so changing one leaves the other as it was.
		/// </summary>
		public DateTimeField EntryDate
		{
			get { return (DateTimeField)this.Fields[aEntryDate]; }
		}
		public DateTimeField EntryTime
		{
			get { return (DateTimeField)this.Fields[aEntryTime]; }
		}
		/// <summary>
		/// Retirement uses the same split. The date and time fields are read and written
		/// independently.
		/// </summary>
		public DateTimeField RetirementDate
		{
			get { return (DateTimeField)this.Fields[aRetirementDate]; }
		}
		public DateTimeField RetirementTime
		{
			get { return (DateTimeField)this.Fields[aRetirementTime]; }
		}
		/// <summary>
		/// Stored as text, not as a number.
		/// </summary>
		public StringField ChamberNumber
		{
			get { return (StringField)this.Fields[aChamberNumber]; }
		}

		public ChoiceField MovementType
		{
			get { return (ChoiceField)this.Fields[chMovementType]; }
		}

		/// <summary>
		/// Eight codes, from 0 through 7, including zero.
		/// </summary>
		public static class _MovementType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
		}
		public MOVEMENT Movement
		{
			get {return (MOVEMENT)this.Fields[pMovement].Value;}
			set {this.Fields[pMovement].Value = value;}
		}
		public DIVISION Division
		{
			get {return (DIVISION)this.Fields[pDivision].Value;}
			set {this.Fields[pDivision].Value = value;}
		}
		/// <summary>
		/// Reads its own field, separate from Division, so assigning one of them never changes the
		/// other.
		/// </summary>
		public DIVISION DivisionInOut
		{
			get {return (DIVISION)this.Fields[pDivisionInOut].Value;}
			set {this.Fields[pDivisionInOut].Value = value;}
		}
		public STRUCTURE_BED StructureBed
		{
			get {return (STRUCTURE_BED)this.Fields[pStructureBed].Value;}
			set {this.Fields[pStructureBed].Value = value;}
		}
		#endregion

        #region Статические конструкторы
        /// <summary>
        /// Возвращает новый, либо существующий объект из кеша
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта, false - из кеша</param>
        /// <param name="apartment">Доп. контекст</param>
        /// <returns>PATIENT_MOVEMENT</returns>
        public static PATIENT_MOVEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject.GetInstance, and any other apartment serves the
			// request. GetInstance(false) binds here as isNew.
			if (apartment == null)
				return (PATIENT_MOVEMENT)BaseObject.GetInstance(_Entity, isNew); 
			else
				return (PATIENT_MOVEMENT)apartment.GetInstance(_Entity, isNew); 
		}
		/// <summary>
		/// Возвращает сущность из кеша 
		/// </summary>
		/// <param name="primaryKey">ПК</param>
		/// <returns>PATIENT_MOVEMENT</returns>
        /// <param name="apartment">Дополнительнительный апартамент</param>
		public static PATIENT_MOVEMENT GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key, such as a Guid, binds to this overload and is passed unchanged
			// with _Entity. The result is cast to this type.
			if (apartment == null)
				return (PATIENT_MOVEMENT)BaseObject.GetInstance(_Entity, primaryKey); 
			else
				return (PATIENT_MOVEMENT)apartment.GetInstance(_Entity, primaryKey); 
		}
        #endregion
	}

}
