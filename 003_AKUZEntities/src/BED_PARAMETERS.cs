/*
 * Defines a serializable data-object entity whose fields are one Guid key, three booleans and
 * three choice fields, each reached by name through the inherited Fields collection. The static
 * GetInstance overloads create or load an instance under the entity name held in _Entity. They go
 * through the base class lookup when no Apartment is given and through the supplied Apartment
 * otherwise, then cast the result to this type. The KernelGetObject overrides let the base class
 * construct this concrete type. Each attribute name is repeated in a constant, a typed property
 * and a StepString static, so renaming one means changing all three.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable()]
    public class BED_PARAMETERS: AKUZDataObject
    {
			/// <summary>
			/// Used only by the first KernelGetObject override, which passes through the
			/// description, apartment and key it receives.
			/// </summary>
			protected BED_PARAMETERS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		    /// <summary>
		    /// Deserialization constructor; the base class restores the state.
		    /// </summary>
		    protected BED_PARAMETERS(SerializationInfo info, StreamingContext context) : base(info, context) {}
		    /// <summary>
		    /// Hides the base GetInstance. A null apartment routes the request to the base lookup
		    /// by _Entity. A direct cast throws InvalidCastException if the lookup returns another
		    /// type, and passes a null result through as null.
		    /// </summary>
		    new static public BED_PARAMETERS GetInstance(bool isNew = true, Apartment apartment = null)
		    {
		        if (apartment == null)
		            return (BED_PARAMETERS)GetInstance(_Entity, isNew);
		        return (BED_PARAMETERS)apartment.GetInstance(_Entity, isNew);
		    }

		    /// <summary>
		    /// Same routing as the overload above, but it locates an existing instance by its
		    /// primary key rather than asking for a new one.
		    /// </summary>
		    new static public BED_PARAMETERS GetInstance(object primaryKey, Apartment apartment = null)
		    {
		        if (apartment == null)
		            return (BED_PARAMETERS)GetInstance(_Entity, primaryKey);
		        return (BED_PARAMETERS)apartment.GetInstance(_Entity, primaryKey);
		    }

				
		    /// <summary>
		    /// Binds the instance to _Entity, so new BED_PARAMETERS() and GetInstance address the
		    /// same entity name.
		    /// </summary>
		    public BED_PARAMETERS() : base(_Entity) { }
		    protected BED_PARAMETERS(string DataName) : base(DataName) { }

            protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) { return new BED_PARAMETERS(od, apartment, pkValue); }
            protected override BaseObject KernelGetObject() { return new BED_PARAMETERS(this.DataName); }
															/// <summary>
															/// Keys into Fields; each must match the attribute
															/// name in the entity description exactly.
															/// </summary>
															public const string aBedParametersID = "BedParametersID";
			public const string aIsRehab = "IsRehab";
			public const string aIsOxygen = "IsOxygen";
			public const string aIsCovid = "IsCovid";
			public const string chHospitalisationType = "HospitalisationType";
			public const string chAgeType = "AgeType";
			public const string chGenderType = "GenderType";
			    
		    /// <summary>
		    /// Each property casts the field object itself, not its value, so callers read and
		    /// write through the returned field. A field stored under a different field type makes
		    /// the cast throw.
		    /// </summary>
		    public GuidField BedParametersID { get { return (GuidField)Fields[aBedParametersID]; } }
			    public BoolField IsRehab { get { return (BoolField)Fields[aIsRehab]; } }
			    public BoolField IsOxygen { get { return (BoolField)Fields[aIsOxygen]; } }
			    public BoolField IsCovid { get { return (BoolField)Fields[aIsCovid]; } }
			    public ChoiceField HospitalisationType { get { return (ChoiceField)Fields[chHospitalisationType]; } }
			    public ChoiceField AgeType { get { return (ChoiceField)Fields[chAgeType]; } }
			    public ChoiceField GenderType { get { return (ChoiceField)Fields[chGenderType]; } }
			    
		    public const string ObjectDescription = "Парметры койки";
		    public const string _Entity = "AKUZ.BED_PARAMETERS";
		
		
						public static readonly StepString siaBedParametersID = new StepString("BedParametersID");
											public static readonly StepString siaIsRehab = new StepString("IsRehab");
											public static readonly StepString siaIsOxygen = new StepString("IsOxygen");
											public static readonly StepString siaIsCovid = new StepString("IsCovid");
										public static readonly StepString sichHospitalisationType = new StepString("HospitalisationType");
							public static readonly StepString sichAgeType = new StepString("AgeType");
							public static readonly StepString sichGenderType = new StepString("GenderType");
				
		/// <summary>
		/// Plain integer constants nested under the names of the choice attributes.
		/// </summary>
		public static class _AgeType
		{
			        public const int _0 = 0;
					        public const int _1 = 1;
					        public const int _2 = 2;
		}
		public static class _GenderType
		{
			        public const int _1 = 1;
					        public const int _2 = 2;
					        public const int _3 = 3;
		}
		public static class _HospitalisationType
		{
			        public const int _1 = 1;
					        public const int _2 = 2;
					        public const int _3 = 3;
		}

    }
}
