/*
 * Wraps an entity record with a Guid key, a string NameEHR and a linked EHR_RUS_REF_BOOKS object,
 * all stored in the inherited Fields collection. The key and NameEHR are returned as typed field
 * objects, while the link is read and written through its field's Value. Instances come from the
 * static GetInstance overloads, via a given apartment or via BaseObject. The KernelGetObject
 * overrides keep base creation on this class.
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
	public class EHR_RUS_J7N76L1P3R : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJ7n76l1p3rID = "EhrRusJ7n76l1p3rID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Names the linked-object field; its property reads and writes Value instead of returning
		/// the field itself.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "(SelectField) Оценка состояния кожных покровов: CARDIO_SKIN_ASSESSMENT.EhrRusJ7N76L1P3R —&gt; EHR_RUS_J7N76L1P3R";
		public const string _Entity = "EHR.EHR_RUS_J7N76L1P3R";
		#endregion

		#region Constructors
		public EHR_RUS_J7N76L1P3R() : base(_Entity)
		{
		}

		protected EHR_RUS_J7N76L1P3R(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_J7N76L1P3R(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_J7N76L1P3R(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new instance bound to the given description, apartment and key.
			return new EHR_RUS_J7N76L1P3R(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_J7N76L1P3R(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJ7n76l1p3rID
		{
			get { return (GuidField)Fields[aEhrRusJ7n76l1p3rID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value yields null through the reference cast; a Value that is not
			// EHR_RUS_REF_BOOKS throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Stores the object reference into the field's Value; null is assigned as is.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_J7N76L1P3R GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J7N76L1P3R)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_J7N76L1P3R)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_J7N76L1P3R GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J7N76L1P3R)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_J7N76L1P3R)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJ7n76l1p3rID = new StepString(aEhrRusJ7n76l1p3rID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
