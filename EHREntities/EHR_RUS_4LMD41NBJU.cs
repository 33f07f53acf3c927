/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4LMD41NBJU" with a Guid key field and a
 * string NameEHR field. The static GetInstance overloads hand _Entity to the BaseObject factory,
 * or to an Apartment when one is passed. The KernelGetObject overrides make base-class creation
 * return this type. Field properties read the inherited Fields collection by the attribute-name
 * constants.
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
	public class EHR_RUS_4LMD41NBJU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4lmd41nbjuID = "EhrRus4lmd41nbjuID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// The description text is informational only. Construction and lookup go through _Entity.
		/// </summary>
		public const string ObjectDescription = "1.2.643.5.1.13.13.99.2.67 Статус вакцинации";
		public const string _Entity = "EHR.EHR_RUS_4LMD41NBJU";
		#endregion

		#region Constructors
		public EHR_RUS_4LMD41NBJU() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() with the current DataName, so copies keep the name of their
		/// source rather than being reset to _Entity.
		/// </summary>
		protected EHR_RUS_4LMD41NBJU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4LMD41NBJU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4LMD41NBJU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4LMD41NBJU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4LMD41NBJU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4lmd41nbjuID
		{
			get { return (GuidField)Fields[aEhrRus4lmd41nbjuID]; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if the entry named NameEHR is not a StringField.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_4LMD41NBJU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4LMD41NBJU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4LMD41NBJU)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Either the BaseObject factory or the given apartment loads by key. A bool passed here
		/// binds to the isNew overload unless it is cast to object first.
		/// </summary>
		public static EHR_RUS_4LMD41NBJU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4LMD41NBJU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4LMD41NBJU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus4lmd41nbjuID = new StepString(aEhrRus4lmd41nbjuID);
		/// <summary>
		/// This is built once per type from the same string as aNameEHR.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
