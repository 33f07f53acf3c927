/*
 * Defines one consultation section record that points to a single CDA_KAS_RENMEZO document through
 * CdaNorviNex and owns a child list of consultation rows. Properties read and write the inherited
 * Fields store through string constants whose text matches the StepString paths. The GetInstance
 * overloads fetch instances from the static store or from a given apartment. Validation nests the
 * child rows' required paths and checks those rows.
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
	/// Консультация врача специалиста
	/// </summary>
	[System.SerializableAttribute()]
	public class CDA_SECTION_RESCONS_KAS_RENMEZO : AKUZDataObject
	{
		/// <summary>
		/// The StepStrings repeat the texts of the constants below. They are the paths used for
		/// validation, while the constants key the Fields store.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionResconsNorviNexID               = new PriteTra.Expression.StepString("CdaSectionResconsNorviNexID");
		public static readonly PriteTra.Expression.StepString sipCdaNorviNex                               = new PriteTra.Expression.StepString("CdaNorviNex");
		public static readonly PriteTra.Expression.StepString sicCdaConsultationNorviNexs                  = new PriteTra.Expression.StepString("CdaConsultationNorviNexs");
		public const string aCdaSectionResconsNorviNexID = "CdaSectionResconsNorviNexID";
		public const string pCdaNorviNex = "CdaNorviNex";
		public const string cCdaConsultationNorviNexs = "CdaConsultationNorviNexs";
		public const string ObjectDescription = "Консультация врача специалиста";
		/// <summary>
		/// The public constructor and both GetInstance overloads use this string to select this
		/// entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RESCONS_KAS_RENMEZO";
		
		public CDA_SECTION_RESCONS_KAS_RENMEZO() : base(_Entity) { }
		protected CDA_SECTION_RESCONS_KAS_RENMEZO(string DataName): base(DataName) { }
		
		#region Constructors
		
		protected CDA_SECTION_RESCONS_KAS_RENMEZO(IObjectDescription od,Apartment apartment,object pkValue)
			: base(od,apartment,pkValue) { }
		protected CDA_SECTION_RESCONS_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info,context) { }
		
		#endregion
		
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_RESCONS_KAS_RENMEZO(od,apartment,pkValue);
		}
		/// <summary>
		/// Uses base.DataName, so an object created under a different data name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RESCONS_KAS_RENMEZO(base.DataName);
		}
		
		#region Properties
		
		/// <summary>
		/// CDA_SECTION_RESCONS_KAS_RENMEZO ID
		/// Поле типа <see cref="System.Guid">GuidField</see>
		/// </summary>
		public GuidField CdaSectionResconsNorviNexID
		{
			get
			{
				// Returns the GuidField object, not the Guid value.
				return (GuidField)Fields[aCdaSectionResconsNorviNexID];
			}
		}
		
		/// <summary>
		/// Ссылка на объект "CDA_KAS_RENMEZO"
		/// </summary>
		public CDA_KAS_RENMEZO CdaNorviNex
		{
			get
			{
				// Returns null when no document is linked. The cast throws if the stored value has
				// another type.
				return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value;
			}
			set
			{
				Fields[pCdaNorviNex].Value = value;
			}
		}
		/// <summary>
		/// Поле типа <see cref="PriteTra.Common.Collections.ChildList">ChildList</see>
		/// </summary>
		public ChildList CdaConsultationNorviNexs
		{
			get
			{
				// Rows are managed through the returned list, and the property itself has no
				// setter.
				return (ChildList)Fields[cCdaConsultationNorviNexs];
			}
		}
		
		#endregion
		
		/// <summary>
		/// Создаёт пустую ссылку
		/// </summary>
		public static CDA_SECTION_RESCONS_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means the static BaseObject store. The result is cast, so an object
			// of the wrong type throws InvalidCastException.
			if( apartment == null )
				return (CDA_SECTION_RESCONS_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_RESCONS_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создаёт ссылку с заданным primary key
		/// </summary>
		public static CDA_SECTION_RESCONS_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument never reaches this overload, because the bool overload is the better
			// match.
			if( apartment == null )
				return (CDA_SECTION_RESCONS_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_RESCONS_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#region Required attributes
		
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			// Only a validation context gets extra paths. CdaNorviNex is not listed; only the
			// required paths of CDA_CONSULTATION_KAS_RENMEZO rows are nested under the child
			// collection.
			if( context is ValidationContext )
			{
				paths.GetCollection(CDA_SECTION_RESCONS_KAS_RENMEZO.sicCdaConsultationNorviNexs).Add(GetRequiredAttributes(CDA_CONSULTATION_KAS_RENMEZO._Entity,context));
			}
			
			return paths;
		}
		
		#endregion
		
		#region Validate
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first and are returned in the same collection as any child-row
			// errors.
			var errors =base.InternalValidate(context);
			
			// This method adds no check of its own on CdaNorviNex. Child rows are validated only
			// when at least one exists.
			if( this.CdaConsultationNorviNexs.Count > 0 )
				base.Validate(context, sicCdaConsultationNorviNexs, errors);
			
			return errors;
		}
		
		#endregion
	}
}
