/*
 * Models a link record that joins one CDA_SECTION_RESULT_INTRAVITAL_EXAM object to one
 * CDA_MEDICAL_SERVICE_CODING object through two reference entries in the inherited Fields
 * collection. Constants name the entries, and matching StepString fields serve as paths for error
 * keys and required-attribute lists. GetInstance resolves objects by entity name through the base
 * class or a given apartment. Validation requires only the service coding: its path is listed for
 * validation contexts, and InternalValidate flags it when null or merges its own validation result
 * otherwise.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_LINK2 : AKUZDataObject
	{
		#region Fields
		/// <summary>
		/// Key of the GUID entry behind CdaLink2ID; property getters look entries up by this exact
		/// text.
		/// </summary>
		public const string aCdaLink2ID = "CdaLink2ID";
		
		public const string pCdaSectionResultIntravitalExam = "CdaSectionResultIntravitalExam";
		
		public const string pCdaMedicalServiceCoding = "CdaMedicalServiceCoding";
		
		public const string ObjectDescription = "Связующее2";
		
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LINK2";
		#endregion
	
		#region Contructors
		public CDA_LINK2() : base(_Entity) {}
	
		protected CDA_LINK2(string DataName) : base(DataName) {}
	
		protected CDA_LINK2(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		/// <summary>
		/// Deserialization constructor in the standard .NET form; it forwards everything to the
		/// base.
		/// </summary>
		protected CDA_LINK2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Returns a new CDA_LINK2 built from the given description, apartment and key, so the
		/// object produced has this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINK2(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject() {
			return new CDA_LINK2(this.DataName); 
		}
		#endregion
	
		#region Properties
		public GuidField CdaLink2ID
		{
			get { return (GuidField)this.Fields[CDA_LINK2.aCdaLink2ID]; }
		}
		
		public CDA_SECTION_RESULT_INTRAVITAL_EXAM CdaSectionResultIntravitalExam
		{
			// Reads the entry's Value and casts it; a value of another type throws
			// InvalidCastException.
			get { return (CDA_SECTION_RESULT_INTRAVITAL_EXAM)this.Fields[CDA_LINK2.pCdaSectionResultIntravitalExam].Value; }
			set { this.Fields[CDA_LINK2.pCdaSectionResultIntravitalExam].Value = value; }
		}
		
		public CDA_MEDICAL_SERVICE_CODING CdaMedicalServiceCoding
		{
			get { return (CDA_MEDICAL_SERVICE_CODING)this.Fields[CDA_LINK2.pCdaMedicalServiceCoding].Value; }
			set { this.Fields[CDA_LINK2.pCdaMedicalServiceCoding].Value = value; }
		}
		#endregion
	
		#region GetInstance
		/// <summary>
		/// When apartment is null, delegates to the inherited static lookup by entity name;
		/// otherwise the apartment performs the lookup. The returned object is cast to CDA_LINK2.
		/// </summary>
		public static CDA_LINK2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LINK2)GetInstance(CDA_LINK2._Entity, isNew);
			return (CDA_LINK2)apartment.GetInstance(CDA_LINK2._Entity, isNew);
		}
	
		/// <summary>
		/// Key-based counterpart of the overload above, with the same apartment routing.
		/// </summary>
		public static CDA_LINK2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_LINK2)GetInstance(CDA_LINK2._Entity, primaryKey);
			return (CDA_LINK2)apartment.GetInstance(CDA_LINK2._Entity, primaryKey);
		}
		#endregion
		
		#region GetRequiredAttributes
		/// <summary>
		/// Only a ValidationContext gets the service coding path added; other contexts return the
		/// base paths as they are.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				paths.Add(CDA_LINK2.sipCdaMedicalServiceCoding);
			}
			return paths;
		}
		#endregion
		
		#region Validate
		/// <summary>
		/// A missing coding adds the required-field message keyed by this object and
		/// sipCdaMedicalServiceCoding; a present coding has its Validate result joined into the
		/// same collection instead. The section reference is never examined here, so a null section
		/// passes.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
		
			if (this.CdaMedicalServiceCoding == null) {
				errors[this, CDA_LINK2.sipCdaMedicalServiceCoding] = "Обязательное поле";
			} else {
				errors.Join(this.CdaMedicalServiceCoding.Validate(context));
			}
			
			return errors;
		}
		#endregion
		
		#region PropertySteps
		/// <summary>
		/// Step paths mirroring the Fields keys; validation uses sipCdaMedicalServiceCoding as the
		/// error key.
		/// </summary>
		public static readonly StepString siaCdaLink2ID = new StepString("CdaLink2ID");

		public static readonly StepString sipCdaSectionResultIntravitalExam = new StepString("CdaSectionResultIntravitalExam");

		public static readonly StepString sipCdaMedicalServiceCoding = new StepString("CdaMedicalServiceCoding");
		#endregion
	
	}
}
