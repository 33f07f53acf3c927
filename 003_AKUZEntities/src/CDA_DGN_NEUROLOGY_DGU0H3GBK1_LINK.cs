/*
 * Stores a link record that joins one CDA_DGN_NEUROLOGY to one EHR_RUS_DGU0H3GBK1 item. These
 * records fill the parent's CdaDgnNeurologyDgu0h3gbk1Links list, and the parent requires that list
 * to be non-empty once its completed-prescriptions chain is present. The parent fetches this
 * entity's required attributes by the name held in _Entity. The class adds no validation of its
 * own, so the parent's Validate call relies on what the base checks. Values live in the inherited
 * Fields collection under the string keys below.
 */
#region Types Using
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

using EHR.Entities;

#endregion using

namespace AKUZ.Entities
{
	#region Class CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK
	[Serializable]
	public class CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK : AKUZDataObject
	{
		#region Constants of field names
		/// <summary>
		/// Key of the GuidField identity, shared with the ID property and
		/// siaCdaDgnNeurologyDgu0h3gbk1LinkID. All three must stay the same text.
		/// </summary>
		public const string aCdaDgnNeurologyDgu0h3gbk1LinkID = "CdaDgnNeurologyDgu0h3gbk1LinkID";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		public const string pCdaDgnNeurology = "CdaDgnNeurology";
		public const string ObjectDescription = "Связка диагноза по профилю неврология с анатомической локализацией";
		/// <summary>
		/// CDA_DGN_NEUROLOGY passes this same text as a literal when it gathers required
		/// attributes. The two must be renamed together.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK";
		#endregion

		#region Constructors
			#region For internal use only
			/// <summary>
			/// Repeats _Entity as a literal, so a rename has to edit both.
			/// </summary>
			public CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK() : base("AKUZ.CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK")
				{}
			
			protected CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK(string DataName) : base(DataName)
				{}

			protected CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
				{}
			
			/// <summary>
			/// Hands deserialization data to the base, which owns both reference values and the
			/// identity.
			/// </summary>
			protected CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
			#endregion
		#endregion

		#region Methods of entity
		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			{ return new CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK(od, apartment, pkValue); }

		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject() { return new CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK(DataName); }
		#endregion

		#region Fields properties
		public GuidField CdaDgnNeurologyDgu0h3gbk1LinkID { get { return (GuidField)Fields[aCdaDgnNeurologyDgu0h3gbk1LinkID]; } }
		
		public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			// Casting a null Value gives null, and any other type throws InvalidCastException.
			get { return (EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
			set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
		}
		
		/// <summary>
		/// Reference to the owning neurology record. It is the counterpart of the parent's
		/// CdaDgnNeurologyDgu0h3gbk1Links list.
		/// </summary>
		public CDA_DGN_NEUROLOGY CdaDgnNeurology
		{
			get { return (CDA_DGN_NEUROLOGY)Fields[pCdaDgnNeurology].Value; }
			set { Fields[pCdaDgnNeurology].Value = value; }
		}
		
		#endregion

		#region Static constructor
		/// <summary>
		/// No Apartment means BaseObject supplies the object, otherwise the Apartment does.
		/// GetInstance(true) binds here, not to the key overload.
		/// </summary>
		public static new CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key from the same source as the other overload. A key typed as bool would bind
		/// to the other overload instead.
		/// </summary>
		public static CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_DGN_NEUROLOGY_DGU0H3GBK1_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Static fields of step steps
		/// <summary>
		/// Step names mirror the field keys and serve as path segments and error keys, like the
		/// step fields CDA_DGN_NEUROLOGY uses.
		/// </summary>
		public static readonly StepString siaCdaDgnNeurologyDgu0h3gbk1LinkID = new StepString("CdaDgnNeurologyDgu0h3gbk1LinkID");
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString("EhrRusDgu0h3gbk1");
		public static readonly StepString sipCdaDgnNeurology = new StepString("CdaDgnNeurology");
		#endregion
	}
	#endregion
}
