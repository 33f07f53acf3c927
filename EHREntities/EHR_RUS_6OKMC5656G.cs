/*
 * Maps an EHR record type with a Guid key and two integer attributes, exam and method, onto the
 * PriteTra field model. The properties fetch their typed fields from the inherited Fields
 * collection by the name constants, and the StepString statics are built from those same
 * constants, so renaming one constant moves both the property lookup and the step identifier.
 * Instances come from GetInstance, which routes through an Apartment when one is given and through
 * BaseObject otherwise. The base class creates further copies of this type through
 * KernelGetObject.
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
	public class EHR_RUS_6OKMC5656G : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus6okmc5656gID = "EhrRus6okmc5656gID";
		public const string aexam = "exam";
		public const string amethod = "method";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связь типа исследования и метода исследования (COVID-19) из EHR";
		public const string _Entity = "EHR.EHR_RUS_6OKMC5656G";
		#endregion

		#region Constructors
		public EHR_RUS_6OKMC5656G() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject, so an instance made through that override can
		/// carry a DataName other than _Entity.
		/// </summary>
		protected EHR_RUS_6OKMC5656G(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_6OKMC5656G(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_6OKMC5656G(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_6OKMC5656G(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_6OKMC5656G(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus6okmc5656gID
		{
			get { return (GuidField)Fields[aEhrRus6okmc5656gID]; }
		}

		/// <summary>
		/// exam and method are plain IntFields here. Nothing in this class checks that their values
		/// match any other record.
		/// </summary>
		public IntField exam
		{
			get { return (IntField)Fields[aexam]; }
		}

		public IntField method
		{
			get { return (IntField)Fields[amethod]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_6OKMC5656G GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6OKMC5656G)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_6OKMC5656G)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The object overload takes any key boxed as object, for example a Guid for
		/// EhrRus6okmc5656gID. If the returned object is not this type, the cast throws
		/// InvalidCastException.
		/// </summary>
		public static EHR_RUS_6OKMC5656G GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6OKMC5656G)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_6OKMC5656G)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static readonly, so each StepString is created once for the type and shared by every
		/// caller.
		/// </summary>
		public static readonly StepString siaEhrRus6okmc5656gID = new StepString(aEhrRus6okmc5656gID);
		public static readonly StepString siaexam = new StepString(aexam);
		public static readonly StepString siamethod = new StepString(amethod);
		#endregion
	}
}
