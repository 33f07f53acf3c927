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
	public class ASSOTIATED_DOC_SIGNER_INFO : AKUZDataObject
	{
		#region Attributes names
		public const string aAssotiatedDocSignerInfoID = "AssotiatedDocSignerInfoID";
		public const string aFIO = "FIO";
		#endregion

		#region Object description
		public const string ObjectDescription = "ASSOTIATED_DOC_SIGNER_INFO";
		public const string _Entity = "AKUZ.ASSOTIATED_DOC_SIGNER_INFO";
		#endregion

		#region Constructors
		public ASSOTIATED_DOC_SIGNER_INFO() : base(_Entity)
		{
		}

		protected ASSOTIATED_DOC_SIGNER_INFO(string DataName) : base(DataName)
		{
		}

		protected ASSOTIATED_DOC_SIGNER_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ASSOTIATED_DOC_SIGNER_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ASSOTIATED_DOC_SIGNER_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ASSOTIATED_DOC_SIGNER_INFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField AssotiatedDocSignerInfoID
		{
			get { return (GuidField)Fields[aAssotiatedDocSignerInfoID]; }
		}

		public StringField FIO
		{
			get { return (StringField)Fields[aFIO]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static ASSOTIATED_DOC_SIGNER_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ASSOTIATED_DOC_SIGNER_INFO)BaseObject.GetInstance(_Entity, isNew) : (ASSOTIATED_DOC_SIGNER_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static ASSOTIATED_DOC_SIGNER_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ASSOTIATED_DOC_SIGNER_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (ASSOTIATED_DOC_SIGNER_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaAssotiatedDocSignerInfoID = new StepString(aAssotiatedDocSignerInfoID);
		public static readonly StepString siaFIO = new StepString(aFIO);
		#endregion
	}
}
