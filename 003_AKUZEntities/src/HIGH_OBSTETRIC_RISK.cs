/*
 * Defines a data object with a GUID key, two choice fields and a reference to a MOTHERHOOD_EVENT
 * object, each read from the inherited Fields collection by a string key. The constructors forward
 * either an entity name or a description, apartment and key to the base class, and the
 * KernelGetObject overrides build new instances through them. The static GetInstance overloads use
 * the global BaseObject factory when no apartment is given and the apartment's factory otherwise,
 * then cast the result to this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class HIGH_OBSTETRIC_RISK : AKUZDataObject
    {
        /// <summary>
        /// Integer constants 0 to 3 under _RiskType, referenced by callers as
        /// HIGH_OBSTETRIC_RISK._RiskType._0 and so on.
        /// </summary>
        public static class _RiskType
        {
        	public const int _0 = 0;
        	public const int _1 = 1;
        	public const int _2 = 2;
        	public const int _3 = 3;
        }
        /// <summary>
        /// Same pattern, with 0 to 2 under _RiskLevel.
        /// </summary>
        public static class _RiskLevel
        {
        	public const int _0 = 0;
        	public const int _1 = 1;
        	public const int _2 = 2;
        }
        /// <summary>
        /// Keys into Fields; renaming one without its accessor breaks that accessor's lookup.
        /// </summary>
        public const string aHighObstetricRiskID			= "HighObstetricRiskID";
        public const string chRiskType						= "RiskType";
        public const string chRiskLevel						= "RiskLevel";
        public const string pMotherhoodEvent				= "MotherhoodEvent";

        /// <summary>
        /// StepString forms of the same four names; each text must stay equal to its string
        /// constant.
        /// </summary>
        public static readonly StepString siaHighObstetricRiskID		= new StepString ("HighObstetricRiskID");
        public static readonly StepString sichRiskType					= new StepString ("RiskType");
        public static readonly StepString sichRiskLevel		 			= new StepString ("RiskLevel");
        public static readonly StepString sipMotherhoodEvent			= new StepString ("MotherhoodEvent");
        public const string ObjectDescription						= @"Высокий акушерский риск по результатам скрининга в 11-14 недель";
        public const string _Entity									= "AKUZ.HIGH_OBSTETRIC_RISK";
        
        public HIGH_OBSTETRIC_RISK () : base (_Entity)
        {
        }

        protected HIGH_OBSTETRIC_RISK (string DataName) : base (DataName)
        {
        }
        
        protected HIGH_OBSTETRIC_RISK (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
        {
        }
        
        protected HIGH_OBSTETRIC_RISK (
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        
        protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HIGH_OBSTETRIC_RISK (od, apartment, pkValue);
        }
        
        /// <summary>
        /// Builds the new instance from the current DataName rather than _Entity, so a name given
        /// through the protected constructor carries over.
        /// </summary>
        protected override BaseObject KernelGetObject ()
        {
            return new HIGH_OBSTETRIC_RISK (DataName);
        }
		public GuidField HighObstetricRiskID
		{
			get { return ((GuidField)Fields[aHighObstetricRiskID]); }
		}
		public ChoiceField RiskType
		{
			get { return ((ChoiceField)Fields[chRiskType]); }
		}
		public ChoiceField RiskLevel
		{
			get { return ((ChoiceField)Fields[chRiskLevel]); }
		}
		public MOTHERHOOD_EVENT MotherhoodEvent
		{
			// A null Value comes back as null; a Value of any other type throws
			// InvalidCastException.
			get { return ((MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value); }
			set { Fields[pMotherhoodEvent].Value = value; }
		}

	    /// <summary>
	    /// A call with no arguments resolves here and becomes BaseObject.GetInstance(_Entity,
	    /// true).
	    /// </summary>
	    public static
        HIGH_OBSTETRIC_RISK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment =  null)
        {
            return apartment == null ? (HIGH_OBSTETRIC_RISK)BaseObject.GetInstance(_Entity, isNew)
                                      : (HIGH_OBSTETRIC_RISK)apartment.GetInstance(_Entity, isNew);
        }

        public static
        HIGH_OBSTETRIC_RISK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment =  null)
        {
            return apartment == null ? (HIGH_OBSTETRIC_RISK)BaseObject.GetInstance(_Entity, primaryKey)
                                      : (HIGH_OBSTETRIC_RISK)apartment.GetInstance(_Entity, primaryKey);
        }

    }
}
