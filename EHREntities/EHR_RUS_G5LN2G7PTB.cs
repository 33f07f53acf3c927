/*
 * Gives typed access to one entity kind of the data layer, the one named by _Entity, whose only
 * mapped attribute is a Guid key. The key's value lives in the base class's Fields collection
 * under the attribute-name constant, and the property only casts what is stored there. The static
 * GetInstance overloads obtain objects either through a given Apartment or through BaseObject. The
 * KernelGetObject overrides let the base create further objects of this exact type.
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
	public class EHR_RUS_G5LN2G7PTB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusG5ln2g7ptbID = "EhrRusG5ln2g7ptbID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Reference to a lookup value 'Описание печени'";
		public const string _Entity = "EHR.EHR_RUS_G5LN2G7PTB";
		#endregion

		#region Constructors
		public EHR_RUS_G5LN2G7PTB() : base(_Entity)
		{
		}

		protected EHR_RUS_G5LN2G7PTB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_G5LN2G7PTB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor: the base restores all state, since this class declares no
		/// instance fields of its own.
		/// </summary>
		protected EHR_RUS_G5LN2G7PTB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_G5LN2G7PTB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_G5LN2G7PTB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusG5ln2g7ptbID
		{
			// The cast throws InvalidCastException if the field stored under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRusG5ln2g7ptbID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_G5LN2G7PTB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to BaseObject.GetInstance; either way the result is cast
			// to this class.
			return apartment == null ? (EHR_RUS_G5LN2G7PTB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_G5LN2G7PTB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_G5LN2G7PTB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_G5LN2G7PTB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_G5LN2G7PTB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusG5ln2g7ptbID = new StepString(aEhrRusG5ln2g7ptbID);
		#endregion
	}
}
