/*
 * Defines the persisted entity registered as AKUZ.CDA_SECTION_SCORES_KAS_RENMEZO. It holds a GUID
 * key and one typed link to a CDA_KAS_RENMEZO object, both stored in the inherited Fields
 * collection under the attribute-name constants. Instances come from the static GetInstance
 * methods, which go through an Apartment when one is given and through BaseObject otherwise. The
 * KernelGetObject overrides build objects of this exact type.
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
	/// <summary>
	/// Serializable so an instance can pass through the SerializationInfo constructor below. That
	/// constructor hands everything to the base, and the class declares no instance fields of its
	/// own outside Fields.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SCORES_KAS_RENMEZO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionScoresKasRenmezoID = "CdaSectionScoresKasRenmezoID";
		public const string pCdaNorviNex = "CdaNorviNex";
		#endregion

		#region Object description
		/// <summary>
		/// This is a human-readable description, not a copy of the class name. The constructor and
		/// GetInstance pass the _Entity name below to the framework, not this text.
		/// </summary>
		public const string ObjectDescription = "Секция: Шкалы КАС";
		public const string _Entity = "AKUZ.CDA_SECTION_SCORES_KAS_RENMEZO";
		#endregion

		#region Constructors
		public CDA_SECTION_SCORES_KAS_RENMEZO() : base(_Entity)
		{
		}

		protected CDA_SECTION_SCORES_KAS_RENMEZO(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_SCORES_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_SCORES_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SCORES_KAS_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SCORES_KAS_RENMEZO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionScoresKasRenmezoID
		{
			get { return (GuidField)Fields[aCdaSectionScoresKasRenmezoID]; }
		}

		/// <summary>
		/// The link is read and written through Fields[...].Value. An unset link reads as null,
		/// because casting null to a class type succeeds, while a stored object of another class
		/// throws InvalidCastException.
		/// </summary>
		public CDA_KAS_RENMEZO CdaNorviNex
		{
			get { return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; }
			set { Fields[pCdaNorviNex].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_SCORES_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_SCORES_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_SCORES_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_SCORES_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_SCORES_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_SCORES_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionScoresKasRenmezoID = new StepString(aCdaSectionScoresKasRenmezoID);
		public static readonly StepString sipCdaNorviNex = new StepString(pCdaNorviNex);
		#endregion
	}
}
