/*
 * Models a link record that associates one CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY object with
 * one CDA_MEDICAL_SERVICE_CODING object, both kept as reference entries in the inherited Fields
 * collection. The string constants are the lookup keys and the StepString fields are paths with
 * the same names. GetInstance returns objects by entity name, going through the base class unless
 * an apartment is supplied. During validation the service coding is mandatory:
 * GetRequiredAttributes adds its path, and InternalValidate either records an error for a null
 * coding or merges the coding's own errors.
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
	public class CDA_LINK3 : AKUZDataObject
	{
		#region Fields
		/// <summary>
		/// Key for the GUID entry exposed by CdaLink3ID; the properties below index Fields with
		/// these constants.
		/// </summary>
		public const string aCdaLink3ID = "CdaLink3ID";
		
		public const string pCdaSectionConclusionInstrumentalStudy = "CdaSectionConclusionInstrumentalStudy";
		
		public const string pCdaMedicalServiceCoding = "CdaMedicalServiceCoding";
		
		public const string ObjectDescription = "Связующее3";
		
		/// <summary>
		/// Entity name shared by the parameterless constructor and the GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LINK3";
		#endregion
	
		#region Contructors
		public CDA_LINK3() : base(_Entity) {}
	
		protected CDA_LINK3(string DataName) : base(DataName) {}
	
		protected CDA_LINK3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		/// <summary>
		/// Standard .NET deserialization constructor; all state handling is left to the base.
		/// </summary>
		protected CDA_LINK3(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Builds a CDA_LINK3 from the given description, apartment and key, so callers of this
		/// override receive the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINK3(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject() {
			return new CDA_LINK3(this.DataName); 
		}
		#endregion
	
		#region Properties
		public GuidField CdaLink3ID
		{
			get { return (GuidField)this.Fields[CDA_LINK3.aCdaLink3ID]; }
		}
		
		public CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY CdaSectionConclusionInstrumentalStudy
		{
			// The getter casts the stored Value; the setter writes straight into the Fields entry.
			get { return (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)this.Fields[CDA_LINK3.pCdaSectionConclusionInstrumentalStudy].Value; }
			set { this.Fields[CDA_LINK3.pCdaSectionConclusionInstrumentalStudy].Value = value; }
		}
		
		public CDA_MEDICAL_SERVICE_CODING CdaMedicalServiceCoding
		{
			get { return (CDA_MEDICAL_SERVICE_CODING)this.Fields[CDA_LINK3.pCdaMedicalServiceCoding].Value; }
			set { this.Fields[CDA_LINK3.pCdaMedicalServiceCoding].Value = value; }
		}
		#endregion
	
		#region GetInstance
		/// <summary>
		/// Null apartment means the inherited static lookup by entity name; otherwise the supplied
		/// apartment is asked. The isNew flag reaches either path unchanged.
		/// </summary>
		public static CDA_LINK3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LINK3)GetInstance(CDA_LINK3._Entity, isNew);
			return (CDA_LINK3)apartment.GetInstance(CDA_LINK3._Entity, isNew);
		}
	
		/// <summary>
		/// Fetches by primary key with the same choice between base lookup and apartment.
		/// </summary>
		public static CDA_LINK3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_LINK3)GetInstance(CDA_LINK3._Entity, primaryKey);
			return (CDA_LINK3)apartment.GetInstance(CDA_LINK3._Entity, primaryKey);
		}
		#endregion
		
		#region GetRequiredAttributes
		/// <summary>
		/// For a ValidationContext, the service coding path joins the base list; any other context
		/// receives the base list alone.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				paths.Add(CDA_LINK3.sipCdaMedicalServiceCoding);
			}
			return paths;
		}
		#endregion
		
		#region Validate
		/// <summary>
		/// Collects base errors first, then handles the coding. For example, a null coding yields
		/// one extra error under sipCdaMedicalServiceCoding, while a set coding contributes
		/// whatever its own Validate returns. The conclusion section reference is not validated
		/// here.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
		
			if (this.CdaMedicalServiceCoding == null) {
				errors[this, CDA_LINK3.sipCdaMedicalServiceCoding] = "Обязательное поле";
			} else {
				errors.Join(this.CdaMedicalServiceCoding.Validate(context));
			}
			
			return errors;
		}
		#endregion
		
		#region PropertySteps
		/// <summary>
		/// Path steps with the same text as the constants; sipCdaMedicalServiceCoding is the error
		/// key used in validation.
		/// </summary>
		public static readonly StepString siaCdaLink3ID = new StepString("CdaLink3ID");

		public static readonly StepString sipCdaSectionConclusionInstrumentalStudy = new StepString("CdaSectionConclusionInstrumentalStudy");

		public static readonly StepString sipCdaMedicalServiceCoding = new StepString("CdaMedicalServiceCoding");
		#endregion
	
	}
}
