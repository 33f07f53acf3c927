// Added: a document kind of the drug-marking service that the storage makes on its own from a write-off; only its name
// is used (AKUZStorageProcessHolder.GetDopMarkFilterForDoc tells the kinds apart), so it has no members.
namespace STOR.MarkServiceTypeAutoCreating
{
	public class skzkm_health_care
	{
	}
}
