/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4QQ6MU8ANO" whose only declared field is
 * its Guid key. The static GetInstance overloads hand _Entity to the BaseObject factory, or to a
 * given Apartment, and cast the result to this class. The KernelGetObject overrides return objects
 * of this type to base-class callers.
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
	public class EHR_RUS_4QQ6MU8ANO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4qq6mu8anoID = "EhrRus4qq6mu8anoID";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription repeats the bare type name. _Entity, with the "EHR." prefix, is what
		/// creation and lookup use.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_4QQ6MU8ANO";
		public const string _Entity = "EHR.EHR_RUS_4QQ6MU8ANO";
		#endregion

		#region Constructors
		public EHR_RUS_4QQ6MU8ANO() : base(_Entity)
		{
		}

		protected EHR_RUS_4QQ6MU8ANO(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4QQ6MU8ANO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4QQ6MU8ANO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creating this class here, rather than leaving creation to the base, makes base-class
		/// creation return this subtype.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4QQ6MU8ANO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4QQ6MU8ANO(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws InvalidCastException if the key attribute name maps to a field that is
		/// not a GuidField.
		/// </summary>
		public GuidField EhrRus4qq6mu8anoID
		{
			get { return (GuidField)Fields[aEhrRus4qq6mu8anoID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true and the apartment to null, so a bare call asks the static
		/// BaseObject factory for a new object. A result of another type makes the cast throw.
		/// </summary>
		public static EHR_RUS_4QQ6MU8ANO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4QQ6MU8ANO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4QQ6MU8ANO)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_4QQ6MU8ANO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4QQ6MU8ANO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4QQ6MU8ANO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus4qq6mu8anoID = new StepString(aEhrRus4qq6mu8anoID);
		#endregion
	}
}
