/*
 * Models a link record that pairs one CDA_INFORMATION_MATERIALS object with one
 * CDA_MEDICAL_SERVICE_CODING object, both kept as named entries in the inherited Fields
 * collection. The string constants are the keys for those entries, and the StepString fields carry
 * the same names as paths for required-attribute lists and error keys. GetInstance obtains objects
 * by entity name, either through the base class or through a supplied apartment. Only the service
 * coding is enforced: GetRequiredAttributes lists its path for validation contexts, and
 * InternalValidate reports it when missing or merges the coding's own errors when present.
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
	public class CDA_LINK1_COD : AKUZDataObject
	{
		#region Fields
		/// <summary>
		/// Key of the GUID entry returned by CdaLink1CodID; every Fields lookup in this class goes
		/// through these string keys, so a renamed constant no longer finds its entry.
		/// </summary>
		public const string aCdaLink1CodID = "CdaLink1CodID";
		
		public const string pCdaInformationMaterials = "CdaInformationMaterials";
		
		public const string pCdaMedicalServiceCoding = "CdaMedicalServiceCoding";
		
		public const string ObjectDescription = "Связующее1";
		
		/// <summary>
		/// Entity name given to the base constructor and to both GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LINK1_COD";
		#endregion
	
		#region Contructors
		public CDA_LINK1_COD() : base(_Entity) {}
	
		protected CDA_LINK1_COD(string DataName) : base(DataName) {}
	
		protected CDA_LINK1_COD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		/// <summary>
		/// Signature .NET serialization uses to rebuild ISerializable objects; everything is handed
		/// to the base constructor.
		/// </summary>
		protected CDA_LINK1_COD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Returns a new CDA_LINK1_COD rather than a base object, passing description, apartment
		/// and key through unchanged, so the result can be cast to this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINK1_COD(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject() {
			return new CDA_LINK1_COD(this.DataName); 
		}
		#endregion
	
		#region Properties
		public GuidField CdaLink1CodID
		{
			get { return (GuidField)this.Fields[CDA_LINK1_COD.aCdaLink1CodID]; }
		}
		
		public CDA_INFORMATION_MATERIALS CdaInformationMaterials
		{
			// A stored value of another type makes the cast throw InvalidCastException; a null
			// Value comes back as null.
			get { return (CDA_INFORMATION_MATERIALS)this.Fields[CDA_LINK1_COD.pCdaInformationMaterials].Value; }
			set { this.Fields[CDA_LINK1_COD.pCdaInformationMaterials].Value = value; }
		}
		
		public CDA_MEDICAL_SERVICE_CODING CdaMedicalServiceCoding
		{
			get { return (CDA_MEDICAL_SERVICE_CODING)this.Fields[CDA_LINK1_COD.pCdaMedicalServiceCoding].Value; }
			set { this.Fields[CDA_LINK1_COD.pCdaMedicalServiceCoding].Value = value; }
		}
		#endregion
	
		#region GetInstance
		/// <summary>
		/// With no apartment, uses the inherited static lookup by entity name; otherwise asks the
		/// given apartment. isNew is passed through and the result is cast to this class.
		/// </summary>
		public static CDA_LINK1_COD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LINK1_COD)GetInstance(CDA_LINK1_COD._Entity, isNew);
			return (CDA_LINK1_COD)apartment.GetInstance(CDA_LINK1_COD._Entity, isNew);
		}
	
		/// <summary>
		/// Same routing as the isNew overload but fetches by primary key; a bool argument binds to
		/// the other overload, because bool is a closer match than object.
		/// </summary>
		public static CDA_LINK1_COD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_LINK1_COD)GetInstance(CDA_LINK1_COD._Entity, primaryKey);
			return (CDA_LINK1_COD)apartment.GetInstance(CDA_LINK1_COD._Entity, primaryKey);
		}
		#endregion
		
		#region GetRequiredAttributes
		/// <summary>
		/// Adds the service coding path only for a ValidationContext; any other context gets the
		/// base paths back unchanged, which keeps this list in step with the null check in
		/// InternalValidate.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				paths.Add(CDA_LINK1_COD.sipCdaMedicalServiceCoding);
			}
			return paths;
		}
		#endregion
		
		#region Validate
		/// <summary>
		/// Starts from the base errors. A null coding records the required-field message under this
		/// object and sipCdaMedicalServiceCoding; a set coding is validated and its errors are
		/// joined, so a coding that yields two errors adds those two. CdaInformationMaterials is
		/// not checked.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
		
			if (this.CdaMedicalServiceCoding == null) {
				errors[this, CDA_LINK1_COD.sipCdaMedicalServiceCoding] = "Обязательное поле";
			} else {
				errors.Join(this.CdaMedicalServiceCoding.Validate(context));
			}
			
			return errors;
		}
		#endregion
		
		#region PropertySteps
		/// <summary>
		/// Path steps holding the same text as the Fields keys above; error entries and
		/// required-attribute lists address members through these.
		/// </summary>
		public static readonly StepString siaCdaLink1CodID = new StepString("CdaLink1CodID");

		public static readonly StepString sipCdaInformationMaterials = new StepString("CdaInformationMaterials");

		public static readonly StepString sipCdaMedicalServiceCoding = new StepString("CdaMedicalServiceCoding");
		#endregion
	
	}
}
