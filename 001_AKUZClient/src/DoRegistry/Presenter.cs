/*
 * Keeps a schedule-registry form and a server query in step. The presenter copies each id or date
 * the view reports into the nested Model, and pushes every list the model refreshes back to the
 * view. The model holds one Request whose state field records which level of the lpu, branch,
 * speciality, resource chain was chosen last. Each setter stores its value and calls SendRequest,
 * which runs GetDoRegistryResponse synchronously once both dates and an lpu are set.
 * HandleResponse then fills only the lists that belong to that state, and choosing a level first
 * empties every list below it.
 */
using System;
using System.Collections.Generic;

using VCLib.Common;
using AKUZ.MessageObjects.DoRegistry;

namespace AKUZ.Client.DoRegistry
{
    internal class Presenter
    {
        private readonly IView view;
        private readonly Model model;

        /// <summary>
        /// The preset is handed to the Model, which stores it on the request as given, including
        /// null.
        /// </summary>
        public Presenter(IView view, Preset preset = null)
        {
            this.view = view;
            this.view.DateFromChanged += DateFromChanged;
            this.view.DateToChanged += DateToChanged;
            this.view.LpuChanged += LpuChanged;
            this.view.BranchChanged += BranchChanged;
            this.view.SpecialityChanged += SpecialityChanged;
            this.view.ResourceChanged += ResourceChanged;
            this.view.PatientChanged += PatientChanged;
            this.model = new Model(preset);
            this.model.BranchesUpdated += BranchesUpdated;
            this.model.SpecialitysUpdated += SpecialitysUpdated;
            this.model.ResourcesUpdated += ResourcesUpdated;
            this.model.ScheduleItemsUpdated += ScheduleItemsUpdated;
        }

        /// <summary>
        /// The view-to-model handlers pass the chosen object's id, so clearing a selection in the
        /// view passes null to the model.
        /// </summary>
        private void PatientChanged()
        {
            model.Patient = this.view.Patient?.id;
        }

        private void DateFromChanged()
        {
            model.DateFrom = this.view.DateFrom;
        }

        private void DateToChanged()
        {
            model.DateTo = this.view.DateTo;
        }

        private void LpuChanged()
        {
            model.Lpu = this.view.Lpu?.id;
        }

        private void BranchChanged()
        {
            this.model.Branch = this.view.Branch?.id;
        }

        private void SpecialityChanged()
        {
            this.model.Speciality = this.view.Speciality?.id;
        }

        private void ResourceChanged()
        {
            this.model.Resource = this.view.Resource?.id;
        }

        /// <summary>
        /// The model-to-view handlers hand over the model's list reference, which after a Clear is
        /// one of the shared empty lists.
        /// </summary>
        private void BranchesUpdated()
        {
            this.view.Branches = this.model.Branches;
        }

        private void SpecialitysUpdated()
        {
            this.view.Specialitys = this.model.Specialitys;
        }

        private void ResourcesUpdated()
        {
            this.view.Resources = this.model.Resources;
        }

        private void ScheduleItemsUpdated()
        {
            this.view.ScheduleItems = this.model.ScheduleItems;
        }

        /// <summary>
        /// Wraps one Request and one Response; each list property raises its update event on every
        /// assignment, even when the same list is assigned again.
        /// </summary>
        private class Model
        {
            private readonly Request request = new Request();
            private readonly Response response = new Response();

            public Model(Preset preset)
            {
                this.request.preset = preset;
            }

            public event Signal BranchesUpdated;
            public event Signal SpecialitysUpdated;
            public event Signal ResourcesUpdated;
            public event Signal ScheduleItemsUpdated;

            /// <summary>
            /// Patient and the dates leave state unchanged, so they re-run the query at the level
            /// chosen last; after a branch pick, for example, changing DateTo fetches specialities
            /// again.
            /// </summary>
            public Guid? Patient
            {
                get { return request.patient; }
                set
                {
                    request.patient = value;
                    SendRequest();
                }
            }

            public DateTime? DateFrom
            {
                get { return request.dateFrom; }
                set
                {
                    // Requires a non-null value, since value.Value throws
                    // InvalidOperationException on null.
                    request.dateFrom = value.Value;
                    SendRequest();
                }
            }

            public DateTime? DateTo
            {
                get { return request.dateTo; }
                set
                {
                    request.dateTo = value.Value;
                    SendRequest();
                }
            }

