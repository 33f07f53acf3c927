/*
 * Defines PERSON_LPU, a PERSON_LINK subclass that adds a card number, a Registration choice with
 * codes 0 to 2, and a reference to an LPU_MAIN. It inherits Person, BeginDate and EndDate. Its own
 * _Entity and ObjectDescription constants hide those of PERSON_LINK, so inside this class they
 * resolve to AKUZ.PERSON_LPU. The public constructor sends that name up through PERSON_LINK's
 * protected string constructor.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PERSON_LPU : PERSON_LINK
	{
		#region Constraсts
		/// <summary>
		/// These keys are added on top of the ones inherited from PERSON_LINK.
		/// </summary>
		public const string aCardNumber = "CardNumber";
		public const string chRegistration = "Registration";
		public const string pLpuMain = "LpuMain";
		public const string ObjectDescription = "Связка персоны с МО";
		/// <summary>
		/// This hides PERSON_LINK._Entity, but code that names PERSON_LINK._Entity explicitly still
		/// gets the parent entity name.
		/// </summary>
		public const string _Entity = "AKUZ.PERSON_LPU";

		#endregion

		#region Field Steps
		public static readonly StepString siaCardNumber = new StepString("CardNumber");
		public static readonly StepString sichRegistration = new StepString("Registration");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		#endregion

		#region Choices
		public static class _Registration
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		/// <summary>
		/// The base here is PERSON_LINK's protected string constructor, which receives
		/// AKUZ.PERSON_LPU.
		/// </summary>
		public PERSON_LPU() : base(_Entity)
		{}

		#region kernel members

		protected PERSON_LPU(string DataName) : base(DataName) {}

		protected PERSON_LPU(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue
			) : base(od, apartment, pkValue){}

		protected PERSON_LPU(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue)
		{
			return new PERSON_LPU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Overriding this keeps base-built copies typed as PERSON_LPU, not PERSON_LINK.
			return new PERSON_LPU(this.DataName);
		}

		#endregion

		#region Fields

		#region CardNumber(System.String)

		public StringField CardNumber
		{
			get{ return (StringField)Fields[aCardNumber];
			}
		}
		#endregion

		#region Registration(System.String)

		/// <summary>
		/// Takes the int codes from _Registration; no default code is set in this class.
		/// </summary>
		public ChoiceField Registration
		{
			get{ return (ChoiceField)Fields[chRegistration];
			}
		}


		#endregion

		#region LpuMain(AKUZ.Entities.LPU_MAIN)

		public LPU_MAIN LpuMain
		{
			get{ return (LPU_MAIN)(Fields[pLpuMain].Value); }
			set{ Fields[pLpuMain].Value = (LPU_MAIN)value; }
		}
	

		#endregion


		#endregion

		#region GetInstance operators
		/// <summary>
		/// Static and marked new, so PERSON_LPU.GetInstance yields AKUZ.PERSON_LPU objects, while
		/// PERSON_LINK.GetInstance still asks for the parent entity.
		/// </summary>
		public static new PERSON_LPU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERSON_LPU)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PERSON_LPU)apartment.GetInstance(_Entity, isNew);
		}

		public static new PERSON_LPU GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERSON_LPU)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PERSON_LPU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
