/*
 * Stores one child record of CDA_DGN_METHOD_PATH_AUTOPSY that pairs it with an EHR_RUS_EUTUB4I4HG
 * item. The parent keeps these records in its CdaDgnMethodChildPathAutopsys list. It fetches this
 * entity's required attributes by the name held in _Entity, and it validates the list only when
 * the list has entries. All values sit in the inherited Fields collection, reached through the
 * string keys below, and instances come from the GetInstance overloads.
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
	#region Class CDA_DGN_METHOD_CHILD_PATH_AUTOPSY
	[Serializable]
	public class CDA_DGN_METHOD_CHILD_PATH_AUTOPSY : AKUZDataObject
	{
		#region Constants of field names
		/// <summary>
		/// Key of the GuidField identity, shared with the ID property and
		/// siaCdaDgnMethodChildPathAutopsyID. All three must stay the same text.
		/// </summary>
		public const string aCdaDgnMethodChildPathAutopsyID = "CdaDgnMethodChildPathAutopsyID";
		public const string pCdaDgnMethodPathAutopsy = "CdaDgnMethodPathAutopsy";
		public const string pEhrRusEutub4i4hg = "EhrRusEutub4i4hg";
		public const string ObjectDescription = "Уточнение метода подтверждения диагноза";
		/// <summary>
		/// The parent passes this same name as a literal to BaseObject.GetRequiredAttributes.
		/// Renaming it here alone would leave the parent looking up the old name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_METHOD_CHILD_PATH_AUTOPSY";
		#endregion

		#region Constructors
			#region For internal use only
			/// <summary>
			/// Repeats the _Entity text as a literal, so a rename has to touch both.
			/// </summary>
			public CDA_DGN_METHOD_CHILD_PATH_AUTOPSY() : base("AKUZ.CDA_DGN_METHOD_CHILD_PATH_AUTOPSY")
				{}
			
			protected CDA_DGN_METHOD_CHILD_PATH_AUTOPSY(string DataName) : base(DataName)
				{}

			protected CDA_DGN_METHOD_CHILD_PATH_AUTOPSY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
				{}
			
			/// <summary>
			/// Passes deserialization data to the base, which owns every field value of this class.
			/// </summary>
			protected CDA_DGN_METHOD_CHILD_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) {}
			#endregion
		#endregion

		#region Methods of entity
		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			{ return new CDA_DGN_METHOD_CHILD_PATH_AUTOPSY(od, apartment, pkValue); }

		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject() { return new CDA_DGN_METHOD_CHILD_PATH_AUTOPSY(DataName); }
		#endregion

		#region Fields properties
		/// <summary>
		/// Returns the field object rather than its value, so callers read and assign the Guid
		/// through the GuidField.
		/// </summary>
		public GuidField CdaDgnMethodChildPathAutopsyID { get { return (GuidField)Fields[aCdaDgnMethodChildPathAutopsyID]; } }
		
		public CDA_DGN_METHOD_PATH_AUTOPSY CdaDgnMethodPathAutopsy
		{
			// Link back to the owning method record. An unset Value casts to null, and a Value of
			// another type throws InvalidCastException.
			get { return (CDA_DGN_METHOD_PATH_AUTOPSY)Fields[pCdaDgnMethodPathAutopsy].Value; }
			set { Fields[pCdaDgnMethodPathAutopsy].Value = value; }
		}
		
		public EHR_RUS_EUTUB4I4HG EhrRusEutub4i4hg
		{
			get { return (EHR_RUS_EUTUB4I4HG)Fields[pEhrRusEutub4i4hg].Value; }
			set { Fields[pEhrRusEutub4i4hg].Value = value; }
		}
		
		#endregion

		#region Static constructor
		/// <summary>
		/// Without an Apartment the object comes from BaseObject, otherwise from the given
		/// Apartment. A bool argument selects this overload rather than the primary-key one.
		/// </summary>
		public static new CDA_DGN_METHOD_CHILD_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_METHOD_CHILD_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_DGN_METHOD_CHILD_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key from the same source as the other overload. The object-typed key means any
		/// argument that is not statically bool lands here.
		/// </summary>
		public static CDA_DGN_METHOD_CHILD_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_METHOD_CHILD_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_DGN_METHOD_CHILD_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Static fields of step steps
		/// <summary>
		/// Step-name counterparts of the field keys, used as segments when other code builds paths
		/// or keys validation errors.
		/// </summary>
		public static readonly StepString siaCdaDgnMethodChildPathAutopsyID = new StepString("CdaDgnMethodChildPathAutopsyID");
		public static readonly StepString sipCdaDgnMethodPathAutopsy = new StepString("CdaDgnMethodPathAutopsy");
		public static readonly StepString sipEhrRusEutub4i4hg = new StepString("EhrRusEutub4i4hg");
		#endregion
	}
	#endregion

}
