/*
 * Entity class for EHR.EHR_RUS_MUU2ISKBJI with two GUID attributes, its own key and EhrRusID, both
 * read from the inherited Fields collection by name. Objects are obtained through the static
 * GetInstance overloads, which use a supplied Apartment or fall back to BaseObject. The
 * constructors and KernelGetObject overrides only forward their arguments or build new objects of
 * this class.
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
	public class EHR_RUS_MUU2ISKBJI : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMuu2iskbjiID = "EhrRusMuu2iskbjiID";
		/// <summary>
		/// A second GUID attribute, read through its own GuidField property and StepString exactly
		/// as the key is.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		#endregion

		#region Object description
		public const string ObjectDescription = "[не документировано]";
		public const string _Entity = "EHR.EHR_RUS_MUU2ISKBJI";
		#endregion

		#region Constructors
		public EHR_RUS_MUU2ISKBJI() : base(_Entity)
		{
		}

		protected EHR_RUS_MUU2ISKBJI(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MUU2ISKBJI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MUU2ISKBJI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MUU2ISKBJI(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a new object with this instance's DataName, so a name set through the protected
		/// constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MUU2ISKBJI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMuu2iskbjiID
		{
			get { return (GuidField)Fields[aEhrRusMuu2iskbjiID]; }
		}

		/// <summary>
		/// Indexes Fields by "EhrRusID" and casts to GuidField. A field of another type under that
		/// name makes the cast throw.
		/// </summary>
		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true and is passed through unchanged to whichever factory the
		/// apartment argument selects.
		/// </summary>
		public static EHR_RUS_MUU2ISKBJI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MUU2ISKBJI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MUU2ISKBJI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MUU2ISKBJI GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MUU2ISKBJI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MUU2ISKBJI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per attribute, built once from the same name constants the getters use.
		/// </summary>
		public static readonly StepString siaEhrRusMuu2iskbjiID = new StepString(aEhrRusMuu2iskbjiID);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		#endregion
	}
}
