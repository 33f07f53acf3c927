/*
 * Defines the operation entity with a description, a date, a Guid ID, five object references and
 * three child lists. GetRequiredAttributes and InternalValidate work as a pair under a
 * ValidationContext. The first reports which paths are required. The second starts from the base
 * validation, requires at least one executor in certain cases and then validates each non-empty
 * child list. Both rely on the sic step fields having the same text as the c-constants used to
 * fetch the child lists from Fields.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_OPERATION_RENMEZO : AKUZDataObject
	{
		public const string aOperationDescription = "OperationDescription";
		public const string aOperationDate = "OperationDate";
		public const string aCdaOperationRenmezoID = "CdaOperationRenmezoID";

		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pEhrRusNk0465 = "EhrRusNk0465";
		public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
		public const string pCdaSectionSurRenmezo = "CdaSectionSurRenmezo";
		public const string pCdaSurNewbornRenmezo = "CdaSurNewbornRenmezo";
		/// <summary>
		/// Keys of the child lists. The getters cast the field itself to ChildList, and the sic
		/// steps at the end of the class carry the same text for paths and error keys.
		/// </summary>
		public const string cCdaExecutorAkeneos = "CdaExecutorAkeneos";
		public const string cCdaOperationEquipments = "CdaOperationEquipments";
		public const string cCdaOperationExtensions = "CdaOperationExtensions";

		public const string ObjectDescription = "Операция";
		public const string _Entity = "AKUZ.CDA_OPERATION_RENMEZO";

		public CDA_OPERATION_RENMEZO() : base("AKUZ.CDA_OPERATION_RENMEZO") { }

		protected CDA_OPERATION_RENMEZO(string DataName) : base(DataName) { }
	
		protected CDA_OPERATION_RENMEZO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
	
		protected CDA_OPERATION_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_OPERATION_RENMEZO(od, apartment, pkValue); }

		protected override BaseObject KernelGetObject() { return new CDA_OPERATION_RENMEZO(DataName); }

		public StringField OperationDescription { get { return (StringField)this.Fields[aOperationDescription]; } }
		public DateTimeField OperationDate { get { return (DateTimeField)this.Fields[aOperationDate]; } }
		public GuidField CdaOperationRenmezoID { get { return (GuidField)this.Fields[aCdaOperationRenmezoID]; } }
		
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
			set { this.Fields[pEhrRus5p7qt9v2nb].Value = value;}
		}
		public EHR.Entities.EHR_RUS_NK0465 EhrRusNk0465
		{
			get { return (EHR.Entities.EHR_RUS_NK0465)this.Fields[pEhrRusNk0465].Value; }
			set { this.Fields[pEhrRusNk0465].Value = value;}
		}
		public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
		{
			get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value; }
			set { this.Fields[pEhrRusEc7l1a1icm].Value = value;}
		}
		public CDA_SECTION_SUR_RENMEZO CdaSectionSurRenmezo
		{
			get { return (CDA_SECTION_SUR_RENMEZO)this.Fields[pCdaSectionSurRenmezo].Value; }
			set { this.Fields[pCdaSectionSurRenmezo].Value = value;}
		}
		public CDA_SUR_NEWBORN_RENMEZO CdaSurNewbornRenmezo
		{
			get { return (CDA_SUR_NEWBORN_RENMEZO)this.Fields[pCdaSurNewbornRenmezo].Value; }
			set { this.Fields[pCdaSurNewbornRenmezo].Value = value;}
		}
		/// <summary>
		/// Each getter returns the ChildList field itself, and its Count drives the checks in
		/// InternalValidate.
		/// </summary>
		public ChildList CdaExecutorAkeneos { get { return (ChildList)Fields[cCdaExecutorAkeneos]; } }
		public ChildList CdaOperationEquipments { get { return (ChildList)Fields[cCdaOperationEquipments]; } }
		public ChildList CdaOperationExtensions { get { return (ChildList)Fields[cCdaOperationExtensions]; } }

		public static CDA_OPERATION_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_OPERATION_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_OPERATION_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_OPERATION_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_OPERATION_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_OPERATION_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Only a ValidationContext adds paths, so any other context gets the base collection
		/// unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starting from the base collection keeps inherited required paths. The additions
			// below go into the same object that is returned.
			PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// The newborn reference, and the paths through CdaSectionSurRenmezo into its two
				// epicrisis references, are marked required. For each child list, the required
				// attributes of the named child entity are nested under that list's step, so these
				// entity names must match the child classes.
				pc.Add(sipCdaSurNewbornRenmezo);
				pc.Add(new PriteTra.Expression.Path(sipCdaSectionSurRenmezo, CDA_SECTION_SUR_RENMEZO.sipCdaHospitalDischargeEpicrisisRenmezo));
				pc.GetCollection(sicCdaExecutorAkeneos).Add(GetRequiredAttributes("AKUZ.CDA_EXECUTOR_RENMEZO", context));
				pc.GetCollection(sicCdaOperationEquipments).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_EQUIPMENT", context));
				pc.GetCollection(sicCdaOperationExtensions).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_EXTENSION", context));
				pc.Add(new PriteTra.Expression.Path(sipCdaSectionSurRenmezo, CDA_SECTION_SUR_RENMEZO.sipCdaMatherinityHospDischargeEpicrisisRenmezo));
			}
			return pc;
		}

		/// <summary>
		/// Runs base validation first, then adds this entity's errors to the same collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ec = base.InternalValidate(context);
			// Executors are required when CdaSurNewbornRenmezo is set, or when
			// CdaSectionSurRenmezo is set and its CdaMatherinityHospDischargeEpicrisisRenmezo is
			// set. For example, a null newborn and a null section skip the check, while a null
			// newborn and a section with that epicrisis set require executors. The && stops before
			// the epicrisis is read when the section is null.
			if (!(CdaSurNewbornRenmezo == null && !(CdaSectionSurRenmezo != null && CdaSectionSurRenmezo.CdaMatherinityHospDischargeEpicrisisRenmezo != null)))
			{
				if (CdaExecutorAkeneos.Count == 0)
				{
					// The error is stored under this object and the executor list's step. Its text
					// is the same one used for a missing required field.
					ec[this, sicCdaExecutorAkeneos] = "Обязательное поле";
				}
			}
			// Child lists are validated only when they hold items, so an empty list adds no errors
			// here. An empty executor list is covered only by the rule above.
			if (CdaExecutorAkeneos.Count > 0) Validate(context, sicCdaExecutorAkeneos, ec);
			if (CdaOperationEquipments.Count > 0) Validate(context, sicCdaOperationEquipments, ec);
			if (CdaOperationExtensions.Count > 0) Validate(context, sicCdaOperationExtensions, ec);
			return ec;
		}


		/// <summary>
		/// Step strings for the scalar fields, references and child lists. The sic steps must match
		/// the c-constants, since GetRequiredAttributes and InternalValidate key on them while the
		/// getters use the constants.
		/// </summary>
		public static readonly StepString siaOperationDescription = new StepString("OperationDescription");
		public static readonly StepString siaOperationDate = new StepString("OperationDate");
		public static readonly StepString siaCdaOperationRenmezoID = new StepString("CdaOperationRenmezoID");

		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public static readonly StepString sipEhrRusNk0465 = new StepString("EhrRusNk0465");
		public static readonly StepString sipEhrRusEc7l1a1icm = new StepString("EhrRusEc7l1a1icm");
		public static readonly StepString sipCdaSectionSurRenmezo = new StepString("CdaSectionSurRenmezo");
		public static readonly StepString sipCdaSurNewbornRenmezo = new StepString("CdaSurNewbornRenmezo");
		public static readonly StepString sicCdaExecutorAkeneos = new StepString("CdaExecutorAkeneos");
		public static readonly StepString sicCdaOperationEquipments = new StepString("CdaOperationEquipments");
		public static readonly StepString sicCdaOperationExtensions = new StepString("CdaOperationExtensions");
	}
}
