/*
 * Declares a data object for a life-history section of a consultation. It holds a free-text
 * anamnesis, a determination date, a Guid key and references to two other entities. Each typed
 * property reads its value from the inherited Fields collection by one of the name constants, so a
 * constant and the field it names must stay in step. The static GetInstance overloads create or
 * fetch instances by entity name, through a given apartment or, without one, through BaseObject.
 * The KernelGetObject overrides make the framework produce this exact type.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using EHR.Entities;
	using STOR.Entities;
	using FIAS.Entities;
	using SELSARIA.Entities;
	using VMP.Entities;
	using PHARM.Entities;
	using OBSC.Entities;

	/// <summary>
	/// LANAM: Анамнез жизни
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LANAM_CONSULTATION : AKUZDataObject
	{
		/// <summary>
		/// Names of the plain value fields. The accessors below and the StepString paths at the end
		/// both look fields up by these strings.
		/// </summary>
		public const string aAnamnez = "Anamnez";
		public const string aDeterminationDate = "DeterminationDate";
		public const string aCdaSectionLanamConsultationID = "CdaSectionLanamConsultationID";

		/// <summary>
		/// Names of the reference fields, whose values are other entity objects rather than scalar
		/// field wrappers.
		/// </summary>
		public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
		/// <summary>
		/// Built with nameof, so the string is "VimisCdaConsultationProtocol" and follows the
		/// property if the property is renamed.
		/// </summary>
		public const string pVimisCdaConsultationProtocol = nameof(VimisCdaConsultationProtocol);
		

		public const string ObjectDescription = "Анамнез жизни";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance call in this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LANAM_CONSULTATION";

		public CDA_SECTION_LANAM_CONSULTATION() : 
				base(CDA_SECTION_LANAM_CONSULTATION._Entity)
		{
		}

		protected CDA_SECTION_LANAM_CONSULTATION(string DataName): 
				base(DataName)
		{
		}

		protected CDA_SECTION_LANAM_CONSULTATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_LANAM_CONSULTATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Framework hook for building an instance from a description, apartment and key. Returning
		/// this type keeps the casts in GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LANAM_CONSULTATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName, so the copy is built under the same entity name as
			// the source.
			return new CDA_SECTION_LANAM_CONSULTATION(this.DataName);
		}

		public StringField Anamnez => (StringField)Fields[aAnamnez];

		public DateTimeField DeterminationDate => (DateTimeField)Fields[aDeterminationDate];

		public GuidField CdaSectionLanamConsultationID => (GuidField)Fields[aCdaSectionLanamConsultationID];

		/// <summary>
		/// Reference accessor: the field's Value holds the related object, so the getter casts it
		/// back and the setter stores the object itself.
		/// </summary>
		public EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j
		{
			get
			{
				return (EHR_RUS_4HR8GH5S7J)((Field)(Fields[pEhrRus4hr8gh5s7j])).Value;
			}
			set
			{
				((Field)(Fields[pEhrRus4hr8gh5s7j])).Value = value;
			}
		}
		public VIMIS_CDA_CONSULTATION_PROTOCOL VimisCdaConsultationProtocol
		{
			get
			{
				return (VIMIS_CDA_CONSULTATION_PROTOCOL)((Field)(Fields[pVimisCdaConsultationProtocol])).Value;
			}
			set
			{
				((Field)(Fields[pVimisCdaConsultationProtocol])).Value = value;
			}
		}
		

		/// <summary>
		/// Without an apartment the instance comes from BaseObject.GetInstance; with one, it comes
		/// from that apartment.
		/// </summary>
		public static CDA_SECTION_LANAM_CONSULTATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LANAM_CONSULTATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (CDA_SECTION_LANAM_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same apartment rule as above, but fetches by primary key instead of choosing between a
		/// new and an existing object.
		/// </summary>
		public static CDA_SECTION_LANAM_CONSULTATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if ((object)apartment == null)
			{
				return (CDA_SECTION_LANAM_CONSULTATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_LANAM_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Path steps wrapping the name constants, for framework calls that take paths rather than
		/// strings.
		/// </summary>
		public static readonly StepString siaAnamnez = new StepString(aAnamnez);
		public static readonly StepString siaDeterminationDate = new StepString(aDeterminationDate);
		public static readonly StepString siaCdaSectionLanamConsultationID = new StepString(aCdaSectionLanamConsultationID);

		public static readonly StepString sipEhrRus4hr8gh5s7j = new StepString(pEhrRus4hr8gh5s7j);
		public static readonly StepString sipVimisCdaConsultationProtocol = new StepString(pVimisCdaConsultationProtocol);
		
	}
}
