/*
 * Defines the anatomic-location data object, which has a GUID key and two parents: a
 * CDA_SUR_BIOMATERIAL_DESC description and an EhrRusDgu0h3gbk1 object. As in the classes above,
 * each property is a typed view over the inherited Fields collection, looked up by the name
 * constants below. The static GetInstance overloads create or fetch instances, either through a
 * given Apartment or through the inherited static factory. The KernelGetObject overrides keep
 * objects created through that hook of this class, and the StepString statics give matching path
 * keys.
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
	public class CDA_SUR_ANATOMIC_LOC : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// This must match the key field's name in the entity named by _Entity.
		/// </summary>
		public const string aCdaSurAnatomicLocID = "CdaSurAnatomicLocID";
		#endregion

		#region Ancestor's parent field names
		/// <summary>
		/// These parent names hide inherited constants and are used as field keys by the parent
		/// properties.
		/// </summary>
		public new const string pCdaSurBiomaterialDesc = "CdaSurBiomaterialDesc";
		public new const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		#endregion

		#region Object description
        new public const string ObjectDescription = @"Анатомическая принадлежность";
		#endregion

		public new const string _Entity = "AKUZ.CDA_SUR_ANATOMIC_LOC";
		public CDA_SUR_ANATOMIC_LOC() : base("AKUZ.CDA_SUR_ANATOMIC_LOC")
		{
		}
		/// <summary>
		/// This keeps a caller-given DataName, which KernelGetObject() then copies.
		/// </summary>
		protected CDA_SUR_ANATOMIC_LOC(string DataName)
			:base(DataName)
		{
		}
		protected CDA_SUR_ANATOMIC_LOC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_SUR_ANATOMIC_LOC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// This creates an object of this class rather than of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SUR_ANATOMIC_LOC(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_ANATOMIC_LOC(this.DataName);
		}

		#region Fields
        /// <summary>
        /// The key field is cast directly, so a field of another type throws.
        /// </summary>
        public GuidField CdaSurAnatomicLocID { get { return (GuidField)this.Fields[aCdaSurAnatomicLocID]; } }
		#endregion

		#region Ancestor's parents
		public new AKUZ.Entities.CDA_SUR_BIOMATERIAL_DESC CdaSurBiomaterialDesc
		{
			// No parent gives null, and a parent of another type throws when read.
			get { return (AKUZ.Entities.CDA_SUR_BIOMATERIAL_DESC)this.Fields[pCdaSurBiomaterialDesc].Value;  }
			set { this.Fields[pCdaSurBiomaterialDesc].Value = value;}
		}
		public new EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get { return (EHR.Entities.EHR_RUS_DGU0H3GBK1)this.Fields[pEhrRusDgu0h3gbk1].Value;  }
			// The setter writes Value with no type check, so a wrong object only shows up when the
			// getter casts it.
			set { this.Fields[pEhrRusDgu0h3gbk1].Value = value;}
		}
		#endregion


		#region Static object instances retrieving methods
			public new static CDA_SUR_ANATOMIC_LOC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SUR_ANATOMIC_LOC)GetInstance(_Entity, isNew) : (CDA_SUR_ANATOMIC_LOC)apartment.GetInstance(_Entity, isNew);
			}
			/// <summary>
			/// This looks up an existing object by key, through the Apartment if one is given and
			/// otherwise through the inherited static factory.
			/// </summary>
			public new static CDA_SUR_ANATOMIC_LOC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SUR_ANATOMIC_LOC)GetInstance(_Entity, primaryKey) : (CDA_SUR_ANATOMIC_LOC)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion

		#region Static step indentify declarations
			/// <summary>
			/// These path keys use the same text as the constants, so they have to change together.
			/// </summary>
			public new static readonly StepString siaCdaSurAnatomicLocID = new StepString("CdaSurAnatomicLocID");
			public new static readonly StepString sipCdaSurBiomaterialDesc = new StepString("CdaSurBiomaterialDesc");
			public new static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString("EhrRusDgu0h3gbk1");
		#endregion
	}
}
