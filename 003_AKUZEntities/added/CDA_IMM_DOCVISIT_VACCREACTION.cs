/*
 * Defines the entity type AKUZ.CDA_IMM_DOCVISIT_VACCREACTION as a typed view over the
 * AKUZDataObject field collection. Each property looks up its field by a name constant. The ID,
 * Comment and PrevReactDetectionDate properties return the field objects themselves,
 * ImmVaccreactionKpp726Links returns a ChildList, and EhrRusDvl105 reads and writes the field's
 * Value as an EHR_RUS_DVL105. Instances come from the static GetInstance overloads, which go
 * through an Apartment when one is given, and the StepString statics carry the same names for
 * expressions.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_IMM_DOCVISIT_VACCREACTION : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefix tells how the property uses the name: a-names back properties that return the
		/// field object, c-names a ChildList, and p-names properties that get and set
		/// Fields[name].Value. Each constant is the key both its property and its StepString look
		/// up, so any change to it reaches both.
		/// </summary>
		public const string aCdaImmDocvisitVaccreactionID = "CdaImmDocvisitVaccreactionID";
		public const string cImmVaccreactionKpp726Links = "ImmVaccreactionKpp726Links";
		public const string pEhrRusDvl105 = "EhrRusDvl105";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_IMM_DOCVISIT_VACCREACTION";
		public const string _Entity = "AKUZ.CDA_IMM_DOCVISIT_VACCREACTION";
		#endregion

		#region Constructors
		public CDA_IMM_DOCVISIT_VACCREACTION() : base(_Entity)
		{
		}

		protected CDA_IMM_DOCVISIT_VACCREACTION(string DataName) : base(DataName)
		{
		}

		protected CDA_IMM_DOCVISIT_VACCREACTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_IMM_DOCVISIT_VACCREACTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new instance of this class for the given description, apartment and key, so
		/// base code that creates objects through this override gets this type rather than the base
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_IMM_DOCVISIT_VACCREACTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_IMM_DOCVISIT_VACCREACTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaImmDocvisitVaccreactionID
		{
			get { return (GuidField)Fields[aCdaImmDocvisitVaccreactionID]; }
		}

		public ChildList ImmVaccreactionKpp726Links
		{
			get { return (ChildList)Fields[cImmVaccreactionKpp726Links]; }
		}

		public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105
		{
			get { return (EHR.Entities.EHR_RUS_DVL105)Fields[pEhrRusDvl105].Value; }
			set { Fields[pEhrRusDvl105].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to BaseObject.GetInstance, otherwise to that
		/// apartment. The direct cast throws InvalidCastException if the returned object is not of
		/// this type. isNew defaults to true.
		/// </summary>
		public static CDA_IMM_DOCVISIT_VACCREACTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_IMM_DOCVISIT_VACCREACTION)BaseObject.GetInstance(_Entity, isNew) : (CDA_IMM_DOCVISIT_VACCREACTION)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_IMM_DOCVISIT_VACCREACTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_IMM_DOCVISIT_VACCREACTION)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_IMM_DOCVISIT_VACCREACTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaImmDocvisitVaccreactionID = new StepString(aCdaImmDocvisitVaccreactionID);
		public static readonly StepString sicImmVaccreactionKpp726Links = new StepString(cImmVaccreactionKpp726Links);
		public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
		#endregion

		#region Attributes the client forms use
		public const string aComment = "Comment";
		public global::PriteTra.Common.Fields.StringField Comment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComment = new global::PriteTra.Expression.StepString(aComment);

		public const string aPrevReactDetectionDate = "PrevReactDetectionDate";
		public global::PriteTra.Common.Fields.DateTimeField PrevReactDetectionDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPrevReactDetectionDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPrevReactDetectionDate = new global::PriteTra.Expression.StepString(aPrevReactDetectionDate);
		#endregion
	}
}
