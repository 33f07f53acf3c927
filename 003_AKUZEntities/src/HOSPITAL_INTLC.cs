/*
 * Exposes a small AKUZ entity with integer and decimal fields as typed properties over the
 * inherited Fields collection. The constant keys select each field, and each property casts it to
 * IntField, DecimalField or GuidField. bRee stores a HOSPITAL_BREE object as its field's value.
 * GetInstance resolves _Entity through an Apartment or BaseObject and casts the result to this
 * class. The KernelGetObject overrides create the HOSPITAL_INTLC instances the base asks for.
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
	/// Лекарственные средства для ИЭЛ
	/// </summary>
	[Serializable()]
    public class HOSPITAL_INTLC : AKUZDataObject
    {

		#region Объявление полей
	    /// <summary>
	    /// Keys for the Fields indexer; the getters cast by them, so each key's field must have the
	    /// type its getter expects.
	    /// </summary>
	    public const string aHospitalIntlcID = "HospitalIntlcID";
		public const string aNREC = "NREC";
		public const string aINTNUM = "INTNUM";
		public const string aSONREC = "SONREC";
		public const string aINTLC = "INTLC";
		public const string aRCOUNT = "RCOUNT";
		public const string pbRee = "bRee";
		#endregion

		#region Путь к интерфейсному файлу (если потребуется), путь к БД
        public const string ObjectDescription = "Лекарственные средства для ИЭЛ";
		public const string _Entity = "AKUZ" + "." + "HOSPITAL_INTLC";
		#endregion


		#region Конструкторы
		/// <summary>
		/// The literal matches _Entity; keep the two in step, or GetInstance and new
		/// HOSPITAL_INTLC() refer to different entities.
		/// </summary>
		public HOSPITAL_INTLC() : base("AKUZ" + "." + "HOSPITAL_INTLC")
		{
		}

		protected HOSPITAL_INTLC(string DataName) : base(DataName)
		{
		}


		protected 
		 HOSPITAL_INTLC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor forwarding to the base's SerializationInfo overload.
		/// </summary>
		protected 
		 HOSPITAL_INTLC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_INTLC(od, apartment, pkValue);
		}

		/// <summary>
		/// The copy takes this object's DataName, not _Entity.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_INTLC(this.DataName);
		}

		#endregion

		
		#region Быстрый доступ к полям
		public Fields.GuidField HospitalIntlcID
		{
			get
			{
				return (Fields.GuidField)Fields[aHospitalIntlcID];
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

		public Fields.IntField INTLC
		{
			get
			{
				return (Fields.IntField)Fields[aINTLC];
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
				// Null yields null; any non-HOSPITAL_BREE value throws InvalidCastException.
				return (HOSPITAL_BREE)Fields[pbRee].Value;
			}
			set
			{
				Fields[pbRee].Value = value;
			}
		}

		#endregion


		#region Инициализация для выбора сущности

		/// <summary>
		/// No arguments selects this overload with isNew true. A null apartment uses the static
		/// BaseObject lookup.
		/// </summary>
		public static HOSPITAL_INTLC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_INTLC)BaseObject.GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_INTLC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any first argument not typed bool, such as a Guid, resolves here and is passed on
		/// unchanged as the key.
		/// </summary>
		public static HOSPITAL_INTLC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_INTLC)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_INTLC)apartment.GetInstance(_Entity, primaryKey);
		}


		#endregion

	   		#region Объявления escape-идентификаторов сложных объектов
		/// <summary>
		/// Same names as the constants above, wrapped as StepString; both lists must be renamed
		/// together.
		/// </summary>
		public static readonly StepString siaHospitalIntlcID = new StepString("HospitalIntlcID");
		public static readonly StepString siaNREC = new StepString("NREC");
		public static readonly StepString siaINTNUM = new StepString("INTNUM");
		public static readonly StepString siaSONREC = new StepString("SONREC");
		public static readonly StepString siaINTLC = new StepString("INTLC");
		public static readonly StepString siaRCOUNT = new StepString("RCOUNT");
		public static readonly StepString sipbRee = new StepString("bRee");
				#endregion

			} // HOSPITAL_INTLC.cs
}
