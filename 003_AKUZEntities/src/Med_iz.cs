/*
 * Defines a stored record with a Guid key, a decimal Code, and Russian and Latin names of up to
 * 200 characters each. It also holds a free-text MedicationForm of up to 250 characters and a
 * decimal Prep value. There are no links to other entities and no behaviour beyond the framework
 * factory hooks. Each property indexes the inherited Fields collection by a string constant and
 * casts to a field class, so the column's declared DB type and the property's cast type must match
 * or the cast throws. Static GetInstance methods create or load records through BaseObject or a
 * supplied Apartment.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.ComponentModel;

namespace AKUZ.Entities
{
	/// <summary>
	/// Медицинские изделия
	/// </summary>
	[Attributes.ObjectDescription("Медицинские изделия")]
	[Serializable]
	public class MED_IZ : AKUZDataObject
	{
		/// <summary>
		/// Имя системной колонки - MedIzID
		/// </summary>
		[AttributeDescription("MedIzID", DB.DBGuid, Length=0)]
		public const string aMedIzID = "MedIzID";
		/// <summary>
		/// Имя системной колонки - Code
		/// </summary>
		[AttributeDescription("Code", DB.DBDecimal, Length=20)]
		public const string aCode = "Code";
		/// <summary>
		/// Имя системной колонки - NameRus
		/// </summary>
		[AttributeDescription("NameRus", DB.DBString, Length=200)]
		public const string aNameRus = "NameRus";
		/// <summary>
		/// Имя системной колонки - NameLat
		/// </summary>
		[AttributeDescription("NameLat", DB.DBString, Length=200)]
		public const string aNameLat = "NameLat";
		/// <summary>
		/// Имя системной колонки - MedicationForm
		/// </summary>
		[AttributeDescription("MedicationForm", DB.DBString, Length=250)]
		public const string aMedicationForm = "MedicationForm";
		/// <summary>
		/// Имя системной колонки - Prep
		/// </summary>
		[AttributeDescription("Prep", DB.DBDecimal, Length=20)]
		public const string aPrep = "Prep";
		/// <summary>
		/// Описание класса - Медицинские изделия
		/// </summary>
		public const string ObjectDescription = "Медицинские изделия";
		/// <summary>
		/// Имя сущности - AKUZ.MED_IZ
		/// </summary>
		public const string _Entity = "AKUZ.MED_IZ";
		/// <summary>
		/// Binds a plain instance to _Entity.
		/// </summary>
		public MED_IZ() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets KernelGetObject or a subclass create the object under another data name.
		/// </summary>
		protected MED_IZ(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Constructor used when the framework materialises a record for a description, apartment
		/// and key.
		/// </summary>
		protected MED_IZ(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Deserialization constructor; all the work happens in the base.
        /// </summary>
        protected MED_IZ(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #region Функции работы
        /// <summary>
        /// Returns this concrete class, so loaded records expose the typed properties below.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new MED_IZ(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates a fresh object carrying the same DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MED_IZ(DataName);
		} 
        #endregion
		#region Поля
		/// <summary>
		/// Системная колонка - MedIzID
		/// </summary>
		[DesField(aMedIzID)]
        public static readonly StepString siaMedIzID = new StepString(aMedIzID);
        /// <summary>
        /// Guid key column, cast to GuidField.
        /// </summary>
        public GuidField MedIzID => (GuidField)Fields[aMedIzID];

		/// <summary>
		/// Системная колонка - Code
		/// </summary>
		[DesField(aCode)]
        public static readonly StepString siaCode = new StepString(aCode);
        /// <summary>
        /// Code is declared DBDecimal with length 20, so it is read as a DecimalField and not as
        /// text.
        /// </summary>
        public DecimalField Code => (DecimalField)Fields[aCode];

		/// <summary>
		/// Системная колонка - NameRus
		/// </summary>
		[DesField(aNameRus)]
        public static readonly StepString siaNameRus = new StepString(aNameRus);
        /// <summary>
        /// Russian name, limited to 200 characters by its attribute.
        /// </summary>
        public StringField NameRus => (StringField)Fields[aNameRus];

		/// <summary>
		/// Системная колонка - NameLat
		/// </summary>
		[DesField(aNameLat)]
        public static readonly StepString siaNameLat = new StepString(aNameLat);
        /// <summary>
        /// Latin name, also limited to 200 characters.
        /// </summary>
        public StringField NameLat => (StringField)Fields[aNameLat];

		/// <summary>
		/// Системная колонка - MedicationForm
		/// </summary>
		[DesField(aMedicationForm)]
        public static readonly StepString siaMedicationForm = new StepString(aMedicationForm);
        /// <summary>
        /// The form is kept as plain text of up to 250 characters, not as a link to another record.
        /// </summary>
        public StringField MedicationForm => (StringField)Fields[aMedicationForm];

		/// <summary>
		/// Системная колонка - Prep
		/// </summary>
		[DesField(aPrep)]
        public static readonly StepString siaPrep = new StepString(aPrep);
        /// <summary>
        /// Prep is a second DBDecimal column of length 20, exposed as a DecimalField.
        /// </summary>
        public DecimalField Prep => (DecimalField)Fields[aPrep];

		#endregion

		#region Дополнительные свойства и методы

		/// <summary>
		/// Routes creation through BaseObject when no apartment is given, otherwise through that
		/// apartment.
		/// </summary>
		public static MED_IZ GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    return apartment == null ? (MED_IZ)BaseObject.GetInstance(_Entity, isNew) : (MED_IZ)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Same routing for loading by primary key. The cast throws InvalidCastException on a
		/// result of another class.
		/// </summary>
		public static MED_IZ GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            return apartment == null ? (MED_IZ)BaseObject.GetInstance(_Entity, primaryKey) : (MED_IZ)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