            public Guid? Lpu
            {
                private get { return request.lpu; }
                set
                {
                    // The id is stored even when null, but only a non-null id resets state, clears
                    // lower levels and queries; clearing the lpu leaves the lists untouched and
                    // blocks later queries, because SendRequest needs an lpu.
                    request.lpu = value;
                    if (value != null)
                    {
                        // The assignment's result is what Clear receives, so state is set before
                        // the lists are emptied and before SendRequest reads it.
                        Clear(request.state = Request.State.lpu);
                        SendRequest();
                    }
                }
            }

            public Guid? Branch
            {
                private get { return request.branch; }
                set
                {
                    request.branch = value;
                    if (value != null)
                    {
                        Clear(request.state = Request.State.branch);
                        SendRequest();
                    }
                }
            }

            public Guid? Speciality
            {
                private get { return request.speciality; }
                set
                {
                    request.speciality = value;
                    if (value != null)
                    {
                        Clear(request.state = Request.State.speciality);
                        SendRequest();
                    }
                }
            }

            public int? Resource
            {
                private get { return request.resource; }
                set
                {
                    request.resource = value;
                    if (value != null)
                    {
                        Clear(request.state = Request.State.resource);
                        SendRequest();
                    }
                }
            }

            public List<BranchItem> Branches
            {
                get { return response.branches; }
                private set
                {
                    response.branches = value;
                    BranchesUpdated?.Invoke();
                }
            }

            public List<Item<Guid>> Specialitys
            {
                get { return response.specialities; }
                private set
                {
                    response.specialities = value;
                    SpecialitysUpdated?.Invoke();
                }
            }

            public List<Item<int>> Resources
            {
                get { return response.resources; }
                private set
                {
                    response.resources = value;
                    ResourcesUpdated?.Invoke();
                }
            }

            public List<ScheduleItem> ScheduleItems
            {
                get { return response.scheduleItems; }
                private set
                {
                    response.scheduleItems = value;
                    ScheduleItemsUpdated?.Invoke();
                }
            }

            /// <summary>
            /// Falls through from the given level downward: lpu empties branches, specialities,
            /// resources and schedule items, while resource empties only the schedule. Each child
            /// id is set to null through its own setter, which stores null but neither changes
            /// state nor sends a request, so the cascade causes no extra queries.
            /// </summary>
            private void Clear(Request.State state)
            {
                switch (state)
                {
                    case Request.State.lpu:
                        Branches = EmptyBranchItemList;
                        Branch = null;
                        goto case Request.State.branch;
                    case Request.State.branch:
                        Specialitys = EmptyItemsListGuid;
                        Speciality = null;
                        goto case Request.State.speciality;
                    case Request.State.speciality:
                        Resources = EmptyItemsListInt;
                        Resource = null;
                        goto case Request.State.resource;
                    case Request.State.resource:
                        ScheduleItems = EmptyScheduleItemsList;
                        break;

                    default:
                        break;
                }
            }

            private void SendRequest()
            {
                // DateFrom and DateTo here are the model's getters, which read the request.
                if (DateFrom.HasValue && DateTo.HasValue && request.lpu.HasValue)
                {
                    var process = new Process("GetDoRegistryResponse", request);

                    // The schedule is asked for only at the speciality and resource levels, the
                    // same two cases in which HandleResponse fills ScheduleItems.
                    request.sheduleNeed = request.state == Request.State.resource || request.state == Request.State.speciality;

                    var output = process.Run();
                    // The process output must hold a Response under the key "Response"; any other
                    // type makes the cast throw.
                    HandleResponse((Response)output["Response"]);
                }
            }

            private void HandleResponse(Response response)
            {
                // The parameter shadows the response field; each list is stored through a setter
                // that writes the field and raises its event. Speciality falls through, so one
                // reply fills both resources and schedule items.
                switch (request.state)
                {
                    case Request.State.lpu:
                        Branches = response.branches;
                        break;
                    case Request.State.branch:
                        Specialitys = response.specialities;
                        break;
                    case Request.State.speciality:
                        Resources = response.resources;
                        goto case Request.State.resource;
                    case Request.State.resource:
                        ScheduleItems = response.scheduleItems;
                        break;

                    default:
                        break;
                }
            }

            /// <summary>
            /// These empty lists are shared by every Model instance and handed to views as they
            /// are, so a change to one would show in every view after a Clear.
            /// </summary>
            private static readonly List<Item<Guid>> EmptyItemsListGuid = new List<Item<Guid>>();
            private static readonly List<Item<int>> EmptyItemsListInt = new List<Item<int>>();
            private static readonly List<BranchItem> EmptyBranchItemList = new List<BranchItem>();
            private static readonly List<ScheduleItem> EmptyScheduleItemsList = new List<ScheduleItem>();
        }
    }
}
