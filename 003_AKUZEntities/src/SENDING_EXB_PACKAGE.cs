/*
 * Defines a serializable data object for a package, with dated, named and status fields,
 * references to a USERS and an LPU_MAIN object, and a ChildList of child items. All of these are
 * fetched from the inherited Fields collection by the string keys declared at the top. Simple
 * fields are returned as typed field objects, so callers read and write through those objects,
 * while reference properties unwrap and assign the field's Value directly. Instances come from the
 * two static GetInstance overloads, which go through a given Apartment when one is passed.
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
	public class SENDING_EXB_PACKAGE : AKUZDataObject
	{
		public const string aSendingEXBPackageID 		= "SendingEXBPackageID";
		public const string aCreateDate 		= "CreateDate";
		public const string aFileName 		= "FileName";
		public const string aErrorStr 		= "ErrorStr";
		public const string aModifyDate 		= "ModifyDate";
		public const string aErrorFileName 		= "ErrorFileName";
		public const string aErrorFileDate 		= "ErrorFileDate";
		public const string aPackageDate 		= "PackageDate";
		public const string chSendStatus 		= "SendStatus";
		public const string pModifyUser 		= "ModifyUser";
		public const string pLpuMain 		= "LpuMain";
		public const string cSendingExbItems 		= "SendingExbItems";

		public const string ObjectDescription = "Пакет отправки медицинского осмотра";
		public const string _Entity = "AKUZ.SENDING_EXB_PACKAGE";

		public SENDING_EXB_PACKAGE() : base(_Entity)
		{
		}
		protected SENDING_EXB_PACKAGE(string DataName) : base(DataName)
		{
		}
		
		protected SENDING_EXB_PACKAGE(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that passes the SerializationInfo and context straight to
		/// the base, adding no state of its own.
		/// </summary>
		protected SENDING_EXB_PACKAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SENDING_EXB_PACKAGE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new SENDING_EXB_PACKAGE(DataName);
		}

		public GuidField SendingEXBPackageID
		{
			get
			{
				return (GuidField)(this.Fields[aSendingEXBPackageID]);
			}
		}

		/// <summary>
		/// Returns the field object itself, not a DateTime, so reading or changing the date goes
		/// through the DateTimeField. The cast throws InvalidCastException if the stored field is
		/// of another kind.
		/// </summary>
		public DateTimeField CreateDate
		{
			get
			{
				return (DateTimeField)(this.Fields[aCreateDate]);
			}
		}

		public StringField FileName
		{
			get
			{
				return (StringField)(this.Fields[aFileName]);
			}
		}

		public StringField ErrorStr
		{
			get
			{
				return (StringField)(this.Fields[aErrorStr]);
			}
		}

		public DateTimeField ModifyDate
		{
			get
			{
				return (DateTimeField)(this.Fields[aModifyDate]);
			}
		}

		public StringField ErrorFileName
		{
			get
			{
				return (StringField)(this.Fields[aErrorFileName]);
			}
		}

		public DateTimeField ErrorFileDate
		{
			get
			{
				return (DateTimeField)(this.Fields[aErrorFileDate]);
			}
		}

		public DateTimeField PackageDate
		{
			get
			{
				return (DateTimeField)(this.Fields[aPackageDate]);
			}
		}

		public ChoiceField SendStatus
		{
			get
			{
				return (ChoiceField)(this.Fields[chSendStatus]);
			}
		}

		public USERS ModifyUser
		{
			get
			{
				// A null field value passes the cast and comes back as null, while a value of
				// another type throws InvalidCastException.
				return (USERS)(this.Fields[pModifyUser].Value);
			}
			set
			{
				this.Fields[pModifyUser].Value = value;
			}
		}

		public LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN)(this.Fields[pLpuMain].Value);
			}
			set
			{
				this.Fields[pLpuMain].Value = value;
			}
		}

		/// <summary>
		/// Exposes the child collection as a ChildList field with no setter, so its members are
		/// changed through the list rather than by replacing it.
		/// </summary>
		public ChildList SendingExbItems
		{
			get
			{
				return (ChildList)(this.Fields[cSendingExbItems]);
			}
		}

		
		public static SENDING_EXB_PACKAGE GetInstance(bool isNew = true, Apartment apartment = null) {
		    if (apartment == null) {
		        return (SENDING_EXB_PACKAGE)GetInstance(SENDING_EXB_PACKAGE._Entity, isNew);
		    } else {
		        return (SENDING_EXB_PACKAGE)apartment.GetInstance(SENDING_EXB_PACKAGE._Entity, isNew);
		    }
		}
		
		/// <summary>
		/// Loads by primary key, in the given Apartment if one is passed. The key is handed on as
		/// an object, unchanged by this method.
		/// </summary>
		public static SENDING_EXB_PACKAGE GetInstance(object primaryKey, Apartment apartment = null) {
		    if (apartment == null) {
		        return (SENDING_EXB_PACKAGE)GetInstance(SENDING_EXB_PACKAGE._Entity, primaryKey);
		    } else {
		        return (SENDING_EXB_PACKAGE)apartment.GetInstance(SENDING_EXB_PACKAGE._Entity, primaryKey);
		    }
		}
		
		public static readonly StepString siaSendingEXBPackageID = new StepString(aSendingEXBPackageID);
		public static readonly StepString siaCreateDate = new StepString(aCreateDate);
		public static readonly StepString siaFileName = new StepString(aFileName);
		public static readonly StepString siaErrorStr = new StepString(aErrorStr);
		public static readonly StepString siaModifyDate = new StepString(aModifyDate);
		public static readonly StepString siaErrorFileName = new StepString(aErrorFileName);
		public static readonly StepString siaErrorFileDate = new StepString(aErrorFileDate);
		public static readonly StepString siaPackageDate = new StepString(aPackageDate);
		public static readonly StepString sichSendStatus = new StepString(chSendStatus);
		public static readonly StepString sipModifyUser = new StepString(pModifyUser);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sicSendingExbItems = new StepString(cSendingExbItems);
		
				
		/// <summary>
		/// Integer values for the SendStatus choice field, 0 through 4. Their meaning is not given
		/// here.
		/// </summary>
		public static class _SendStatus{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		
	}
}
