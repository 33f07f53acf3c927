/*
 * Maps a record of AKUZ.CDA_EQUIPMENT: a Guid key, a reference to the
 * CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY it sits under, and a NameFromDirectory string. Objects
 * are obtained through GetInstance, either by new-flag or by primary key, from an Apartment or
 * from BaseObject, and the base class creates them through KernelGetObject.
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
	public class CDA_EQUIPMENT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaEquipmentID = "CdaEquipmentID";
		public const string pCdaSectionConclusionInstrumentalStudy = "CdaSectionConclusionInstrumentalStudy";
		public const string aNameFromDirectory = "NameFromDirectory";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_EQUIPMENT";
		public const string _Entity = "AKUZ.CDA_EQUIPMENT";
		#endregion

		#region Constructors
		public CDA_EQUIPMENT() : base(_Entity)
		{
		}

		protected CDA_EQUIPMENT(string DataName) : base(DataName)
		{
		}

		protected CDA_EQUIPMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// This is the constructor that deserialization calls for this [Serializable] type, and it
		/// hands all the stored data to the base.
		/// </summary>
		protected CDA_EQUIPMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_EQUIPMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes on this object's own DataName rather than _Entity, so the new object gets the
			// same entity name as this one even when that name is not _Entity.
			return new CDA_EQUIPMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaEquipmentID
		{
			get { return (GuidField)Fields[aCdaEquipmentID]; }
		}

		public CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY CdaSectionConclusionInstrumentalStudy
		{
			// The setter stores any CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY or null without
			// checks; the getter casts on read, so a value of another type throws.
			get { return (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)Fields[pCdaSectionConclusionInstrumentalStudy].Value; }
			set { Fields[pCdaSectionConclusionInstrumentalStudy].Value = value; }
		}

		public StringField NameFromDirectory
		{
			get { return (StringField)Fields[aNameFromDirectory]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_EQUIPMENT)BaseObject.GetInstance(_Entity, isNew) : (CDA_EQUIPMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up the key in the apartment when one is given and falls back to BaseObject
			// when it is null; a result that is not of this class makes the cast throw
			// InvalidCastException.
			return apartment == null ? (CDA_EQUIPMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_EQUIPMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaEquipmentID = new StepString(aCdaEquipmentID);
		public static readonly StepString sipCdaSectionConclusionInstrumentalStudy = new StepString(pCdaSectionConclusionInstrumentalStudy);
		public static readonly StepString siaNameFromDirectory = new StepString(aNameFromDirectory);
		#endregion
	}
}
