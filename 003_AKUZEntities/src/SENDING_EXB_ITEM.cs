/*
 * Defines a serializable data object whose fields are reached by string name through the inherited
 * Fields collection: an ID, an error string, a choice value, and references to an EXAMINATION_BASE
 * and a SENDING_EXB_PACKAGE. The static GetInstance overloads create or load instances, either
 * through the inherited lookup or through a given Apartment. The KernelGetObject overrides return
 * objects of this same type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
 
namespace AKUZ.Entities
{
	[Serializable]
	public class SENDING_EXB_ITEM : AKUZDataObject
	{
		public const string aSendingEXBItemID 		= "SendingEXBItemID";
		public const string aErrorStr 		= "ErrorStr";
		public const string chInstanceType 		= "InstanceType";
		public const string pExaminationBase 		= "ExaminationBase";
		public const string pSendingExbPackage 		= "SendingExbPackage";

		public const string ObjectDescription = "Элемент отправки медицинского осмотра";
		public const string _Entity = "AKUZ.SENDING_EXB_ITEM";

		public SENDING_EXB_ITEM() : base(_Entity)
		{
		}
		protected SENDING_EXB_ITEM(string DataName) : base(DataName)
		{
		}
		
		protected SENDING_EXB_ITEM(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		protected SENDING_EXB_ITEM(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Returns a new SENDING_EXB_ITEM built from the given description, apartment and key, so
		/// objects made through this override are of this type and not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SENDING_EXB_ITEM(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new SENDING_EXB_ITEM(DataName);
		}

		public GuidField SendingEXBItemID
		{
			get
			{
				return (GuidField)(this.Fields[aSendingEXBItemID]);
			}
		}

		public StringField ErrorStr
		{
			get
			{
				return (StringField)(this.Fields[aErrorStr]);
			}
		}

		public ChoiceField InstanceType
		{
			get
			{
				return (ChoiceField)(this.Fields[chInstanceType]);
			}
		}

		public EXAMINATION_BASE ExaminationBase
		{
			get
			{
				return (EXAMINATION_BASE)(this.Fields[pExaminationBase].Value);
			}
			set
			{
				this.Fields[pExaminationBase].Value = value;
			}
		}

		public SENDING_EXB_PACKAGE SendingExbPackage
		{
			get
			{
				return (SENDING_EXB_PACKAGE)(this.Fields[pSendingExbPackage].Value);
			}
			set
			{
				this.Fields[pSendingExbPackage].Value = value;
			}
		}

		
		/// <summary>
		/// With no apartment the inherited static lookup is used, otherwise the given Apartment's.
		/// A call with no arguments or with a bool binds here, while any other argument, even a
		/// boxed bool typed as object, binds to the primary-key overload.
		/// </summary>
		public static SENDING_EXB_ITEM GetInstance(bool isNew = true, Apartment apartment = null) {
		    if (apartment == null) {
		        return (SENDING_EXB_ITEM)GetInstance(SENDING_EXB_ITEM._Entity, isNew);
		    } else {
		        return (SENDING_EXB_ITEM)apartment.GetInstance(SENDING_EXB_ITEM._Entity, isNew);
		    }
		}
		
		public static SENDING_EXB_ITEM GetInstance(object primaryKey, Apartment apartment = null) {
		    if (apartment == null) {
		        return (SENDING_EXB_ITEM)GetInstance(SENDING_EXB_ITEM._Entity, primaryKey);
		    } else {
		        return (SENDING_EXB_ITEM)apartment.GetInstance(SENDING_EXB_ITEM._Entity, primaryKey);
		    }
		}
		
		/// <summary>
		/// One StepString per field-name constant, each built once when the type is initialized
		/// from the same string as its constant.
		/// </summary>
		public static readonly StepString siaSendingEXBItemID = new StepString(aSendingEXBItemID);
		public static readonly StepString siaErrorStr = new StepString(aErrorStr);
		public static readonly StepString sichInstanceType = new StepString(chInstanceType);
		public static readonly StepString sipExaminationBase = new StepString(pExaminationBase);
		public static readonly StepString sipSendingExbPackage = new StepString(pSendingExbPackage);
		
				
		/// <summary>
		/// Plain integer values for the InstanceType choice field, named only by their numbers.
		/// </summary>
		public static class _InstanceType{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
	}
}
