/*
 * Entity class over EHRDataObject whose only attribute is a Guid key, read from the base Fields
 * collection by its name constant. GetInstance creates or finds objects through the given
 * Apartment, or through BaseObject when it is null, and the KernelGetObject overrides let the base
 * build this class.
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
	public class EHR_RUS_41KIQD8VAI : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus41kiqd8vaiID = "EhrRus41kiqd8vaiID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Состояние карты диспансеризации/медицинского осмотра ребенка";
		/// <summary>
		/// Used by the public constructor and both GetInstance overloads to name this entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_41KIQD8VAI";
		#endregion

		#region Constructors
		public EHR_RUS_41KIQD8VAI() : base(_Entity)
		{
		}

		protected EHR_RUS_41KIQD8VAI(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Called by KernelGetObject so the base can build an object for a description, apartment
		/// and key.
		/// </summary>
		protected EHR_RUS_41KIQD8VAI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_41KIQD8VAI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_41KIQD8VAI(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_41KIQD8VAI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus41kiqd8vaiID
		{
			// The cast throws InvalidCastException if the field under this key is not a GuidField.
			get { return (GuidField)Fields[aEhrRus41kiqd8vaiID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_41KIQD8VAI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The cast to this class throws if the returned object is of another type.
			return apartment == null ? (EHR_RUS_41KIQD8VAI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_41KIQD8VAI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_41KIQD8VAI GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the overload above; only an object-typed key reaches this
			// one.
			return apartment == null ? (EHR_RUS_41KIQD8VAI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_41KIQD8VAI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once at type initialization from the same key the accessor uses.
		/// </summary>
		public static readonly StepString siaEhrRus41kiqd8vaiID = new StepString(aEhrRus41kiqd8vaiID);
		#endregion
	}
}
