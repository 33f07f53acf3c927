/*
 * Wraps one record of AKUZ.CDA_VRT_PUNCTION_COMPL: an identifier, the two strings MkbCode and
 * MkbDesc, and a reference to CDA_SECTION_VRT_RESULT. Each is kept in the base Fields collection
 * under a name constant. GetInstance creates or loads records through the supplied Apartment or,
 * with none, through BaseObject, and the KernelGetObject overrides build new objects of this
 * class. The StepString fields wrap the same constants.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VRT_PUNCTION_COMPL : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtPunctionComplID = "CdaVrtPunctionComplID";
		public const string pCdaSectionVrtResult = "CdaSectionVrtResult";
		/// <summary>
		/// MkbCode and MkbDesc are independent string slots, and nothing in this class keeps them
		/// consistent with each other.
		/// </summary>
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_VRT_PUNCTION_COMPL";
		public const string _Entity = "AKUZ.CDA_VRT_PUNCTION_COMPL";
		#endregion

		#region Constructors
		public CDA_VRT_PUNCTION_COMPL() : base(_Entity)
		{
		}

		protected CDA_VRT_PUNCTION_COMPL(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_PUNCTION_COMPL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_PUNCTION_COMPL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds the object for a given description, apartment and key, passing all three to the
		/// base as received.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_PUNCTION_COMPL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_PUNCTION_COMPL(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaVrtPunctionComplID
		{
			get { return (GuidField)Fields[aCdaVrtPunctionComplID]; }
		}

		public CDA_SECTION_VRT_RESULT CdaSectionVrtResult
		{
			// The getter casts Value, so a null slot yields null and a value of another type
			// throws InvalidCastException.
			get { return (CDA_SECTION_VRT_RESULT)Fields[pCdaSectionVrtResult].Value; }
			set { Fields[pCdaSectionVrtResult].Value = value; }
		}

		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		public StringField MkbDesc
		{
			get { return (StringField)Fields[aMkbDesc]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_VRT_PUNCTION_COMPL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_PUNCTION_COMPL)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_PUNCTION_COMPL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Load-by-key overload: the key is passed as given, through the supplied apartment when
		/// there is one and through BaseObject otherwise.
		/// </summary>
		public static CDA_VRT_PUNCTION_COMPL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_PUNCTION_COMPL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_PUNCTION_COMPL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtPunctionComplID = new StepString(aCdaVrtPunctionComplID);
		public static readonly StepString sipCdaSectionVrtResult = new StepString(pCdaSectionVrtResult);
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
		#endregion
	}
}
