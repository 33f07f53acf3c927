/*
 * Declares an entity type with a single Guid identifier, read from the inherited Fields collection
 * by its attribute-name constant. Static GetInstance overloads resolve objects by the _Entity
 * name, either through BaseObject or through a supplied Apartment, and cast them to this type. A
 * static StepString mirrors the identifier name.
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
	public class EHR_RUS_JSKTCTR6KE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJsktctr6keID = "EhrRusJsktctr6keID";
		#endregion

		#region Object description
		/// <summary>
		/// Russian caption, kept apart from the _Entity key used for lookups.
		/// </summary>
		public const string ObjectDescription = "Тип медицинской документации";
		public const string _Entity = "EHR.EHR_RUS_JSKTCTR6KE";
		#endregion

		#region Constructors
		public EHR_RUS_JSKTCTR6KE() : base(_Entity)
		{
		}

		/// <summary>
		/// Constructor used by the parameterless KernelGetObject, so a copy keeps the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_JSKTCTR6KE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JSKTCTR6KE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_JSKTCTR6KE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JSKTCTR6KE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JSKTCTR6KE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJsktctr6keID
		{
			// The getter returns the field object, not its value, and does not cache it.
			get { return (GuidField)Fields[aEhrRusJsktctr6keID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JSKTCTR6KE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JSKTCTR6KE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JSKTCTR6KE)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JSKTCTR6KE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an existing object by primaryKey. A bool here would bind to the other
			// overload instead.
			return apartment == null ? (EHR_RUS_JSKTCTR6KE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JSKTCTR6KE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJsktctr6keID = new StepString(aEhrRusJsktctr6keID);
		#endregion
	}
}
