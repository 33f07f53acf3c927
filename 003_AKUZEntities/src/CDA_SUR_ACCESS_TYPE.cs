/*
 * Defines the surgical-access-type data object, which has a GUID key and two parents: a
 * CDA_SECTION_SUR section and an EhrRus4tqftlrsel object. It declares no other fields, and every
 * value it exposes is read from the inherited Fields collection by a name constant. Instances come
 * from GetInstance, either through a given Apartment or through the inherited static factory. The
 * StepString statics give path keys for the key and both parents.
 */
namespace AKUZ.Entities
{
	#region Using Directives

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


	#endregion

	[Serializable]
	public class CDA_SUR_ACCESS_TYPE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The key's field name must match the field of the entity named by _Entity.
		/// </summary>
		public const string aCdaSurAccessTypeID = "CdaSurAccessTypeID";
		#endregion

		#region Ancestor's parent field names
		/// <summary>
		/// Each parent name hides an inherited constant and is the field key for the matching
		/// property below.
		/// </summary>
		public new const string pCdaSectionSur = "CdaSectionSur";
		public new const string pEhrRus4tqftlrsel = "EhrRus4tqftlrsel";
		#endregion

		#region Object description
        new public const string ObjectDescription = @"Вид хирургического доступа";
		#endregion

		public new const string _Entity = "AKUZ.CDA_SUR_ACCESS_TYPE";
		public CDA_SUR_ACCESS_TYPE() : base("AKUZ.CDA_SUR_ACCESS_TYPE")
		{
		}
		/// <summary>
		/// This keeps the given DataName, so KernelGetObject() can recreate an object under the
		/// same name.
		/// </summary>
		protected CDA_SUR_ACCESS_TYPE(string DataName)
			:base(DataName)
		{
		}
		protected CDA_SUR_ACCESS_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_SUR_ACCESS_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SUR_ACCESS_TYPE(od, apartment, pkValue);
		}
		/// <summary>
		/// This makes an empty copy of this class that shares the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_ACCESS_TYPE(this.DataName);
		}

		#region Fields
        public GuidField CdaSurAccessTypeID { get { return (GuidField)this.Fields[aCdaSurAccessTypeID]; } }
		#endregion

		#region Ancestor's parents
		public new AKUZ.Entities.CDA_SECTION_SUR CdaSectionSur
		{
			// A missing section reads as null, and a value of another type throws on the cast.
			get { return (AKUZ.Entities.CDA_SECTION_SUR)this.Fields[pCdaSectionSur].Value;  }
			set { this.Fields[pCdaSectionSur].Value = value;}
		}
		public new EHR.Entities.EHR_RUS_4TQFTLRSEL EhrRus4tqftlrsel
		{
			// The setter stores the object in the field without any type check, while the getter
			// casts it, so a wrong type only fails on the next read.
			get { return (EHR.Entities.EHR_RUS_4TQFTLRSEL)this.Fields[pEhrRus4tqftlrsel].Value;  }
			set { this.Fields[pEhrRus4tqftlrsel].Value = value;}
		}
		#endregion


		#region Static object instances retrieving methods
			public new static CDA_SUR_ACCESS_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SUR_ACCESS_TYPE)GetInstance(_Entity, isNew) : (CDA_SUR_ACCESS_TYPE)apartment.GetInstance(_Entity, isNew);
			}
			/// <summary>
			/// Passing a key rather than a bool selects this overload, and the result is cast
			/// directly to this type.
			/// </summary>
			public new static CDA_SUR_ACCESS_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SUR_ACCESS_TYPE)GetInstance(_Entity, primaryKey) : (CDA_SUR_ACCESS_TYPE)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion

		#region Static step indentify declarations
			public new static readonly StepString siaCdaSurAccessTypeID = new StepString("CdaSurAccessTypeID");
			/// <summary>
			/// These path keys carry the same text as the parent name constants.
			/// </summary>
			public new static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");
			public new static readonly StepString sipEhrRus4tqftlrsel = new StepString("EhrRus4tqftlrsel");
		#endregion
	}
}
