/*
 * Maps one EHRDataObject entity, registered under the _Entity name, onto typed accessors over its
 * inherited Fields collection: a GUID identifier and a NameEHR string. Callers get instances
 * through the static GetInstance overloads. These use an Apartment when one is given and
 * BaseObject otherwise. The KernelGetObject overrides let that base machinery build this concrete
 * class.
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
	public class EHR_RUS_EUTUB4I4HG : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each attribute-name constant is the key that indexes Fields and also seeds the matching
		/// StepString at the end of the class, so changing one string changes both lookups.
		/// </summary>
		public const string aEhrRusEutub4i4hgID = "EhrRusEutub4i4hgID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Назначены дополнительные исследования";
		/// <summary>
		/// Passed to the public constructor and to both GetInstance overloads, so created and
		/// fetched objects refer to the same entity definition.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_EUTUB4I4HG";
		#endregion

		#region Constructors
		public EHR_RUS_EUTUB4I4HG() : base(_Entity)
		{
		}

		protected EHR_RUS_EUTUB4I4HG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_EUTUB4I4HG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_EUTUB4I4HG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Base factory hook: returning this subclass instead of a plain BaseObject lets
		/// GetInstance cast the result to EHR_RUS_EUTUB4I4HG.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_EUTUB4I4HG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_EUTUB4I4HG(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusEutub4i4hgID
		{
			get { return (GuidField)Fields[aEhrRusEutub4i4hgID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_EUTUB4I4HG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments, or with a bool, binds here. A primary key of a
			// non-bool type, such as an int or a Guid, binds to the overload below.
			return apartment == null ? (EHR_RUS_EUTUB4I4HG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_EUTUB4I4HG)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_EUTUB4I4HG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EUTUB4I4HG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_EUTUB4I4HG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusEutub4i4hgID = new StepString(aEhrRusEutub4i4hgID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
