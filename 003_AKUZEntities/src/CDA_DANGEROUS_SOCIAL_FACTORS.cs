/*
 * A data object that holds two references, one to an EHR entity and one to a CDA_SECTION_LANAM
 * section, plus its GuidField key, all stored in the inherited Fields table. It overrides no
 * commands, required attributes or validation, so whatever AKUZDataObject defines for those
 * applies unchanged. Instances come from the static GetInstance overloads, which look up the
 * _Entity name globally or in a given Apartment, or from the KernelGetObject factory hooks the
 * framework calls.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Processes;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_DANGEROUS_SOCIAL_FACTORS : AKUZDataObject
	{
		#region Attribute Names
		public const string aCdaDangerousSocialFactorsID = "CdaDangerousSocialFactorsID";
		#endregion Attribute Names

		#region Path Names
		public const string pEhrRusDng358 = "EhrRusDng358";
		public const string pCdaSectionLanam = "CdaSectionLanam";


		#endregion Path Names						

		#region Description
		public const string ObjectDescription = "Потенциально-опасные для здоровья социальные факторы";
		/// <summary>
		/// Entity name used by the default constructor and both GetInstance overloads; it must
		/// match the registered entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DANGEROUS_SOCIAL_FACTORS";
		#endregion Description						

		public CDA_DANGEROUS_SOCIAL_FACTORS():base(_Entity) { }
        protected CDA_DANGEROUS_SOCIAL_FACTORS(string DataName): base(DataName) { }
		protected CDA_DANGEROUS_SOCIAL_FACTORS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od,apartment, pkValue) { } 
		/// <summary>
		/// Deserialization constructor for the [Serializable] type, forwarding to the base.
		/// </summary>
		protected CDA_DANGEROUS_SOCIAL_FACTORS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context) { }
		/// <summary>
		/// Factory hooks that make the framework produce this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
				return new CDA_DANGEROUS_SOCIAL_FACTORS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DANGEROUS_SOCIAL_FACTORS(DataName);
		}

		#region Fields

		public GuidField CdaDangerousSocialFactorsID { get { return (GuidField)Fields[aCdaDangerousSocialFactorsID]; } }
		
		#endregion Fields

		#region Paths

		/// <summary>
		/// Reference getters cast Fields[name].Value, returning null for an empty slot and throwing
		/// InvalidCastException for a stored object of another type.
		/// </summary>
		public EHR.Entities.EHR_RUS_DNG358 EhrRusDng358
		{
			get { return (EHR.Entities.EHR_RUS_DNG358)Fields[pEhrRusDng358].Value; }
			set { Fields[pEhrRusDng358].Value = value; }
		}
		public CDA_SECTION_LANAM CdaSectionLanam
		{
			get { return (CDA_SECTION_LANAM)Fields[pCdaSectionLanam].Value; }
			set { Fields[pCdaSectionLanam].Value = value; }
		}


		#endregion Paths

		/// <summary>
		/// A null apartment routes to the global BaseObject lookup, otherwise to the apartment's;
		/// GetInstance() with no arguments resolves here with isNew true.
		/// </summary>
		public static CDA_DANGEROUS_SOCIAL_FACTORS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DANGEROUS_SOCIAL_FACTORS)BaseObject.GetInstance(CDA_DANGEROUS_SOCIAL_FACTORS._Entity, isNew);
			else
				return (CDA_DANGEROUS_SOCIAL_FACTORS)apartment.GetInstance(CDA_DANGEROUS_SOCIAL_FACTORS._Entity, isNew);
		}

		/// <summary>
		/// primaryKey is typed object, so a bool argument selects the isNew overload instead.
		/// </summary>
		public static CDA_DANGEROUS_SOCIAL_FACTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DANGEROUS_SOCIAL_FACTORS)BaseObject.GetInstance(CDA_DANGEROUS_SOCIAL_FACTORS._Entity, primaryKey);
			else
				return (CDA_DANGEROUS_SOCIAL_FACTORS)apartment.GetInstance(CDA_DANGEROUS_SOCIAL_FACTORS._Entity, primaryKey);
		}
		/// <summary>
		/// StepString forms of the name constants for use as path keys.
		/// </summary>
		public static readonly StepString siaCdaDangerousSocialFactorsID = new StepString(aCdaDangerousSocialFactorsID);
		public static readonly StepString sipEhrRusDng358 = new StepString(pEhrRusDng358);
		public static readonly StepString sipCdaSectionLanam = new StepString(pCdaSectionLanam);
	}
}
