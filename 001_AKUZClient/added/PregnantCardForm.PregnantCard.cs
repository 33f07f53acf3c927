// Added (no version of the form declares it): the form's own object, as its halves use it (PregnantCard.X).
namespace AKUZ.Client
{
	public partial class PregnantCardForm
	{
		/// <summary>The MOTHERHOOD_EVENT the form edits (the object at the form's data path).</summary>
		private AKUZ.Entities.MOTHERHOOD_EVENT PregnantCard
		{
			get { return (AKUZ.Entities.MOTHERHOOD_EVENT)DataObjectAtPath; }
		}
	}
}
