/*
 * Defines AKUZ.PROC_GISTRESULT_5GHJ6NA301_LINK, a link row joining one DEPARTINFO_PROC_GISTRESULT
 * to one EHR_RUS_5GHJ6NA301 record, plus its own GUID field. Both ends are references kept in
 * base.Fields and reached by key. GetInstance builds or loads rows through the global factory or a
 * supplied Apartment and casts them to this type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities 
{
	/// <summary>
	/// Only base.Fields holds state, so the serialization constructor simply forwards.
	/// </summary>
	[Serializable()]
	public class PROC_GISTRESULT_5GHJ6NA301_LINK: AKUZDataObject
	{
		#region Import
		#endregion

		#region Constants
		/// <summary>
		/// One GUID attribute key and two p reference keys. Each string must match its StepString
		/// twin and the field definition exactly, including letter case.
		/// </summary>
		public const string aProcGistresult5ghj6na301LinkID = "ProcGistresult5ghj6na301LinkID";
		public const string pDepartinfoProcGistresult = "DepartinfoProcGistresult";
		public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";

		/// <summary>
		/// Russian caption. _Entity must equal the literal in the public constructor.
		/// </summary>
		public const string ObjectDescription = "Выявленные патологии по дополнительным системам кодирования";
		public const string _Entity = "AKUZ.PROC_GISTRESULT_5GHJ6NA301_LINK";
		#endregion

		#region Constructors (6)
		//______________________________________________________________________________________________________
		public PROC_GISTRESULT_5GHJ6NA301_LINK() : base("AKUZ.PROC_GISTRESULT_5GHJ6NA301_LINK") {}
		//______________________________________________________________________________________________________
		protected PROC_GISTRESULT_5GHJ6NA301_LINK(string DataName) : base(DataName) {}
		//______________________________________________________________________________________________________
		protected PROC_GISTRESULT_5GHJ6NA301_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		//______________________________________________________________________________________________________
		protected PROC_GISTRESULT_5GHJ6NA301_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type so objects produced by base code pass GetInstance's
			// casts.
			return new PROC_GISTRESULT_5GHJ6NA301_LINK(od, apartment, pkValue);
		}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject()
		{
			// Reuses the current instance's DataName.
			return new PROC_GISTRESULT_5GHJ6NA301_LINK(DataName);
		}
		#endregion // Constructors

		#region Properties (3)
		//______________________________________________________________________________________________________
		public GuidField ProcGistresult5ghj6na301LinkID
		{
			// Returns the GUID field object itself rather than its value.
			get { return (GuidField)base.Fields[aProcGistresult5ghj6na301LinkID]; }
		}
		//______________________________________________________________________________________________________
		public DEPARTINFO_PROC_GISTRESULT DepartinfoProcGistresult
		{
			// Parent reference. A null Value gives null, and another type throws
			// InvalidCastException. Setting it adds nothing to any collection in this class.
			get { return (DEPARTINFO_PROC_GISTRESULT)(base.Fields[pDepartinfoProcGistresult]).Value; }
			set { base.Fields[pDepartinfoProcGistresult].Value = value; }
		}
		//______________________________________________________________________________________________________
		public EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
		{
			// Reference to a type from EHR.Entities, handled the same way as the parent.
			get { return (EHR_RUS_5GHJ6NA301)(base.Fields[pEhrRus5ghj6na301]).Value; }
			set { base.Fields[pEhrRus5ghj6na301].Value = value; }
		}
		#endregion // Properties

		#region Instances (2)
		//______________________________________________________________________________________________________
		/// <summary>
		/// Получить неопределенный экземпляр сущности PROC_GISTRESULT_5GHJ6NA301_LINK (В случае, если isNew == false, приводит к запросу в БД !)
		/// Для этого в приложении должна быть доступна сущность
		///				PROC_GISTRESULT_5GHJ6NA301_LINK
		/// </summary>
		/// <param name="isNew">Создавать новый (только в памяти, без вызова в БД) или прочитать существующий (запрос в БД)</param>
		public static PROC_GISTRESULT_5GHJ6NA301_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The static BaseObject factory is used for a null apartment, and the apartment's
			// otherwise. A factory that maps _Entity to another type makes the cast throw.
			if (apartment == null)
				return (PROC_GISTRESULT_5GHJ6NA301_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PROC_GISTRESULT_5GHJ6NA301_LINK)apartment.GetInstance(_Entity, isNew);
		}
		//______________________________________________________________________________________________________
		public static PROC_GISTRESULT_5GHJ6NA301_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup through the same two routes.
			if (apartment == null)
				return (PROC_GISTRESULT_5GHJ6NA301_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PROC_GISTRESULT_5GHJ6NA301_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // Instances	

		#region StepInterpretersAndConstants (3)
		/// <summary>
		/// Expression-step names that repeat the three constants; edit both together.
		/// </summary>
		public static readonly StepString siaProcGistresult5ghj6na301LinkID = new StepString("ProcGistresult5ghj6na301LinkID");
		public static readonly StepString sipDepartinfoProcGistresult = new StepString("DepartinfoProcGistresult");
		public static readonly StepString sipEhrRus5ghj6na301 = new StepString("EhrRus5ghj6na301");
		#endregion // StepInterpretersAndConstants
	} // class end
} // namespace end
