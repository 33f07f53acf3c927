/*
 * Holds one section entry of vital parameters: a GUID key, a measurement date, links to an
 * epicrisis vital-parameter section and to a newborn vital-parameter object, and a child list of
 * parameter items. Every property reads the Fields collection by one of the string constants
 * below. Instances come from GetInstance, through the given Apartment or BaseObject, and the
 * framework builds them through the KernelGetObject overrides. In a validation context the child
 * list must hold at least one item, and the required attributes of those items come from the
 * CDA_VP_RENMEZO description.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	using AKUZ.Entities;
	using VMP.Entities;

	[Serializable]
	public partial class CDA_VP_IN_SECTION_RENMEZO : AKUZDataObject
	{
		//СЃС‚Р°РЅРґР°СЂС‚РЅС‹Рµ РїРѕР»СЏ РѕР±СЉРµРєС‚Р°

		/// <summary> Код записи </summary>
		public const string aCdaVpInSectionRenmezoID = "CdaVpInSectionRenmezoID";
		/// <summary> Срок измерения </summary>
		public const string aMeasurementDate = "MeasurementDate";
		/// <summary> Секция витальных параметров </summary>
		public const string pCdaSectionVitalparamEpicrisisRenmezo = "CdaSectionVitalparamEpicrisisRenmezo";
		/// <summary> Витальные параметры новорожденных RENMEZO </summary>
		public const string pCdaVitalparamNewbornRenmezo = "CdaVitalparamNewbornRenmezo";

		/// <summary> Витальные параметры RENMEZO </summary>
		public const string cCdaVpAkeneos = "CdaVpAkeneos";

		new public const string ObjectDescription = "Витальный параметр в секции";
		new public const string _Entity = "AKUZ.CDA_VP_IN_SECTION_RENMEZO";

		/// <summary>
		/// StepString copies of the name constants serve as path steps: GetRequiredAttributes files
		/// child paths under sicCdaVpAkeneos, and InternalValidate keys its error by it.
		/// </summary>
		public static readonly StepString siaCdaVpInSectionRenmezoID = new StepString(CDA_VP_IN_SECTION_RENMEZO.aCdaVpInSectionRenmezoID);
		public static readonly StepString siaMeasurementDate = new StepString(CDA_VP_IN_SECTION_RENMEZO.aMeasurementDate);
		public static readonly StepString sipCdaSectionVitalparamEpicrisisRenmezo = new StepString(CDA_VP_IN_SECTION_RENMEZO.pCdaSectionVitalparamEpicrisisRenmezo);
		public static readonly StepString sipCdaVitalparamNewbornRenmezo = new StepString(CDA_VP_IN_SECTION_RENMEZO.pCdaVitalparamNewbornRenmezo);

		public static readonly StepString sicCdaVpAkeneos = new StepString(CDA_VP_IN_SECTION_RENMEZO.cCdaVpAkeneos);

		/// <summary>
		/// Passes the same entity name as _Entity to the base constructor.
		/// </summary>
		public CDA_VP_IN_SECTION_RENMEZO()
			: base("AKUZ.CDA_VP_IN_SECTION_RENMEZO")
		{

		}

		protected CDA_VP_IN_SECTION_RENMEZO(string DataName)
			: base(DataName)
		{
		}
		#region Serialize
		protected CDA_VP_IN_SECTION_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_VP_IN_SECTION_RENMEZO(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Lets the framework build an object of this exact type, which the casts in GetInstance
		/// rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VP_IN_SECTION_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VP_IN_SECTION_RENMEZO(DataName);
		}
		#endregion
		/// <summary>
		/// Scalar attributes return the field object itself, not its value; callers read or change
		/// the value through that field.
		/// </summary>
		public GuidField CdaVpInSectionRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[CDA_VP_IN_SECTION_RENMEZO.aCdaVpInSectionRenmezoID];
			}
			
		}
		public DateTimeField MeasurementDate
		{
			get
			{
				return (DateTimeField)this.Fields[CDA_VP_IN_SECTION_RENMEZO.aMeasurementDate];
			}
			
		}
		/// <summary>
		/// Link properties unwrap Fields[...].Value; a null value casts to null, while a value of
		/// another type makes the getter throw InvalidCastException.
		/// </summary>
		public CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO CdaSectionVitalparamEpicrisisRenmezo
		{
			get
			{
				return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)this.Fields[CDA_VP_IN_SECTION_RENMEZO.pCdaSectionVitalparamEpicrisisRenmezo].Value;
            }
			set
			{
				this.Fields[CDA_VP_IN_SECTION_RENMEZO.pCdaSectionVitalparamEpicrisisRenmezo].Value = value;
			}
		}
		public CDA_VITALPARAM_NEWBORN_RENMEZO CdaVitalparamNewbornRenmezo
		{
			get
			{
				return (CDA_VITALPARAM_NEWBORN_RENMEZO)this.Fields[CDA_VP_IN_SECTION_RENMEZO.pCdaVitalparamNewbornRenmezo].Value;
            }
			set
			{
				this.Fields[CDA_VP_IN_SECTION_RENMEZO.pCdaVitalparamNewbornRenmezo].Value = value;
			}
		}

		public ChildList CdaVpAkeneos
		{
			get
			{
				return (ChildList)this.Fields[CDA_VP_IN_SECTION_RENMEZO.cCdaVpAkeneos];
			}
		}
		
		/// <summary>
		/// With no apartment the static BaseObject factory is used, otherwise the apartment's own;
		/// isNew defaults to true.
		/// </summary>
		public static CDA_VP_IN_SECTION_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VP_IN_SECTION_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VP_IN_SECTION_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_VP_IN_SECTION_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VP_IN_SECTION_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VP_IN_SECTION_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Only a ValidationContext, including its subclasses, gets the child paths: the required
		/// attributes of the CDA_VP_RENMEZO entity are nested under the child-list step.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				paths.GetCollection(sicCdaVpAkeneos).Add(BaseObject.GetRequiredAttributes(CDA_VP_RENMEZO._Entity, context));
			}
			return paths;
		}

		/// <summary>
		/// Base errors come first. With zero child items one error, "Обязательное поле", is keyed
		/// to this object and the child-list step, and the items are not checked; with one or more
		/// items the list path is handed to Validate instead.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var v = base.InternalValidate(context);
			if(CdaVpAkeneos.Count == 0)
			{
				v[this, sicCdaVpAkeneos] = "Обязательное поле";
			}
            else
            {
				Validate(context, sicCdaVpAkeneos, v);
			}

			return v;
		}

	}
}
