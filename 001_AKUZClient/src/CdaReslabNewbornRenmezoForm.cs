using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class CdaReslabNewbornRenmezoForm : AKUZDataForm
	{
		private AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO CdaReslabNewbornRenmezo
		{
			// A null object gives null here; an object of another type throws
			// InvalidCastException.
			get { return (AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO)DataObjectAtPath; }
		}
		
		// Контекст проверки для новорождённого устанавливается один раз, при первом обновлении данных экрана
		private bool firstRefresh = true;
		
		public CdaReslabNewbornRenmezoForm() : base()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			this.CdaLabResearchMatherinityAkeneosRaldaViaListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_RESLAB_NEWBORN_RENMEZO.sicCdaLabResearchMatherinityAkeneos));
			
			this.Connect(CdaLabResearchMatherinityAkeneosRaldaViaListView);
		}
		
		public override void RefreshData()
		{
			// Контекст проверки для новорождённого устанавливается один раз, при первом обновлении данных экрана
			if (firstRefresh)
			{
				firstRefresh = false;
				
				// Context is read only on the first refresh, so a later change to Context never
				// switches the validation rules.
				if (Context == "newBorn")
				{
					ValidationContext = new AKUZ.Entities.NewBornValidationContext();
				}
			}
			
			// The validation context is assigned before base.RefreshData so that the very first
			// load is already checked against the newborn rules.
			base.RefreshData();
		}
	}
}
