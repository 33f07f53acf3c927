/*
 * Defines the package entity stored under the name in _Entity, with its attributes, pointers and
 * child lists all reached through the base Fields collection by string keys. The typed properties
 * index Fields with the name constants and cast the result, and the StepString constants repeat
 * the same names for path-based use in required-attribute and validation code. The static
 * GetInstance overloads create or load objects either through a given apartment or through the
 * base object factory, and KernelGetObject makes sure the factory builds this concrete class.
 * Validation requires YearDisp and, for new objects, checks that it has four characters.
 * CalculateAttribute fills the derived TotalNumberOfRecord from the child packages or from
 * QuantumPatients.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable works together with the protected SerializationInfo constructor, which passes
	/// deserialization on to the base class.
	/// </summary>
	[Serializable]
	public class EVVEVIK_DISP_PACKAGE : AKUZDataObject
	{
		#region Поля класса, которые соответствуют аттрибутам сущности
		/// <summary>
		/// Each constant must equal the attribute name used as a key in Fields, because the
		/// matching property below indexes Fields with it and casts the result.
		/// </summary>
		public const string aRdsdispPackageID = "RdsdispPackageID";
		public const string aYearDisp = "YearDisp";
		public const string aCODE_MO = "CODE_MO";
		public const string aTimeCreate = "TimeCreate";
		public const string aInsuranceCompany = "InsuranceCompany";
		public const string aQuantumPatients = "QuantumPatients";
		public const string aDATA = "DATA";
		public const string aMONTH = "MONTH";
		public const string aFILENAME = "FILENAME";
		public const string aVERSION = "VERSION";
		public const string aStatus = "Status";
		/// <summary>
		/// The ch prefix marks a choice attribute, and its integer codes are listed in
		/// _PacketStatus below.
		/// </summary>
		public const string chPacketStatus = "PacketStatus";
		#endregion

		#region Поля класса, которые соответствуют указателям
		/// <summary>
		/// Pointer names: the matching properties read and write the referenced object through the
		/// field's Value rather than returning the field itself.
		/// </summary>
		public const string pUsers = "Users";
		public const string pEvvevikDispPackage = "EvvevikDispPackage";
		public const string pBranch = "Branch";
		public const string pEvvevikDispProgram = "EvvevikDispProgram";
		/// <summary>
		/// Child-list names: unlike the pointers, their properties cast the field object itself to
		/// ChildList.
		/// </summary>
		public const string cEvvevikDispPackages = "EvvevikDispPackages";
        public const string cEvvevikDispPatients = "EvvevikDispPatients";
		#endregion

		#region Поля класса, которые соответствуют списку атрибутов
		/// <summary>
		/// TotalNumberOfRecord has no typed property, and its value is produced only in
		/// CalculateAttribute.
		/// </summary>
		public const string aTotalNumberOfRecord = "TotalNumberOfRecord";
        #endregion

		#region Описание сущности
		public const string ObjectDescription = "Учет направлений на проф.мероприятие";

		/// <summary>
		/// _Entity is a const, so the base initializer can use it even though it is declared
		/// further down.
		/// </summary>
		public EVVEVIK_DISP_PACKAGE() : base(_Entity) { }
		protected EVVEVIK_DISP_PACKAGE(string DataName) : base(DataName) { }
		protected EVVEVIK_DISP_PACKAGE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected EVVEVIK_DISP_PACKAGE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Both factory overrides build EVVEVIK_DISP_PACKAGE instances, so the casts in GetInstance
		/// and the base factory calls return this concrete type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EVVEVIK_DISP_PACKAGE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EVVEVIK_DISP_PACKAGE(DataName);
		}

		public const string _Entity = "AKUZ.EVVEVIK_DISP_PACKAGE";
		#endregion

		#region Перечисления, встречающиеся в этом классе
		#endregion

		#region Атрибуты класса (PriteTra.Common.Fields.AtomObjectField)
		/// <summary>
		/// Every getter is a hard cast of the indexed field, so if the description declares a
		/// different field type under the same name, the getter throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.GuidField RdsdispPackageID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aRdsdispPackageID]; }
		}
		public PriteTra.Common.Fields.IntField YearDisp
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aYearDisp]; }
		}
		public PriteTra.Common.Fields.StringField CODE_MO
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aCODE_MO]; }
		}
		public PriteTra.Common.Fields.DateTimeField TimeCreate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aTimeCreate]; }
		}
		public PriteTra.Common.Fields.StringField InsuranceCompany
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aInsuranceCompany]; }
		}
		public PriteTra.Common.Fields.IntField QuantumPatients
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aQuantumPatients]; }
		}
		public PriteTra.Common.Fields.DateTimeField DATA
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDATA]; }
		}
		public PriteTra.Common.Fields.StringField MONTH
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aMONTH]; }
		}
		public PriteTra.Common.Fields.StringField FILENAME
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aFILENAME]; }
		}
		public PriteTra.Common.Fields.StringField VERSION
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aVERSION]; }
		}
		public PriteTra.Common.Fields.StringField Status
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aStatus]; }
		}
		public PriteTra.Common.Fields.ChoiceField PacketStatus
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chPacketStatus]; }
		}
		#endregion

		#region Указатели класса (PriteTra.Common.AtomObject)
		/// <summary>
		/// Casting a null Value gives null, so an unset pointer reads as null, and the setter
		/// stores the object directly in the field.
		/// </summary>
		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		/// <summary>
		/// The pointer's type is this same class, so a package can reference another package.
		/// </summary>
		public EVVEVIK_DISP_PACKAGE EvvevikDispPackage
		{
			get { return (EVVEVIK_DISP_PACKAGE)Fields[pEvvevikDispPackage].Value; }
			set { Fields[pEvvevikDispPackage].Value = value; }
		}
        public BRANCH Branch
		{
			get { return (BRANCH)Fields[pBranch].Value; }
			set { Fields[pBranch].Value = value; }
		}
		public EVVEVIK_DISP_PROGRAM EvvevikDispProgram
		{
			get { return (EVVEVIK_DISP_PROGRAM)Fields[pEvvevikDispProgram].Value; }
			set { Fields[pEvvevikDispProgram].Value = value; }
		}

		public PriteTra.Common.Collections.ChildList EvvevikDispPackages
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cEvvevikDispPackages]; }
		}
		public PriteTra.Common.Collections.ChildList EvvevikDispPatients
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cEvvevikDispPatients]; }
		}
		#endregion

		#region Статические ссылки для создания экземпляров классов
		/// <summary>
		/// With no apartment the object comes from the static base factory; otherwise the given
		/// apartment creates it. Calling GetInstance() with no arguments picks this overload with
		/// isNew true.
		/// </summary>
		public static EVVEVIK_DISP_PACKAGE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EVVEVIK_DISP_PACKAGE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);

			return (EVVEVIK_DISP_PACKAGE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// A bool argument binds to the overload above, because bool converts better to bool than
		/// to object, so only non-bool keys reach this one.
		/// </summary>
		public static EVVEVIK_DISP_PACKAGE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EVVEVIK_DISP_PACKAGE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);

			return (EVVEVIK_DISP_PACKAGE)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion

		#region Описание свойств
		/// <summary>
		/// YearDisp is added as required only when the context is a ValidationContext, and any
		/// other context gets the base set unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				result.Add(new PriteTra.Expression.PathsCollection
							   {
							   siaYearDisp
							   });
			}

			return result;
		}
		#endregion

		#region Перечисления, необходимые для обработки данных в сущности
		#endregion

		#region Константы классов
		#region Строковые константы для обращения к сущности по шагам
        /// <summary>
        /// These StepString values carry the same names as the constants above and serve as paths,
        /// for example as the key in the validation errors collection.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaRdsdispPackageID = new PriteTra.Expression.StepString("RdsdispPackageID");
		public static readonly PriteTra.Expression.StepString siaYearDisp = new PriteTra.Expression.StepString("YearDisp");
		public static readonly PriteTra.Expression.StepString siaCODE_MO = new PriteTra.Expression.StepString("CODE_MO");
		public static readonly PriteTra.Expression.StepString siaTimeCreate = new PriteTra.Expression.StepString("TimeCreate");
		public static readonly PriteTra.Expression.StepString siaInsuranceCompany = new PriteTra.Expression.StepString("InsuranceCompany");
		public static readonly PriteTra.Expression.StepString siaQuantumPatients = new PriteTra.Expression.StepString("QuantumPatients");
		public static readonly PriteTra.Expression.StepString siaDATA = new PriteTra.Expression.StepString("DATA");
		public static readonly PriteTra.Expression.StepString siaMONTH = new PriteTra.Expression.StepString("MONTH");
		public static readonly PriteTra.Expression.StepString siaFILENAME = new PriteTra.Expression.StepString("FILENAME");
		public static readonly PriteTra.Expression.StepString siaVERSION = new PriteTra.Expression.StepString("VERSION");
		public static readonly PriteTra.Expression.StepString siaStatus = new PriteTra.Expression.StepString("Status");
		public static readonly PriteTra.Expression.StepString sichPacketStatus = new PriteTra.Expression.StepString("PacketStatus");

		public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString("Users");
		public static readonly PriteTra.Expression.StepString sipEvvevikDispPackage = new PriteTra.Expression.StepString("EvvevikDispPackage");
		public static readonly PriteTra.Expression.StepString sipBranch = new PriteTra.Expression.StepString("Branch");
		public static readonly PriteTra.Expression.StepString sipEvvevikDispProgram = new PriteTra.Expression.StepString("EvvevikDispProgram");
		public static readonly PriteTra.Expression.StepString sicEvvevikDispPackages = new PriteTra.Expression.StepString("EvvevikDispPackages");
        public static readonly PriteTra.Expression.StepString sicEvvevikDispPatients = new PriteTra.Expression.StepString("EvvevikDispPatients");

		public static readonly PriteTra.Expression.StepString siaTotalNumberOfRecord = new PriteTra.Expression.StepString("TotalNumberOfRecord");
        #endregion

		#region Константы для элементов перечислений, используемых в классе
		/// <summary>
		/// Integer codes for the PacketStatus choice field, from 0 to 5, with each description
		/// given in its summary.
		/// </summary>
		public static class _PacketStatus
		{
			///<summary>
			///<para />Код:0
			///<para />Описание:Добавлен
			///</summary>
			public const int _0 = 0;

			///<summary>
			///<para />Код:1
			///<para />Описание:Обработан
			///</summary>
			public const int _1 = 1;

			///<summary>
			///<para />Код:2
			///<para />Описание:Отправлен
			///</summary>
			public const int _2 = 2;

			///<summary>
			///<para />Код:3
			///<para />Описание:Получен
			///</summary>
			public const int _3 = 3;

			///<summary>
			///<para />Код:4
			///<para />Описание:Не сформирован
			///</summary>
			public const int _4 = 4;

			///<summary>
			///<para />Код:5
			///<para />Описание:Ошибка формата
			///</summary>
			public const int _5 = 5;

		}
		#endregion

		#endregion

		#region Собыия класса
		#endregion

        #region Реализация методов класса (PriteTra.Common.DataObject)
        /// <summary>
        /// The format check runs only for new objects that already have a YearDisp value. A missing
        /// year is caught by the required-attribute rule instead, and existing records skip the
        /// check entirely.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
            if (IsNew && !YearDisp.IsNull)
            {
                // The test counts characters of the decimal string: 2024 gives "2024" and passes,
                // while 999 gives "999" with length 3 and adds the error under siaYearDisp.
                if(YearDisp.Value.ToString().Length != 4)
                    result[this, siaYearDisp] = "Некорректный формат года";
            }
            return result;
        }

		/// <summary>
		/// Three commands are registered, each with an icon resource from the VCLib.Client
		/// assembly: create through ListCreateProcess for this entity, delete, and open-form as the
		/// default command for an object.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity(PriteTra.Common.BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(DataName, false, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(PriteTra.Common.BaseObject.DeleteObjectCommandName, "DELETE_INFO_COMMAND", PriteTra.Common.ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		/// <summary>
		/// TotalNumberOfRecord is never stored; its value is computed here, and any other attribute
		/// falls through to the base. When child packages exist, the total is the sum of the
		/// patient lists of those children. The package's own EvvevikDispPatients and QuantumPatients
		/// are then ignored. Example: children holding 3 and 5 patients give 8.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
		{
		    // Dispatch is by the attribute description's name, so only TotalNumberOfRecord is
		    // computed here.
		    if (of.Description.Name == aTotalNumberOfRecord)
		    {
                // Starting at 0 means a package with no children and a null QuantumPatients
                // reports a total of 0.
                int total = 0;
                if (EvvevikDispPackages.Count > 0)
                {
                    // The foreach casts each child to EVVEVIK_DISP_PACKAGE, so an item of another type
                    // in this list throws InvalidCastException.
                    foreach (EVVEVIK_DISP_PACKAGE evvevikDispPackage in EvvevikDispPackages)
                    {
                        // Only direct children are counted. Their own nested packages and their
                        // QuantumPatients values do not affect the sum.
                        total += evvevikDispPackage.EvvevikDispPatients.Count;
                    }
                }
                else if(!QuantumPatients.IsNull)
                    total = QuantumPatients.Value;
                // The result is written into the field passed in, not returned, so the value is
                // read back through that field.
                of.Value = total;
            }
			else
				base.CalculateAttribute(of, step);
		}
		#endregion
	}
}
