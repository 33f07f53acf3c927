/*
 * Defines one record of the specialists' consultations section, linked to a hospital discharge
 * epicrisis or a maternity hospital discharge epicrisis and owning a child list of consultation
 * result rows. Properties map onto the inherited Fields store through string constants that match
 * the StepString paths. Under a ValidationContext, both links and the child rows' required paths
 * are added as required paths. InternalValidate demands that at least one of the two links is set.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Консультации врачей специалистов
	/// </summary>
	[System.SerializableAttribute()]
	public class CDA_SECTION_RESCONS_RENMEZO : AKUZDataObject
	{
		/// <summary>
		/// Each StepString has the same text as a string constant. The StepStrings serve as
		/// validation paths and error keys and the constants as Fields keys, so the two must be
		/// renamed together.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionResconsRenmezoID                  = new PriteTra.Expression.StepString("CdaSectionResconsRenmezoID");
		public static readonly PriteTra.Expression.StepString sipCdaHospitalDischargeEpicrisisRenmezo        = new PriteTra.Expression.StepString("CdaHospitalDischargeEpicrisisRenmezo");
		public static readonly PriteTra.Expression.StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new PriteTra.Expression.StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
		public static readonly PriteTra.Expression.StepString sicCdaConsResultAkeneos                       = new PriteTra.Expression.StepString("CdaConsResultAkeneos");
		public const string aCdaSectionResconsRenmezoID = "CdaSectionResconsRenmezoID";
		public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
		public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
		public const string cCdaConsResultAkeneos = "CdaConsResultAkeneos";
		public const string ObjectDescription = "Консультации врачей специалистов";
		public const string _Entity = "AKUZ.CDA_SECTION_RESCONS_RENMEZO";
		
		public CDA_SECTION_RESCONS_RENMEZO() : base(_Entity) { }
		/// <summary>
		/// Lets a different data name be used. KernelGetObject() passes base.DataName here so that
		/// new objects keep that name.
		/// </summary>
		protected CDA_SECTION_RESCONS_RENMEZO(string DataName): base(DataName) { }
		
		#region Constructors
		
		protected CDA_SECTION_RESCONS_RENMEZO(IObjectDescription od,Apartment apartment,object pkValue)
			: base(od,apartment,pkValue) { }
		/// <summary>
		/// Deserialization constructor; restoring is left to the base.
		/// </summary>
		protected CDA_SECTION_RESCONS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info,context) { }
		
		#endregion
		
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_RESCONS_RENMEZO(od,apartment,pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RESCONS_RENMEZO(base.DataName);
		}
		
		#region Properties
		
		/// <summary>
		/// CDA_SECTION_RESCONS_RENMEZO ID
		/// Поле типа <see cref="System.Guid">GuidField</see>
		/// </summary>
		public GuidField CdaSectionResconsRenmezoID
		{
			get
			{
				// Returns the field object, not the Guid.
				return (GuidField)Fields[aCdaSectionResconsRenmezoID];
			}
		}
		
		/// <summary>
		/// Ссылка на объект "CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO"
		/// </summary>
		public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
		{
			get
			{
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value;
			}
			set
			{
				Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value;
			}
		}
		/// <summary>
		/// Ссылка на объект "CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO"
		/// </summary>
		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
		{
			get
			{
				// Returns null when unset, which the either-or check in InternalValidate depends
				// on.
				return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value;
			}
			set
			{
				Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value;
			}
		}
		/// <summary>
		/// Поле типа <see cref="PriteTra.Common.Collections.ChildList">ChildList</see>
		/// </summary>
		public ChildList CdaConsResultAkeneos
		{
			get
			{
				// This property has only a getter. Rows change through the list, and its Count
				// decides whether they are validated.
				return (ChildList)Fields[cCdaConsResultAkeneos];
			}
		}
		
		#endregion
		
		/// <summary>
		/// Создаёт пустую ссылку
		/// </summary>
		public static CDA_SECTION_RESCONS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static BaseObject store, and any other apartment uses its
			// own GetInstance. isNew defaults to true.
			if( apartment == null )
				return (CDA_SECTION_RESCONS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_RESCONS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создаёт ссылку с заданным primary key
		/// </summary>
		public static CDA_SECTION_RESCONS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if( apartment == null )
				return (CDA_SECTION_RESCONS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_RESCONS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#region Required attributes
		
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			if( context is ValidationContext )
			{
				// Required paths of CDA_CONS_RESULT_RENMEZO are nested under the child collection
				// path.
				paths.GetCollection(CDA_SECTION_RESCONS_RENMEZO.sicCdaConsResultAkeneos).Add(GetRequiredAttributes(CDA_CONS_RESULT_RENMEZO._Entity,context));
				// Both epicrisis links are added as required paths after the nested child paths,
				// and only a ValidationContext reaches these lines.
				paths.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
				paths.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
			}
			
			return paths;
		}
		
		#endregion
		
		#region Validate
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and this method adds to the same collection.
			var errors =base.InternalValidate(context);
			
			// The error is added only when both links are null. With just the hospital epicrisis
			// set, the condition is false. The message is keyed on the maternity path.
			if( CdaHospitalDischargeEpicrisisRenmezo == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null )
				errors[this,sipCdaMatherinityHospDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
			
			// An empty child list skips row validation entirely.
			if( this.CdaConsResultAkeneos.Count > 0 )
				base.Validate(context, sicCdaConsResultAkeneos, errors);
			
			return errors;
		}
		
		#endregion
	}
}
