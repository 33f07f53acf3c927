/*
 * Edits one CDA_SECTION_SUR_OPERATION object. CustomInitControls binds every text box, date box,
 * link box and list view to a path on that object and connects it to the form. The seven OnAdd
 * handlers, subscribed in InitializeComponent, share one pattern: open a multi-select list of a
 * reference entity, add one new link child per chosen row to the matching collection of the
 * current object, then call SetDirty and refresh that list view. All handlers reach the object
 * through the CdaSectionSurOperation property, so they need the form's data object to be of that
 * type.
 */
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;

using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
/// <summary>
/// Интраоперационный сводный эпикриз
/// </summary>
public partial class CdaSectionSurOperationForm : AKUZDataForm
{
    #region Constructors

    /// <summary>
    /// Only builds the controls; data bindings are made later in CustomInitControls, not here.
    /// </summary>
    public CdaSectionSurOperationForm()
    {
        // Creates the controls and subscribes the OnAdd handlers, so no handler can fire before
        // this call.
        InitializeComponent();
    }

    /// <summary>
    /// Each control first gets its data path and is then passed to Connect. Scalar attributes
    /// (sia…) and the single reference (sip…) are passed to SetDataPath directly, while collections
    /// (sic…) are wrapped in a new Path.
    /// </summary>
    protected override void CustomInitControls()
    {
        this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SECTION_SUR_OPERATION.sipEhrRus5p7qt9v2nb);
        this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);

        this.DescriptionDbcTextBox.SetDataPath(CDA_SECTION_SUR_OPERATION.siaDescription);
        this.Connect(this.DescriptionDbcTextBox);

        this.OperationStartDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUR_OPERATION.siaOperationStartDateTime);
        this.Connect(this.OperationStartDateTimeVCLibDateBox);

        this.OperationEndDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SUR_OPERATION.siaOperationEndDateTime);
        this.Connect(this.OperationEndDateTimeVCLibDateBox);

        this.ProtocolNumberDbcTextBox.SetDataPath(CDA_SECTION_SUR_OPERATION.siaProtocolNumber);
        this.Connect(this.ProtocolNumberDbcTextBox);

        this.OperationResultDbcTextBox.SetDataPath(CDA_SECTION_SUR_OPERATION.siaOperationResult);
        this.Connect(this.OperationResultDbcTextBox);
        
        // From here on, each list view is bound to a child collection, and its OnAdd handler
        // appends links to that same collection.
        this.CdaSurOperationGroupLinksDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_OPERATION.sicCdaSurOperationGroupLinks));
        this.Connect(this.CdaSurOperationGroupLinksDbcListView2);

        this.CdaSurOperationImplantLinksDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_OPERATION.sicCdaSurOperationImplantLinks));
        this.Connect(this.CdaSurOperationImplantLinksDbcListView2);

        this.CdaSurOperationIntraCompLinksDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_OPERATION.sicCdaSurOperationIntraCompLinks));
        this.Connect(this.CdaSurOperationIntraCompLinksDbcListView2);

        this.CdaSurOperationIntraMkbLinksDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_OPERATION.sicCdaSurOperationIntraMkbLinks));
        this.Connect(this.CdaSurOperationIntraMkbLinksDbcListView2);

        this.CdaSurOperationAnesthesiaLinksDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_OPERATION.sicCdaSurOperationAnesthesiaLinks));
        this.Connect(this.CdaSurOperationAnesthesiaLinksDbcListView2);

        this.CdaSurOperationServiceLinksDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_OPERATION.sicCdaSurOperationServiceLinks));
        this.Connect(this.CdaSurOperationServiceLinksDbcListView2);

        this.CdaSurOperationEquipmentLinksDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_OPERATION.sicCdaSurOperationEquipmentLinks));
        this.Connect(this.CdaSurOperationEquipmentLinksDbcListView2);                
    }

    #endregion

    #region Properties

    /// <summary>
    /// An explicit cast: a data object of another type throws InvalidCastException, and a null data
    /// object gives null, so the collection access in every handler would then throw
    /// NullReferenceException.
    /// </summary>
    private CDA_SECTION_SUR_OPERATION CdaSectionSurOperation
    {
        get
        {
            return (CDA_SECTION_SUR_OPERATION) DataObjectAtPath;
        }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Adds implant links. The picker may return null, a single entity or a QueryResult, and each
    /// of the three shapes is handled separately below.
    /// </summary>
    private void CdaSurOperationImplantLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
        StandardListFormParameters parms = new StandardListFormParameters();
        // The entity is named by string, so it must match the type used in the casts below, or
        // those casts fail at run time.
        parms.Entity = "EHR.EHR_RUS_9PDRCQ63TV";
        parms.MultiSelect = true;
        parms.ShowFilterBar = true;
        // Only the identifier and name attributes are fetched for the rows shown in the picker.
        parms.FetchAttributes = new PathsCollection();
        parms.FetchAttributes.Add(new Path(EHR_RUS_9PDRCQ63TV.siaIdEHR));
        parms.FetchAttributes.Add(new Path(EHR_RUS_9PDRCQ63TV.siaNameEHR));
        
        // The second argument is passed as true; its meaning is defined by OpenListProcess and is
        // not shown here.
        object result = OpenListProcess.Run(parms, true);

        // A null result returns before any change, so the form is not marked dirty.
        if (result == null)
            return;

        // The as-cast tells a single selected entity apart from a collection; any other result
        // type falls to the explicit QueryResult cast, which throws InvalidCastException.
        EHR_RUS_9PDRCQ63TV item = result as EHR_RUS_9PDRCQ63TV;
        if (item != null)
        {
            // AddNewChild creates the link inside the collection, and only then is the reference
            // set. Nothing checks for duplicates, so picking an already linked row adds a second
            // link.
            CDA_SUR_OPERATION_IMPLANT_LINK link =
                (CDA_SUR_OPERATION_IMPLANT_LINK)
                CdaSectionSurOperation.CdaSurOperationImplantLinks.AddNewChild();
            link.EhrRus9pdrcq63tv = item;
        }
        else
        {
            QueryResult qResult = (QueryResult)result;

            // An empty selection returns before SetDirty, which leaves the form unchanged.
            if (qResult.Count == 0)
                return;

            // The foreach casts each element to EHR_RUS_9PDRCQ63TV. For example, three selected
            // rows give Count 3, so AddNewChild is called three times, followed by one SetDirty
            // and one refresh.
            foreach (EHR_RUS_9PDRCQ63TV item2 in qResult)
            {
                CDA_SUR_OPERATION_IMPLANT_LINK link =
                    (CDA_SUR_OPERATION_IMPLANT_LINK)
                    CdaSectionSurOperation.CdaSurOperationImplantLinks.AddNewChild();
                link.EhrRus9pdrcq63tv = item2;
            }
        }

        // Marked dirty once, after all links are added, so the new children are treated as unsaved
        // changes.
        SetDirty();

        // The list view is refreshed explicitly so the rows added through the data object appear.
        CdaSurOperationImplantLinksDbcListView2.RefreshData();
    }

    /// <summary>
    /// Same pattern as the implant handler, applied to the group-link collection and the
    /// EhrRusC32006 reference.
    /// </summary>
    private void CdaSurOperationGroupLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
        StandardListFormParameters parms = new StandardListFormParameters();
        parms.Entity = "EHR.EHR_RUS_C32006";
        parms.MultiSelect = true;
        parms.ShowFilterBar = true;
        parms.FetchAttributes = new PathsCollection();
        parms.FetchAttributes.Add(new Path(EHR_RUS_C32006.siaIdEHR));
        parms.FetchAttributes.Add(new Path(EHR_RUS_C32006.siaNameEHR));
        
        object result = OpenListProcess.Run(parms, true);

        if (result == null)
            return;

        EHR_RUS_C32006 item = result as EHR_RUS_C32006;
        if (item != null)
        {
            CDA_SUR_OPERATION_GROUP_LINK link =
                (CDA_SUR_OPERATION_GROUP_LINK)
                CdaSectionSurOperation.CdaSurOperationGroupLinks.AddNewChild();
            link.EhrRusC32006 = item;
        }
        else
        {
            // Reached only when the result is neither null nor a single EHR_RUS_C32006.
            QueryResult qResult = (QueryResult)result;

            if (qResult.Count == 0)
                return;

            foreach (EHR_RUS_C32006 item2 in qResult)
            {
                CDA_SUR_OPERATION_GROUP_LINK link =
                    (CDA_SUR_OPERATION_GROUP_LINK)
                    CdaSectionSurOperation.CdaSurOperationGroupLinks.AddNewChild();
                link.EhrRusC32006 = item2;
            }
        }

        SetDirty();

        CdaSurOperationGroupLinksDbcListView2.RefreshData();
    }

    /// <summary>
    /// Same pattern, applied to the CdaSurOperationIntraCompLinks collection and the
    /// EHR_RUS_RVU1ATM49N entity.
    /// </summary>
    private void CdaSurOperationIntraCompLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
        StandardListFormParameters parms = new StandardListFormParameters();
        parms.Entity = "EHR.EHR_RUS_RVU1ATM49N";
        parms.MultiSelect = true;
        parms.ShowFilterBar = true;
        parms.FetchAttributes = new PathsCollection();
        parms.FetchAttributes.Add(new Path(EHR_RUS_RVU1ATM49N.siaIdEHR));
        parms.FetchAttributes.Add(new Path(EHR_RUS_RVU1ATM49N.siaNameEHR));

        object result = OpenListProcess.Run(parms, true);
        if (result == null)
            return;

        EHR_RUS_RVU1ATM49N item = result as EHR_RUS_RVU1ATM49N;
        if (item != null)
        {
            CDA_SUR_OPERATION_INTRA_COMP_LINK link =
                (CDA_SUR_OPERATION_INTRA_COMP_LINK)
                CdaSectionSurOperation.CdaSurOperationIntraCompLinks.AddNewChild();
            link.EhrRusRvu1atm49n = item;
        }
        else
        {
            QueryResult qResult = (QueryResult)result;

            // Returning here skips both SetDirty and RefreshData, because nothing was added.
            if (qResult.Count == 0)
                return;

            foreach (EHR_RUS_RVU1ATM49N item2 in qResult)
            {
                CDA_SUR_OPERATION_INTRA_COMP_LINK link =
                    (CDA_SUR_OPERATION_INTRA_COMP_LINK)
                    CdaSectionSurOperation.CdaSurOperationIntraCompLinks.AddNewChild();
                link.EhrRusRvu1atm49n = item2;
            }
        }

        SetDirty();

        CdaSurOperationIntraCompLinksDbcListView2.RefreshData();
    }

    /// <summary>
    /// Same pattern, applied to the CdaSurOperationIntraMkbLinks collection and the EHR_RUS_MKB308
    /// entity.
    /// </summary>
    private void CdaSurOperationIntraMkbLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
        StandardListFormParameters parms = new StandardListFormParameters();
        parms.Entity = "EHR.EHR_RUS_MKB308";
        parms.MultiSelect = true;
        parms.ShowFilterBar = true;
        parms.FetchAttributes = new PathsCollection();
        parms.FetchAttributes.Add(new Path(EHR_RUS_MKB308.siaIdEHR));
        parms.FetchAttributes.Add(new Path(EHR_RUS_MKB308.siaNameEHR));

        object result = OpenListProcess.Run(parms, true);
        if (result == null)
            return;

        EHR_RUS_MKB308 item = result as EHR_RUS_MKB308;
        if (item != null)
        {
            CDA_SUR_OPERATION_INTRA_MKB_LINK link =
                (CDA_SUR_OPERATION_INTRA_MKB_LINK)
                CdaSectionSurOperation.CdaSurOperationIntraMkbLinks.AddNewChild();
            link.EhrRusMkb308 = item;
        }
        else
        {
            QueryResult qResult = (QueryResult)result;

            if (qResult.Count == 0)
                return;

            // Every element must be an EHR_RUS_MKB308, or the foreach cast throws partway through
            // and leaves the links added so far in the collection without calling SetDirty.
            foreach (EHR_RUS_MKB308 item2 in qResult)
            {
                CDA_SUR_OPERATION_INTRA_MKB_LINK link =
                    (CDA_SUR_OPERATION_INTRA_MKB_LINK)
                    CdaSectionSurOperation.CdaSurOperationIntraMkbLinks.AddNewChild();
                link.EhrRusMkb308 = item2;
            }
        }

        SetDirty();

        CdaSurOperationIntraMkbLinksDbcListView2.RefreshData();
    }

    /// <summary>
    /// Same pattern, applied to the anesthesia-link collection and the EHR_RUS_EC7L1A1ICM entity.
    /// </summary>
    private void CdaSurOperationAnesthesiaLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
        StandardListFormParameters parms = new StandardListFormParameters();
        parms.Entity = "EHR.EHR_RUS_EC7L1A1ICM";
        parms.MultiSelect = true;
        parms.ShowFilterBar = true;
        parms.FetchAttributes = new PathsCollection();
        parms.FetchAttributes.Add(new Path(EHR_RUS_EC7L1A1ICM.siaIdEHR));
        parms.FetchAttributes.Add(new Path(EHR_RUS_EC7L1A1ICM.siaNameEHR));

        object result = OpenListProcess.Run(parms, true);
        if (result == null)
            return;

        EHR_RUS_EC7L1A1ICM item = result as EHR_RUS_EC7L1A1ICM;
        if (item != null)
        {
            CDA_SUR_OPERATION_ANESTHESIA_LINK link =
                (CDA_SUR_OPERATION_ANESTHESIA_LINK)
                CdaSectionSurOperation.CdaSurOperationAnesthesiaLinks.AddNewChild();
            // The reference is set on the new child after AddNewChild has already placed it in the
            // collection.
            link.EhrRusEc7l1a1icm = item;
        }
        else
        {
            QueryResult qResult = (QueryResult)result;

            if (qResult.Count == 0)
                return;

            foreach (EHR_RUS_EC7L1A1ICM item2 in qResult)
            {
                CDA_SUR_OPERATION_ANESTHESIA_LINK link =
                    (CDA_SUR_OPERATION_ANESTHESIA_LINK)
                    CdaSectionSurOperation.CdaSurOperationAnesthesiaLinks.AddNewChild();
                link.EhrRusEc7l1a1icm = item2;
            }
        }

        SetDirty();

        CdaSurOperationAnesthesiaLinksDbcListView2.RefreshData();
    }

    /// <summary>
    /// Same pattern, applied to the service-link collection. This entity type, EHR_RUS_5P7QT9V2NB,
    /// also matches the section's own single reference bound to the link box.
    /// </summary>
    private void CdaSurOperationServiceLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
        StandardListFormParameters parms = new StandardListFormParameters();
        parms.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
        parms.MultiSelect = true;
        parms.ShowFilterBar = true;
        parms.FetchAttributes = new PathsCollection();
        parms.FetchAttributes.Add(new Path(EHR_RUS_5P7QT9V2NB.siaIdEHR));
        parms.FetchAttributes.Add(new Path(EHR_RUS_5P7QT9V2NB.siaNameEHR));

        object result = OpenListProcess.Run(parms, true);
        if (result == null)
            return;

        EHR_RUS_5P7QT9V2NB item = result as EHR_RUS_5P7QT9V2NB;
        if (item != null)
        {
            CDA_SUR_OPERATION_SERVICE_LINK link =
                (CDA_SUR_OPERATION_SERVICE_LINK)
                CdaSectionSurOperation.CdaSurOperationServiceLinks.AddNewChild();
            // This sets the link's own EhrRus5p7qt9v2nb reference, not the section's attribute of
            // the same name bound in CustomInitControls.
            link.EhrRus5p7qt9v2nb = item;
        }
        else
        {
            QueryResult qResult = (QueryResult)result;

            if (qResult.Count == 0)
                return;

            foreach (EHR_RUS_5P7QT9V2NB item2 in qResult)
            {
                CDA_SUR_OPERATION_SERVICE_LINK link =
                    (CDA_SUR_OPERATION_SERVICE_LINK)
                    CdaSectionSurOperation.CdaSurOperationServiceLinks.AddNewChild();
                link.EhrRus5p7qt9v2nb = item2;
            }
        }

        SetDirty();

        CdaSurOperationServiceLinksDbcListView2.RefreshData();
    }

    /// <summary>
    /// Same pattern, applied to the equipment-link collection and the EHR_RUS_UDGGTNAMT9 entity;
    /// its list view sits on its own tab.
    /// </summary>
    private void CdaSurOperationEquipmentLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
        StandardListFormParameters parms = new StandardListFormParameters();
        parms.Entity = "EHR.EHR_RUS_UDGGTNAMT9";
        parms.MultiSelect = true;
        parms.ShowFilterBar = true;
        parms.FetchAttributes = new PathsCollection();
        parms.FetchAttributes.Add(new Path(EHR_RUS_UDGGTNAMT9.siaIdEHR));
        parms.FetchAttributes.Add(new Path(EHR_RUS_UDGGTNAMT9.siaNameEHR));

        object result = OpenListProcess.Run(parms, true);

        if (result == null)
            return;

        EHR_RUS_UDGGTNAMT9 item = result as EHR_RUS_UDGGTNAMT9;
        if (item != null)
        {
            CDA_SUR_OPERATION_EQUIPMENT_LINK link = (CDA_SUR_OPERATION_EQUIPMENT_LINK)CdaSectionSurOperation.CdaSurOperationEquipmentLinks.AddNewChild();
            link.EhrRusUdggtnamt9 = item;
        }
        else
        {
            QueryResult qResult = (QueryResult)result;

            // An empty QueryResult ends the handler with no new links, no dirty mark and no
            // refresh.
            if (qResult.Count == 0)
                return;

            foreach (EHR_RUS_UDGGTNAMT9 item2 in qResult)
            {
                CDA_SUR_OPERATION_EQUIPMENT_LINK link = (CDA_SUR_OPERATION_EQUIPMENT_LINK)CdaSectionSurOperation.CdaSurOperationEquipmentLinks.AddNewChild();
                link.EhrRusUdggtnamt9 = item2;
            }
        }

        // Reached in both branches after at least one link has been added.
        SetDirty();

        // Only the equipment list view is refreshed; the other list views keep their current
        // display.
        CdaSurOperationEquipmentLinksDbcListView2.RefreshData();
    }

    #endregion
}
}
