/*
 * Defines an entity class whose data lives in the inherited Fields collection: a Guid field, an
 * integer field and a string field, each found by its name constant. Objects come from the static
 * GetInstance methods, which pass the entity name to either the shared BaseObject factory or a
 * supplied Apartment. The KernelGetObject overrides let the base class create instances of this
 * same type.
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
	public class EHR_RUS_U1FH80PJ5V : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Keys into Fields. The properties and the StepString declarations below both read these
		/// constants, so changing a value changes both lookups.
		/// </summary>
		public const string aEhrRusU1fh80pj5vID = "EhrRusU1fh80pj5vID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Категория инвалида. (Имя свойства: Категория инвалида (федер.))";
		public const string _Entity = "EHR.EHR_RUS_U1FH80PJ5V";
		#endregion

		#region Constructors
		public EHR_RUS_U1FH80PJ5V() : base(_Entity)
		{
		}

		protected EHR_RUS_U1FH80PJ5V(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_U1FH80PJ5V(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_U1FH80PJ5V(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds a new object of this exact class, so an object the base creates keeps the typed
		/// properties below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_U1FH80PJ5V(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_U1FH80PJ5V(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusU1fh80pj5vID
		{
			// Returns the field object rather than its value; callers read or write the value
			// through the GuidField.
			get { return (GuidField)Fields[aEhrRusU1fh80pj5vID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_U1FH80PJ5V GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject factory; otherwise the
			// apartment creates the object. The cast throws InvalidCastException if another type
			// comes back, and a null result stays null.
			return apartment == null ? (EHR_RUS_U1FH80PJ5V)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_U1FH80PJ5V)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_U1FH80PJ5V GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_U1FH80PJ5V)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_U1FH80PJ5V)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusU1fh80pj5vID = new StepString(aEhrRusU1fh80pj5vID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
