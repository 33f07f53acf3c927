/*
 * Entity whose rows are linked to a SCHET_KSG_KPG. Each row holds a Guid key, an integer IDSL and
 * a decimal Z_SL, all stored in the base Fields collection and reached through typed properties
 * that look up entries by the name constants. The link is read and written through the entry's
 * Value, as in SCHET_SLUCH. Instances come from the GetInstance overloads, globally or within an
 * Apartment, and the KernelGetObject overrides create more of this exact class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_SL_KOEF : AKUZDataObject
	{
		#region Attributes names
		public const string aSchetSlKoefID = "SchetSlKoefID";
		/// <summary>
		/// Its value is the same string SCHET_SLUCH uses for lSchetKsgKpg, but here it names this
		/// row's own link to a SCHET_KSG_KPG.
		/// </summary>
		public const string pSchetKsgKpg = "SchetKsgKpg";
		public const string aIDSL = "IDSL";
		public const string aZ_SL = "Z_SL";
		#endregion

		#region Object description
		public const string ObjectDescription = "Коэффициенты сложности лечения пациента";
		public const string _Entity = "AKUZ.SCHET_SL_KOEF";
		#endregion

		#region Constructors
		public SCHET_SL_KOEF() : base(_Entity)
		{
		}

		protected SCHET_SL_KOEF(string DataName) : base(DataName)
		{
		}

		protected SCHET_SL_KOEF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_SL_KOEF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_SL_KOEF(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_SL_KOEF(DataName);
		}
		#endregion

		#region Fields
		public GuidField SchetSlKoefID
		{
			get { return (GuidField)Fields[aSchetSlKoefID]; }
		}

		/// <summary>
		/// The getter casts Value, so a null Value comes back as null; the setter assigns the
		/// linked object directly.
		/// </summary>
		public SCHET_KSG_KPG SchetKsgKpg
		{
			get { return (SCHET_KSG_KPG)Fields[pSchetKsgKpg].Value; }
			set { Fields[pSchetKsgKpg].Value = value; }
		}

		public IntField IDSL
		{
			get { return (IntField)Fields[aIDSL]; }
		}

		public DecimalField Z_SL
		{
			get { return (DecimalField)Fields[aZ_SL]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// As with SCHET_SLUCH, a null apartment routes to the global BaseObject.GetInstance and
		/// any other apartment uses its own GetInstance.
		/// </summary>
		public static SCHET_SL_KOEF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SL_KOEF)BaseObject.GetInstance(_Entity, isNew) : (SCHET_SL_KOEF)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHET_SL_KOEF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHET_SL_KOEF)BaseObject.GetInstance(_Entity, primaryKey) : (SCHET_SL_KOEF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSchetSlKoefID = new StepString(aSchetSlKoefID);
		public static readonly StepString sipSchetKsgKpg = new StepString(pSchetKsgKpg);
		public static readonly StepString siaIDSL = new StepString(aIDSL);
		public static readonly StepString siaZ_SL = new StepString(aZ_SL);
		#endregion
	}
}
