// Added (no piece of MovementResultForm declares it): the form's constructor, which builds its controls
// (InitializeComponent in MovementResultForm.Designer.cs runs InitializeComponentPart2..Part4).
namespace AKUZ.Client
{
	partial class MovementResultForm
	{
		public MovementResultForm()
		{
			InitializeComponent();
		}
	}
}
