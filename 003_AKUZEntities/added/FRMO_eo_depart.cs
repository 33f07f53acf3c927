/*
 * Defines the FRMO department data object "AKUZ.FRMO_eo_depart". It holds a Guid key, two strings,
 * a change date, an ObjectStatus choice, a reference up to a FRMO_mo and the ChildList
 * FrmoEducationTypes; FRMO_educationType objects refer back to it through FrmoEoDepart. All
 * properties read fields from the inherited Fields by the name constants, and the reference
 * property goes through the field's Value. GetInstance takes objects from BaseObject or from a
 * given Apartment.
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
	public class FRMO_eo_depart : AKUZDataObject
	{
		#region Attributes names
		public const string aFrmoEoDepartID = "FrmoEoDepartID";
		public const string aeoDepartOid = "eoDepartOid";
		public const string aeoDepartName = "eoDepartName";
		/// <summary>
		/// This choice attribute uses the ch prefix, and its property returns the ChoiceField
		/// itself, whose codes this class does not name.
		/// </summary>
		public const string chObjectStatus = "ObjectStatus";
		public const string amodifyDate = "modifyDate";
		public const string pFrmoMo = "FrmoMo";
		public const string cFrmoEducationTypes = "FrmoEducationTypes";
		#endregion

		#region Object description
		public const string ObjectDescription = "ФРМО: отделение образовательной организации";
		public const string _Entity = "AKUZ.FRMO_eo_depart";
		#endregion

		#region Constructors
		public FRMO_eo_depart() : base(_Entity)
		{
		}

		protected FRMO_eo_depart(string DataName) : base(DataName)
		{
		}

		protected FRMO_eo_depart(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_eo_depart(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_eo_depart(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_eo_depart(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoEoDepartID
		{
			get { return (GuidField)Fields[aFrmoEoDepartID]; }
		}

		public StringField eoDepartOid
		{
			get { return (StringField)Fields[aeoDepartOid]; }
		}

		public StringField eoDepartName
		{
			get { return (StringField)Fields[aeoDepartName]; }
		}

		/// <summary>When the department's record was last changed for the register (as the other FRMO departments).</summary>
		public DateTimeField modifyDate
		{
			get { return (DateTimeField)Fields[amodifyDate]; }
		}

		/// <summary>
		/// This property is declared after modifyDate although its constant comes first; the order
		/// has no effect because the field lookup goes by name.
		/// </summary>
		public ChoiceField ObjectStatus
		{
			get { return (ChoiceField)Fields[chObjectStatus]; }
		}

		public FRMO_mo FrmoMo
		{
			// A null Value gives null, and a Value of another type makes the cast throw.
			get { return (FRMO_mo)Fields[pFrmoMo].Value; }
			set { Fields[pFrmoMo].Value = value; }
		}

		public ChildList FrmoEducationTypes
		{
			// This property has only a getter, and the child list is returned as the field object,
			// not through Value.
			get { return (ChildList)Fields[cFrmoEducationTypes]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static FRMO_eo_depart GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_eo_depart)BaseObject.GetInstance(_Entity, isNew) : (FRMO_eo_depart)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_eo_depart GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This is the key overload: a boxed Guid binds here, and without an apartment the
			// lookup goes through BaseObject.GetInstance under _Entity.
			return apartment == null ? (FRMO_eo_depart)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_eo_depart)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The steps carry the same names as the constants, and their sia, sich, sip and sic
		/// prefixes match the attribute, choice, reference and child-list kinds.
		/// </summary>
		public static readonly StepString siaFrmoEoDepartID = new StepString(aFrmoEoDepartID);
		public static readonly StepString siaeoDepartOid = new StepString(aeoDepartOid);
		public static readonly StepString siaeoDepartName = new StepString(aeoDepartName);
		public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
		public static readonly StepString siamodifyDate = new StepString(amodifyDate);
		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
		public static readonly StepString sicFrmoEducationTypes = new StepString(cFrmoEducationTypes);
		#endregion
	}
}
