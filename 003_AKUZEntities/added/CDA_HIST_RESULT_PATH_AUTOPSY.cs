/*
 * Maps a record of AKUZ.CDA_HIST_RESULT_PATH_AUTOPSY: a Guid key, the result text in ReseachResult
 * and a back-reference to the owning CDA_SECTION_AUTOPSY_PATH_AUTOPSY. The static GetInstance
 * overloads route by entity name to the given Apartment or to BaseObject, and the base calls
 * KernelGetObject to build this type. Property getters and StepString steps share the
 * attribute-name constants, and the back-reference uses the same name as in
 * CDA_HIST_MATERIAL_PATH_AUTOPSY.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Result of a histological study in the autopsy section of the pathoanatomical autopsy protocol (CDA).
	/// </summary>
	[Serializable]
	public class CDA_HIST_RESULT_PATH_AUTOPSY : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaHistResultPathAutopsyID = "CdaHistResultPathAutopsyID";
		/// <summary>
		/// The spelling ReseachResult must match the name under which the field sits in Fields,
		/// since both the property and siaReseachResult look it up through this constant.
		/// </summary>
		public const string aReseachResult = "ReseachResult";
		public const string pCdaSectionAutopsyPathAutopsy = "CdaSectionAutopsyPathAutopsy";
		#endregion

		#region Object description
		public const string ObjectDescription = "Результат выполненного исследования";
		public const string _Entity = "AKUZ.CDA_HIST_RESULT_PATH_AUTOPSY";
		#endregion

		#region Constructors
		public CDA_HIST_RESULT_PATH_AUTOPSY() : base(_Entity)
		{
		}

		protected CDA_HIST_RESULT_PATH_AUTOPSY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// KernelGetObject calls this constructor with the description, apartment and key that the
		/// base supplies.
		/// </summary>
		protected CDA_HIST_RESULT_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_HIST_RESULT_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_HIST_RESULT_PATH_AUTOPSY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_HIST_RESULT_PATH_AUTOPSY(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaHistResultPathAutopsyID
		{
			get { return (GuidField)Fields[aCdaHistResultPathAutopsyID]; }
		}

		public StringField ReseachResult
		{
			// Returns the StringField itself, and the text is read or set through it; there is no
			// setter because the field object is not replaced.
			get { return (StringField)Fields[aReseachResult]; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_AUTOPSY_PATH_AUTOPSY.CdaHistResultPathAutopsys, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_AUTOPSY_PATH_AUTOPSY CdaSectionAutopsyPathAutopsy
		{
			get { return (CDA_SECTION_AUTOPSY_PATH_AUTOPSY)Fields[pCdaSectionAutopsyPathAutopsy].Value; }
			set { Fields[pCdaSectionAutopsyPathAutopsy].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_HIST_RESULT_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_HIST_RESULT_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew) : (CDA_HIST_RESULT_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_HIST_RESULT_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an existing object by key, in the apartment if one is given and otherwise
			// through BaseObject; the cast throws if the returned object is not of this class.
			return apartment == null ? (CDA_HIST_RESULT_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_HIST_RESULT_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaHistResultPathAutopsyID = new StepString(aCdaHistResultPathAutopsyID);
		public static readonly StepString siaReseachResult = new StepString(aReseachResult);
		public static readonly StepString sipCdaSectionAutopsyPathAutopsy = new StepString(pCdaSectionAutopsyPathAutopsy);
		#endregion
	}
}
