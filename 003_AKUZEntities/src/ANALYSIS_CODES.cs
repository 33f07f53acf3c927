/*
 * Defines the AKUZ.ANALYSIS_CODES data object: a code, its code system and a code system name,
 * attached to a parent ANALYSIS_TEMPLATE through the AnalysisTemplate reference. Each typed
 * property casts the base Fields entry named by its constant, and GetInstance creates or loads
 * instances through either the given Apartment or the default one.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common;


namespace AKUZ.Entities
{
	/// <summary>
	/// Коды параметров шаблона (AKUZ)
	/// </summary> 
	[Serializable]
	public class ANALYSIS_CODES: AKUZDataObject
	{
		/// <summary>
		/// Public constructor for new instances; it passes _Entity, "AKUZ.ANALYSIS_CODES", to the
		/// base.
		/// </summary>
		public ANALYSIS_CODES(): base(_Entity) { }
/// <summary>
/// Builds an instance bound to a description, an Apartment and a primary key; the KernelGetObject
/// override below calls it.
/// </summary>
protected ANALYSIS_CODES(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue): base(od,apartment, pkValue){}
protected ANALYSIS_CODES(SerializationInfo info, StreamingContext context):base(info,context){}

/// <summary>
/// Factory override that returns this type rather than a base object, so created instances keep
/// their typed properties.
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANALYSIS_CODES(od,apartment,pkValue);
		}

/// <summary>
/// Builds an instance from the current DataName through the protected constructor.
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ANALYSIS_CODES(DataName);
		}


	#region  AnalysisCodesID 
/// <summary>
/// GuidField
/// </summary>
public PriteTra.Common.Fields.GuidField AnalysisCodesID
		{
			get
			{
				// The explicit cast throws InvalidCastException if the stored field is not a
				// GuidField; the other accessors behave the same way.
				return (PriteTra.Common.Fields.GuidField)this.Fields[ANALYSIS_CODES.aAnalysisCodesID];
			}
		}

/// <summary>
/// AnalysisCodesID
/// PriteTra.Common.Fields.GuidField
/// </summary>
public const string aAnalysisCodesID = "AnalysisCodesID";
#endregion

	#region  Code 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField Code
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS_CODES.aCode];
			}
		}

/// <summary>
/// Код
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aCode = "Code";
#endregion

	#region  CodeSystem 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField CodeSystem
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS_CODES.aCodeSystem];
			}
		}

/// <summary>
/// Код системы
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aCodeSystem = "CodeSystem";
#endregion

	#region  CodeSystemName 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField CodeSystemName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS_CODES.aCodeSystemName];
			}
		}

/// <summary>
/// Имя системы кодов
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aCodeSystemName = "CodeSystemName";
#endregion

	#region  AnalysisTemplate 
/// <summary>
/// ANALYSIS_TEMPLATE
/// </summary>
public ANALYSIS_TEMPLATE AnalysisTemplate
		{
			get
			{
// Reads the referenced template from the field's Value.
return (ANALYSIS_TEMPLATE)this.Fields[ANALYSIS_CODES.pAnalysisTemplate].Value;
			}
			set
			{
				// Assigning replaces the reference held in the field.
				this.Fields[ANALYSIS_CODES.pAnalysisTemplate].Value = value;
			}
		}

/// <summary>
/// Родительский шаблон
/// ANALYSIS_TEMPLATE
/// </summary>
public const string pAnalysisTemplate = "AnalysisTemplate";
#endregion


        #region Attributes

        /// <summary>
        /// StepString keys for building paths or reading attributes by name.
        /// </summary>
        public static readonly StepString siaAnalysisCodesID = new StepString(aAnalysisCodesID);
        public static readonly StepString siaCode = new StepString(aCode);
        public static readonly StepString siaCodeSystem = new StepString(aCodeSystem);
        public static readonly StepString siaCodeSystemName = new StepString(aCodeSystemName);

        public static readonly StepString sipAnalysisTemplate = new StepString(pAnalysisTemplate);


        #endregion

        #region Entity
        public const string ObjectDescription = "Коды параметров шаблона";
        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance call here.
        /// </summary>
        public const string _Entity = "AKUZ.ANALYSIS_CODES";
        #endregion

        #region Construction
        protected ANALYSIS_CODES(string DataName)
            : base(DataName)
        {

        }
        #endregion
        #region Custom Methods
		
        /// <summary>
        /// Uses the given Apartment when one is passed and the static base lookup otherwise, then
        /// casts the result.
        /// </summary>
        public static ANALYSIS_CODES GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (ANALYSIS_CODES)GetInstance(_Entity, isNew) : (ANALYSIS_CODES)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same Apartment routing, loading by primary key.
        /// </summary>
        public static ANALYSIS_CODES GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (ANALYSIS_CODES)GetInstance(_Entity, primaryKey) : (ANALYSIS_CODES)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
	}
}
