/*
 * Describes entity AKUZ.CODE_USL_PROFIL, with a Guid key, a string CODE_USL and two integer
 * fields, PROFIL and PRVS. Each typed property looks up its field in the inherited Fields
 * collection by the matching a-constant, so those constants are the field keys. The GetInstance
 * overloads send requests either to the static BaseObject factory or to a given Apartment. The
 * KernelGetObject overrides return new objects of this exact class.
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
    /// Профиль услуги для реестра
    /// </summary>
	[Serializable]
	public  class CODE_USL_PROFIL: AKUZDataObject
	{
		#region constants
 		
		// attributes:
	    public const string aCodeUslProfilID = "CodeUslProfilID";
	    public const string aCODE_USL = "CODE_USL";
	    public const string aPROFIL = "PROFIL";
	    public const string aPRVS = "PRVS";
 
		#endregion // constants


		public const string ObjectDescription = "Профиль услуги для реестра";
		public const string _Entity = "AKUZ.CODE_USL_PROFIL";

		/// <summary>
		/// The literal passed to the base equals _Entity. If either one changes, the other must
		/// change too, or new objects and GetInstance requests will name different entities.
		/// </summary>
		public CODE_USL_PROFIL() : base("AKUZ.CODE_USL_PROFIL")
		{
		}
		
		#region constructor
		
		protected CODE_USL_PROFIL(string DataName) : base(DataName) {}
		protected CODE_USL_PROFIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This is the deserialization constructor of the standard ISerializable pattern. It
		/// forwards to the base and adds no state of its own.
		/// </summary>
		protected CODE_USL_PROFIL(SerializationInfo info, StreamingContext context): base(info, context) { } 

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CODE_USL_PROFIL(od, apartment, pkValue);
        }

        /// <summary>
        /// Unlike the public constructor, this builds the new object from the current DataName
        /// rather than _Entity. An object made under another name through the protected string
        /// constructor therefore passes that name on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CODE_USL_PROFIL(DataName);
        }

        #endregion constructor


		#region fields

		public GuidField CodeUslProfilID
		{
			get { return (GuidField)Fields[aCodeUslProfilID];}
		}
		public StringField CODE_USL
		{
			get { return (StringField)Fields[aCODE_USL];}
		}
		public IntField PROFIL
		{
			get { return (IntField)Fields[aPROFIL];}
		}
		public IntField PRVS
		{
			get { return (IntField)Fields[aPRVS];}
		}

		#endregion // fields

		


		/*Get Instance methods BEGIN*/

		#region get instance methods
	 
		#region GetInstance(bool isNew, Apartment apartment)

		public static CODE_USL_PROFIL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject factory; otherwise the
			// given Apartment handles it. The result is cast, so null stays null and an object of
			// another type throws InvalidCastException.
			if(apartment == null)
				return (CODE_USL_PROFIL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);		
			
			return (CODE_USL_PROFIL)apartment.GetInstance(_Entity, isNew);
		}
		#endregion // GetInstance(bool isNew, Apartment apartment)

		#region GetInstance(object primaryKey, Apartment apartment)

		/// <summary>
		/// GetInstance() with no arguments and GetInstance(false) both bind to the bool overload
		/// above. A Guid or any other non-bool argument binds here and is used as a primary key.
		/// </summary>
		public static CODE_USL_PROFIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CODE_USL_PROFIL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);		
			
			return (CODE_USL_PROFIL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // GetInstance(object primaryKey, Apartment apartment)

		#endregion // get instance methods
 
		#region Siblings Step Constant Accessors

		/// <summary>
		/// Each StepString wraps the same name as the matching a-constant, for callers that take
		/// paths rather than plain strings.
		/// </summary>
		public static readonly StepString siaCodeUslProfilID = new StepString("CodeUslProfilID");
		public static readonly StepString siaCODE_USL = new StepString("CODE_USL");
		public static readonly StepString siaPROFIL = new StepString("PROFIL");
		public static readonly StepString siaPRVS = new StepString("PRVS");
 
		#endregion // Siblings Step Constant Accessors
	}
}
