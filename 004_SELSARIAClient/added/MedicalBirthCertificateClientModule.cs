using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using SELSARIA.Entities;
using VCLib.Client;
using VCLib.Common;

namespace SELSARIA.Client
{
	/// <summary>
	/// The module of medical birth certificates: the menu command of their list (without the culled ones), the
	/// form of a certificate (BirthCertificateForm) and the settings the form reads: the prefix of the report
	/// names, the user mode and the licence fetch.
	/// </summary>
	public class MedicalBirthCertificateClientModule : ClientModuleBase, ICommandsProvider
	{
		public static readonly ComponentKey ComponentName = new ComponentKey("SELSARIA", "MedicalBirthCertificateClientModule");

		public MedicalBirthCertificateClientModule()
		{
			ReportPrefix = "BirthCertificate";
		}

		/// <summary>
		/// The report of a side of the certificate is ReportPrefix and the name of its print button.
		/// </summary>
		public string ReportPrefix { get; set; }

		/// <summary>
		/// How the licence of the user is read (feature BirthCertificateFetchMode); empty: it is typed in.
		/// </summary>
		public string FetchMode { get; set; }

		/// <summary>
		/// The user the licence belongs to, when FetchMode reads it.
		/// </summary>
		public int? UserID { get; set; }

		/// <summary>
		/// The user fills certificates but does not cull them (feature BirthCertificateUserMode).
		/// </summary>
		public bool IsUserMode { get; set; }

		/// <summary>
		/// The entity of the certificates the module lists and opens; a module of a derived entity names its own.
		/// </summary>
		public virtual string Entity
		{
			get { return BIRTH_CERTIFICATE._Entity; }
		}

		/// <summary>
		/// The user supervises the certificates (checks those of others); none by default.
		/// </summary>
		public virtual bool Supervising
		{
			get { return false; }
		}

		/// <summary>
		/// The report template of the whole certificate; null: the forms print ReportPrefix with the name of the
		/// print button.
		/// </summary>
		public virtual string PrintTemplate
		{
			get { return null; }
		}

		/// <summary>
		/// The path pattern of the list of certificates; null: the plain list of Entity.
		/// </summary>
		public virtual string ListerPathPattern
		{
			get { return null; }
		}

		/// <summary>
		/// The date the certificates are kept in the module since; null: no limit.
		/// </summary>
		public virtual DateTime? BirthCertificatesSinceDate
		{
			get { return null; }
		}

		/// <summary>
		/// The certificates are also sent as CDA documents; off unless a module that sends them is loaded.
		/// </summary>
		public virtual bool EnableCda
		{
			get { return false; }
		}

		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			FetchMode = features["BirthCertificateFetchMode"] as string;
			IsUserMode = features["BirthCertificateUserMode"] != null;
			var p = new StandardListFormParameters(Entity)
			{
				Caption = "Медицинские свидетельства о рождении",
				HiddenFilterLexem = GetFilterLexem(false) as ICriterion
			};
			commands.GetCollectionForMenu("Ввод данных").Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
		}

		/// <summary>
		/// The certificates the list shows: the culled ones or the others.
		/// </summary>
		protected virtual Lexem GetFilterLexem(bool culled)
		{
			return new Criterion(BIRTH_CERTIFICATE.siaCulled, new ConstOperand(culled));
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			var keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", BIRTH_CERTIFICATE._Entity));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			var data = process.Object as BIRTH_CERTIFICATE;
			if (process.Name != "COMMAND_OPEN_FORM" || data == null)
				return;
			var form = new BirthCertificateForm { Data = data, SchemaComponent = this, Context = process.GetParameter("Context") as string };
			process.Add(new Process("COMMAND_OPEN_FORM", form));
			process.SendOnServer = false;
		}

		public virtual void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
	}
}
