using System.Collections;

using PriteTra.Common;
using PriteTra.Expression;
using STOR.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;

namespace STOR.Client
{
	/// <summary>
	/// The client module of the storage (stock-keeping) module. An installation derives from it to tie storages,
	/// contracts, users and responsible persons to its own organisation structure (AKUZ: AKUZStorageClientModule);
	/// the filters here restrict nothing, as the storage module by itself knows no organisation.
	/// </summary>
	public class StorageClientModule : ClientModuleBase
	{
		public static ComponentKey Key = new ComponentKey("STOR", "StorageClientModule");

		/// <summary>
		/// Code of the marking scheme of a write-off invoice whose goods were taken out of circulation through the
		/// marking system's registrar (storage write-off type 2).
		/// </summary>
		public const int MarkSchemeByRegistrar = 10531;

		/// <summary>Code of the marking scheme of any other write-off invoice.</summary>
		public const int MarkSchemeDefault = 531;

		/// <summary>
		/// The marking scheme of the write-off invoices the module opens for the current storage: 10531 when the
		/// storage writes off through the registrar (WriteOffType 2), 531 otherwise; null with no current storage.
		/// </summary>
		protected MARK_SCHEMES ms
		{
			get
			{
				STORAGE storage = STOR.Entities.LocalConfiguration.Storage;
				if (storage == null)
					return null;
				bool byRegistrar = !storage.WriteOffType.IsNull && storage.WriteOffType.Value == 2;
				return MARK_SCHEMES.GetInstance(byRegistrar ? MarkSchemeByRegistrar : MarkSchemeDefault);
			}
		}

		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			base.InitializeModule(commands, features);
		}

		/// <summary>Adds to a storage condition what limits the storages (issue places) a user may pick.</summary>
		public virtual void GetFilterOnIsP(Criteria c, bool StartStorage)
		{
		}

		/// <summary>Whether the user may edit the storage; every storage by default.</summary>
		public virtual bool CanEditStorage(STORAGE s, BASE_USERS u)
		{
			return true;
		}

		/// <summary>Condition on contract-storage links of the contracts offered; empty (all) by default.</summary>
		public virtual Criteria GetFilterOnStorageForContract()
		{
			return new Criteria();
		}

		/// <summary>Adds to a user condition what limits the users to the installation's organisation.</summary>
		public virtual void GetFilterOnUserOrg(Criteria c)
		{
		}

		/// <summary>Condition on the storages the user sees; empty (all) by default.</summary>
		public virtual Criteria GetStorageFilter(BASE_USERS u)
		{
			return new Criteria();
		}

		/// <summary>
		/// Sets the installation's parameters of the process that reports an invoice for medical use to the
		/// marking system; none by default.
		/// </summary>
		public virtual void FillParametrsForRVMessageProcess(STORAGE_INVOICE_FOR_MEDICAL_USE inv, Process p)
		{
		}

		/// <summary>Condition on the posts offered for the storage; empty (all) by default.</summary>
		public virtual Criteria GetPostFilter(STORAGE stor)
		{
			return new Criteria();
		}

		/// <summary>Condition on the materially responsible persons offered; empty (all) by default.</summary>
		public virtual Criteria GetMolFilter()
		{
			return new Criteria();
		}
	}
}
