/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_6CM4779HLD", with a
 * Guid ID field, an integer IdEHR field and a string NameEHR field. Instances come from the static
 * GetInstance overloads through an Apartment or through BaseObject. The KernelGetObject overrides
 * let the base class build this concrete type, and each accessor looks its field up in Fields by a
 * name constant.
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
	public class EHR_RUS_6CM4779HLD : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each value is the key used in Fields and in the StepString statics below, so it must
		/// match the entity's attribute name.
		/// </summary>
		public const string aEhrRus6cm4779hldID = "EhrRus6cm4779hldID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство для навигации \"Дата посещения пациентом организации. Естественный ключ.\". Описание навигации: Дата посещения пациентом организации. Естественный ключ";
		public const string _Entity = "EHR.EHR_RUS_6CM4779HLD";
		#endregion

		#region Constructors
		public EHR_RUS_6CM4779HLD() : base(_Entity)
		{
		}

		protected EHR_RUS_6CM4779HLD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_6CM4779HLD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_6CM4779HLD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_6CM4779HLD(od, apartment, pkValue);
		}

		/// <summary>
		/// Used when the base needs a new object of this type by name alone; it hands on the
		/// current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_6CM4779HLD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus6cm4779hldID
		{
			get { return (GuidField)Fields[aEhrRus6cm4779hldID]; }
		}

		public IntField IdEHR
		{
			// Returns the IntField object, not its integer value; a field of another type under
			// this key makes the cast throw InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_6CM4779HLD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject.GetInstance is used, otherwise the
			// apartment's; the result is cast to this type.
			return apartment == null ? (EHR_RUS_6CM4779HLD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_6CM4779HLD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_6CM4779HLD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6CM4779HLD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_6CM4779HLD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus6cm4779hldID = new StepString(aEhrRus6cm4779hldID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
