/*
 * Lets the user choose one medical service for a route-to-operation record, limited to the
 * services linked to the operating rooms of the route's routing division. CustomInitControls binds
 * the lookup box to the record's medical service and makes it searchable by name or code.
 * GetRequiredAttributes asks for the route's routing division, which both RefreshData and the edit
 * handler read. The first RefreshData builds the service filter once; each later edit of the box
 * queries beds of the same division and, when any exist, replaces that filter with their IDs.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;
using System.Collections.Generic;

namespace AKUZ.Client
{
    public partial class RouteToOperationAddServiceForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the form's bound data object; the cast throws if the form is bound to
        /// another entity type.
        /// </summary>
        private ROUTE_TO_OPERATION_ADD_SERVICE RouteToOperationAddService
        {
            get
            {
                return (ROUTE_TO_OPERATION_ADD_SERVICE)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Makes RefreshData build the service filter only on its first call, so later refreshes
        /// skip the query.
        /// </summary>
        private bool firstRefresh = true;

        #region Создание и инициализация

        public RouteToOperationAddServiceForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MedicalServiceVCLibLinkBox.SetDataPath(ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService);
            // Typed text is matched against the service name and its code.
            MedicalServiceVCLibLinkBox.SetSearchPath(new PathsList {
                                                       new Path(MEDICAL_SERVICE.siaName),
                                                       new Path(MEDICAL_SERVICE.siaCode) });

            Connect(MedicalServiceVCLibLinkBox);
        }

        #endregion

        #region Заполнение и сохранение данных

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);

            // Adds the routing division of the parent route so the division is loaded with the
            // record before RefreshData and the edit handler dereference it.
            pathsCollection.Add(new Path(ROUTE_TO_OPERATION_ADD_SERVICE.sipRouteToOperation,
                                         PRESCRIPTION_RECORD.sipRoutingDivision));

            return pathsCollection;
        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                List<Guid> ids = new List<Guid>();

                // Selects the operating-room links whose division is the route's routing division.
                Query q = new Query(OPERATION_ROOM_LINK_DIVISION._Entity);
                q.Condition = new Criterion(OPERATION_ROOM_LINK_DIVISION.sipDivision,
                                            new BaseObjectOperand(RouteToOperationAddService.RouteToOperation.RoutingDivision, null));

                // Prefetches the chain from each link through its research links and division
                // service to the medical service's display name, so the loops below walk data that
                // the query has already loaded.
                q.ReturnAttributes.Add(new Path(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs,
                                                OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                                                DIVISION_SERVICE.sipMedicalService, BaseObject.SSDisplayName));

                QueryResult bol = q.Run();

                foreach (OPERATION_ROOM_LINK_DIVISION op in bol)
                {
                    foreach (OPERATION_DIVISION_LINK_RESEARCH dlr in op.OperationDivisionLinkResearchs )
                    {
                        // One ID per research link, so a service reached through two links appears
                        // twice; IN tolerates that.
                        ids.Add(((MEDICAL_SERVICE)dlr.DivisionService.MedicalService).MedicalServiceID.Value);
                    }
                }

                // Hidden filter limits the lookup to the collected IDs; if no links match, the
                // list passed to IN is empty.
                MedicalServiceVCLibLinkBox.HiddenFilter = new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID),
                                                                              new LexemList { new ConstOperand(ids.ToArray()) },
                                                                              CriterionOperator.In);

                firstRefresh = false;
            }

            base.RefreshData();
        }

        #endregion

        /// <summary>
        /// Runs after each edit of the lookup box, so the query below is repeated on every edit.
        /// </summary>
        private void MedicalServiceVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            Query q = new Query(STRUCTURE_BED._Entity);
            CriterionExists exist = new CriterionExists();

            exist.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;

            Criteria crit = new Criteria();

            // Inner condition one: the link row belongs to the route's routing division.
            crit.Add(new Criterion(
                new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.siaDivisionID),
                                            new ConstOperand(RouteToOperationAddService.RouteToOperation.RoutingDivision.DivisionID.Value)));
            
            // Inner condition two correlates with the outer query: OwnerQueryLevel 1 refers to the
            // outer STRUCTURE_BED row, so only beds with a link to that division pass the EXISTS
            // test.
            crit.Add(new Criterion(
                new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                                            new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));

            exist.Condition = crit;

            q.Condition = exist;

            QueryResult qr = q.Run();

            // With no linked beds the filter set by RefreshData stays in place.
            if (qr.Count > 0)
            {
                List<Guid> ids = new List<Guid>();

                foreach (STRUCTURE_BED sb in qr)
                {
                    ids.Add(sb.StructureBedID.Value);
                }

                // Replaces the earlier service filter with one on the bed IDs found.
                MedicalServiceVCLibLinkBox.HiddenFilter = new Criterion(STRUCTURE_BED.siaStructureBedID,
                                                                              new ConstOperand(ids.ToArray()),
                                                                              CriterionOperator.In);
            }
        }
    }
}
