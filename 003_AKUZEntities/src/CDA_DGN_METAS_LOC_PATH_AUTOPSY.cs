/*
 * Stores one record that pairs a CDA_DGN_MAIN_PATH_AUTOPSY with an EHR_RUS_DGU0H3GBK1 item, and
 * keeps all of its data in the Fields collection inherited from AKUZDataObject. Each property
 * reads or writes that collection through one of the string keys below, so each key has to match
 * the stored field name. Callers get instances from the static GetInstance overloads. These either
 * use the shared BaseObject registry or the Apartment they are given. The class has no validation
 * or defaults of its own, so those come from the base.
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
	#region Class CDA_DGN_METAS_LOC_PATH_AUTOPSY
	[Serializable]
	public class CDA_DGN_METAS_LOC_PATH_AUTOPSY : AKUZDataObject
	{
		#region Constants of field names
		/// <summary>
		/// Key of the GuidField identity. The ID property and siaCdaDgnMetasLocPathAutopsyID use
		/// the same text, so a rename has to change all three together.
		/// </summary>
		public const string aCdaDgnMetasLocPathAutopsyID = "CdaDgnMetasLocPathAutopsyID";
		public const string pCdaDgnMainPathAutopsy = "CdaDgnMainPathAutopsy";
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		public const string ObjectDescription = "Локализация метастазов";
		public const string _Entity = "AKUZ.CDA_DGN_METAS_LOC_PATH_AUTOPSY";
		#endregion

		#region Constructors
			#region For internal use only
			/// <summary>
			/// Repeats the text of _Entity as a literal, so renaming the entity means editing both
			/// places.
			/// </summary>
			public CDA_DGN_METAS_LOC_PATH_AUTOPSY() : base("AKUZ.CDA_DGN_METAS_LOC_PATH_AUTOPSY")
				{}
			
			protected CDA_DGN_METAS_LOC_PATH_AUTOPSY(string DataName) : base(DataName)
				{}

			protected CDA_DGN_METAS_LOC_PATH_AUTOPSY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
				{}
			
			/// <summary>
			/// Deserialization constructor. It passes the stored SerializationInfo straight to the
			/// base, which holds the field state, because this class declares no serialized members
			/// of its own.
			/// </summary>
			protected CDA_DGN_METAS_LOC_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) {}
			#endregion
		#endregion

		#region Methods of entity
		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			{ return new CDA_DGN_METAS_LOC_PATH_AUTOPSY(od, apartment, pkValue); }

		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject() { return new CDA_DGN_METAS_LOC_PATH_AUTOPSY(DataName); }
		#endregion

		#region Fields properties
		public GuidField CdaDgnMetasLocPathAutopsyID { get { return (GuidField)Fields[aCdaDgnMetasLocPathAutopsyID]; } }
		
		public CDA_DGN_MAIN_PATH_AUTOPSY CdaDgnMainPathAutopsy
		{
			// Casting a null Value gives null, so an unset reference reads as null. A Value of any
			// other type throws InvalidCastException.
			get { return (CDA_DGN_MAIN_PATH_AUTOPSY)Fields[pCdaDgnMainPathAutopsy].Value; }
			set { Fields[pCdaDgnMainPathAutopsy].Value = value; }
		}
		
		public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get { return (EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
			set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
		}
		
		#endregion

		#region Static constructor
		/// <summary>
		/// The new modifier hides the inherited GetInstance. With no Apartment the object comes
		/// from BaseObject, otherwise from that Apartment, and isNew is passed through unchanged.
		/// GetInstance(true) binds here, because bool matches this overload exactly.
		/// </summary>
		public static new CDA_DGN_METAS_LOC_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_METAS_LOC_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_DGN_METAS_LOC_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing record by key. Since the parameter is object, a key typed as bool
		/// would bind to the other overload instead.
		/// </summary>
		public static CDA_DGN_METAS_LOC_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_METAS_LOC_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_DGN_METAS_LOC_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Static fields of step steps
		/// <summary>
		/// These step names mirror the field-key constants and act as path segments, in the same
		/// way CDA_DGN_NEUROLOGY builds a Path from other classes' step fields.
		/// </summary>
		public static readonly StepString siaCdaDgnMetasLocPathAutopsyID = new StepString("CdaDgnMetasLocPathAutopsyID");
		public static readonly StepString sipCdaDgnMainPathAutopsy = new StepString("CdaDgnMainPathAutopsy");
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString("EhrRusDgu0h3gbk1");
		#endregion
	}
	#endregion

}
