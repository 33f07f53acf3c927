/*
 * Entity object for a group of vital-parameter records. Its typed properties read named entries of
 * the inherited Fields collection, the static GetInstance overloads obtain instances by entity
 * name, and the KernelGetObject overrides let the base create loaded or empty objects of this
 * exact type. Validation has two parts. GetRequiredAttributes reports which paths are required,
 * including the required attributes of nested AKUZ.CDA_VITALPARAM_CHILD items under the
 * CdaVitalparamChilds collection. InternalValidate then records a message for each failing path.
 * Subclasses pass their own entity name through the protected string constructor, so this class
 * body serves more than one entity name.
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
	public class CDA_VITALPARAMS_CHILD : AKUZDataObject
	{
		
		public const string aCdaVitalparamsChildID = "CdaVitalparamsChildID";
		public const string aMeasurementDate = "MeasurementDate";
		public const string aDoctorComment = "DoctorComment";
		public const string pCdaSectionVitalparamChild = "CdaSectionVitalparamChild";
		public const string cCdaVitalparamChilds = "CdaVitalparamChilds";
		public const string ObjectDescription = @"Витальные параметры";
		/// <summary>
		/// Entity name that the public constructor passes to the base and that both GetInstance
		/// overloads look up; a subclass declares its own constant with the same name.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_VITALPARAMS_CHILD";
		
		public CDA_VITALPARAMS_CHILD() : base(_Entity) { }
		
		/// <summary>
		/// Lets a subclass supply its own entity name. For example, CDA_VITALPARAMS_MEDEXAMINFO()
		/// passes "AKUZ.CDA_VITALPARAMS_MEDEXAMINFO" here, so that object is not created under this
		/// class's name.
		/// </summary>
		protected CDA_VITALPARAMS_CHILD(string DataName) : base (DataName) { }
		
		protected CDA_VITALPARAMS_CHILD(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		
		protected CDA_VITALPARAMS_CHILD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITALPARAMS_CHILD(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Builds an empty instance from the current object's DataName rather than from _Entity, so
		/// the name of a derived entity carries over.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITALPARAMS_CHILD(this.DataName);
		}
		
		/// <summary>
		/// Attribute properties return the field object itself, and callers read or set its value
		/// through that object; the cast throws InvalidCastException if the named field has another
		/// type.
		/// </summary>
		public GuidField CdaVitalparamsChildID
		{
			get
			{
				return (GuidField)Fields[aCdaVitalparamsChildID];
			}
		}
		
		public DateTimeField MeasurementDate
		{
			get
			{
				return (DateTimeField)Fields[aMeasurementDate];
			}
		}
		
		public StringField DoctorComment
		{
			get
			{
				return (StringField)Fields[aDoctorComment];
			}
		}
		
		/// <summary>
		/// Reference properties work differently from the attribute properties above: they read and
		/// write the field's Value instead of returning the field.
		/// </summary>
		public CDA_SECTION_VITALPARAM_CHILD CdaSectionVitalparamChild
		{
			get
			{
				return (CDA_SECTION_VITALPARAM_CHILD)Fields[pCdaSectionVitalparamChild].Value;
			}
			set
			{
				Fields[pCdaSectionVitalparamChild].Value = value;
			}
		}
		
		public ChildList CdaVitalparamChilds
		{
			get
			{
				return (ChildList)Fields[cCdaVitalparamChilds];
			}
		}
		
		/// <summary>
		/// Without an apartment the call goes to the inherited static GetInstance with this entity
		/// name; with one it goes to the apartment's GetInstance. The cast throws if the returned
		/// object is not this type.
		/// </summary>
		public static new CDA_VITALPARAMS_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAMS_CHILD)GetInstance(_Entity, isNew);
			
			return (CDA_VITALPARAMS_CHILD)apartment.GetInstance(_Entity, isNew);
		}
		
		public static new CDA_VITALPARAMS_CHILD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAMS_CHILD)GetInstance(_Entity, primaryKey);
			
			return (CDA_VITALPARAMS_CHILD)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		
		/// <summary>
		/// Path steps that carry the same names as the field-name constants; the validation code
		/// below uses them as keys for required paths and error entries.
		/// </summary>
		public static readonly StepString siaCdaVitalparamsChildID = new StepString(@"CdaVitalparamsChildID");
		public static readonly StepString siaMeasurementDate = new StepString(@"MeasurementDate");
		public static readonly StepString siaDoctorComment = new StepString(@"DoctorComment");
		public static readonly StepString sipCdaSectionVitalparamChild = new StepString(@"CdaSectionVitalparamChild");
		public static readonly StepString sicCdaVitalparamChilds = new StepString(@"CdaVitalparamChilds");
		
		#region Проверка на корректность объекта
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			
			// Extra required paths are added only for a ValidationContext; any other context gets
			// only the base result.
			if (context is ValidationContext)
			{
				// Nests the required attributes of "AKUZ.CDA_VITALPARAM_CHILD" under the
				// collection path. The name is written as a literal here, so it must stay equal to
				// that class's _Entity.
				ret.GetCollection(CDA_VITALPARAMS_CHILD.sicCdaVitalparamChilds).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_VITALPARAM_CHILD", context));
				ret.Add(CDA_VITALPARAMS_CHILD.siaDoctorComment);
			}
			
			return ret;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from the base checks and adds this class's errors to the same collection.
			ValidateErrorsCollection ret = base.InternalValidate(context);
			
			// An empty child list gets a required-field message on the collection path, and its
			// items are not validated. Otherwise base.Validate receives the path and the same ret
			// for the items.
			if (this.CdaVitalparamChilds.Count == 0) {
				ret[this, CDA_VITALPARAMS_CHILD.sicCdaVitalparamChilds] = "Обязательное поле";
			}
			else {
			
				base.Validate(context, CDA_VITALPARAMS_CHILD.sicCdaVitalparamChilds, ret);
			
			}
			
			// DoctorComment is required except on LABODELI_NBINFO_VITALPARAM instances. Because
			// the is test also matches subtypes, any type derived from that one is exempt as well.
			if (DoctorComment.IsEmpty && !(this is LABODELI_NBINFO_VITALPARAM))
			{
				ret[this, siaDoctorComment] = "Обязательное поле";
			}
			
			return ret;
		}
		#endregion
		
	}
}
