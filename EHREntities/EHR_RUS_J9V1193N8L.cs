/*
 * Wraps an entity record with a Guid key, a string NameEHR and a linked EHR_RUS_REF_BOOKS object,
 * held in the inherited Fields collection and addressed by the attribute-name constants. Static
 * GetInstance overloads return instances through a supplied apartment or through BaseObject. The
 * KernelGetObject overrides make objects created by the base come back as this type. StepString
 * statics mirror each name for PriteTra.Expression use.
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
	public class EHR_RUS_J9V1193N8L : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJ9v1193n8lID = "EhrRusJ9v1193n8lID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Names the link field; both the property and sipEhrRusRefBooks depend on it matching the
		/// name in Fields.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "(SelectField) Характеристика хрипов в легких по результатам обследования: CARDIO_OKS_LUNGS_WHEEZ_CHARAC.EhrRusJ9V1193N8L —&gt; EHR_RUS_J9V1193N8L";
		public const string _Entity = "EHR.EHR_RUS_J9V1193N8L";
		#endregion

		#region Constructors
		public EHR_RUS_J9V1193N8L() : base(_Entity)
		{
		}

		protected EHR_RUS_J9V1193N8L(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_J9V1193N8L(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_J9V1193N8L(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_J9V1193N8L(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_J9V1193N8L(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJ9v1193n8lID
		{
			get { return (GuidField)Fields[aEhrRusJ9v1193n8lID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Unlike NameEHR, this returns the field's Value cast to the linked type; a null Value
			// gives null.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Overwrites the link by assigning the object to the field's Value.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_J9V1193N8L GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J9V1193N8L)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_J9V1193N8L)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_J9V1193N8L GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Casts the lookup result, so it throws InvalidCastException if the returned object is
			// of another type.
			return apartment == null ? (EHR_RUS_J9V1193N8L)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_J9V1193N8L)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJ9v1193n8lID = new StepString(aEhrRusJ9v1193n8lID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
