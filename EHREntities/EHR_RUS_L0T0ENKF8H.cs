/*
 * Wraps entity EHR.EHR_RUS_L0T0ENKF8H with a GUID identifier, an integer IdEHR and a string
 * NameEHR, plus a string CODE_106_u attribute declared in a separate region. Every attribute
 * follows one pattern: a name constant, a property that casts the Fields entry, and a StepString
 * static. GetInstance overloads return instances from BaseObject or an Apartment, and the
 * KernelGetObject overrides return objects of this class.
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
	public class EHR_RUS_L0T0ENKF8H : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusL0t0enkf8hID = "EhrRusL0t0enkf8hID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable description text; it is not passed to the base, which receives only
		/// _Entity or a given data name.
		/// </summary>
		public const string ObjectDescription = "Поле \"Архитектурный прототип нарратива. Умершая родилась, но не доставлена в лечебное учреждение и умерла вне стационара (умершая была доставлена скорой бригадой)\"";
		public const string _Entity = "EHR.EHR_RUS_L0T0ENKF8H";
		#endregion

		#region Constructors
		public EHR_RUS_L0T0ENKF8H() : base(_Entity)
		{
		}

		protected EHR_RUS_L0T0ENKF8H(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_L0T0ENKF8H(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_L0T0ENKF8H(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_L0T0ENKF8H(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_L0T0ENKF8H(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusL0t0enkf8hID
		{
			get { return (GuidField)Fields[aEhrRusL0t0enkf8hID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_L0T0ENKF8H GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Chooses the source by apartment only; isNew is passed unchanged to whichever source
			// is used.
			return apartment == null ? (EHR_RUS_L0T0ENKF8H)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_L0T0ENKF8H)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_L0T0ENKF8H GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_L0T0ENKF8H)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_L0T0ENKF8H)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusL0t0enkf8hID = new StepString(aEhrRusL0t0enkf8hID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Kept beside its property and StepString, so adding a similar attribute means adding all
		/// three in this region.
		/// </summary>
		public const string aCODE_106_u = "CODE_106_u";
		/// <summary>
		/// The fully qualified type is the same StringField the using directives import; the
		/// global:: prefix only rules out name clashes.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField CODE_106_u
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCODE_106_u]; }
		}
		/// <summary>
		/// Static readonly, so it is created once, when the class is first initialized, from
		/// aCODE_106_u.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaCODE_106_u = new global::PriteTra.Expression.StepString(aCODE_106_u);
		#endregion
	}
}
