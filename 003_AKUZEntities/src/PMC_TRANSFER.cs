/*
 * Defines AKUZ.PMC_TRANSFER, an edge of a PMC_GRAPH. It stores FromState and ToState as integers,
 * a timeout amount with a unit choice, and a reference back to the graph. Values are reached by
 * key through base.Fields, GetInstance routes to the global factory or an Apartment, and the
 * nested _TimeoutUnit class names the two integer codes 0 and 1 for the unit choice.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	/// <summary>
	/// Only base.Fields holds state, so serialization support reduces to the forwarding
	/// constructor.
	/// </summary>
	[Serializable()]
	public class PMC_TRANSFER: AKUZDataObject
	{
		#region Import
		#endregion

		#region Constants
		/// <summary>
		/// The ch prefix marks the choice field, matching the ChoiceField cast in TimeoutUnit. The
		/// a keys map to GUID and int fields, and p to the graph reference.
		/// </summary>
		public const string aPmcTransferID = "PmcTransferID";
		public const string aFromState = "FromState";
		public const string aToState = "ToState";
		public const string aTimeout = "Timeout";
		public const string chTimeoutUnit = "TimeoutUnit";
		public const string pGraph = "Graph";

		/// <summary>
		/// Russian caption. _Entity must equal the public constructor's literal.
		/// </summary>
		public const string ObjectDescription = "Ребро графа ОМП";
		public const string _Entity = "AKUZ.PMC_TRANSFER";
		#endregion

		#region Constructors (6)
		//______________________________________________________________________________________________________
		public PMC_TRANSFER() : base("AKUZ.PMC_TRANSFER") {}
		//______________________________________________________________________________________________________
		protected PMC_TRANSFER(string DataName) : base(DataName) {}
		//______________________________________________________________________________________________________
		protected PMC_TRANSFER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		//______________________________________________________________________________________________________
		protected PMC_TRANSFER(SerializationInfo info, StreamingContext context) : base(info, context) {}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this concrete type for base code, so GetInstance's casts succeed.
			return new PMC_TRANSFER(od, apartment, pkValue);
		}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject()
		{
			// Carries over the current DataName.
			return new PMC_TRANSFER(DataName);
		}
		#endregion // Constructors

		#region Properties (6)
		//______________________________________________________________________________________________________
		public GuidField PmcTransferID
		{
			// Returns the GUID field object, not its value.
			get { return (GuidField)base.Fields[aPmcTransferID]; }
		}
		//______________________________________________________________________________________________________
		public IntField FromState
		{
			// FromState and ToState are plain integers, not PMC_STATE references. Which state each
			// number denotes is resolved outside this class.
			get { return (IntField)base.Fields[aFromState]; }
		}
		//______________________________________________________________________________________________________
		public IntField ToState
		{
			get { return (IntField)base.Fields[aToState]; }
		}
		//______________________________________________________________________________________________________
		public IntField Timeout
		{
			// Timeout is an integer amount that is read together with TimeoutUnit. For example,
			// Timeout 3 with unit code 1 means three of whatever unit code 1 denotes.
			get { return (IntField)base.Fields[aTimeout]; }
		}
		//______________________________________________________________________________________________________
		public ChoiceField TimeoutUnit
		{
			// Choice field whose codes are named in _TimeoutUnit below.
			get { return (ChoiceField)base.Fields[chTimeoutUnit]; }
		}
		//______________________________________________________________________________________________________
		public PMC_GRAPH Graph
		{
			// A null Value gives null, and another type throws InvalidCastException. Setting it
			// does not add this edge to the graph's Transfers list in this class.
			get { return (PMC_GRAPH)(base.Fields[pGraph]).Value; }
			set { base.Fields[pGraph].Value = value; }
		}
		#endregion // Properties

		#region Instances (2)
		//______________________________________________________________________________________________________
		/// <summary>
		/// Получить неопределенный экземпляр сущности PMC_TRANSFER (В случае, если isNew == false, приводит к запросу в БД !)
		/// Для этого в приложении должна быть доступна сущность
		///				PMC_TRANSFER
		/// </summary>
		/// <param name="isNew">Создавать новый (только в памяти, без вызова в БД) или прочитать существующий (запрос в БД)</param>
		public static PMC_TRANSFER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance; otherwise the apartment builds or
			// loads the object before the cast.
			if (apartment == null)
				return (PMC_TRANSFER)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PMC_TRANSFER)apartment.GetInstance(_Entity, isNew);
		}
		//______________________________________________________________________________________________________
		public static PMC_TRANSFER GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing for a primary-key lookup; the key is forwarded as object.
			if (apartment == null)
				return (PMC_TRANSFER)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PMC_TRANSFER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // Instances	

		#region StepInterpretersAndConstants (6)
		/// <summary>
		/// Expression-step names mirroring the constants, including the ch-prefixed choice key.
		/// </summary>
		public static readonly StepString siaPmcTransferID = new StepString("PmcTransferID");
		public static readonly StepString siaFromState = new StepString("FromState");
		public static readonly StepString siaToState = new StepString("ToState");
		public static readonly StepString siaTimeout = new StepString("Timeout");
		public static readonly StepString sichTimeoutUnit = new StepString("TimeoutUnit");
		public static readonly StepString sipGraph = new StepString("Graph");
		#endregion // StepInterpretersAndConstants

		#region Nested Types (1)
		/// <summary>
		/// Named constants for the two TimeoutUnit codes. This class does not state what each code
		/// denotes.
		/// </summary>
		public static class _TimeoutUnit {
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion

	} // class end
} // namespace end
