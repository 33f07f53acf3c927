/*
 * Typed wrapper over the entity "EHR.EHR_RUS_UPRCUB8FTE", with a Guid identifier and a string
 * name. The constructors chain to EHRDataObject with the entity name, a data name, a description
 * triple or serialization data. The KernelGetObject overrides reuse two of these constructors to
 * build new objects of this class. The static GetInstance methods choose between the global
 * BaseObject factory and a supplied Apartment and cast the result.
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
	public class EHR_RUS_UPRCUB8FTE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusUprcub8fteID = "EhrRusUprcub8fteID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable Russian caption. Unlike _Entity, nothing in this class passes it to a
		/// constructor or factory.
		/// </summary>
		public const string ObjectDescription = "Пренатально диагностированные пороки развития у плода";
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads; changing it
		/// redirects every lookup this class makes.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_UPRCUB8FTE";
		#endregion

		#region Constructors
		public EHR_RUS_UPRCUB8FTE() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject, which passes the current object's DataName so
		/// the copy is bound to the same data name.
		/// </summary>
		protected EHR_RUS_UPRCUB8FTE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_UPRCUB8FTE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_UPRCUB8FTE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_UPRCUB8FTE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UPRCUB8FTE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUprcub8fteID
		{
			get { return (GuidField)Fields[aEhrRusUprcub8fteID]; }
		}

		public StringField NameEHR
		{
			// Indexes Fields by the name constant and casts; a field of another type throws
			// InvalidCastException here.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UPRCUB8FTE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the instance comes from BaseObject.GetInstance, otherwise from
			// apartment.GetInstance, both keyed by _Entity and isNew.
			return apartment == null ? (EHR_RUS_UPRCUB8FTE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UPRCUB8FTE)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_UPRCUB8FTE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UPRCUB8FTE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UPRCUB8FTE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusUprcub8fteID = new StepString(aEhrRusUprcub8fteID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
