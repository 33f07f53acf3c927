/*
 * Describes a serializable data object keyed by a GuidField that references a
 * CDA_SECTION_REFTREAT_VIMIS and an EHR entity, and carries an issue date plus two string
 * attributes named OriginalDocId and OriginalDocExtension. Value attributes are returned as field
 * objects from the inherited Fields collection, while references are read and written through a
 * field's Value with a cast. Static GetInstance overloads fetch instances from BaseObject or a
 * supplied Apartment, and the KernelGetObject overrides let the base create this concrete type.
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
	public class CDA_REFTREAT_VIMIS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaReftreatVimisID = "CdaReftreatVimisID";
		public const string pCdaSectionReftreatVimis = "CdaSectionReftreatVimis";
		public const string pEhrRus1ensc4gohn = "EhrRus1ensc4gohn";
		/// <summary>
		/// Unlike the p-prefixed names, these a-prefixed names are exposed as typed field objects
		/// (DateTimeField, StringField) rather than as cast values.
		/// </summary>
		public const string aDocIssueDate = "DocIssueDate";
		public const string aOriginalDocId = "OriginalDocId";
		public const string aOriginalDocExtension = "OriginalDocExtension";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_REFTREAT_VIMIS";
		public const string _Entity = "AKUZ.CDA_REFTREAT_VIMIS";
		#endregion

		#region Constructors
		public CDA_REFTREAT_VIMIS() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() so a fresh object is created under this instance's DataName.
		/// </summary>
		protected CDA_REFTREAT_VIMIS(string DataName) : base(DataName)
		{
		}

		protected CDA_REFTREAT_VIMIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_REFTREAT_VIMIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_REFTREAT_VIMIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_REFTREAT_VIMIS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaReftreatVimisID
		{
			get { return (GuidField)Fields[aCdaReftreatVimisID]; }
		}

		/// <summary>
		/// Assigning replaces the stored section reference; reading a null stored value returns
		/// null.
		/// </summary>
		public CDA_SECTION_REFTREAT_VIMIS CdaSectionReftreatVimis
		{
			get { return (CDA_SECTION_REFTREAT_VIMIS)Fields[pCdaSectionReftreatVimis].Value; }
			set { Fields[pCdaSectionReftreatVimis].Value = value; }
		}

		public EHR.Entities.EHR_RUS_1ENSC4GOHN EhrRus1ensc4gohn
		{
			get { return (EHR.Entities.EHR_RUS_1ENSC4GOHN)Fields[pEhrRus1ensc4gohn].Value; }
			set { Fields[pEhrRus1ensc4gohn].Value = value; }
		}

		/// <summary>
		/// No setter: the date is changed through the returned DateTimeField.
		/// </summary>
		public DateTimeField DocIssueDate
		{
			get { return (DateTimeField)Fields[aDocIssueDate]; }
		}

		/// <summary>
		/// OriginalDocId and OriginalDocExtension are separate StringFields; this class does not
		/// join or check them.
		/// </summary>
		public StringField OriginalDocId
		{
			get { return (StringField)Fields[aOriginalDocId]; }
		}

		public StringField OriginalDocExtension
		{
			get { return (StringField)Fields[aOriginalDocExtension]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_REFTREAT_VIMIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The choice of source rests only on whether apartment is null. The result is cast
			// directly, so an object of another type throws.
			return apartment == null ? (CDA_REFTREAT_VIMIS)BaseObject.GetInstance(_Entity, isNew) : (CDA_REFTREAT_VIMIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_REFTREAT_VIMIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_REFTREAT_VIMIS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_REFTREAT_VIMIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaReftreatVimisID = new StepString(aCdaReftreatVimisID);
		public static readonly StepString sipCdaSectionReftreatVimis = new StepString(pCdaSectionReftreatVimis);
		public static readonly StepString sipEhrRus1ensc4gohn = new StepString(pEhrRus1ensc4gohn);
		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);
		public static readonly StepString siaOriginalDocId = new StepString(aOriginalDocId);
		public static readonly StepString siaOriginalDocExtension = new StepString(aOriginalDocExtension);
		#endregion
	}
}
