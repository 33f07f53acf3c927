/*
 * Defines the anaesthesia data object, which has a GUID key and two parents: a CDA_SECTION_SUR
 * section and an EhrRusEc7l1a1icm object. Each property reads the inherited Fields collection by
 * one of the name constants, so renaming a field means changing the constant. GetInstance returns
 * new or stored objects, either through an Apartment or through the inherited static factory. The
 * StepString statics repeat these names as path keys.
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
	public class CDA_SUR_ANASTHESIA : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// This is the lookup key for the GUID key property.
		/// </summary>
		public const string aCdaSurAnasthesiaID = "CdaSurAnasthesiaID";
		#endregion

		#region Ancestor's parent field names
		/// <summary>
		/// These keys hide the inherited constants and are read by the parent properties.
		/// </summary>
		public new const string pCdaSectionSur = "CdaSectionSur";
		public new const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
		#endregion

		#region Object description
        new public const string ObjectDescription = @"Анестезия";
		#endregion

		public new const string _Entity = "AKUZ.CDA_SUR_ANASTHESIA";
		/// <summary>
		/// The base constructor receives the literal that _Entity also holds.
		/// </summary>
		public CDA_SUR_ANASTHESIA() : base("AKUZ.CDA_SUR_ANASTHESIA")
		{
		}
		protected CDA_SUR_ANASTHESIA(string DataName)
			:base(DataName)
		{
		}
		protected CDA_SUR_ANASTHESIA(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		protected CDA_SUR_ANASTHESIA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Builds an instance of this class from the description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SUR_ANASTHESIA(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_ANASTHESIA(this.DataName);
		}

		#region Fields
        /// <summary>
        /// This returns the key field itself, with a direct cast.
        /// </summary>
        public GuidField CdaSurAnasthesiaID { get { return (GuidField)this.Fields[aCdaSurAnasthesiaID]; } }
		#endregion

		#region Ancestor's parents
		public new AKUZ.Entities.CDA_SECTION_SUR CdaSectionSur
		{
			// No section gives null, and a mismatched type throws InvalidCastException.
			get { return (AKUZ.Entities.CDA_SECTION_SUR)this.Fields[pCdaSectionSur].Value;  }
			set { this.Fields[pCdaSectionSur].Value = value;}
		}
		public new EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
		{
			// This is read and written through its own field key in the same way as the section
			// parent.
			get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value;  }
			set { this.Fields[pEhrRusEc7l1a1icm].Value = value;}
		}
		#endregion


		#region Static object instances retrieving methods
			/// <summary>
			/// A bool or no argument selects this overload. When apartment is null, the inherited
			/// factory creates the object, new by default.
			/// </summary>
			public new static CDA_SUR_ANASTHESIA GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SUR_ANASTHESIA)GetInstance(_Entity, isNew) : (CDA_SUR_ANASTHESIA)apartment.GetInstance(_Entity, isNew);
			}
			public new static CDA_SUR_ANASTHESIA GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (CDA_SUR_ANASTHESIA)GetInstance(_Entity, primaryKey) : (CDA_SUR_ANASTHESIA)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion

		#region Static step indentify declarations
			/// <summary>
			/// These keys match the name constants and must stay equal to them.
			/// </summary>
			public new static readonly StepString siaCdaSurAnasthesiaID = new StepString("CdaSurAnasthesiaID");
			public new static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");
			public new static readonly StepString sipEhrRusEc7l1a1icm = new StepString("EhrRusEc7l1a1icm");
		#endregion
	}
}
