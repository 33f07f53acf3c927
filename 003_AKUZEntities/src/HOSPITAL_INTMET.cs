/*
 * Gives typed access to an AKUZ entity with an identifier, integer fields, a decimal RCOUNT and a
 * HOSPITAL_BREE link, all stored in the inherited Fields collection. Properties look up their
 * field by constant key and cast it. bRee reads and writes the link field's Value directly.
 * GetInstance finds or creates objects named by _Entity, through an Apartment when one is given
 * and through BaseObject otherwise. KernelGetObject builds objects of this class on the base's
 * request.
 */
using System;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using Fields = PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	/// <summary>
	/// Дорогостоящие технологии для ИЭЛ
	/// </summary>
	[Serializable()]
    public class HOSPITAL_INTMET : AKUZDataObject
    {

		#region Объявление полей
	    /// <summary>
	    /// Field keys for the Fields indexer; each getter casts its field to a fixed class and
	    /// throws if the stored field has another type.
	    /// </summary>
	    public const string aHospitalIntmetID = "HospitalIntmetID";
		public const string aNREC = "NREC";
		public const string aINTNUM = "INTNUM";
		public const string aSONREC = "SONREC";
		public const string aINTMET = "INTMET";
		public const string aRCOUNT = "RCOUNT";
		public const string pbRee = "bRee";
		#endregion

		#region Путь к интерфейсному файлу (если потребуется), путь к БД
        public const string ObjectDescription = "Дорогостоящие технологии для ИЭЛ";
		/// <summary>
		/// Must equal the literal in the public constructor; both GetInstance overloads resolve
		/// objects by this name.
		/// </summary>
		public const string _Entity = "AKUZ" + "." + "HOSPITAL_INTMET";
		#endregion


		#region Конструкторы
		public HOSPITAL_INTMET() : base("AKUZ" + "." + "HOSPITAL_INTMET")
		{
		}

		protected HOSPITAL_INTMET(string DataName) : base(DataName)
		{
		}


		protected 
		 HOSPITAL_INTMET(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor for the [Serializable] attribute, forwarding to the base.
		/// </summary>
		protected 
		 HOSPITAL_INTMET(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		/// <summary>
		/// Returning HOSPITAL_INTMET here keeps the casts in GetInstance valid for objects made
		/// through this hook.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_INTMET(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_INTMET(this.DataName);
		}

		#endregion

		
		#region Быстрый доступ к полям
		public Fields.GuidField HospitalIntmetID
		{
			get
			{
				return (Fields.GuidField)Fields[aHospitalIntmetID];
			}
		}

		public Fields.IntField NREC
		{
			get
			{
				return (Fields.IntField)Fields[aNREC];
			}
		}

		public Fields.IntField INTNUM
		{
			get
			{
				return (Fields.IntField)Fields[aINTNUM];
			}
		}

		public Fields.IntField SONREC
		{
			get
			{
				return (Fields.IntField)Fields[aSONREC];
			}
		}

		public Fields.IntField INTMET
		{
			get
			{
				return (Fields.IntField)Fields[aINTMET];
			}
		}

		public Fields.DecimalField RCOUNT
		{
			get
			{
				return (Fields.DecimalField)Fields[aRCOUNT];
			}
		}

		public HOSPITAL_BREE bRee
		{
			get
			{
				// A null Value gives null; a value of another type throws InvalidCastException,
				// and the setter does not check the type.
				return (HOSPITAL_BREE)Fields[pbRee].Value;
			}
			set
			{
				Fields[pbRee].Value = value;
			}
		}

		#endregion


		#region Инициализация для выбора сущности

		public static HOSPITAL_INTMET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so GetInstance() requests a new object. Passing an apartment
			// routes the request there instead of to BaseObject.
			if (apartment == null)
				return (HOSPITAL_INTMET)BaseObject.GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_INTMET)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Chosen for any first argument whose static type is not bool, so a Guid key reaches this
		/// overload.
		/// </summary>
		public static HOSPITAL_INTMET GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_INTMET)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_INTMET)apartment.GetInstance(_Entity, primaryKey);
		}


		#endregion

	   		#region Объявления escape-идентификаторов сложных объектов
		/// <summary>
		/// StepString forms of the field names with the same texts as the constants above.
		/// </summary>
		public static readonly StepString siaHospitalIntmetID = new StepString("HospitalIntmetID");
		public static readonly StepString siaNREC = new StepString("NREC");
		public static readonly StepString siaINTNUM = new StepString("INTNUM");
		public static readonly StepString siaSONREC = new StepString("SONREC");
		public static readonly StepString siaINTMET = new StepString("INTMET");
		public static readonly StepString siaRCOUNT = new StepString("RCOUNT");
		public static readonly StepString sipbRee = new StepString("bRee");
				#endregion

			} // HOSPITAL_INTMET.cs
}
