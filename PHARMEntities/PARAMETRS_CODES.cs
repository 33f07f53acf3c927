/*
 * Maps the PHARM.PARAMETRS_CODES entity onto the VCLib data object. Every property reads or writes
 * an entry of the inherited Fields collection, keyed by the name constants below. Scalar
 * attributes come back as typed field objects, and Parametrs comes back as the linked PARAMETRS
 * object. Instances come from GetInstance, either from an Apartment or globally.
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
	public class PARAMETRS_CODES : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is a Fields key. The a prefix marks a scalar attribute, and p marks a
		/// reference to another entity.
		/// </summary>
		public const string aParametrsCodesID = "ParametrsCodesID";
		public const string pParametrs = "Parametrs";
		public const string aCode = "Code";
		public const string aDictionaryCode = "DictionaryCode";
		#endregion

		#region Object description
		public const string ObjectDescription = "PARAMETRS_CODES";
		/// <summary>
		/// The public constructor passes _Entity to the base, and both GetInstance overloads use it
		/// too. sClassName is the same string.
		/// </summary>
		public const string _Entity = "PHARM.PARAMETRS_CODES";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public PARAMETRS_CODES() : base(_Entity)
		{
		}

		protected PARAMETRS_CODES(string DataName) : base(DataName)
		{
		}

		protected PARAMETRS_CODES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type. It only forwards to the base.
		/// </summary>
		protected PARAMETRS_CODES(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PARAMETRS_CODES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PARAMETRS_CODES(DataName);
		}
		#endregion

		#region Fields
		public GuidField ParametrsCodesID
		{
			get { return (GuidField)Fields[aParametrsCodesID]; }
		}

		public PARAMETRS Parametrs
		{
			// A null Value casts to null, so an unset link reads as null. A Value of another type
			// throws InvalidCastException.
			get { return (PARAMETRS)Fields[pParametrs].Value; }
			set { Fields[pParametrs].Value = value; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField DictionaryCode
		{
			get { return (StringField)Fields[aDictionaryCode]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument always binds here rather than to the primaryKey overload, because bool
		/// is an exact match.
		/// </summary>
		public static PARAMETRS_CODES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PARAMETRS_CODES)BaseObject.GetInstance(_Entity, isNew) : (PARAMETRS_CODES)apartment.GetInstance(_Entity, isNew);
		}

		public static PARAMETRS_CODES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PARAMETRS_CODES)BaseObject.GetInstance(_Entity, primaryKey) : (PARAMETRS_CODES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These are built from the same constants as the Fields keys, so changing a constant
		/// changes both.
		/// </summary>
		public static readonly StepString siaParametrsCodesID = new StepString(aParametrsCodesID);
		public static readonly StepString sipParametrs = new StepString(pParametrs);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaDictionaryCode = new StepString(aDictionaryCode);
		#endregion
	}
}
