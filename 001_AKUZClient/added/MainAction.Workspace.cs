// Added: what the operation, protocol and diagnostics actions share: the route to an operation of the
// selected row, the post and time of the workspace (its ARM attributes), and a copy edited in a form taken back.
using System;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		/// <summary>The route to an operation of the selected row: the row's own, or the one of a planned operation.</summary>
		protected ROUTE_TO_OPERATION SelectedRouteToOperation
		{
			get { return SelectedObject as ROUTE_TO_OPERATION ?? (SelectedObject as PLANNED_OPERATION)?.RouteToOperation; }
		}

		/// <summary>The post the workspace works for.</summary>
		protected POST ArmPost
		{
			get { return GetArmAttribute("CurrentPost") as POST; }
		}

		/// <summary>The date and time of the workspace.</summary>
		protected DateTime ArmDateTime
		{
			get { return Convert.ToDateTime(GetArmAttribute("CurrentDateTime") ?? LocalConfiguration.GetDateTime()); }
		}

		/// <summary>Takes clone (edited in a form) into original, stores original and reads the pattern's list again.</summary>
		protected void MergeSaveRefresh(BaseObject original, BaseObject clone)
		{
			original.MergeFrom(clone, MergeOverwriteMode.Overwrite);
			ArmExtension.ArmSave(original, ArmExtension.ArmSaveMode.Merge);
			Pattern.RefreshPattern();
		}
	}
}
