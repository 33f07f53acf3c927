/*
 * Maps the framework entity "EHR.EHR_RUS_NBV8GBTGNI" to a typed class with three attributes: a
 * Guid identifier, an int IdEHR and a string NameEHR. Each property looks up its field by name in
 * the inherited Fields collection and casts it. The static GetInstance overloads fetch or create
 * instances through an Apartment or BaseObject. KernelGetObject supplies the framework with new
 * objects of this type.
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
	public class EHR_RUS_NBV8GBTGNI : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNbv8gbtgniID = "EhrRusNbv8gbtgniID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_NBV8GBTGNI";
		public const string _Entity = "EHR.EHR_RUS_NBV8GBTGNI";
		#endregion

		#region Constructors
		public EHR_RUS_NBV8GBTGNI() : base(_Entity)
		{
		}

		protected EHR_RUS_NBV8GBTGNI(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// This constructor is reached from the three-argument KernelGetObject below. It hands the
		/// description, apartment and key to the base unchanged.
		/// </summary>
		protected EHR_RUS_NBV8GBTGNI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NBV8GBTGNI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NBV8GBTGNI(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NBV8GBTGNI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNbv8gbtgniID
		{
			get { return (GuidField)Fields[aEhrRusNbv8gbtgniID]; }
		}

		/// <summary>
		/// This is a second identifier, typed as int and separate from the Guid attribute above.
		/// Nothing in this class ties it to the primary key.
		/// </summary>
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
		public static EHR_RUS_NBV8GBTGNI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NBV8GBTGNI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NBV8GBTGNI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NBV8GBTGNI GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NBV8GBTGNI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NBV8GBTGNI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built from its attribute-name constant, so it carries the same text.
		/// Renaming an attribute means changing only the constant.
		/// </summary>
		public static readonly StepString siaEhrRusNbv8gbtgniID = new StepString(aEhrRusNbv8gbtgniID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
