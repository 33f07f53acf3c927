/*
 * Maps a visit-purpose lookup record with an integer ID, a Name and a Code. Each is exposed as a
 * typed field, taken by name from the inherited Fields collection. Instances come from the static
 * GetInstance overloads, either new or by primary key, through the shared BaseObject factory or a
 * supplied Apartment. The KernelGetObject overrides let the base build objects of this class. Its
 * members match FMS_VISIT_PURPOSE, but it is registered under a different _Entity string.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Expressions;
using PriteTra.Description;
using System.Runtime.Serialization;



// <summary>
// Объект "Цель поездки в визе (ФМС)"
// Цели поездки: <br/>
//1. частная, <br/> 
//2. туристическая, <br/> 
//3. учебно-воспитательная, культурная, спортивная, <br/> 
//4. коммерческая, <br/> 
//5. служебная, <br/> 
//6. деловая, <br/> 
//7. профессиональная, <br/> 
//8. гуманитарная.<br/>
//КИ: VisitPurpose
// </summary>
namespace AKUZ.Entities
{
	[Serializable]
	public class FMS_VISA_VISIT_PURPOSE : AKUZDataObject
	{
		#region Names Constants
		// имена контролов
		public const string aID = @"ID";
		public const string aName = @"Name";
		public const string aCode = @"Code";
		public const string ObjectDescription = @"Цель поездки в визе (ФМС)";
		/// <summary>
		/// Entity name given to the base and to both GetInstance overloads; changing it rebinds the
		/// class to another record type.
		/// </summary>
		public const string _Entity = @"AKUZ.FMS_VISA_VISIT_PURPOSE";

		#endregion Names Constants
		#region Construction
		public FMS_VISA_VISIT_PURPOSE() : base(_Entity) { }
		protected FMS_VISA_VISIT_PURPOSE(string DataName) : base(DataName) { }
		protected FMS_VISA_VISIT_PURPOSE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected FMS_VISA_VISIT_PURPOSE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ 
			return new FMS_VISA_VISIT_PURPOSE (od, apartment, pkValue); 
			}
		/// <summary>
		/// Reuses the current DataName, so a subclass keeps its own entity name.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new FMS_VISA_VISIT_PURPOSE(DataName); }
		#endregion Construction
		#region Property
			/// <summary>
			/// Properties return the field objects, not values; callers read or set them through
			/// Value.
			/// </summary>
			public IntField ID
			{
				get { return (IntField)this.Fields[FMS_VISA_VISIT_PURPOSE.aID]; }
			}
			public StringField Name
			{
				get { return (StringField)this.Fields[FMS_VISA_VISIT_PURPOSE.aName]; }
			}
			public StringField Code
			{
				get { return (StringField)this.Fields[FMS_VISA_VISIT_PURPOSE.aCode]; }
			}
		#endregion Property
		#region  static object get instance
			/// <summary>
			/// Picks the shared factory when apartment is null, else the apartment's; the cast
			/// throws InvalidCastException if the factory returns an object of another type.
			/// </summary>
			public static FMS_VISA_VISIT_PURPOSE GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (FMS_VISA_VISIT_PURPOSE )BaseObject.GetInstance(FMS_VISA_VISIT_PURPOSE._Entity, isNew);
				}
				else
				{
				return (FMS_VISA_VISIT_PURPOSE)apartment.GetInstance(FMS_VISA_VISIT_PURPOSE._Entity, isNew);
				}
			}
			/// <summary>
			/// Same routing, loading by primaryKey; a key typed bool would bind to the overload
			/// above instead.
			/// </summary>
			public static FMS_VISA_VISIT_PURPOSE GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (FMS_VISA_VISIT_PURPOSE )BaseObject.GetInstance(FMS_VISA_VISIT_PURPOSE._Entity, primaryKey);
				}
				else
				{
				return (FMS_VISA_VISIT_PURPOSE)apartment.GetInstance(FMS_VISA_VISIT_PURPOSE._Entity, primaryKey);
				}
			}
		#endregion  static object get instance

	#region Expression Factory
	#endregion Expression Factory
		/// <summary>
		/// Copies of the three field names; they must stay equal to aID, aName and aCode.
		/// </summary>
		public static readonly StepString siaID = new StepString("ID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaCode = new StepString("Code");
	}

}
