/*
 * Defines the base diagnosis entity, with a Guid identifier and three string fields for the
 * clinical diagnosis text and its MKB code and description. Each property returns the typed field
 * object from Fields rather than its value, so callers test IsNull or read the value through that
 * object. The StepString statics wrap the same field names for use in paths and error keys. The
 * GetInstance pair resolves objects by the _Entity name, either statically or through a supplied
 * apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class CDA_DGN_KAS_RENMEZO : AKUZDataObject
	{
		#region Constants Members

		/// <summary>
		/// Names with the a prefix key plain attribute fields. The properties below cast each entry
		/// to its field type, GuidField or StringField.
		/// </summary>
		public const string aCdaDgnNorviNexID = "CdaDgnNorviNexID";
		public const string aClinicalDiagnosis = "ClinicalDiagnosis";
		public const string aMKBCode = "MKBCode";
		public const string aMKBDesc = "MKBDesc";

		public new const string ObjectDescription = "Диагноз";

		new public const string _Entity = "AKUZ.CDA_DGN_KAS_RENMEZO";

		#endregion
		
		#region Construct Members

		/// <summary>
		/// The public constructor fixes this class's entity name. Subclasses go through the
		/// protected DataName constructor instead, so their own name reaches the base.
		/// </summary>
		public CDA_DGN_KAS_RENMEZO() : base("AKUZ.CDA_DGN_KAS_RENMEZO")
		{
		}
		
		/// <summary>
		/// Lets subclasses pass their own entity name. CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO relies on
		/// this constructor.
		/// </summary>
		protected CDA_DGN_KAS_RENMEZO(string DataName)
			: base(DataName)
		{
		}

		protected CDA_DGN_KAS_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Both KernelGetObject overrides return a CDA_DGN_KAS_RENMEZO. A subclass that did not
		/// override them would inherit these and get objects of this base type, which is why
		/// CDA_DGN_INSTR_RESEARCH_KAS_RENMEZO overrides both.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_KAS_RENMEZO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DGN_KAS_RENMEZO(DataName);
		}

		#region Properties

		/// <summary>
		/// Returns the field object itself, not its value. If a different field type were
		/// registered under this name, the cast would throw InvalidCastException on read.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDgnNorviNexID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDgnNorviNexID]; } }
		public PriteTra.Common.Fields.StringField ClinicalDiagnosis { get { return (PriteTra.Common.Fields.StringField)this.Fields[aClinicalDiagnosis]; } }
		public PriteTra.Common.Fields.StringField MKBCode { get { return (PriteTra.Common.Fields.StringField)this.Fields[aMKBCode]; } }
		public PriteTra.Common.Fields.StringField MKBDesc { get { return (PriteTra.Common.Fields.StringField)this.Fields[aMKBDesc]; } }

		#endregion

		/// <summary>
		/// Each StepString wraps one attribute name, so that field can be chained into a Path or
		/// used as the key of a validation error.
		/// </summary>
		static public readonly StepString siaCdaDgnNorviNexID =  new StepString(aCdaDgnNorviNexID);
		static public readonly StepString siaClinicalDiagnosis =  new StepString(aClinicalDiagnosis);
		static public readonly StepString siaMKBCode =  new StepString(aMKBCode);
		static public readonly StepString siaMKBDesc =  new StepString(aMKBDesc);
		#region GetInstance

		public static new CDA_DGN_KAS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_KAS_RENMEZO)GetInstance(_Entity, isNew);
			else
				return (CDA_DGN_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing object by primary key. If the lookup returns an object of another
		/// class, the cast throws InvalidCastException, while a null result passes through as null.
		/// </summary>
		public static new CDA_DGN_KAS_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_KAS_RENMEZO)GetInstance(_Entity, primaryKey);
			else
				return (CDA_DGN_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
