/*
 * Holds a parameter entity with a Guid key, a Name and a MeasureUnits text, each read as a typed
 * wrapper from the base class's Fields collection. It has the same attribute names as PARAMETRS
 * but a different _Entity value, so GetInstance calls for the two types never pass the same entity
 * name. Objects are created or fetched through the static GetInstance overloads, and the
 * KernelGetObject overrides return new objects of this type.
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

namespace PHARM.Entities
{
	[Serializable]
	public class MEDICAL_FACTORS_PARAMETRS : VCLibDataObject
	{
		#region Attributes names
		public const string aMedicalFactorsParametrsID = "MedicalFactorsParametrsID";
		public const string aName = "Name";
		public const string aMeasureUnits = "MeasureUnits";
		#endregion

		#region Object description
		public const string ObjectDescription = "Параметр медицинских факторов";
		public const string _Entity = "PHARM.MEDICAL_FACTORS_PARAMETRS";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public MEDICAL_FACTORS_PARAMETRS() : base(_Entity)
		{
		}

		protected MEDICAL_FACTORS_PARAMETRS(string DataName) : base(DataName)
		{
		}

		protected MEDICAL_FACTORS_PARAMETRS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor: it adds nothing of its own and leaves all restoring of
		/// state to the base constructor of the same shape.
		/// </summary>
		protected MEDICAL_FACTORS_PARAMETRS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_FACTORS_PARAMETRS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_FACTORS_PARAMETRS(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicalFactorsParametrsID
		{
			get { return (GuidField)Fields[aMedicalFactorsParametrsID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField MeasureUnits
		{
			get { return (StringField)Fields[aMeasureUnits]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MEDICAL_FACTORS_PARAMETRS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_FACTORS_PARAMETRS)BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_FACTORS_PARAMETRS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Only a bool-typed argument selects the isNew overload; any other argument, including a
		/// bool stored in an object variable, binds here as a primary key.
		/// </summary>
		public static MEDICAL_FACTORS_PARAMETRS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_FACTORS_PARAMETRS)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_FACTORS_PARAMETRS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicalFactorsParametrsID = new StepString(aMedicalFactorsParametrsID);
		public static readonly StepString siaName = new StepString(aName);
		/// <summary>
		/// Each is created once, during static initialization, from the constant of the same
		/// attribute.
		/// </summary>
		public static readonly StepString siaMeasureUnits = new StepString(aMeasureUnits);
		#endregion
	}
}
