/*
 * Maps one body-weight value to the AKUZ.CDA_CODING_VITAL_WEIGHT entity, the child type whose
 * required attributes the weight params class nests under its CdaCodingVitalWeights list. It holds
 * the weight in a string field plus two references: CdaCodingVitalWeight points back to the owning
 * CDA_CODING_VITAL_PARAMS_WEIGHT record, and EhrRus672CB5S1Q8 points to an entity from
 * EHR.Entities. Instances come from GetInstance or from the KernelGetObject overrides used by the
 * base.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	
	using EHR.Entities;
	
	/// <summary>
	///Кодирование витального параметра(Масса)
	/// </summary>
	[Serializable]
	public class CDA_CODING_VITAL_WEIGHT : AKUZDataObject 
	{
		/// <summary>Имя поля CdaCodingVitalWeightID</summary>
		public const string aCdaCodingVitalWeightID = "CdaCodingVitalWeightID";
		/// <summary>Имя поля BodyWeight</summary>
		public const string aBodyWeight = "BodyWeight";
		/// <summary>Имя поля CdaCodingVitalWeight</summary>
		public const string pCdaCodingVitalWeight = "CdaCodingVitalWeight";
		/// <summary>Имя поля EhrRus672CB5S1Q8</summary>
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		public const string ObjectDescription = "Кодирование витального параметра(Масса)";

		/// <summary>Имя сущности AKUZ.CDA_CODING_VITAL_WEIGHT</summary>
		public new const string _Entity = "AKUZ.CDA_CODING_VITAL_WEIGHT";

		public CDA_CODING_VITAL_WEIGHT() : base( _Entity) {}
		protected CDA_CODING_VITAL_WEIGHT(string DataName) : base(DataName) {}
		protected CDA_CODING_VITAL_WEIGHT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CODING_VITAL_WEIGHT(SerializationInfo info, StreamingContext context) : base(info, context) {}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_CODING_VITAL_WEIGHT(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_CODING_VITAL_WEIGHT(DataName); }

		public GuidField CdaCodingVitalWeightID	{ get { return (GuidField)Fields[aCdaCodingVitalWeightID]; } }
		/// <summary>
		/// The weight is kept as text; this class does no numeric parsing or range check on it.
		/// </summary>
		public StringField BodyWeight	{ get { return (StringField)Fields[aBodyWeight]; } }
		/// <summary>
		/// Despite its name, this reference holds the parent params record, not a weight value. It
		/// is read and written through the field's Value.
		/// </summary>
		public CDA_CODING_VITAL_PARAMS_WEIGHT CdaCodingVitalWeight	{ get { return (CDA_CODING_VITAL_PARAMS_WEIGHT)Fields[pCdaCodingVitalWeight].Value; }
			set { Fields[pCdaCodingVitalWeight].Value = value; } }
		/// <summary>
		/// This reference into EHR.Entities is accessed through the field's Value and cast to
		/// EHR_RUS_672CB5S1Q8.
		/// </summary>
		public EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8	{ get { return (EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value; }
			set { Fields[pEhrRus672CB5S1Q8].Value = value; } }

		/// <summary>Таблица в БД: CDA_CODING_VITAL_WEIGHT</summary>
		/// <returns>Новый экземпляр объекта CDA_CODING_VITAL_WEIGHT</returns>
		public static new CDA_CODING_VITAL_WEIGHT GetInstance(bool isNew = true, Apartment apartment = null) { return (CDA_CODING_VITAL_WEIGHT)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }
		/// <summary>
		/// Both factories ask the given Apartment when one is passed, otherwise the base static
		/// GetInstance, and cast the result to this class.
		/// </summary>
		public static new CDA_CODING_VITAL_WEIGHT GetInstance(object primaryKey, Apartment apartment = null) { return (CDA_CODING_VITAL_WEIGHT)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }

		/// <summary>
		/// These static path steps repeat the field names for use in expressions and validation
		/// paths, and new hides any inherited member of the same name.
		/// </summary>
		public static new readonly StepString siaCdaCodingVitalWeightID = new StepString("CdaCodingVitalWeightID");
		public static new readonly StepString siaBodyWeight = new StepString("BodyWeight");
		public static new readonly StepString sipCdaCodingVitalWeight = new StepString("CdaCodingVitalWeight");
		public static new readonly StepString sipEhrRus672CB5S1Q8 = new StepString("EhrRus672CB5S1Q8");


	}
}
