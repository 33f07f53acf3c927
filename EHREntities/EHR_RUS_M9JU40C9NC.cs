/*
 * Record type with a Guid key and two string attributes, CodeEHR and NameEHR, each read by name
 * from the inherited Fields collection. Every attribute appears as a name constant, a typed
 * property and a StepString built from that constant, and the three must stay in step. Instances
 * come from the GetInstance overloads through an Apartment or BaseObject, and the KernelGetObject
 * overrides let the base type create objects of this class.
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
	public class EHR_RUS_M9JU40C9NC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusM9ju40c9ncID = "EhrRusM9ju40c9ncID";
		public const string aCodeEHR = "CodeEHR";
		// Added: the name the tumour form copies into its topography text.
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство \"Латерализация\"";
		public const string _Entity = "EHR.EHR_RUS_M9JU40C9NC";
		#endregion

		#region Constructors
		public EHR_RUS_M9JU40C9NC() : base(_Entity)
		{
		}

		protected EHR_RUS_M9JU40C9NC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_M9JU40C9NC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_M9JU40C9NC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_M9JU40C9NC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this instance's DataName rather than _Entity.
			return new EHR_RUS_M9JU40C9NC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusM9ju40c9ncID
		{
			get { return (GuidField)Fields[aEhrRusM9ju40c9ncID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			// The getter indexes Fields by aNameEHR on every call, so it throws
			// InvalidCastException if the stored field is not a StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_M9JU40C9NC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_M9JU40C9NC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_M9JU40C9NC)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_M9JU40C9NC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_M9JU40C9NC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_M9JU40C9NC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusM9ju40c9ncID = new StepString(aEhrRusM9ju40c9ncID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
