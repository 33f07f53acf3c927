/*
 * Entity object derived from CDA_VITALPARAMS_CHILD that adds a reference to a
 * CDA_SECTION_VITALPARAM_MEDEXAMINFO section and a second child collection,
 * CdaVitalparamMedexaminfos. It reuses the parent's field accessors and passes its own entity name
 * up through the protected string constructor. It also overrides the KernelGetObject factories so
 * that objects created through them are of this type. Its GetRequiredAttributes extends the
 * parent's list, while its InternalValidate builds a new error collection and checks only the new
 * collection.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VITALPARAMS_MEDEXAMINFO : CDA_VITALPARAMS_CHILD
	{
		
		public const string pCdaSectionVitalparamMedexaminfo = "CdaSectionVitalparamMedexaminfo";
		public const string cCdaVitalparamMedexaminfos = "CdaVitalparamMedexaminfos";
		public const string ObjectDescription = @"Витальные параметры";
		/// <summary>
		/// Hides the parent's _Entity. The constructor and GetInstance overloads in this class use
		/// this value.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_VITALPARAMS_MEDEXAMINFO";
		
		public CDA_VITALPARAMS_MEDEXAMINFO() : base(_Entity) { }
		
		protected CDA_VITALPARAMS_MEDEXAMINFO(string DataName) : base (DataName) { }
		
		protected CDA_VITALPARAMS_MEDEXAMINFO(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		
		protected CDA_VITALPARAMS_MEDEXAMINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
		
		/// <summary>
		/// These overrides are needed here as well; without them the inherited factories would
		/// build CDA_VITALPARAMS_CHILD objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITALPARAMS_MEDEXAMINFO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITALPARAMS_MEDEXAMINFO(this.DataName);
		}
		
		public CDA_SECTION_VITALPARAM_MEDEXAMINFO CdaSectionVitalparamMedexaminfo
		{
			get
			{
				return (CDA_SECTION_VITALPARAM_MEDEXAMINFO)Fields[pCdaSectionVitalparamMedexaminfo].Value;
			}
			set
			{
				Fields[pCdaSectionVitalparamMedexaminfo].Value = value;
			}
		}
		
		public ChildList CdaVitalparamMedexaminfos
		{
			get
			{
				return (ChildList)Fields[cCdaVitalparamMedexaminfos];
			}
		}
		
		/// <summary>
		/// Declared with new so that calls through this class return this type and look up this
		/// class's _Entity.
		/// </summary>
		public static new CDA_VITALPARAMS_MEDEXAMINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAMS_MEDEXAMINFO)GetInstance(_Entity, isNew);
			
			return (CDA_VITALPARAMS_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew);
		}
		
		public static new CDA_VITALPARAMS_MEDEXAMINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAMS_MEDEXAMINFO)GetInstance(_Entity, primaryKey);
			
			return (CDA_VITALPARAMS_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		
		public static readonly StepString sipCdaSectionVitalparamMedexaminfo = new StepString(@"CdaSectionVitalparamMedexaminfo");
		public static readonly StepString sicCdaVitalparamMedexaminfos = new StepString(@"CdaVitalparamMedexaminfos");
		
		#region Проверка на корректность объекта
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				// Adds the nested required attributes of "AKUZ.CDA_VITALPARAM_MEDEXAMINFO" under
				// the new collection path, on top of the parent's entries from
				// base.GetRequiredAttributes.
				ret.GetCollection(CDA_VITALPARAMS_MEDEXAMINFO.sicCdaVitalparamMedexaminfos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_VITALPARAM_MEDEXAMINFO", context));
			}
			
			return ret;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from an empty collection instead of base.InternalValidate. As a result, the
			// parent's checks on CdaVitalparamChilds and DoctorComment add no errors here,
			// although GetRequiredAttributes still lists those paths.
			ValidateErrorsCollection ret = new ValidateErrorsCollection();
			
			// An empty collection gets a required-field message; otherwise base.Validate validates
			// the items into the same ret.
			if (this.CdaVitalparamMedexaminfos.Count == 0) {
				ret[this, CDA_VITALPARAMS_MEDEXAMINFO.sicCdaVitalparamMedexaminfos] = "Обязательное поле";
			}
			else {
			
				base.Validate(context, CDA_VITALPARAMS_MEDEXAMINFO.sicCdaVitalparamMedexaminfos, ret);
			
			}
			
			return ret;
		}
		#endregion
		
	}
}
