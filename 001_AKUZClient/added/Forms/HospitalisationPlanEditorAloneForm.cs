using System;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The hospitalisation plan editor of OperationBlockClientModule opened on its own (not inside the division planning
	/// ARM): the editor of HospitalisationPlanEditorBaseForm for the given post and division (none given: the post's
	/// division), from today, filled as DivisionPlanningPattern fills it (post, day, division, then the list).
	/// </summary>
	public class HospitalisationPlanEditorAloneForm : HospitalisationPlanEditorBaseForm
	{
		public HospitalisationPlanEditorAloneForm(POST currentPost, DIVISION currentDivision)
		{
			CurrentPost = currentPost;
			CurrentDivision = currentDivision ?? (currentPost != null ? currentPost.Division : null);
			SelectDay = LocalConfiguration.GetDateTime().Date;
		}

		public override void Initialize()
		{
			base.Initialize();
			GenerateCommonListViewItems();
		}
	}
}
