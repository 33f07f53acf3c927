/*
 * Defines a record that joins one EXAMINATION_WORK and one OUTCOME_OF_EXAMINATION_PRO, adds a
 * lookup to VCLib.Entities.ENUMS, and stores two string attributes, MKBCode and Diagnosis, plus a
 * Guid identity. Values live in the inherited Fields collection under the string constants; string
 * attributes are exposed as StringField objects whose Value callers read or set, while lookups are
 * exposed as the referenced objects themselves. GetInstance creates or loads records through the
 * platform or an Apartment, and the KernelGetObject overrides give the base class instances of
 * this type. This class adds no validation, so neither string is checked here.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	
	/// <summary>
	/// Class EXAMINATION_WORK_OUTCOME_OEP.
	/// </summary>
	[Serializable]
	public class EXAMINATION_WORK_OUTCOME_OEP: AKUZDataObject
	{
		#region Public constants

		/// <summary>
		/// Keys the properties below pass to the Fields indexer; renaming one changes which field
		/// they read.
		/// </summary>
		public const string aExaminationWorkOutcomeOepID = "ExaminationWorkOutcomeOepID", //IdentityColumn
			aMKBCode = "MKBCode", //Data
			aDiagnosis = "Diagnosis", //Data
			pExaminationWork = "ExaminationWork", //Lookup
			pSicknessMode = "SicknessMode", //Lookup
			pOutcomeOfExaminationPro = "OutcomeOfExaminationPro"; //Lookup
		#region Entities

		public const string ObjectDescription = "Связка исхода и работ медосмотра";
		public const string _Entity = "AKUZ.EXAMINATION_WORK_OUTCOME_OEP";

		#endregion

		#endregion

		#region Static readonly

		/// <summary>
		/// StepString forms of the same six names, for code that works with attribute paths.
		/// </summary>
		public static readonly StepString siaExaminationWorkOutcomeOepID = new StepString(aExaminationWorkOutcomeOepID),
			siaMKBCode = new StepString(aMKBCode),
			siaDiagnosis = new StepString(aDiagnosis),
			sipExaminationWork = new StepString(pExaminationWork),
			sipSicknessMode = new StepString(pSicknessMode),
			sipOutcomeOfExaminationPro = new StepString(pOutcomeOfExaminationPro);

		#endregion

		public EXAMINATION_WORK_OUTCOME_OEP(): base("AKUZ.EXAMINATION_WORK_OUTCOME_OEP")
		{
		}

		protected EXAMINATION_WORK_OUTCOME_OEP(string DataName): base(DataName)
		{
		}
 
		protected EXAMINATION_WORK_OUTCOME_OEP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_WORK_OUTCOME_OEP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factories the base class calls; the parameterless one keeps this object's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EXAMINATION_WORK_OUTCOME_OEP(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EXAMINATION_WORK_OUTCOME_OEP(DataName);
		}

		#region public properties

		public GuidField ExaminationWorkOutcomeOepID
		{
			get => (GuidField) this.Fields[aExaminationWorkOutcomeOepID];
		}

		/// <summary>
		/// Returned as the field object, not the string; read or assign its Value. Nothing in this
		/// class constrains the code's format.
		/// </summary>
		public StringField MKBCode
		{
			get => (StringField) this.Fields[aMKBCode];
		}

		public StringField Diagnosis
		{
			get => (StringField) this.Fields[aDiagnosis];
		}
		public EXAMINATION_WORK ExaminationWork
		{
			get => (EXAMINATION_WORK) this.Fields[pExaminationWork].Value;
			set => this.Fields[pExaminationWork].Value = value;
		}
		/// <summary>
		/// Written with the fully qualified type name because VCLib.Entities is not among the using
		/// directives above.
		/// </summary>
		public VCLib.Entities.ENUMS SicknessMode
		{
			get => (VCLib.Entities.ENUMS) this.Fields[pSicknessMode].Value;
			set => this.Fields[pSicknessMode].Value = value;
		}
		/// <summary>
		/// Returns the referenced outcome from the field's Value, or null when none is set.
		/// </summary>
		public OUTCOME_OF_EXAMINATION_PRO OutcomeOfExaminationPro
		{
			get => (OUTCOME_OF_EXAMINATION_PRO) this.Fields[pOutcomeOfExaminationPro].Value;
			set => this.Fields[pOutcomeOfExaminationPro].Value = value;
		}


		#endregion

		#region Static methods

		/// <summary>
		/// Without an Apartment the static BaseObject.GetInstance is used, otherwise the
		/// Apartment's; a bool argument binds here, anything else to the primary-key overload.
		/// </summary>
		public static EXAMINATION_WORK_OUTCOME_OEP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_WORK_OUTCOME_OEP) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_WORK_OUTCOME_OEP) apartment.GetInstance(_Entity, isNew);
		}
  
		public static EXAMINATION_WORK_OUTCOME_OEP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_WORK_OUTCOME_OEP) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_WORK_OUTCOME_OEP) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
