/*
 * Maps an entity type with a Guid identifier and a string NameEHR onto EHRDataObject. Its static
 * GetInstance overloads create or load objects by _Entity, either through BaseObject or through a
 * given Apartment, and cast the result to this type. The KernelGetObject overrides supply the base
 * with new instances of the same class.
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
	public class EHR_RUS_EJQDJJQAQJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusEjqdjjqaqjID = "EhrRusEjqdjjqaqjID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Description text only. The entity's identity comes from _Entity below.
		/// </summary>
		public const string ObjectDescription = "Ссылка на версию объекта таблицы 'EHR_RUS_EJQDJJQAQJ'";
		public const string _Entity = "EHR.EHR_RUS_EJQDJJQAQJ";
		#endregion

		#region Constructors
		public EHR_RUS_EJQDJJQAQJ() : base(_Entity)
		{
		}

		protected EHR_RUS_EJQDJJQAQJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_EJQDJJQAQJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_EJQDJJQAQJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_EJQDJJQAQJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_EJQDJJQAQJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusEjqdjjqaqjID
		{
			get { return (GuidField)Fields[aEhrRusEjqdjjqaqjID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_EJQDJJQAQJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EJQDJJQAQJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_EJQDJJQAQJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_EJQDJJQAQJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			// primaryKey is passed through as given. The explicit cast throws if the returned
			// object is another type, and a null result stays null.
			return apartment == null ? (EHR_RUS_EJQDJJQAQJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_EJQDJJQAQJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static StepString mirrors of the attribute names, built once when the type is
		/// initialized.
		/// </summary>
		public static readonly StepString siaEhrRusEjqdjjqaqjID = new StepString(aEhrRusEjqdjjqaqjID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
