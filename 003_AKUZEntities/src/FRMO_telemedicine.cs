/*
 * Defines a persistent telemedicine record holding department, subdivision and cabinet codes and
 * names, a schedule choice, a status choice, references to an FRMO_mo and an FRMO_mo_depart
 * record, and a child list of FRMO_buildings records. Initialize gives new objects their defaults.
 * The required-attribute list reaches into the referenced department and into the child buildings.
 * InternalValidate applies rules that depend on the department's type, then validates each
 * building in turn. DefineCommands is overridden to add nothing.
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
	[Serializable]
	public class FRMO_telemedicine: AKUZDataObject
	{
		/// <summary>
		/// Hides the base constants; _Entity is passed to the framework by the constructor and both
		/// GetInstance overloads.
		/// </summary>
		new public const string ObjectDescription = "Сведения о телемедицинских службах МО";
		new public const string _Entity = "AKUZ.FRMO_telemedicine";
		protected FRMO_telemedicine(string DataName): base(DataName) {}
		public FRMO_telemedicine(): base("AKUZ.FRMO_telemedicine") {}
		protected FRMO_telemedicine(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected FRMO_telemedicine(SerializationInfo info, StreamingContext context): base(info, context) {}
		/// <summary>
		/// Factory hooks that let the base class create this concrete type, from a description,
		/// apartment and key or from the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {return new FRMO_telemedicine(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() {return new FRMO_telemedicine(DataName);}
		#region Attribute Names
		public const string aFrmoTelemedicineID                       = "FrmoTelemedicineID";
		public const string atelemedicineId                           = "telemedicineId";
		public const string aname                                     = "name";
		public const string aisSecure                                 = "isSecure";
		public const string adepart_code                              = "depart_code";
		public const string adepart_name                              = "depart_name";
		public const string asubdivision_code                         = "subdivision_code";
		public const string asubdivision_name                         = "subdivision_name";
		public const string acreateDate                               = "createDate";
		public const string amodifyDate                               = "modifyDate";
		public const string acabinet_code                             = "cabinet_code";
		public const string acabinet_name                             = "cabinet_name";
		/// <summary>
		/// schedule and ObjectStatus are choice fields and FrmoBuildingss is a child list; their
		/// keys and steps are used the same way as the value keys above.
		/// </summary>
		public const string chschedule                                = "schedule";
		public const string chObjectStatus                            = "ObjectStatus";
		public const string pFrmoMo                                   = "FrmoMo";
		public const string pFrmoMoDepart                             = "FrmoMoDepart";
		public const string cFrmoBuildingss                           = "FrmoBuildingss";
		#endregion
		#region Steps
		public static readonly StepString siaFrmoTelemedicineID                = new StepString("FrmoTelemedicineID");
		public static readonly StepString siatelemedicineId                    = new StepString("telemedicineId");
		public static readonly StepString sianame                              = new StepString("name");
		public static readonly StepString siaisSecure                          = new StepString("isSecure");
		public static readonly StepString siadepart_code                       = new StepString("depart_code");
		public static readonly StepString siadepart_name                       = new StepString("depart_name");
		public static readonly StepString siasubdivision_code                  = new StepString("subdivision_code");
		public static readonly StepString siasubdivision_name                  = new StepString("subdivision_name");
		public static readonly StepString siacreateDate                        = new StepString("createDate");
		public static readonly StepString siamodifyDate                        = new StepString("modifyDate");
		public static readonly StepString siacabinet_code                      = new StepString("cabinet_code");
		public static readonly StepString siacabinet_name                      = new StepString("cabinet_name");
		public static readonly StepString sichschedule                         = new StepString("schedule");
		public static readonly StepString sichObjectStatus                     = new StepString("ObjectStatus");
		public static readonly StepString sipFrmoMo                           = new StepString("FrmoMo");
		public static readonly StepString sipFrmoMoDepart                     = new StepString("FrmoMoDepart");
		public static readonly StepString sicFrmoBuildingss                   = new StepString("FrmoBuildingss");
		#endregion
		#region Fields
		public GuidField FrmoTelemedicineID { get{return (GuidField)Fields[aFrmoTelemedicineID];} }
		public StringField telemedicineId { get{return (StringField)Fields[atelemedicineId];} }
		public StringField name { get{return (StringField)Fields[aname];} }
		public BoolField isSecure { get{return (BoolField)Fields[aisSecure];} }
		public StringField depart_code { get{return (StringField)Fields[adepart_code];} }
		public StringField depart_name { get{return (StringField)Fields[adepart_name];} }
		public StringField subdivision_code { get{return (StringField)Fields[asubdivision_code];} }
		public StringField subdivision_name { get{return (StringField)Fields[asubdivision_name];} }
		/// <summary>
		/// createDate is filled with the current local time by Initialize.
		/// </summary>
		public DateTimeField createDate { get{return (DateTimeField)Fields[acreateDate];} }
		public DateTimeField modifyDate { get{return (DateTimeField)Fields[amodifyDate];} }
		public StringField cabinet_code { get{return (StringField)Fields[acabinet_code];} }
		public StringField cabinet_name { get{return (StringField)Fields[acabinet_name];} }
		/// <summary>
		/// Choice fields hold integers; the nested static classes list the codes defined for each
		/// choice under the names shown.
		/// </summary>
		public ChoiceField schedule { get{return (ChoiceField)Fields[chschedule];} }
		public static class _schedule 
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Initialize sets ObjectStatus to 1, the same value as _ObjectStatus._1.
		/// </summary>
		public ChoiceField ObjectStatus { get{return (ChoiceField)Fields[chObjectStatus];} }
		public static class _ObjectStatus 
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		public FRMO_mo FrmoMo { 
			get{return (FRMO_mo)Fields[pFrmoMo].Value;} 
			set{Fields[pFrmoMo].Value=value;} 
		}
		/// <summary>
		/// The department reference drives the type-dependent checks in InternalValidate and is
		/// read through a three-step path in the required list.
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart { 
			get{return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value;} 
			set{Fields[pFrmoMoDepart].Value=value;} 
		}
		/// <summary>
		/// Child list of building records. Validation requires at least one entry, and the foreach
		/// casts each entry to FRMO_buildings, so an entry of another type would throw
		/// InvalidCastException.
		/// </summary>
		public ChildList FrmoBuildingss { get { return (ChildList)Fields[cFrmoBuildingss];} }
		#endregion
		#region GetInstance
		/// <summary>
		/// A null apartment selects BaseObject's shared factory; otherwise the apartment creates or
		/// loads the instance.
		/// </summary>
		new public static FRMO_telemedicine GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_telemedicine)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_telemedicine)apartment.GetInstance(_Entity, isNew);
		}
		new public static FRMO_telemedicine GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_telemedicine)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_telemedicine)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance
		/// <summary>
		/// Runs base initialization first, then sets createDate to the local current time,
		/// ObjectStatus to 1 and isSecure to false. Because these assignments come after
		/// base.Initialize, they replace any value the base gave the same fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			createDate.Value = DateTime.Now;
			ObjectStatus.Value = 1;
			isSecure.Value = false;
		}
		#region GetRequiredAttributes
		/// <summary>
		/// Adds paths only for a ValidationContext; other contexts receive the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				res.Add(sianame);
				res.Add(siacabinet_code);
				// A three-step path through the department reference, its departTypeId reference
				// and that record's IdEHR attribute. InternalValidate reads this same value to
				// choose the department-type rules.
				res.Add(new Path(sipFrmoMoDepart,AKUZ.Entities.FRMO_mo_depart.sipdepartTypeId,EHR.Entities.EHR_RUS_VB3OR9TT02.siaIdEHR));
				res.Add(sicFrmoBuildingss);
				res.Add(sichschedule);
                // Nests the required attributes of the AKUZ.FRMO_buildings entity under the
                // child-list path, so building requirements are reported through this object's
                // list.
                res.GetCollection(sicFrmoBuildingss).Add(BaseObject.GetRequiredAttributes("AKUZ.FRMO_buildings", context));
			}
			return res;
		}
		#endregion GetRequiredAttributes
		#region Validate
		/// <summary>
		/// A null context returns only the base errors. Otherwise name, the department, at least
		/// one building and schedule are checked unconditionally, and further checks depend on the
		/// department type.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			#region Fields validation
			if (context != null)
			{
				if (name.IsNull)
				{
					res[this,sianame] = "Обязательное поле";
				}
				if (FrmoMoDepart == null)
				{
					res[this,sipFrmoMoDepart] = "Обязательное поле";
				}
				if (FrmoBuildingss.Count == 0)
				{
					res[this,sicFrmoBuildingss] = "Обязательное поле";
				}				
				// The department-type rules run only when a department is set and read IdEHR on
				// its departTypeId. Example: type 2 with subdivision_code empty adds an error on
				// subdivision_code; types 1, 3 or 4 with cabinet_code empty add one on
				// cabinet_code; any other type adds neither.
				if (FrmoMoDepart != null)
				{
					if (FrmoMoDepart.departTypeId.IdEHR.Value == 2 && subdivision_code.IsNull)
					{
						res[this,siasubdivision_code] = "Обязательное поле";
					}
					if (FrmoMoDepart.departTypeId.IdEHR.Value == 1 || FrmoMoDepart.departTypeId.IdEHR.Value == 3 || FrmoMoDepart.departTypeId.IdEHR.Value == 4)
					{
						if (cabinet_code.IsNull)
						{
							res[this,siacabinet_code] = "Обязательное поле";
						}
					}
				}
				if (schedule.IsNull)
				{
					res[this,sichschedule] = "Обязательное поле";
				}
				// Each building validates itself with the same context, and its errors are merged
				// into this result, so one call reports problems on the telemedicine record and
				// all its buildings.
				foreach(FRMO_buildings Buildings in FrmoBuildingss)
				{
					res.Join(Buildings.Validate(context));
				}
			}
			#endregion Fields validation
			return res;
		}
		#endregion Validate
		#region IMethods
		/// <summary>
		/// An empty override that does not call the base, so no commands are added to the
		/// collection for this entity, whatever the context or request type.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
		#endregion IMethods
	}
}
