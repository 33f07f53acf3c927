/*
 * Describes the "EHR.EHR_RUS_S0JLHGTLBJ" record: a Guid key, an integer, and four text attributes
 * for full name, code, name and printed name, plus a MEASUREMENT attribute that client forms read.
 * Each property pulls its typed field from the inherited Fields collection by the matching
 * constant, and each attribute has a StepString made from that same constant. Instances are
 * obtained through GetInstance and built by the base through the KernelGetObject overrides.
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
	public class EHR_RUS_S0JLHGTLBJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusS0jlhgtlbjID = "EhrRusS0jlhgtlbjID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// These strings are the Fields keys as written, mixing upper-case names such as FULLNAME
		/// with the EHR-suffixed ones, so changing the case or spelling of one changes which field
		/// its property asks for.
		/// </summary>
		public const string aFULLNAME = "FULLNAME";
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		public const string aPRINTNAME = "PRINTNAME";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дозировать";
		public const string _Entity = "EHR.EHR_RUS_S0JLHGTLBJ";
		#endregion

		#region Constructors
		public EHR_RUS_S0JLHGTLBJ() : base(_Entity)
		{
		}

		protected EHR_RUS_S0JLHGTLBJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_S0JLHGTLBJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_S0JLHGTLBJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_S0JLHGTLBJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_S0JLHGTLBJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusS0jlhgtlbjID
		{
			get { return (GuidField)Fields[aEhrRusS0jlhgtlbjID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField FULLNAME
		{
			get { return (StringField)Fields[aFULLNAME]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>The name printed on forms (temperature list parameters).</summary>
		public StringField PRINTNAME
		{
			get { return (StringField)Fields[aPRINTNAME]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_S0JLHGTLBJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Returns the object from BaseObject or the Apartment cast to this class, so a caller
			// gets typed properties such as PRINTNAME without a cast of its own.
			return apartment == null ? (EHR_RUS_S0JLHGTLBJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_S0JLHGTLBJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_S0JLHGTLBJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S0JLHGTLBJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_S0JLHGTLBJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusS0jlhgtlbjID = new StepString(aEhrRusS0jlhgtlbjID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaFULLNAME = new StepString(aFULLNAME);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaPRINTNAME = new StepString(aPRINTNAME);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with the text "Время".</summary>
		public const string aMEASUREMENT = "MEASUREMENT";
		/// <summary>
		/// The global:: prefix makes the type names resolve from the root namespace, so a type or
		/// namespace named PriteTra or StringField declared inside EHR.Entities cannot capture
		/// them.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField MEASUREMENT
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMEASUREMENT]; }
		}
		/// <summary>
		/// Made from aMEASUREMENT, just as the StepStrings above are made from their constants, so
		/// it names the same attribute the MEASUREMENT property reads.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaMEASUREMENT = new global::PriteTra.Expression.StepString(aMEASUREMENT);
		#endregion
	}
}
