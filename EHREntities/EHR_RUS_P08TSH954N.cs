/*
 * Gives typed access to entity type EHR.EHR_RUS_P08TSH954N: a Guid key and a CodeEHR string, each
 * read by constant name from the inherited Fields collection. Static GetInstance overloads return
 * instances from an Apartment or BaseObject, cast to this class. The KernelGetObject overrides let
 * the base class create this subtype.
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
	public class EHR_RUS_P08TSH954N : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusP08tsh954nID = "EhrRusP08tsh954nID";
		/// <summary>
		/// Used by the CodeEHR getter and by siaCodeEHR, so the string must match the attribute
		/// name that Fields is keyed by.
		/// </summary>
		public const string aCodeEHR = "CodeEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Текст для точки присоединения \"EhrRusP08TSH954N\"";
		public const string _Entity = "EHR.EHR_RUS_P08TSH954N";
		#endregion

		#region Constructors
		public EHR_RUS_P08TSH954N() : base(_Entity)
		{
		}

		protected EHR_RUS_P08TSH954N(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_P08TSH954N(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_P08TSH954N(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook that takes a description, an apartment and a key and forwards them
			// unchanged to the protected constructor.
			return new EHR_RUS_P08TSH954N(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_P08TSH954N(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusP08tsh954nID
		{
			get { return (GuidField)Fields[aEhrRusP08tsh954nID]; }
		}

		public StringField CodeEHR
		{
			// Returns the StringField object rather than its value, and the cast throws
			// InvalidCastException for any other field type.
			get { return (StringField)Fields[aCodeEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_P08TSH954N GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_P08TSH954N)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_P08TSH954N)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_P08TSH954N GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_P08TSH954N)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_P08TSH954N)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusP08tsh954nID = new StepString(aEhrRusP08tsh954nID);
		/// <summary>
		/// Static readonly, so it is created once during type initialization and shared by all
		/// uses.
		/// </summary>
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		#endregion
	}
}
