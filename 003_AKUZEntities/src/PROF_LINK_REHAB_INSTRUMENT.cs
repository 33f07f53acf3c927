/*
 * Defines a persistent entity that links a RekExpertiseProf to a RehabilitationInstrument, with
 * two string attributes, Size and YearCount. Every accessor reads or writes an entry of the
 * inherited Fields collection, keyed by a name constant. The two static GetInstance methods obtain
 * instances by the _Entity name, either through BaseObject or through a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
	public class PROF_LINK_REHAB_INSTRUMENT: AKUZDataObject
	{
		/// <summary>
		/// Each name has a const string, used as the Fields key, and a StepString with the same
		/// text for building paths.
		/// </summary>
		public const string aProfLinkRehabInstrumentID = "ProfLinkRehabInstrumentID";
		public static readonly StepString siaProfLinkRehabInstrumentID = new StepString("ProfLinkRehabInstrumentID");
		public const string aSize = "Size";
		public static readonly StepString siaSize = new StepString("Size");
		public const string aYearCount = "YearCount";
		public static readonly StepString siaYearCount = new StepString("YearCount");
		public const string pRekExpertiseProf = "RekExpertiseProf";
		public static readonly StepString sipRekExpertiseProf = new StepString("RekExpertiseProf");
		public const string pRehabilitationInstrument = "RehabilitationInstrument";
		public static readonly StepString sipRehabilitationInstrument = new StepString("RehabilitationInstrument");

		public const string ObjectDescription = "Назначения средств реабилитации";

		public const string _Entity = "AKUZ.PROF_LINK_REHAB_INSTRUMENT";

		public PROF_LINK_REHAB_INSTRUMENT()
			: base("AKUZ.PROF_LINK_REHAB_INSTRUMENT")
		{
		}

		protected PROF_LINK_REHAB_INSTRUMENT(string DataName)
			: base(DataName)
		{
		}

		protected PROF_LINK_REHAB_INSTRUMENT(IObjectDescription od, Apartment apartment, object pkValue)
			:
			base(od, apartment, pkValue)
		{
		}

		protected PROF_LINK_REHAB_INSTRUMENT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Construct this concrete class, so objects produced through the base type have this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PROF_LINK_REHAB_INSTRUMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PROF_LINK_REHAB_INSTRUMENT(DataName);
		}

		/// <summary>
		/// A null apartment uses the static BaseObject lookup; otherwise the apartment resolves the
		/// entity. A bool argument selects this overload, and any other argument selects the
		/// primary-key overload.
		/// </summary>
		public static PROF_LINK_REHAB_INSTRUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
                return (PROF_LINK_REHAB_INSTRUMENT)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (PROF_LINK_REHAB_INSTRUMENT)apartment.GetInstance(_Entity, isNew);
			}
		}

		public static PROF_LINK_REHAB_INSTRUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
                return (PROF_LINK_REHAB_INSTRUMENT)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
                return (PROF_LINK_REHAB_INSTRUMENT)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		public GuidField ProfLinkRehabInstrumentID
		{
			get
			{
				return (GuidField)this.Fields[aProfLinkRehabInstrumentID];
			}
		}

		/// <summary>
		/// Size and YearCount are stored as strings, not numbers.
		/// </summary>
		public StringField Size
		{
			get
			{
				return (StringField)this.Fields[aSize];
			}
		}

		public StringField YearCount
		{
			get
			{
				return (StringField)this.Fields[aYearCount];
			}
		}

		/// <summary>
		/// Returns the field Value cast to the entity, or null when it is unset; the setter stores
		/// the object into the field.
		/// </summary>
		public REK_EXPERTISE_PROF RekExpertiseProf
		{
			get
			{
				return (REK_EXPERTISE_PROF)this.Fields[pRekExpertiseProf].Value;
			}
			set
			{
				this.Fields[pRekExpertiseProf].Value = value;
			}
		}
		public REHABILITATION_INSTRUMENT RehabilitationInstrument
		{
			get
			{
				return (REHABILITATION_INSTRUMENT)this.Fields[pRehabilitationInstrument].Value;
			}
			set
			{
				this.Fields[pRehabilitationInstrument].Value = value;
			}
		}
	}
}
