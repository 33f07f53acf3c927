/*
 * Defines a diagnosis entity with a Guid key, three string fields and references to a
 * CDA_SECTION_DGN_MEDEXAMINFO record and an EHR_RUS_MK291QG5LN value. String and key properties
 * return the field objects themselves from the inherited Fields collection, so callers read or
 * write through those objects. Reference properties get and set the field's Value directly.
 * Objects are obtained through GetInstance, either globally or from an apartment, and
 * KernelGetObject lets base-class code produce this concrete type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Диагноз
	/// </summary>
	[SerializableAttribute]
	public class CDA_DGN_MEDEXAMINFO: AKUZDataObject
	{
		/// <summary>
		/// The a-prefixed keys map to GuidField or StringField objects, and the p-prefixed keys map
		/// to reference fields read through Value.
		/// </summary>
		public const string aCdaDgnMedexaminfoID = "CdaDgnMedexaminfoID";
		public const string aDiagnosisMesDescription = "DiagnosisMesDescription";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDescription = "MkbDescription";
		public const string pCdaSectionDgnMedexaminfo = "CdaSectionDgnMedexaminfo";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string ObjectDescription = "Диагноз";
		public const string _Entity = "AKUZ.CDA_DGN_MEDEXAMINFO";
		
		/// <summary>
		/// This name must stay equal to _Entity, since GetInstance requests objects by that
		/// constant while this constructor passes its own literal.
		/// </summary>
		public CDA_DGN_MEDEXAMINFO()
			: base("AKUZ.CDA_DGN_MEDEXAMINFO")
		{
		}

		protected CDA_DGN_MEDEXAMINFO(string DataName)
			: base(DataName)
		{
		}

		protected CDA_DGN_MEDEXAMINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The class declares no instance fields of its own, so all serialized state is handled by
		/// the base.
		/// </summary>
		protected CDA_DGN_MEDEXAMINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_MEDEXAMINFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_MEDEXAMINFO(DataName);
		}

		public GuidField CdaDgnMedexaminfoID
		{
			// The getter has no setter because the property returns the field object itself, and
			// any change goes through that object.
			get { return (GuidField)Fields[aCdaDgnMedexaminfoID]; }
		}

		public StringField DiagnosisMesDescription
		{
			get { return (StringField)Fields[aDiagnosisMesDescription]; }
		}

		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		public StringField MkbDescription
		{
			get { return (StringField)Fields[aMkbDescription]; }
		}

		public CDA_SECTION_DGN_MEDEXAMINFO CdaSectionDgnMedexaminfo
		{
			// Assigning null stores null in the field's Value. Reading it back casts to this type,
			// and a mismatched type throws InvalidCastException.
			get { return (CDA_SECTION_DGN_MEDEXAMINFO)Fields[pCdaSectionDgnMedexaminfo].Value; }
			set { Fields[pCdaSectionDgnMedexaminfo].Value = value; }
		}

		public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

		public new static CDA_DGN_MEDEXAMINFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DGN_MEDEXAMINFO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_DGN_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// This overload looks up an existing object by primaryKey, while the bool overload takes
		/// an isNew flag. The apartment argument chooses the source in the same way for both.
		/// </summary>
		public new static CDA_DGN_MEDEXAMINFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DGN_MEDEXAMINFO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_DGN_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// The StepString names repeat the constants above as separate literals, so renaming a
		/// field means changing both places.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaDgnMedexaminfoID = new PriteTra.Expression.StepString("CdaDgnMedexaminfoID");
		public static readonly PriteTra.Expression.StepString siaDiagnosisMesDescription = new PriteTra.Expression.StepString("DiagnosisMesDescription");
		public static readonly PriteTra.Expression.StepString siaMkbCode = new PriteTra.Expression.StepString("MkbCode");
		public static readonly PriteTra.Expression.StepString siaMkbDescription = new PriteTra.Expression.StepString("MkbDescription");
		public static readonly PriteTra.Expression.StepString sipCdaSectionDgnMedexaminfo = new PriteTra.Expression.StepString("CdaSectionDgnMedexaminfo");
		public static readonly PriteTra.Expression.StepString sipEhrRusMk291qg5ln = new PriteTra.Expression.StepString("EhrRusMk291qg5ln");

	}
}
