/*
 * Describes entity AKUZ.COMP_USL, with a Guid key, two date fields, three string fields and one
 * object reference, SchetSluch92, typed as SCHET_SLUCH_92. Scalar properties read typed fields
 * from the inherited Fields collection by their a-constant keys. SchetSluch92 reads and writes the
 * Value of the field keyed by pSchetSluch92. The GetInstance overloads use either the static
 * BaseObject factory or a given Apartment, and each result is cast to COMP_USL.
 */
using System;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;

using EHR.Entities;

using STOR.Entities;


using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using AKUZ.Entities;

using PriteTra.Expression;
using VCLib.SDProcessing;

using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra;



namespace AKUZ.Entities 
{
    /// <summary>
    /// Сведения о проведении комплексной услуги
    /// </summary>
	[Serializable]
	public  class COMP_USL: AKUZDataObject
	{
		#region constants
 		
		// attributes:
	    public const string aCompUslID = "CompUslID";
	    public const string aNPR_D = "NPR_D";
	    public const string aNPR_N = "NPR_N";
	    public const string aNPR_V = "NPR_V";
	    public const string aCODE_USL = "CODE_USL";
	    public const string aCODE_LPU = "CODE_LPU";
 
		#endregion // constants

		#region object properties names constants
		/// <summary>
		/// The key of the object-reference field is kept apart from the scalar attribute keys, and
		/// sipSchetSluch92 wraps the same string as a path.
		/// </summary>
		public const string pSchetSluch92 = "SchetSluch92";

 		#endregion // object properties names constants

		public const string ObjectDescription = "Сведения о проведении комплексной услуги";
		public const string _Entity = "AKUZ.COMP_USL";

		/// <summary>
		/// The literal passed to the base equals _Entity, and the two must be changed together.
		/// </summary>
		public COMP_USL() : base("AKUZ.COMP_USL")
		{
		}
		
		#region constructor
		
		protected COMP_USL(string DataName) : base(DataName) {}
		protected COMP_USL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected COMP_USL(SerializationInfo info, StreamingContext context): base(info, context) { } 

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new COMP_USL(od, apartment, pkValue);
        }

        /// <summary>
        /// This builds the new object from the current DataName, not from _Entity, so an object
        /// made under another name passes that name on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new COMP_USL(DataName);
        }

        #endregion constructor


		#region fields

		public GuidField CompUslID
		{
			get { return (GuidField)Fields[aCompUslID];}
		}
		public DateTimeField NPR_D
		{
			get { return (DateTimeField)Fields[aNPR_D];}
		}
		public StringField NPR_N
		{
			get { return (StringField)Fields[aNPR_N];}
		}
		public DateTimeField NPR_V
		{
			get { return (DateTimeField)Fields[aNPR_V];}
		}
		public StringField CODE_USL
		{
			get { return (StringField)Fields[aCODE_USL];}
		}
		public StringField CODE_LPU
		{
			get { return (StringField)Fields[aCODE_LPU];}
		}

		#endregion // fields

		

		#region object properties
				public SCHET_SLUCH_92 SchetSluch92
		{
			// The getter casts the stored Value, so an unset reference gives null and a value of
			// another type throws InvalidCastException. The setter hands the value to the field as
			// it is.
			get { return (SCHET_SLUCH_92)Fields[pSchetSluch92].Value; }
			set { Fields[pSchetSluch92].Value = value; }
		}

 
		#endregion // object properties




		/*Get Instance methods BEGIN*/

		#region get instance methods
	 
		#region GetInstance(bool isNew, Apartment apartment)

		public static COMP_USL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes the request to the static BaseObject factory, and any other
			// apartment creates the object itself. In both cases the result is cast to COMP_USL.
			if(apartment == null)
				return (COMP_USL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);		
			
			return (COMP_USL)apartment.GetInstance(_Entity, isNew);
		}
		#endregion // GetInstance(bool isNew, Apartment apartment)

		#region GetInstance(object primaryKey, Apartment apartment)

		/// <summary>
		/// A call with no arguments or with a bool binds to the overload above. A key such as a
		/// Guid binds here.
		/// </summary>
		public static COMP_USL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (COMP_USL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);		
			
			return (COMP_USL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // GetInstance(object primaryKey, Apartment apartment)

		#endregion // get instance methods
 
		#region Siblings Step Constant Accessors

		public static readonly StepString siaCompUslID = new StepString("CompUslID");
		public static readonly StepString siaNPR_D = new StepString("NPR_D");
		public static readonly StepString siaNPR_N = new StepString("NPR_N");
		public static readonly StepString siaNPR_V = new StepString("NPR_V");
		public static readonly StepString siaCODE_USL = new StepString("CODE_USL");
		public static readonly StepString siaCODE_LPU = new StepString("CODE_LPU");

		/// <summary>
		/// The sip prefix marks the path for the SchetSluch92 object property, while the sia paths
		/// cover the scalar attributes.
		/// </summary>
		public static readonly StepString sipSchetSluch92 = new StepString("SchetSluch92");
 
		#endregion // Siblings Step Constant Accessors
	}
}
