/*
 * Wraps an entity record with a Guid key, a string NameEHR, an integer IdEHR and string CODE_FNS
 * and STATUS attributes. Each is kept in the inherited Fields collection under the matching
 * a-prefixed constant. The static GetInstance overloads obtain instances through a given apartment
 * or through BaseObject, and the KernelGetObject overrides make base-driven creation yield this
 * class. Each attribute also has a static StepString built from the same constant.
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
	public class EHR_RUS_J5PHS5F9RA : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Every property and StepString below reads these names, so each constant must match the
		/// key the Fields collection uses for that attribute.
		/// </summary>
		public const string aEhrRusJ5phs5f9raID = "EhrRusJ5phs5f9raID";
		public const string aNameEHR = "NameEHR";
		public const string aIdEHR = "IdEHR";
		public const string aCODE_FNS = "CODE_FNS";
		public const string aSTATUS = "STATUS";
		#endregion

		#region Object description
		public const string ObjectDescription = "Регион";
		public const string _Entity = "EHR.EHR_RUS_J5PHS5F9RA";
		#endregion

		#region Constructors
		public EHR_RUS_J5PHS5F9RA() : base(_Entity)
		{
		}

		protected EHR_RUS_J5PHS5F9RA(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_J5PHS5F9RA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_J5PHS5F9RA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_J5PHS5F9RA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_J5PHS5F9RA(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJ5phs5f9raID
		{
			get { return (GuidField)Fields[aEhrRusJ5phs5f9raID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// This is the only integer attribute; every other attribute apart from the key is a
		/// StringField. Changing a field type here without matching the stored field makes the cast
		/// fail at run time.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField CODE_FNS
		{
			get { return (StringField)Fields[aCODE_FNS]; }
		}

		/// <summary>
		/// Exposed as a plain StringField; nothing in this class limits its values.
		/// </summary>
		public StringField STATUS
		{
			get { return (StringField)Fields[aSTATUS]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true, so a bare GetInstance() call passes true.
		/// </summary>
		public static EHR_RUS_J5PHS5F9RA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J5PHS5F9RA)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_J5PHS5F9RA)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_J5PHS5F9RA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_J5PHS5F9RA)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_J5PHS5F9RA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJ5phs5f9raID = new StepString(aEhrRusJ5phs5f9raID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaCODE_FNS = new StepString(aCODE_FNS);
		public static readonly StepString siaSTATUS = new StepString(aSTATUS);
		#endregion
	}
}
