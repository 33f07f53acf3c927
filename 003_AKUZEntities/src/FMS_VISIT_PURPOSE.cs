/*
 * Maps an arrival-purpose lookup record with an integer ID, a Name and a Code. Each is exposed as
 * a typed field looked up by name in the inherited Fields collection. Objects are created or
 * loaded through the GetInstance overloads, using the shared BaseObject factory when no Apartment
 * is given. The KernelGetObject overrides let the base build instances of this class. Its layout
 * matches FMS_VISA_VISIT_PURPOSE, but it has its own _Entity string.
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
// Объект "Цель прибытия"
// ПРИБЫВАЮЩИЙ НА ТЕРРИТОРИЮ РОССИЙСКОЙ ФЕДЕРАЦИИ ИНОСТРАННЫЙ ГРАЖДАНИН ИЛИ ЛИЦО БЕЗ ГРАЖДАНСТВА
//
//Цель прибытия: <br/>
//1. частная;<br/>
//2. туристическая;<br/>
//3. учебно-воспитательная, культурная, спортивная;<br/>
//4. коммерческая;<br/>
//5. служебная;<br/> 
//6. деловая;<br/>
//7. профессиональная;<br/>
//8. гуманитарная.
// </summary>
namespace AKUZ.Entities
{
	[Serializable]
	public class FMS_VISIT_PURPOSE : AKUZDataObject
	{
		#region Names Constants
		// имена контролов
		public const string aID = @"ID";
		public const string aName = @"Name";
		public const string aCode = @"Code";
		public const string ObjectDescription = @"Цель прибытия";
		/// <summary>
		/// Entity name that binds this class to its records in the constructor and in both
		/// GetInstance overloads.
		/// </summary>
		public const string _Entity = @"AKUZ.FMS_VISIT_PURPOSE";

		#endregion Names Constants
		#region Construction
		public FMS_VISIT_PURPOSE() : base(_Entity) { }
		protected FMS_VISIT_PURPOSE(string DataName) : base(DataName) { }
		protected FMS_VISIT_PURPOSE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected FMS_VISIT_PURPOSE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Overrides the base factory so objects built through this hook are of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ 
			return new FMS_VISIT_PURPOSE (od, apartment, pkValue); 
			}
		protected override BaseObject KernelGetObject() { return new FMS_VISIT_PURPOSE(DataName); }
		#endregion Construction
		#region Property
			/// <summary>
			/// Each property hands back the field object, so values are read and written through
			/// its Value.
			/// </summary>
			public IntField ID
			{
				get { return (IntField)this.Fields[FMS_VISIT_PURPOSE.aID]; }
			}
			public StringField Name
			{
				get { return (StringField)this.Fields[FMS_VISIT_PURPOSE.aName]; }
			}
			public StringField Code
			{
				get { return (StringField)this.Fields[FMS_VISIT_PURPOSE.aCode]; }
			}
		#endregion Property
		#region  static object get instance
			/// <summary>
			/// A null apartment sends the request to the shared BaseObject factory, otherwise to
			/// the apartment; isNew defaults to true.
			/// </summary>
			public static FMS_VISIT_PURPOSE GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (FMS_VISIT_PURPOSE )BaseObject.GetInstance(FMS_VISIT_PURPOSE._Entity, isNew);
				}
				else
				{
				return (FMS_VISIT_PURPOSE)apartment.GetInstance(FMS_VISIT_PURPOSE._Entity, isNew);
				}
			}
			/// <summary>
			/// Loads by key under the same rule; the cast throws if the returned object is of
			/// another type.
			/// </summary>
			public static FMS_VISIT_PURPOSE GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (FMS_VISIT_PURPOSE )BaseObject.GetInstance(FMS_VISIT_PURPOSE._Entity, primaryKey);
				}
				else
				{
				return (FMS_VISIT_PURPOSE)apartment.GetInstance(FMS_VISIT_PURPOSE._Entity, primaryKey);
				}
			}
		#endregion  static object get instance

	#region Expression Factory
	#endregion Expression Factory
		/// <summary>
		/// Copies of the field names that must change along with the constants.
		/// </summary>
		public static readonly StepString siaID = new StepString("ID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaCode = new StepString("Code");
	}

}
