/*
 * Defines AKUZ.CDA_LAB_GROUP_RENMEZO as a typed view over the AKUZDataObject field collection. The
 * ID, ResultSetDate, ResultNote and StudiesGroup are returned as field objects, and
 * CdaLabIndicatorAkeneos as a ChildList. CdaExecutorRenmezo and CdaLabResearchEpicrisisRenmezo are
 * entity references, read and written through the field's Value. Instances are created or loaded
 * through the static GetInstance overloads, and each attribute name has a matching StepString for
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
	public class CDA_LAB_GROUP_RENMEZO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaLabGroupRenmezoID = "CdaLabGroupRenmezoID";
		/// <summary>
		/// The c prefix marks the child-list attribute. Its property returns the ChildList itself
		/// and has no setter, so this class offers no way to replace the list object.
		/// </summary>
		public const string cCdaLabIndicatorAkeneos = "CdaLabIndicatorAkeneos";
		public const string pCdaExecutorRenmezo = "CdaExecutorRenmezo";
		public const string pCdaLabResearchEpicrisisRenmezo = "CdaLabResearchEpicrisisRenmezo";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_LAB_GROUP_RENMEZO";
		public const string _Entity = "AKUZ.CDA_LAB_GROUP_RENMEZO";
		#endregion

		#region Constructors
		public CDA_LAB_GROUP_RENMEZO() : base(_Entity)
		{
		}

		protected CDA_LAB_GROUP_RENMEZO(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to build an object for a given description, apartment and
		/// primary key.
		/// </summary>
		protected CDA_LAB_GROUP_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_LAB_GROUP_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LAB_GROUP_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LAB_GROUP_RENMEZO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaLabGroupRenmezoID
		{
			get { return (GuidField)Fields[aCdaLabGroupRenmezoID]; }
		}

		/// <summary>
		/// The cast to ChildList throws InvalidCastException if the field stored under this name is
		/// of another kind.
		/// </summary>
		public ChildList CdaLabIndicatorAkeneos
		{
			get { return (ChildList)Fields[cCdaLabIndicatorAkeneos]; }
		}

		/// <summary>
		/// Casts Value directly: the result is null when no executor is set, and
		/// InvalidCastException is thrown for an object of another type.
		/// </summary>
		public CDA_EXECUTOR_RENMEZO CdaExecutorRenmezo
		{
			get { return (CDA_EXECUTOR_RENMEZO)Fields[pCdaExecutorRenmezo].Value; }
			set { Fields[pCdaExecutorRenmezo].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_LAB_RESEARCH_EPICRISIS_RENMEZO.CdaLabGroupAkeneos, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_LAB_RESEARCH_EPICRISIS_RENMEZO CdaLabResearchEpicrisisRenmezo
		{
			get { return (CDA_LAB_RESEARCH_EPICRISIS_RENMEZO)Fields[pCdaLabResearchEpicrisisRenmezo].Value; }
			set { Fields[pCdaLabResearchEpicrisisRenmezo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to BaseObject.GetInstance, otherwise to that
		/// apartment. The direct cast throws if the returned object is not a CDA_LAB_GROUP_RENMEZO.
		/// isNew defaults to true.
		/// </summary>
		public static CDA_LAB_GROUP_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LAB_GROUP_RENMEZO)BaseObject.GetInstance(_Entity, isNew) : (CDA_LAB_GROUP_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_LAB_GROUP_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LAB_GROUP_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LAB_GROUP_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaLabGroupRenmezoID = new StepString(aCdaLabGroupRenmezoID);
		public static readonly StepString sicCdaLabIndicatorAkeneos = new StepString(cCdaLabIndicatorAkeneos);
		public static readonly StepString sipCdaExecutorRenmezo = new StepString(pCdaExecutorRenmezo);
		public static readonly StepString sipCdaLabResearchEpicrisisRenmezo = new StepString(pCdaLabResearchEpicrisisRenmezo);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The date is returned as a DateTimeField, so it is read and set through the field object
		/// rather than as a plain DateTime.
		/// </summary>
		public const string aResultSetDate = "ResultSetDate";
		public global::PriteTra.Common.Fields.DateTimeField ResultSetDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aResultSetDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaResultSetDate = new global::PriteTra.Expression.StepString(aResultSetDate);
		// Bound to form controls (the control kind gives the type).
		public const string aResultNote = "ResultNote";
		public global::PriteTra.Common.Fields.StringField ResultNote
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aResultNote]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaResultNote = new global::PriteTra.Expression.StepString(aResultNote);

		public const string aStudiesGroup = "StudiesGroup";
		public global::PriteTra.Common.Fields.StringField StudiesGroup
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aStudiesGroup]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaStudiesGroup = new global::PriteTra.Expression.StepString(aStudiesGroup);
		#endregion
	}
}
