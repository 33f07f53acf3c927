/*
 * Defines a persistent staff-position entity on top of AKUZDataObject. String constants name each
 * stored attribute, and matching StepString statics serve as paths in required-attribute lists and
 * validation errors. Typed properties read the matching entries of the inherited Fields
 * collection. The static GetInstance overloads create or load instances through either the shared
 * BaseObject factory or a given Apartment, and the KernelGetObject overrides let the base class
 * build this concrete type. GetRequiredAttributes and InternalValidate name the same four
 * mandatory attributes, so a change to one needs the matching change in the other.
 */
using System;
using PriteTra;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace AKUZ.Entities
{
	/// <summary>
	/// Marked serializable and paired with the protected SerializationInfo constructor below, which
	/// hands the data to the base class, so instances can round-trip through runtime serialization.
	/// </summary>
	[Serializable]
	public class FRMO_staffDetail: AKUZDataObject
	{
		/// <summary>
		/// Both constants hide the base members with new; _Entity is the name that the
		/// parameterless constructor and both GetInstance overloads pass to the framework.
		/// </summary>
		new public const string ObjectDescription = "Штатные единицы штатного расписания";
		new public const string _Entity = "AKUZ.FRMO_staffDetail";
		protected FRMO_staffDetail(string DataName): base(DataName) {}
		public FRMO_staffDetail(): base("AKUZ.FRMO_staffDetail") {}
		protected FRMO_staffDetail(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected FRMO_staffDetail(SerializationInfo info, StreamingContext context): base(info, context) {}
		/// <summary>
		/// Factory hooks that the base class calls to create instances of this concrete type. The
		/// first forwards the description, apartment and key; the parameterless form reuses the
		/// current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {return new FRMO_staffDetail(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() {return new FRMO_staffDetail(DataName);}
		#region Attribute Names
		/// <summary>
		/// Each constant is the key that the matching property passes to Fields, so it must match
		/// an attribute defined for this entity or the lookup breaks.
		/// </summary>
		public const string aFrmoStaffDetailID                        = "FrmoStaffDetailID";
		public const string atotalRate                                = "totalRate";
		public const string anrPmuDepartId                           = "nrPmuDepartId";
		public const string anrPmuDepartHospitalSubdivisionId         = "nrPmuDepartHospitalSubdivisionId";
		public const string abusyRate                                 = "busyRate";
		public const string aexternalRate                             = "externalRate";
		public const string adepartName                               = "departName";
		public const string ahospitalName                             = "hospitalName";
		public const string aflCount                                  = "flCount";
		public const string aaverageAge                               = "averageAge";
		public const string arate                                     = "rate";
		public const string avacancy                                  = "vacancy";
		public const string astaffNote                                = "staffNote";
		public const string pFrmoMoStaff                              = "FrmoMoStaff";
		public const string ppost                                     = "post";
		public const string pFrmoMoDepart                             = "FrmoMoDepart";
		public const string pFrmoHospitalSubdivision                  = "FrmoHospitalSubdivision";
		public const string ppostFedCode                              = "postFedCode";

		#endregion
		#region Steps
		/// <summary>
		/// Steps carry the same names as the constants above; they identify attributes in
		/// required-attribute lists and act as keys in validation error collections.
		/// </summary>
		public static readonly StepString siaFrmoStaffDetailID                 = new StepString("FrmoStaffDetailID");
		public static readonly StepString siatotalRate                         = new StepString("totalRate");
		public static readonly StepString sianrPmuDepartId                    = new StepString("nrPmuDepartId");
		public static readonly StepString sianrPmuDepartHospitalSubdivisionId  = new StepString("nrPmuDepartHospitalSubdivisionId");
		public static readonly StepString siabusyRate                          = new StepString("busyRate");
		public static readonly StepString siaexternalRate                      = new StepString("externalRate");
		public static readonly StepString siadepartName                        = new StepString("departName");
		public static readonly StepString siahospitalName                      = new StepString("hospitalName");
		public static readonly StepString siaflCount                           = new StepString("flCount");
		public static readonly StepString siaaverageAge                        = new StepString("averageAge");
		public static readonly StepString siarate                              = new StepString("rate");
		public static readonly StepString siavacancy                           = new StepString("vacancy");
		public static readonly StepString siastaffNote                         = new StepString("staffNote");
		public static readonly StepString sipFrmoMoStaff                      = new StepString("FrmoMoStaff");
		public static readonly StepString sippost                              = new StepString("post");
		public static readonly StepString sipFrmoMoDepart                      = new StepString("FrmoMoDepart");
		public static readonly StepString sipFrmoHospitalSubdivision           = new StepString("FrmoHospitalSubdivision");
		public static readonly StepString sippostFedCode                       = new StepString("postFedCode");

		#endregion
		#region Fields
		/// <summary>
		/// Value attributes are returned as field objects rather than raw values, so callers test
		/// IsNull and read or set Value themselves; each cast assumes the field under that name has
		/// the listed type.
		/// </summary>
		public GuidField FrmoStaffDetailID { get{return (GuidField)Fields[aFrmoStaffDetailID];} }
		public DecimalField totalRate { get{return (DecimalField)Fields[atotalRate];} }
		public StringField nrPmuDepartId { get{return (StringField)Fields[anrPmuDepartId];} }
		public StringField nrPmuDepartHospitalSubdivisionId { get{return (StringField)Fields[anrPmuDepartHospitalSubdivisionId];} }
		public DecimalField busyRate { get{return (DecimalField)Fields[abusyRate];} }
		public DecimalField externalRate { get{return (DecimalField)Fields[aexternalRate];} }
		public StringField departName { get{return (StringField)Fields[adepartName];} }
		public StringField hospitalName { get{return (StringField)Fields[ahospitalName];} }
		public IntField flCount { get{return (IntField)Fields[aflCount];} }
		public DecimalField averageAge { get{return (DecimalField)Fields[aaverageAge];} }
		public DecimalField rate { get{return (DecimalField)Fields[arate];} }
		public DecimalField vacancy { get{return (DecimalField)Fields[avacancy];} }
		public StringField staffNote { get{return (StringField)Fields[astaffNote];} }
		/// <summary>
		/// Reference properties unwrap the field's Value and cast it to the entity type;
		/// InternalValidate treats a null result as an unset reference for post and postFedCode.
		/// </summary>
		public FRMO_mo_staff FrmoMoStaff { 
			get{return (FRMO_mo_staff)Fields[pFrmoMoStaff].Value;} 
			set{Fields[pFrmoMoStaff].Value=value;} 
		}
		public global::EHR.Entities.EHR_RUS_UK23AMLFL7 post { 
			get{return (global::EHR.Entities.EHR_RUS_UK23AMLFL7)Fields[ppost].Value;} 
			set{Fields[ppost].Value=value;} 
		}
		public global::EHR.Entities.EHR_RUS_LE9DN2D3AE postFedCode { 
			get{return (global::EHR.Entities.EHR_RUS_LE9DN2D3AE)Fields[ppostFedCode].Value;} 
			set{Fields[ppostFedCode].Value=value;} 
		}
		#endregion
		#region GetInstance
		/// <summary>
		/// Without an apartment the instance comes from BaseObject's shared factory; otherwise the
		/// given apartment supplies it. isNew defaults to true.
		/// </summary>
		new public static FRMO_staffDetail GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_staffDetail)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_staffDetail)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key through the same apartment-or-default split; the result is cast to
		/// this class, so _Entity must name it.
		/// </summary>
		new public static FRMO_staffDetail GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_staffDetail)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_staffDetail)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance
		#region GetRequiredAttributes
		/// <summary>
		/// Adds the four mandatory paths only when the context is a ValidationContext; any other
		/// context gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				res.Add(sianrPmuDepartId);
				res.Add(sippostFedCode);
				res.Add(sippost);
				res.Add(siarate);
			}
			return res;
		}
		#endregion GetRequiredAttributes
		#region Validate
		/// <summary>
		/// Starts from the base errors. When context is non-null it adds one required-field message
		/// per empty attribute: value fields count as empty when IsNull, references when null.
		/// Example: a record with rate empty and post unset gets two entries, keyed by siarate and
		/// sippost.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			#region Fields validation
			if (context != null)
			{
				if (nrPmuDepartId.IsNull)
				{
					res[this,sianrPmuDepartId] = "Обязательное поле";
				}
				if (postFedCode == null)
				{
					res[this,sippostFedCode] = "Обязательное поле";
				}
				if (post == null)
				{
					res[this,sippost] = "Обязательное поле";
				}
				if (rate.IsNull)
				{
					res[this,siarate] = "Обязательное поле";
				}
			}
			#endregion Fields validation
			return res;
		}
		#endregion Validate
	}
}
