/*
 * Maps an EHR record type with a Guid key and a single string NameEHR onto the PriteTra field
 * model. The properties do not store values themselves. They index the inherited Fields collection
 * by the name constants and cast the result. GetInstance gives callers objects bound to _Entity,
 * either through a supplied Apartment or through BaseObject. The KernelGetObject overrides let the
 * base class produce new objects of this exact type.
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
	public class EHR_RUS_6SNJAKF644 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus6snjakf644ID = "EhrRus6snjakf644ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка \"Место оказания скорой медицинской помощи\"";
		public const string _Entity = "EHR.EHR_RUS_6SNJAKF644";
		#endregion

		#region Constructors
		public EHR_RUS_6SNJAKF644() : base(_Entity)
		{
		}

		protected EHR_RUS_6SNJAKF644(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Reached from KernelGetObject with a description, apartment and primary key value, and
		/// passes all three to the base unchanged.
		/// </summary>
		protected EHR_RUS_6SNJAKF644(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor required by the Serializable pattern. All restoring of state
		/// is left to the base.
		/// </summary>
		protected EHR_RUS_6SNJAKF644(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_6SNJAKF644(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_6SNJAKF644(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus6snjakf644ID
		{
			get { return (GuidField)Fields[aEhrRus6snjakf644ID]; }
		}

		/// <summary>
		/// Returns the field object, not its string, so callers read or write the value through
		/// StringField.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With the defaults, GetInstance() asks BaseObject for an object with isNew set to true
		/// and no apartment.
		/// </summary>
		public static EHR_RUS_6SNJAKF644 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6SNJAKF644)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_6SNJAKF644)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_6SNJAKF644 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6SNJAKF644)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_6SNJAKF644)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus6snjakf644ID = new StepString(aEhrRus6snjakf644ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
