/*
 * Declares the entity EHR.EHR_RUS_35BL2I0MU3, described as a type of uterine incision from a
 * reference book, with a Guid identifier, a string NameEHR and a link EhrRusRefBooks. The first
 * two properties return the field objects themselves. EhrRusRefBooks instead reads and writes the
 * Value of its field, typed as EHR_RUS_REF_BOOKS. Static GetInstance overloads return instances by
 * entity name, globally or through an Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_35BL2I0MU3 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus35bl2i0mu3ID = "EhrRus35bl2i0mu3ID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Named with a p prefix rather than a, but used the same way: as the Fields key and as the
		/// source of sipEhrRusRefBooks.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Тип разреза матки по справочнику ЕЭПЗ";
		public const string _Entity = "EHR.EHR_RUS_35BL2I0MU3";
		#endregion

		#region Constructors
		public EHR_RUS_35BL2I0MU3() : base(_Entity)
		{
		}

		protected EHR_RUS_35BL2I0MU3(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_35BL2I0MU3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_35BL2I0MU3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_35BL2I0MU3(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_35BL2I0MU3(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus35bl2i0mu3ID
		{
			get { return (GuidField)Fields[aEhrRus35bl2i0mu3ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Casts the stored Value, so an empty link reads as null and a Value of another type
			// throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Assigns to the field's Value and leaves the field object in Fields in place.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_35BL2I0MU3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_35BL2I0MU3)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_35BL2I0MU3)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_35BL2I0MU3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_35BL2I0MU3)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_35BL2I0MU3)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus35bl2i0mu3ID = new StepString(aEhrRus35bl2i0mu3ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
