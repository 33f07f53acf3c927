/*
 * Wraps the data object EHR.EHR_RUS_QJKK2UVPCU in typed accessors: a Guid key, an integer IdEHR, a
 * string NameEHR and a reference to an EHR_RUS_REF_BOOKS object. The three plain getters return
 * field objects from the base Fields collection. EhrRusRefBooks reads and writes the Value of its
 * field instead. Static StepString members reuse the name constants, and GetInstance creates or
 * finds objects through an Apartment or BaseObject.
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
	public class EHR_RUS_QJKK2UVPCU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQjkk2uvpcuID = "EhrRusQjkk2uvpcuID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Starts with p, not a like the constants above; it names the field whose Value holds an
		/// object reference rather than a plain field value.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка \"Федеральный классификатор льготных категорий граждан (OID = 1.2.643.5.1.13.2.1.1.725)\"";
		public const string _Entity = "EHR.EHR_RUS_QJKK2UVPCU";
		#endregion

		#region Constructors
		public EHR_RUS_QJKK2UVPCU() : base(_Entity)
		{
		}

		protected EHR_RUS_QJKK2UVPCU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_QJKK2UVPCU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_QJKK2UVPCU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_QJKK2UVPCU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_QJKK2UVPCU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQjkk2uvpcuID
		{
			get { return (GuidField)Fields[aEhrRusQjkk2uvpcuID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value returns null; a Value of another type makes the cast throw
			// InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Stores the given object, or null, in the field's Value. The getter returns it again
			// only while it is an EHR_RUS_REF_BOOKS or null.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_QJKK2UVPCU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the static BaseObject factory is used; otherwise the
			// apartment's own GetInstance is used, with the same entity name and isNew flag.
			return apartment == null ? (EHR_RUS_QJKK2UVPCU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_QJKK2UVPCU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_QJKK2UVPCU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_QJKK2UVPCU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_QJKK2UVPCU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQjkk2uvpcuID = new StepString(aEhrRusQjkk2uvpcuID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
