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
	public class VIMIS_INNER_DIAGNOSIS : AKUZDataObject
	{
		#region Attributes names
		public const string aVimisInnerDiagnosisID = "VimisInnerDiagnosisID";
		#endregion

		#region Object description
		public const string ObjectDescription = "VIMIS_INNER_DIAGNOSIS";
		public const string _Entity = "AKUZ.VIMIS_INNER_DIAGNOSIS";
		#endregion

		#region Constructors
		public VIMIS_INNER_DIAGNOSIS() : base(_Entity)
		{
		}

		protected VIMIS_INNER_DIAGNOSIS(string DataName) : base(DataName)
		{
		}

		protected VIMIS_INNER_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_INNER_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_INNER_DIAGNOSIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_INNER_DIAGNOSIS(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisInnerDiagnosisID
		{
			get { return (GuidField)Fields[aVimisInnerDiagnosisID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static VIMIS_INNER_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_INNER_DIAGNOSIS)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_INNER_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
		}

		public static VIMIS_INNER_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_INNER_DIAGNOSIS)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_INNER_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaVimisInnerDiagnosisID = new StepString(aVimisInnerDiagnosisID);
		#endregion
	}
}
