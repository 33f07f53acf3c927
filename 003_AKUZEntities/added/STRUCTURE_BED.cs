/*
 * Describes a record holding identifiers and codes, a StructureBedType choice, a period bounded by
 * DateBegin and DateEnd, and a name. It also refers to a PROFILE, a V002_PROFILE, a
 * V020_STRUCTURE_BED and two entities from the EHR.Entities namespace. Fields are looked up by
 * name in the base Fields collection, and references pass through each field's Value. Two later
 * regions add the AmbulanceBadType and Ksg flags in the same pattern, each with its name constant,
 * property and StepString declared together. Objects come from GetInstance, and _StructureBedType
 * names the two numeric choice codes.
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
	public class STRUCTURE_BED : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// CodeMz is a StringField while Code further down is an IntField, so the two codes are
		/// read and set through different field types.
		/// </summary>
		public const string aCodeMz = "CodeMz";
		public const string aStructureBedID = "StructureBedID";
		public const string chStructureBedType = "StructureBedType";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aName = "Name";
		public const string pEhrRusFnjc2avcap = "EhrRusFnjc2avcap";
		public const string pEhrRusPmb751 = "EhrRusPmb751";
		public const string pProfile = "Profile";
		public const string pV002Profile = "V002Profile";
		public const string pV020StructureBed = "V020StructureBed";
		public const string aCode = "Code";
		#endregion

		#region Object description
		public const string ObjectDescription = "Профиль койки";
		public const string _Entity = "AKUZ.STRUCTURE_BED";
		#endregion

		#region Constructors
		public STRUCTURE_BED() : base(_Entity)
		{
		}

		protected STRUCTURE_BED(string DataName) : base(DataName)
		{
		}

		protected STRUCTURE_BED(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STRUCTURE_BED(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Virtual factories through which the base class obtains STRUCTURE_BED objects, either for
		/// a given description, apartment and key or as a new object with this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STRUCTURE_BED(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STRUCTURE_BED(DataName);
		}
		#endregion

		#region Fields
		public StringField CodeMz
		{
			get { return (StringField)Fields[aCodeMz]; }
		}
		public GuidField StructureBedID
		{
			get { return (GuidField)Fields[aStructureBedID]; }
		}

		public ChoiceField StructureBedType
		{
			get { return (ChoiceField)Fields[chStructureBedType]; }
		}

		public DateTimeField DateBegin
		{
			get { return (DateTimeField)Fields[aDateBegin]; }
		}

		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// These two properties use types from the EHR.Entities namespace rather than
		/// AKUZ.Entities. The full qualification keeps them apart from the AKUZ types this file
		/// names without a prefix.
		/// </summary>
		public EHR.Entities.EHR_RUS_FNJC2AVCAP EhrRusFnjc2avcap
		{
			get { return (EHR.Entities.EHR_RUS_FNJC2AVCAP)Fields[pEhrRusFnjc2avcap].Value; }
			set { Fields[pEhrRusFnjc2avcap].Value = value; }
		}

		public EHR.Entities.EHR_RUS_PMB751 EhrRusPmb751
		{
			get { return (EHR.Entities.EHR_RUS_PMB751)Fields[pEhrRusPmb751].Value; }
			set { Fields[pEhrRusPmb751].Value = value; }
		}

		public PROFILE Profile
		{
			get { return (PROFILE)Fields[pProfile].Value; }
			set { Fields[pProfile].Value = value; }
		}

		public V002_PROFILE V002Profile
		{
			get { return (V002_PROFILE)Fields[pV002Profile].Value; }
			set { Fields[pV002Profile].Value = value; }
		}

		public V020_STRUCTURE_BED V020StructureBed
		{
			get { return (V020_STRUCTURE_BED)Fields[pV020StructureBed].Value; }
			set { Fields[pV020StructureBed].Value = value; }
		}

		public IntField Code
		{
			get { return (IntField)Fields[aCode]; }
		}
		#endregion

		#region Choice codes
		/// <summary>
		/// Named codes for StructureBedType. The names carry only the numbers, so
		/// _StructureBedType._1 equals 1 and _2 equals 2. Because they are const, their values are
		/// copied into calling code at compile time.
		/// </summary>
		public static class _StructureBedType
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion

		#region Static object instances retrieving methods
		public static STRUCTURE_BED GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STRUCTURE_BED)BaseObject.GetInstance(_Entity, isNew) : (STRUCTURE_BED)apartment.GetInstance(_Entity, isNew);
		}

		public static STRUCTURE_BED GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STRUCTURE_BED)BaseObject.GetInstance(_Entity, primaryKey) : (STRUCTURE_BED)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// siaCodeMz is declared last although CodeMz is the first property. The order here has no
		/// effect, since each static is built only from its own name constant.
		/// </summary>
		public static readonly StepString siaStructureBedID = new StepString(aStructureBedID);
		public static readonly StepString sichStructureBedType = new StepString(chStructureBedType);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString sipEhrRusFnjc2avcap = new StepString(pEhrRusFnjc2avcap);
		public static readonly StepString sipEhrRusPmb751 = new StepString(pEhrRusPmb751);
		public static readonly StepString sipProfile = new StepString(pProfile);
		public static readonly StepString sipV002Profile = new StepString(pV002Profile);
		public static readonly StepString sipV020StructureBed = new StepString(pV020StructureBed);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaCodeMz = new StepString(aCodeMz);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Unlike the members above, this region spells its types with global::, so each
		/// declaration resolves the same way whatever using directives the file has.
		/// </summary>
		public const string aAmbulanceBadType = "AmbulanceBadType";
		public global::PriteTra.Common.Fields.BoolField AmbulanceBadType
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aAmbulanceBadType]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAmbulanceBadType = new global::PriteTra.Expression.StepString(aAmbulanceBadType);
		#endregion

		#region Attributes the client forms use (w3)
		public const string aKsg = "Ksg";
		/// <summary>
		/// The KSG (clinical-statistical group) mark: a check box of the bed structure form.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField Ksg
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aKsg]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaKsg = new global::PriteTra.Expression.StepString(aKsg);
		#endregion
	}
}
