/*
 * Binds the social-history section's controls to fields of the CDA_SECTION_SOCIAL_HISTORY object
 * the form is showing, and edits the parts that plain binding does not cover. The three list views
 * fill their collections by opening a picker over one reference book and adding a child per chosen
 * entry. The single education record is created or edited in a modal form on a clone and merged
 * back only when that form returns an object. Every successful change calls SetDirty and then
 * RefreshData, which also toggles the add button's caption and the delete button.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.Data;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionSocialHistoryForm : AKUZDataForm
	{
		public CdaSectionSocialHistoryForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each of the six controls is given its data path and then connected. Scalar fields pass
		/// their path constant directly, while the three collections are wrapped in a new Path. The
		/// education record is not bound here; only the add and delete handlers touch it.
		/// </summary>
		protected override void  CustomInitControls()
		{
			EhrRusPrk438VCLibLinkBox.SetDataPath( CDA_SECTION_SOCIAL_HISTORY.sipEhrRusPrk438 );
			Connect( EhrRusPrk438VCLibLinkBox );
			BelongingIndiDbcCheckBox.SetDataPath( CDA_SECTION_SOCIAL_HISTORY.siaBelongingIndi );
			Connect( BelongingIndiDbcCheckBox );
			EhrRusH6K2RK7817VCLibLinkBox.SetDataPath( CDA_SECTION_SOCIAL_HISTORY.sipEhrRusH6K2RK7817 );
			Connect( EhrRusH6K2RK7817VCLibLinkBox );
			CdaPotentialDangerousSocFactorssDbcListView2.SetDataPath( new Path( CDA_SECTION_SOCIAL_HISTORY.sicCdaPotentialDangerousSocFactorss ) );
			Connect( CdaPotentialDangerousSocFactorssDbcListView2 );
			CdaHarmfulProdFactorssDbcListView2.SetDataPath( new Path( CDA_SECTION_SOCIAL_HISTORY.sicCdaHarmfulProdFactorss ) );
			Connect( CdaHarmfulProdFactorssDbcListView2 );
			CdaBadHabitsAddictionssDbcListView2.SetDataPath( new Path( CDA_SECTION_SOCIAL_HISTORY.sicCdaBadHabitsAddictionss ) );
			Connect( CdaBadHabitsAddictionssDbcListView2 );
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the bound object is of another type. It
		/// is re-evaluated on every access, so it always reflects the current DataObjectAtPath.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_SOCIAL_HISTORY CdaSectionSocialHistory
		{
			get { return ( AKUZ.Entities.CDA_SECTION_SOCIAL_HISTORY )DataObjectAtPath; }
		}

		/// <summary>
		/// The caption switches to the open wording when a record exists and back to the add
		/// wording when there is none. Delete is enabled only in the first case, so
		/// button1Delete_Click is reachable only when there is a record to clear.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			if ( CdaSectionSocialHistory.CdaSectionEducationRec != null )
			{
				button1Add.Text = "ОТКРЫТЬ";
				button1Delete.Enabled = true;
			}
			else
			{
				button1Add.Text = "ДОБАВИТЬ";
				button1Delete.Enabled = false;
			}
		}

		private void button1Add_Click(object sender, EventArgs e)
		{
			if ( CdaSectionSocialHistory.CdaSectionEducationRec == null )
			{
				// The whole section is cloned and the new record is attached to the clone, not to
				// the live object. If the form returns null, the section stays untouched.
				CDA_SECTION_SOCIAL_HISTORY workingCopy = ( CDA_SECTION_SOCIAL_HISTORY )CdaSectionSocialHistory.Clone();
				// The new record is created in the clone's apartment, so the later merge carries
				// it across together with the link.
				CDA_SECTION_EDUCATION_REC tempObject = ( CDA_SECTION_EDUCATION_REC )workingCopy.Apartment.GetInstance( "AKUZ.CDA_SECTION_EDUCATION_REC", true );
				workingCopy.CdaSectionEducationRec = tempObject;
				tempObject = OpenFormProcess.Run( tempObject, true, null, this ) as AKUZ.Entities.CDA_SECTION_EDUCATION_REC;
				if ( tempObject != null )
				{
					// Overwrite mode copies the clone, including the new record reference, onto
					// the live section.
					CdaSectionSocialHistory.MergeFrom( workingCopy, MergeOverwriteMode.Overwrite, null );
					this.SetDirty();
					RefreshData();
				}
			}
			else
			{
				// Editing works on a clone of the record alone, and changes are merged into the
				// existing record only on a non-null result.
				CDA_SECTION_EDUCATION_REC tempObject = ( CDA_SECTION_EDUCATION_REC )CdaSectionSocialHistory.CdaSectionEducationRec.Clone();
				tempObject = OpenFormProcess.Run( tempObject, true, null, this ) as AKUZ.Entities.CDA_SECTION_EDUCATION_REC;
				if ( tempObject != null )
				{
					CdaSectionSocialHistory.CdaSectionEducationRec.MergeFrom( tempObject, MergeOverwriteMode.Overwrite, null );
					this.SetDirty();
					RefreshData();
				}
			}
		}

		private void button1Delete_Click(object sender, EventArgs e)
		{
			CdaSectionSocialHistory.CdaSectionEducationRec = null;
			this.SetDirty();
			RefreshData();
		}

		private void CdaPotentialDangerousSocFactorssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The reference-book id is used as a hidden filter, so the picker lists only DNG358
			// entries that belong to that book.
			object refBookId = EHR.Entities.GetEhrRusRefBookIDProcess.Run( "AKUZ.CDA_POTENTIAL_DANGEROUS_SOC_FACTORS", "EhrRusDng358" );
			StandardListFormParameters process = new StandardListFormParameters();
			process.Entity = "EHR.EHR_RUS_DNG358";
			process.AutoSelectNewObject = true;
			process.MultiSelect = true;
			process.Caption = "Выберите вредный фактор";
			process.HiddenFilterLexem = new Criterion( new Path( EHR.Entities.EHR_RUS_DNG358.sipEhrRusRefBooks ), new ConstOperand( refBookId ) );
			object result = OpenListProcess.Run( process, true );
			// With MultiSelect the picker may return a QueryResult or a single object, and both
			// shapes are handled. An empty QueryResult or any other result adds nothing and leaves
			// the form clean.
			QueryResult selected = result as QueryResult;
			if ( selected != null )
			{
				if ( selected.Count > 0 )
				{
					foreach ( BaseObject item in selected )
					{
						// AddNewChild appends a fresh child row to the collection, and the chosen
						// reference entry is then linked onto it.
						EHR.Entities.EHR_RUS_DNG358 obj = ( EHR.Entities.EHR_RUS_DNG358 )item;
						( ( CDA_POTENTIAL_DANGEROUS_SOC_FACTORS )CdaSectionSocialHistory.CdaPotentialDangerousSocFactorss.AddNewChild() ).EhrRusDng358 = obj;
					}
					this.SetDirty();
					RefreshData();
				}
			}
			else
			{
				EHR.Entities.EHR_RUS_DNG358 obj = result as EHR.Entities.EHR_RUS_DNG358;
				if ( obj != null )
				{
					( ( CDA_POTENTIAL_DANGEROUS_SOC_FACTORS )CdaSectionSocialHistory.CdaPotentialDangerousSocFactorss.AddNewChild() ).EhrRusDng358 = obj;
					this.SetDirty();
					RefreshData();
				}
			}
		}

		private void CdaHarmfulProdFactorssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Uses the same picker-and-add pattern as the potential-danger handler, but over the
			// PRF26 reference book and the harmful-factors collection.
			object refBookId = EHR.Entities.GetEhrRusRefBookIDProcess.Run( "AKUZ.CDA_HARMFUL_PROD_FACTORS", "EhrRusPrf26" );
			StandardListFormParameters process = new StandardListFormParameters();
			process.Entity = "EHR.EHR_RUS_PRF26";
			process.AutoSelectNewObject = true;
			process.MultiSelect = true;
			process.Caption = "Выберите профессиональные вредности";
			process.HiddenFilterLexem = new Criterion( new Path( EHR.Entities.EHR_RUS_PRF26.sipEhrRusRefBooks ), new ConstOperand( refBookId ) );
			object result = OpenListProcess.Run( process, true );
			QueryResult selected = result as QueryResult;
			if ( selected != null )
			{
				if ( selected.Count > 0 )
				{
					// The typed loop variable casts each selected item, so an item of another type
					// would throw InvalidCastException.
					foreach ( EHR.Entities.EHR_RUS_PRF26 obj in selected )
					{
						( ( CDA_HARMFUL_PROD_FACTORS )CdaSectionSocialHistory.CdaHarmfulProdFactorss.AddNewChild() ).EhrRusPrf26 = obj;
					}
					this.SetDirty();
					RefreshData();
				}
			}
			else
			{
				EHR.Entities.EHR_RUS_PRF26 obj = result as EHR.Entities.EHR_RUS_PRF26;
				if ( obj != null )
				{
					( ( CDA_HARMFUL_PROD_FACTORS )CdaSectionSocialHistory.CdaHarmfulProdFactorss.AddNewChild() ).EhrRusPrf26 = obj;
					this.SetDirty();
					RefreshData();
				}
			}
		}

		private void CdaBadHabitsAddictionssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Uses the same pattern again, this time for HBT180 entries added to the bad-habits
			// collection.
			object refBookId = EHR.Entities.GetEhrRusRefBookIDProcess.Run( "AKUZ.CDA_BAD_HABITS_ADDICTIONS", "EhrRusHbt180" );
			StandardListFormParameters process = new StandardListFormParameters();
			process.Entity = "EHR.EHR_RUS_HBT180";
			process.AutoSelectNewObject = true;
			process.MultiSelect = true;
			process.Caption = "Выберите вредную привычку";
			process.HiddenFilterLexem = new Criterion( new Path( EHR.Entities.EHR_RUS_HBT180.sipEhrRusRefBooks ), new ConstOperand( refBookId ) );
			object result = OpenListProcess.Run( process, true );
			QueryResult selected = result as QueryResult;
			if ( selected != null )
			{
				if ( selected.Count > 0 )
				{
					foreach ( EHR.Entities.EHR_RUS_HBT180 obj in selected )
					{
						( ( CDA_BAD_HABITS_ADDICTIONS )CdaSectionSocialHistory.CdaBadHabitsAddictionss.AddNewChild() ).EhrRusHbt180 = obj;
					}
					this.SetDirty();
					RefreshData();
				}
			}
			else
			{
				EHR.Entities.EHR_RUS_HBT180 obj = result as EHR.Entities.EHR_RUS_HBT180;
				if ( obj != null )
				{
					( ( CDA_BAD_HABITS_ADDICTIONS )CdaSectionSocialHistory.CdaBadHabitsAddictionss.AddNewChild() ).EhrRusHbt180 = obj;
					this.SetDirty();
					RefreshData();
				}
			}
		}
	}
}
