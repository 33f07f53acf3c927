/*
 * Represents the file produced by processing a request, adding a signed flag, a creation timestamp
 * and a request run type to the inherited file fields. Callers get instances through the static
 * GetInstance overloads, which look the entity up by its registered name, either through
 * BaseObject or through a given apartment. The KernelGetObject overrides let the base class create
 * this subtype rather than a plain file.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class REQUEST_RESULT_FILE : VCLib.Entities.FILE
	{
		/// <summary>
		/// Keys into Fields; the typed properties below cast each entry, so the registered field
		/// type must match.
		/// </summary>
		public const string aFileSigned = "FileSigned";
		public const string aCreationDT = "CreationDT";

		public const string pRequestRunType = "RequestRunType";

		/// <summary>
		/// The public constructor binds the object to the _Entity name.
		/// </summary>
		public REQUEST_RESULT_FILE() : base(_Entity) { }
		protected REQUEST_RESULT_FILE(string DataName) : base(DataName) { }
		protected REQUEST_RESULT_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected REQUEST_RESULT_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REQUEST_RESULT_FILE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new REQUEST_RESULT_FILE(this.DataName);
		}

		public BoolField FileSigned { get { return (BoolField)this.Fields[aFileSigned]; } }
		public DateTimeField CreationDT { get { return (DateTimeField)this.Fields[aCreationDT]; } }

		public REQUEST_RUN_TYPE RequestRunType
		{
			get { return (REQUEST_RUN_TYPE)Fields[pRequestRunType].Value; }
			set { Fields[pRequestRunType].Value = value; }
		}

		/// <summary>
		/// StepString wrappers of the same field names.
		/// </summary>
		public static readonly StepString siaFileSigned = new StepString(aFileSigned);

		public static readonly StepString siaCreationDT = new StepString(aCreationDT);

		public static readonly StepString sipRequestRunType = new StepString(pRequestRunType);

		public const string ObjectDescription = "Файл-результат обработки заявки";
		public const string _Entity = "AKUZ.REQUEST_RESULT_FILE";

		public static REQUEST_RESULT_FILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to BaseObject's static lookup; the result is cast to
			// this type.
			return apartment == null ? (REQUEST_RESULT_FILE)BaseObject.GetInstance(REQUEST_RESULT_FILE._Entity, isNew)
				: (REQUEST_RESULT_FILE)apartment.GetInstance(REQUEST_RESULT_FILE._Entity, isNew);
		}

		public static REQUEST_RESULT_FILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REQUEST_RESULT_FILE)BaseObject.GetInstance(REQUEST_RESULT_FILE._Entity, primaryKey)
				: (REQUEST_RESULT_FILE)apartment.GetInstance(REQUEST_RESULT_FILE._Entity, primaryKey);
		}

		protected override void Initialize()
		{
			base.Initialize();
			// New instances start unsigned.
			this.FileSigned.Value = false;
		}
	}
}
