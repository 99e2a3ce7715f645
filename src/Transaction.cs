/*
 * Drives a count-cycle entry screen by binding a server adapter's header, detail, tag and PCID
 * tables to data views, with a local one-row table serving as the search criteria. Criteria edits
 * cascade: ColumnChanging validates warehouse, then year, month and cycle against the values
 * already chosen, and ColumnChanged raises events so the form refills the next combo, until
 * choosing a cycle loads its data through ExistCycleCount and GetCycleData. Actions such as
 * generating tags, starting counts, posting and cancelling all follow one pattern: mark the header
 * RowMod "U", call the adapter, clear the mark or accept changes, then notify the view with
 * Initialize. Each header or detail notification recomputes a 17-flag enable array and hands it to
 * the allowActionsOptions callback. TransactionLoad must run first, because it creates the
 * adapters, the session reference, the view bindings and every event subscription that the other
 * members depend on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Ice.Core;
using Ice.Adapters;
using Ice.Lib.Framework;
using Ice.Lib.ExceptionHandler;
using Ice.Lib.ExtendedProps;
using Ice.Lib;
using Ice.Lib.Searches;
using Ice.Lib.Adapters;
using Ice.Lib.ExceptionManager;
using Ice.Contracts;

namespace Erp.UI.App.CountCycleEntry
{
    /// <summary>
    /// Screen transaction that owns the count-cycle views; all data access goes through the adapter
    /// field, and UI enablement is pushed outward through events and the allowActionsOptions
    /// delegate rather than by touching controls directly.
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiMultiViewTransaction
    {
        #region Constructor and dataview fields

        /// <summary>
        /// Created and connected in TransactionLoad; almost every other member dereferences it, so
        /// nothing here may be called before TransactionLoad has run.
        /// </summary>
        Erp.Adapters.CCCountCycleAdapter adapter;
        /// <summary>
        /// Used only by AttributeSetSearch to look up inventory attribute sets for a part's
        /// attribute class.
        /// </summary>
        Erp.Adapters.InventoryAttributeSearchAdapter inventoryAttributeSearchAdapter;
        /// <summary>
        /// Assigned in TransactionLoad with an "as" cast, so it is null until then or when the base
        /// Session is not this type; Plant, the Search button and the CycleSeq change handler read
        /// it.
        /// </summary>
        public Ice.Core.Session session;
        /// <summary>
        /// Receives the 17-element enable array built in view_EpiViewNotification; it may stay
        /// null, in which case valEventActionsOpts simply drops the array.
        /// </summary>
        public Transaction.delActionsOptions allowActionsOptions;
        /// <summary>
        /// Wraps hdrTable under the name "CCSearch"; its current row is the single source for the
        /// Warehouse, Year, Month, CycleNumber and FullPhysical properties.
        /// </summary>
        public EpiDataView CCSearchView = new EpiDataView();
        public EpiDataView CCHdrView = new EpiDataView();
        public EpiDataView CCDtlView = new EpiDataView();
        /// <summary>
        /// Shares the CCTag table with CCTagPCIDView; the two are told apart only by the
        /// StaticFilter on PCIDTag set in TransactionLoad.
        /// </summary>
        EpiDataView CCTagView = new EpiDataView();
        EpiDataView CCTagPCIDView = new EpiDataView();
        /// <summary>
        /// Wraps the search-result list table; moving its current row saves pending edits and then
        /// loads the selected cycle.
        /// </summary>
        EpiDataView CCHdrListView = new EpiDataView();
        /// <summary>
        /// Filtered to top-level PCID rows and made a child of the header on CycleSeq during
        /// TransactionLoad.
        /// </summary>
        public EpiDataView CCPCIDView = new EpiDataView();
        /// <summary>
        /// Local one-row criteria table; adapterClearDataSets re-adds a blank row after clearing so
        /// CCSearchView always has a row to read and edit.
        /// </summary>
        DataTable hdrTable = new DataTable();
        DataTable warehouses = new DataTable();

        internal EpiDataView uiView = new EpiDataView();

        #region Controls
        #endregion

        /// <summary>
        /// Does no setup of its own; adapters, views and handlers are built later in
        /// TransactionLoad.
        /// </summary>
        public Transaction(Object Sender) : base(Sender)
        {

        }
        #endregion

        #region Events
        /// <summary>
        /// These four are raised directly without a null check, so the form must subscribe to each
        /// before any criteria column changes or the data sets are cleared.
        /// </summary>
        public event fillYearsCombo OnFillYearsCombo;
        public event fillCyclePeriod OnFillCyclePeriod;
        public event fillCycleNumber OnFillCycleNumber;
        public event clearCombos OnClearCombos;

        public delegate void fillYearsCombo();
        public delegate void fillCyclePeriod();
        public delegate void fillCycleNumber();
        public delegate void clearCombos();
        /// <summary>
        /// Signature of allowActionsOptions; each array index is one action's enabled state as
        /// computed in view_EpiViewNotification.
        /// </summary>
        public delegate void delActionsOptions(bool[] enable);
        #endregion

        #region Properties
        /// <summary>
        /// Returns the session's plant, not the header row's Plant column, and only once a header
        /// row is loaded; otherwise the empty string.
        /// </summary>
        public string Plant
        {
            get
            {
                if (CCHdrView.dataView.Count > 0)
                {
                    return session.PlantID;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Read from the current criteria row; the empty string when the criteria view has no rows,
        /// which the validation and combo-fill calls then pass to the adapter.
        /// </summary>
        public string Warehouse
        {
            get
            {
                if (CCSearchView.dataView.Count > 0)
                {
                    return CCSearchView.dataView[CCSearchView.Row]["WarehouseCode"].ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// hdrTable columns are created without a type and so hold strings; Convert.ToInt32 parses
        /// them, and 0 is returned only when the criteria view is empty.
        /// </summary>
        public int Year
        {
            get
            {
                if (CCSearchView.dataView.Count > 0)
                {
                    return Convert.ToInt32(CCSearchView.dataView[CCSearchView.Row]["CCYear"]);
                }

                return 0;
            }
        }

        public int Month
        {
            get
            {
                if (CCSearchView.dataView.Count > 0)
                {
                    return Convert.ToInt32(CCSearchView.dataView[CCSearchView.Row]["CCMonth"]);
                }

                return 0;
            }
        }

        public int CycleNumber
        {
            get
            {
                if (CCSearchView.dataView.Count > 0)
                {
                    return Convert.ToInt32(CCSearchView.dataView[CCSearchView.Row]["CycleSeq"]);
                }

                return 0;
            }
        }

        /// <summary>
        /// FullPhysical is stored as the text "True" or "False" (its default false is converted to
        /// "False"), which Convert.ToBoolean parses back; an empty criteria view yields false.
        /// </summary>
        public bool FullPhysical
        {
            get
            {
                return CCSearchView.dataView.Count > 0 && Convert.ToBoolean(CCSearchView.dataView[CCSearchView.Row]["FullPhysical"].ToString());
            }
        }

        public int GetSheetOrTag
        {
            get
            {
                if (CCHdrView.dataView.Count > 0)
                {
                    return Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["SheetOrTag"]);
                }

                return 0;
            }
        }

        /// <summary>
        /// Filled once at load by GetAvailTranDocTypes; holds the empty string if that call failed.
        /// </summary>
        public string TranDocTypeList;
        public bool FullPhys;

        /// <summary>
        /// Setting RowMod to "U" makes the adapter treat the header as changed for this call;
        /// clearing it and then calling AcceptChanges leaves the data set unmodified afterwards,
        /// and the Initialize notification refreshes bindings and recomputes the action flags.
        /// </summary>
        public void GenerateRecountTags()
        {
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
            adapter.GenerateRecountTags();
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = string.Empty;
            CCHdrView.Notify(new EpiNotifyArgs(this, CCHdrView.Row, EpiTransaction.NotifyType.Initialize));
            adapter.CCCountCycleData.AcceptChanges();
        }

        /// <summary>
        /// The flag is passed by reference so the adapter can change it; the returned value tells
        /// the caller whether to open the void-tags form. Unlike GenerateRecountTags, no view
        /// notification is sent here.
        /// </summary>
        public bool GetBlankTags(bool openVoidTagsForm)
        {

            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
            adapter.GetBlankTags(ref openVoidTagsForm);
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = string.Empty;
            adapter.CCCountCycleData.AcceptChanges();

            return openVoidTagsForm;
        }
        #endregion

        #region TransactionLoad
        /// <summary>
        /// Order matters: adapters are connected before their tables are bound, views are loaded
        /// before row rules and parent links are attached, and handlers are wired before any data
        /// arrives.
        /// </summary>
        public override void TransactionLoad()
        {
            adapter = new Erp.Adapters.CCCountCycleAdapter(this);
            inventoryAttributeSearchAdapter = new Erp.Adapters.InventoryAttributeSearchAdapter(this);
            adapter.BOConnect();
            inventoryAttributeSearchAdapter.BOConnect();

            // The header view is the main view, and CycleSeq is its key field.
            KeyFieldName = "CycleSeq";
            MainDataView = CCHdrView;

            loadEpiDataView(CCHdrView, "CCHdr", adapter.CCCountCycleData.CCHdr, true);
            loadEpiDataView(CCDtlView, "CCDtl", adapter.CCCountCycleData.CCDtl, true);
            loadEpiDataView(CCTagView, "CCTag", adapter.cCTagData.CCTag, true);
            // Binds the same CCTag table a second time; the filters below split it into ordinary
            // tags (PCIDTag false) and PCID tags (PCIDTag true).
            loadEpiDataView(CCTagPCIDView, "CCTagPCID", adapter.cCTagData.CCTag, true);
            loadEpiDataView(CCPCIDView, "CCPCID", adapter.CCCountCycleData.CCPCID, true);
            // Keeps only PCIDs whose own ID equals their top-level ID, so nested PCIDs do not
            // appear as separate rows.
            CCPCIDView.StaticFilter = "PCID = TopLevelPCID";
            CCTagView.StaticFilter = "PCIDTag = false";
            CCTagPCIDView.StaticFilter = "PCIDTag = true";
            // The list view is registered by name only and is not loaded through loadEpiDataView
            // like the other views.
            CCHdrListView.dataView = new DataView(adapter.CCCountCycleList.CCHdrList);
            Add("CCHdrList", CCHdrListView);

            // Criteria columns mirror the header's key and display fields; all are string-typed
            // because no type is given.
            hdrTable.Columns.Add("WarehouseCode");
            hdrTable.Columns.Add("CCYear");
            hdrTable.Columns.Add("CCMonth");
            hdrTable.Columns.Add("CycleSeq");
            hdrTable.Columns.Add("CycleDate");
            hdrTable.Columns.Add("FullPhysical").DefaultValue = false;
            hdrTable.Columns.Add("CycleStatus");
            hdrTable.Columns.Add("TranDocTypeID");
            hdrTable.Columns.Add("CCHdrWarehseDescription");
            hdrTable.Columns.Add("CCPeriodDefnPeriodDesc");
            hdrTable.Columns.Add("CycleNumb");
            hdrTable.Columns.Add("TagSortOption");
            hdrTable.Columns.Add("BlankTagsOnly");
            hdrTable.Columns.Add("SheetOrTag");
            hdrTable.Columns.Add("RowMod");
            hdrTable.Columns.Add("SysRowID");


            // The "Like" extended properties link these criteria columns to the matching database
            // fields used by the framework for formats and lookups.
            hdrTable.Columns["WarehouseCode"].ExtendedProperties["Like"] = "Warehse.WarehouseCode";
            hdrTable.Columns["CCMonth"].ExtendedProperties["Like"] = "CCPeriodDefn.PeriodSeq";
            hdrTable.Columns["CCYear"].ExtendedProperties["Like"] = "CCPeriodDefn.PeriodYear";
            hdrTable.Columns["CycleSeq"].ExtendedProperties["Like"] = "CCHdr.CycleSeq";
            hdrTable.Columns["FullPhysical"].ExtendedProperties["Like"] = "CCWhsCtrl.FullPhysical";
            // The blank row must exist before the view is loaded so CCSearchView has a current row
            // from the start.
            DataRow dRow = hdrTable.NewRow();
            hdrTable.Rows.Add(dRow);
            loadEpiDataView(CCSearchView, "CCSearch", hdrTable, true);

            session = Session as Ice.Core.Session;
            // Detail and PCID views are filtered to the current header row by matching CycleSeq.
            CCDtlView.SetParentView(CCHdrView, "CycleSeq", "CycleSeq");
            CCPCIDView.SetParentView(CCHdrView, "CycleSeq", "CycleSeq");

            // Marks server-maintained or derived columns as read-only so bound controls do not
            // allow editing them.
            adapter.CCCountCycleData.CCHdr.Columns["CycleDate"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCHdr.Columns["FullPhysical"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCHdr.Columns["CycleStatus"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCHdr.Columns["TagSortOption"].Equals(0);
            adapter.CCCountCycleData.CCHdr.Columns["BlankTagsOnly"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCHdr.Columns["LegalNumber"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["PartNum"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["PartNumPartDescription"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["AttributeSetShortDescription"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["AttributeSetDescription"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["PostStatus"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["MoveToCycle"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["AddedByBlankTag"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["AddAllAttributeSets"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["EnableAttributeSetSearch"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCDtl.Columns["AttributeSetID"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.CCCountCycleData.CCPCID.Columns["PCID"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["TagNum"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["BinNum"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["LotNum"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["PartNum"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["AttributeSetShortDescription"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["AttributeSetDescription"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["CountedQty"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["TagPrinted"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["UOM"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["TopLevelPCID"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["PCID"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["ItemPCID"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["EnableAttributeSetSearch"].ExtendedProperties[kw.ReadOnly] = true;
            adapter.cCTagData.CCTag.Columns["AttributeSetID"].ExtendedProperties[kw.ReadOnly] = true;
            // Most of these subscriptions are removed again in Dispose.
            CCHdrListView.EpiRowChanging += CCHdrListView_EpiRowChanging;
            CCHdrListView.EpiRowChanged += CCHdrListView_EpiRowChanged;
            adapter.CCCountCycleData.CCHdr.ColumnChanged += CCHdr_ColumnChanged;
            adapter.CCCountCycleData.CCHdr.ColumnChanging += CCHdr_ColumnChanging;
            adapter.CCCountCycleData.CCDtl.ColumnChanged += CCDtl_ColumnChanged;
            hdrTable.ColumnChanging += hdrTable_ColumnChanging;
            hdrTable.ColumnChanged += hdrTable_ColumnChanged;
            adapter.cCTagData.CCTag.ColumnChanged += CCTag_ColumnChanged;
            CCHdrView.EpiViewNotification += view_EpiViewNotification;
            CCDtlView.EpiViewNotification += view_EpiViewNotification;
            ViewChangeAsRowChange = false;
            this.EpiViewChanged += trans_ViewChanged;
            // Row rules attach to CCHdrView and CCSearchView, so they must be set up after both
            // views are loaded.
            setupRowRules();
            this.TranDocTypeList = this.GetAvailTranDocTypes();

            // Reads the plant's SerialTracking setting with a generic reader call; a quote in the
            // plant ID is doubled (for example O'Hare becomes 'O''Hare') so the filter string
            // stays valid. If the result has no row, serialTracking keeps its default of 0.
            if (base.Session is Ice.Core.Session)
            {
                var session = (Ice.Core.Session)base.Session;
                var reader = WCFServiceSupport.CreateImpl<Ice.Proxy.Lib.BOReaderImpl>(session, Epicor.ServiceModel.Channels.ImplBase<Ice.Contracts.BOReaderSvcContract>.UriPath);
                var table = reader.GetRows("Erp:BO:PlantConfCtrl", string.Format("Plant = '{0}'", (session.PlantID ?? string.Empty).Replace("'", "''")), "SerialTracking");


                if (table != null && table.Tables != null && table.Tables[0].Rows.Count > 0)
                {
                    serialTracking = int.Parse(table.Tables[0].Rows[0]["SerialTracking"].ToString());
                }
            }
            
            // Links each table's attribute-set ID column to its description columns, once for
            // CCDtl and once for CCTag.
            Ice.Lib.ExtendedProps.ExtendedProperties.SetAttributeSetDescriptionProps(adapter.CCCountCycleData.CCDtl.Columns["AttributeSetID"],
                adapter.CCCountCycleData.CCDtl.Columns["AttributeSetShortDescription"],
                adapter.CCCountCycleData.CCDtl.Columns["AttributeSetDescription"]);

            Ice.Lib.ExtendedProps.ExtendedProperties.SetAttributeSetShortDescriptionProps(adapter.CCCountCycleData.CCDtl.Columns["AttributeSetID"],
                adapter.CCCountCycleData.CCDtl.Columns["AttributeSetShortDescription"]);

            Ice.Lib.ExtendedProps.ExtendedProperties.SetAttributeSetDescriptionProps(adapter.cCTagData.CCTag.Columns["AttributeSetID"],
                adapter.cCTagData.CCTag.Columns["AttributeSetShortDescription"],
                adapter.cCTagData.CCTag.Columns["AttributeSetDescription"]);

            Ice.Lib.ExtendedProps.ExtendedProperties.SetAttributeSetShortDescriptionProps(adapter.cCTagData.CCTag.Columns["AttributeSetID"],
                adapter.cCTagData.CCTag.Columns["AttributeSetShortDescription"]);

            // Each table gets two handlers on the short description: a context-menu entry that
            // opens attribute-set maintenance and a base search that looks up sets for the row's
            // attribute class.
            RegisterContextHandler("CCDtl.AttributeSetShortDescription", EpiString.GetString("DynamicAttributeSetEntry"), AdjustDynamicAttributeSetMaintenanceCallForCCDtl, false);
            RegisterContextHandler("CCDtl.AttributeSetShortDescription", "", AttributeSetContextSearchForCCDtl, "BaseSearch");
            RegisterContextHandler("CCTag.AttributeSetShortDescription", EpiString.GetString("DynamicAttributeSetEntry"), AdjustDynamicAttributeSetMaintenanceCallForCCTag, false);
            RegisterContextHandler("CCTag.AttributeSetShortDescription", "", AttributeSetContextSearchForCCTag, "BaseSearch");
        }

        /// <summary>
        /// Runs before a criteria value is stored; throwing UIException cancels the change, so the
        /// field keeps its previous value. Each level is checked against the levels above it, for
        /// example a month is validated with the current Warehouse and Year. Non-numeric text and 0
        /// are rejected before the adapter is asked: a proposed value of "0" parses to 0 and
        /// throws.
        /// </summary>
        void hdrTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            String column = e.Column.ToString();
            String value = e.ProposedValue.ToString();
            int num = 0;

            switch (column)
            {
                case "WarehouseCode":
                    if (!adapter.ValidateWarehouse(value))
                    {
                        throw new UIException();
                    }
                    break;
                case "CCYear":
                    if (!int.TryParse(value, out num) || num == 0 || !adapter.ValidateYear(Warehouse, num))
                    {
                        throw new UIException();
                    }
                    break;
                case "CCMonth":
                    if (!int.TryParse(value, out num) || num == 0 || !adapter.ValidateMonth(Warehouse, Year, num))
                    {
                        throw new UIException();
                    }
                    break;
                case "CycleSeq":
                    if (!int.TryParse(value, out num) || num == 0 || !adapter.ValidateCycleNumber(Warehouse, Year, Month, num))
                    {
                        throw new UIException();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs after a criteria value is stored and asks the form to refill the next combo down;
        /// choosing a cycle number instead checks for and loads the matching cycle through
        /// ExistCycleCount.
        /// </summary>
        void hdrTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            String column = e.Column.ToString();
            String value = e.ProposedValue.ToString();

            switch (column)
            {
                case "WarehouseCode":
                    OnFillYearsCombo();
                    return;
                case "CCYear":
                    OnFillCyclePeriod();
                    return;
                case "CCMonth":
                    OnFillCycleNumber();
                    return;
                case "CycleSeq":
                    this.ExistCycleCount(session.CompanyID, session.PlantID, Warehouse, Year, Month, CycleNumber, FullPhysical);
                    return;
                default:
                    break;
            }
        }

        /// <summary>
        /// For FullPhysical, ExistCycleCount is called with the proposed value and the criteria
        /// row's other keys, which either loads that cycle or shows a message and clears data. When
        /// no cycle exists the method returns early and skips EndEdit; the cast requires the
        /// proposed value to be a bool.
        /// </summary>
        void CCHdr_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            string field = e.Column.ColumnName;
            switch (field)
            {
                case "FullPhysical":
                    bool checkValue = ExistCycleCount(
                        session.CompanyID,
                        session.PlantID,
                        Warehouse,
                        Year,
                        Month,
                        CycleNumber,
                        (bool)e.ProposedValue);
                    if (!checkValue)
                    {
                        return;
                    }
                    break;
            }
            // Commits the row's pending edit so the change takes effect at once rather than
            // waiting for the row to be left.
            e.Row.EndEdit();
        }

        /// <summary>
        /// Same immediate commit after every header, detail and tag column change, so each edit is
        /// reflected in the row without a separate EndEdit.
        /// </summary>
        void CCHdr_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
        }

        void CCDtl_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
        }

        void CCTag_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
        }

        /// <summary>
        /// Saves any pending changes before the list selection moves, with the current event reset
        /// to none.
        /// </summary>
        void CCHdrListView_EpiRowChanging(EpiRowChangingArgs ea)
        {
            SetCurrentEvent(TransactionEvent.None);
            Update();
        }

        /// <summary>
        /// Ignores an empty list or no current row; otherwise parses the six keys of the selected
        /// list row and loads that cycle.
        /// </summary>
        void CCHdrListView_EpiRowChanged(EpiRowChangedArgs args)
        {
            if (CCHdrListView.dataView.Count == 0 || CCHdrListView.Row < 0)
            {
                return;
            }

            String plant = CCHdrListView.dataView[CCHdrListView.Row]["Plant"].ToString();
            String whs = CCHdrListView.dataView[CCHdrListView.Row]["WarehouseCode"].ToString();
            int yr = int.Parse(CCHdrListView.dataView[CCHdrListView.Row]["CCYear"].ToString());
            int mon = int.Parse(CCHdrListView.dataView[CCHdrListView.Row]["CCMonth"].ToString());
            int seq = int.Parse(CCHdrListView.dataView[CCHdrListView.Row]["CycleSeq"].ToString());
            bool fullphys = Convert.ToBoolean(CCHdrListView.dataView[CCHdrListView.Row]["FullPhysical"]);
            GetCycleData(plant, whs, yr, mon, seq, fullphys);
        }

        /// <summary>
        /// Four rules: a non-zero CycleStatus hides TagSortOption, an empty criteria WarehouseCode
        /// disables the four criteria columns, disAllowDocType decides whether TranDocTypeID is
        /// hidden, and BlankTagsOnly true hides NestedPCID.
        /// </summary>
        void setupRowRules()
        {
            RowRule HideTagSortOptionOnStatusChange = new RowRule("CycleStatus", RuleCondition.NotEquals, 0);
            HideTagSortOptionOnStatusChange.AddAction(RuleAction.AddControlSettings(this, "CCHdr.TagSortOption", SettingStyle.Hidden));
            CCHdrView.AddRowRule(HideTagSortOptionOnStatusChange);

            RowRule DisableCriteriaAfterSearch = new RowRule("WarehouseCode", RuleCondition.Equals, string.Empty);
            DisableCriteriaAfterSearch.AddAction(RuleAction.DisableColumns(this, "CCSearch", new String[] {"WarehouseCode", "CCYear", "CCMonth", "CycleSeq"}));
            CCSearchView.AddRowRule(DisableCriteriaAfterSearch);

            RowRule HideDocTypeIf = new RowRule(null, disAllowDocType, null);
            HideDocTypeIf.AddAction(RuleAction.AddControlSettings(this, "CCHdr.TranDocTypeID", SettingStyle.Hidden));
            CCHdrView.AddRowRule(HideDocTypeIf);

            //Hide Nested PCID on CCHdr if Only Blank Tags
            RowRule HideNestedPCIDOnStatusChange = new RowRule("BlankTagsOnly", RuleCondition.Equals, true);
            HideNestedPCIDOnStatusChange.AddAction(RuleAction.AddControlSettings(this, "CCHdr.NestedPCID", SettingStyle.Hidden));
            CCHdrView.AddRowRule(HideNestedPCIDOnStatusChange);
        }

        //validation condition for doctype field
        bool disAllowDocType(RowRuleDelegateArgs args)
        {
            // Hides the document type when CycleStatus is above 5 or a legal number is set. The
            // test compares LegalNumber to "" by Equals, so a DBNull value also counts as set:
            // status 3 with "" shows the field, while status 3 with DBNull or status 6 hides it.
            bool hide = false;
            if (CCHdrView.HasRow)
            {
                System.Data.DataRowView drHeader = CCHdrView.dataView[CCHdrView.Row];
                hide = Convert.ToInt32(drHeader["CycleStatus"]) > 5 || !(drHeader["LegalNumber"].Equals(""));
            }
            return hide;
        }
        #endregion

        #region Adapter Implementations
        /// <summary>
        /// Saving, deleting and list retrieval are passed straight to the adapter.
        /// </summary>
        protected override bool adapterUpdate()
        {
            return adapter.Update();
        }

        /// <summary>
        /// Reports success without loading anything; cycles are loaded through the six-key overload
        /// below, which GetCycleData calls.
        /// </summary>
        protected override bool adapterGetByID(String id)
        {
            return true;
        }

        /// <summary>
        /// A cycle count is identified by plant, warehouse, year, month, full-physical flag and
        /// cycle sequence together.
        /// </summary>
        protected bool adapterGetByID(string plant, string whs, int yr, int mon, bool fullPhy, int cycleSeq)
        {
            return adapter.GetByID(plant, whs, yr, mon, fullPhy, cycleSeq);
        }

        protected override bool adapterGetNew()
        {
            return true;
        }

        /// <summary>
        /// The tag counters start at 0 and are filled by the adapter through ref parameters.
        /// </summary>
        protected override void OnButtonClick(String EpiBinding)
        {
            int firstTagGenerated = default(int);
            int lastTagGenerated = default(int);
            switch (EpiBinding)
            {
                case "CCHdr.Search":
                    // The search is pre-filtered to the session's plant with quotes doubled;
                    // InvokeSearch then overrides the data set mode with NewRow before the search
                    // runs.
                    SearchOptions searchOptions = SearchOptions.CreateSearchForm(DataSetMode.RowSet);
                    searchOptions.PreLoadSearchFilter = "Plant = '" + (session.PlantID ?? string.Empty).Replace("'", "''") + "'";
                    InvokeSearch(searchOptions);
                    break;
                case "CCHdr.GenerateTags":
                    // Same mark, call, clear and accept pattern as GenerateRecountTags, so the
                    // header is not left dirty.
                    CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
                    adapter.GenerateTags(ref firstTagGenerated, ref lastTagGenerated);
                    CCHdrView.dataView[CCHdrView.Row]["RowMod"] = string.Empty;
                    adapter.CCCountCycleData.AcceptChanges();

                    // A range such as 101 to 150 is reported as first and last tag. When the
                    // adapter leaves both at 0, 0 >= 0 holds, so the range 0, 0 is shown followed
                    // by the no-records message; a last tag below the first reports that no tags
                    // were generated.
                    if (lastTagGenerated >= firstTagGenerated)
                    {
                        EpiMessageBox.Show(EpiString.GetString("FirstTagGenerated") + ": " + firstTagGenerated + ", " + EpiString.GetString("LastTagGenerated") + ": " + lastTagGenerated);
                        if (lastTagGenerated == 0 && firstTagGenerated == 0)
                        {
                            string message = EpiString.GetString("NoRecordsAvailableToCount");
                            EpiMessageBox.Show(message);
                        }
                    }
                    else
                    {
                        EpiMessageBox.Show(EpiString.GetString("NoGeneratedTags"));
                    }
                    CCHdrView.Notify(new EpiNotifyArgs(this, CCHdrView.Row, EpiTransaction.NotifyType.Initialize));
                    break;
                // Select and deselect only change flags locally; the void actions send the flagged
                // rows to the adapter, and VoidAllUnused first re-flags so only unused tags are
                // selected.
                case "CCTag.SelectAll":
                    changeVoidValue(true, false);
                    CCTagView.Notify(new EpiNotifyArgs(this, CCTagView.Row, EpiTransaction.NotifyType.Initialize));
                    break;
                case "CCTag.DeselectAll":
                    changeVoidValue(false, false);
                    CCTagView.Notify(new EpiNotifyArgs(this, CCTagView.Row, EpiTransaction.NotifyType.Initialize));
                    break;
                case "CCTag.VoidSelected":
                    voidBlankTags(false);
                    break;
                case "CCTag.VoidAllUnused":
                    changeVoidValueForUnused(false);
                    voidBlankTags(false);
                    break;
                case "CCTagPCID.SelectAll":
                    changeVoidValue(true, true);
                    CCTagView.Notify(new EpiNotifyArgs(this, CCTagView.Row, EpiTransaction.NotifyType.Initialize));
                    break;
                case "CCTagPCID.DeselectAll":
                    changeVoidValue(false, true);
                    CCTagView.Notify(new EpiNotifyArgs(this, CCTagView.Row, EpiTransaction.NotifyType.Initialize));
                    break;
                case "CCTagPCID.VoidSelected":
                    voidBlankTags(true);
                    break;
                case "CCTagPCID.VoidAllUnused":
                    changeVoidValueForUnused(true);
                    voidBlankTags(true);
                    break;
                default:
                    break;
            }
        }

        protected override void adapterGetRows(SearchOptions o, ref bool morePages)
        {
            adapter.GetRows(o, ref morePages);
        }

        protected override bool adapterDelete(DataRow dr)
        {
            return adapter.Delete(dr);
        }

        /// <summary>
        /// Converts the search dialog's result to a bool so InvokeSearch can tell whether the user
        /// confirmed a selection.
        /// </summary>
        protected bool adapterInvokeSearchBool(SearchOptions o)
        {
            if (adapter.InvokeSearch(o) == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        protected override void adapterInvokeSearch(SearchOptions o)
        {
            SearchResult = adapter.InvokeSearch(o);
        }

        /// <summary>
        /// Clears and re-adds a blank criteria row so the criteria view is never left without a
        /// row, then clears adapter data and list and asks the form to empty its combos.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            hdrTable.Clear();
            hdrTable.Rows.Add(hdrTable.NewRow());
            adapter.ClearData();
            adapter.ClearList();
            OnClearCombos();
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Any change of current view saves pending changes first, with the current event reset to
        /// none.
        /// </summary>
        private void trans_ViewChanged(Ice.Lib.Framework.EpiViewChangedArgs ea)
        {
            SetCurrentEvent(TransactionEvent.None);
            Update();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Unhooks the handlers wired in TransactionLoad; a new delegate wrapping the same target
        /// and method compares equal, so removal works. A failure in either group shows a message
        /// with the screen name instead of stopping disposal.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing) //Get rid of managed resources
            {
                try
                {
                    hdrTable.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(hdrTable_ColumnChanging);
                    hdrTable.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.hdrTable_ColumnChanged);
                    CCHdrListView.EpiRowChanged -= new EpiRowChanged(CCHdrListView_EpiRowChanged);
                    CCHdrListView.EpiRowChanging -= new EpiRowChanging(CCHdrListView_EpiRowChanging);
                    adapter.CCCountCycleData.CCHdr.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.CCHdr_ColumnChanging);
                    CCDtlView.EpiViewNotification -= new EpiViewNotification(view_EpiViewNotification);
                    adapter.CCCountCycleData.CCDtl.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.CCDtl_ColumnChanged);
                    adapter.cCTagData.CCTag.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.CCTag_ColumnChanged);
                    adapter.CCCountCycleData.CCHdr.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.CCHdr_ColumnChanged);
                    CCHdrView.EpiViewNotification -= new EpiViewNotification(view_EpiViewNotification);
                }
                catch { EpiMessageBox.Show((EpiString.GetString("EventDeregError")) + Name); }
                try { this.EpiViewChanged -= new EpiViewChanged(trans_ViewChanged); }
                catch { EpiMessageBox.Show((EpiString.GetString("EventDeregError")) + Name); }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region UI Methods
        /// <summary>
        /// Virtual so a derived transaction can intercept the flags; does nothing when no callback
        /// is registered.
        /// </summary>
        protected virtual void valEventActionsOpts(bool[] enable)
        {
            if (allowActionsOptions != null)
            {
                allowActionsOptions(enable);
            }
        }

        /// <summary>
        /// Any failure while pushing the status text is swallowed and null is returned; a using
        /// block over a null disposer is allowed in C#, so callers can use it either way.
        /// </summary>
        internal StatusDisposer pushRetrieving()
        {
            StatusDisposer disp = null;
            try
            {
                disp = PushDisposableStatusText(EpiString.GetString("retrievingData"), true);
            }
            catch
            {
            }
            return disp;
        }

        /// <summary>
        /// Joins the current header's key values with "~" in the order warehouse, month, year,
        /// cycle, full-physical, so month comes before year: for example "MAIN~3~2024~1~False". It
        /// expects a current header row.
        /// </summary>
        public string BuildCurrVal()
        {
            string sep = "~";
            StringBuilder sb = new StringBuilder(String.Empty);
            sb.Append(Convert.ToString(CCHdrView.dataView[CCHdrView.Row]["WarehouseCode"]));
            sb.Append(sep);
            sb.Append(Convert.ToString(CCHdrView.dataView[CCHdrView.Row]["CCMonth"]));
            sb.Append(sep);
            sb.Append(Convert.ToString(CCHdrView.dataView[CCHdrView.Row]["CCYear"]));
            sb.Append(sep);
            sb.Append(Convert.ToString(CCHdrView.dataView[CCHdrView.Row]["CycleSeq"]));
            sb.Append(sep);
            sb.Append(Convert.ToString(CCHdrView.dataView[CCHdrView.Row]["FullPhysical"]));
            return sb.ToString();
        }

        /// <summary>
        /// All 17 flags stay false when no header is loaded. Most depend on CycleStatus bands: for
        /// status 4 with no posted detail or PCID rows, indexes 8 to 12, 14 and 16 are true, 7 and
        /// 13 are false, and 15 is true only for a serial-tracked cycle. Equals(true) on a column
        /// value is false for DBNull, which disables that action.
        /// </summary>
        void view_EpiViewNotification(EpiDataView view, EpiNotifyArgs args)
        {
            bool[] enable = new bool[17];
            if (CCHdrView.dataView.Count > 0)
            {
                enable[0] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 6
                    && (Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["TotalParts"]) > 0
                    || Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["TotalPCIDSelected"]) > 0);
                // Index 2 is always enabled when index 1 is; otherwise it follows
                // EnableReprintTags.
                enable[1] = Convert.ToBoolean(CCHdrView.dataView[CCHdrView.Row]["EnablePrintTags"]).Equals(true);
                if (enable[1])
                {
                    enable[2] = true;
                }
                else
                {
                    enable[2] = Convert.ToBoolean(CCHdrView.dataView[CCHdrView.Row]["EnableReprintTags"]).Equals(true);
                }
                if (CCDtlView.HasRow)
                {
                    // Index 3 needs both the header's void-by-part flag and a current detail row
                    // with PostStatus 0; index 4 applies the same test to the current PCID row.
                    enable[3] = CCHdrView.dataView[CCHdrView.Row]["EnableVoidTagsByPart"].Equals(true) && Convert.ToInt32(CCDtlView.dataView[CCDtlView.Row]["PostStatus"]) == 0;
                }
                else
                {
                    enable[3] = false;
                }

                if (CCPCIDView.HasRow)
                {
                    enable[4] = CCHdrView.dataView[CCHdrView.Row]["EnableVoidTagsByPart"].Equals(true) && Convert.ToInt32(CCPCIDView.dataView[CCPCIDView.Row]["PostStatus"]) == 0;
                }
                else
                {
                    enable[4] = false;
                }

                // Cancel (index 14) is blocked once any part detail or PCID row has
                // PostStatus 1 or 2, even when CycleStatus is below 5. Both whole tables are
                // scanned, not just the filtered views.
                string sel = "PostStatus = 1 or PostStatus = 2";
                bool disableCancelPI = false;
                System.Data.DataRow[] drs = CCDtlView.dataView.Table.Select(sel);
                if (drs.Length != 0)
                {
                    disableCancelPI = true;
                }
                else
                {
                    // The PCID table is only scanned when the detail table had no rows with
                    // PostStatus 1 or 2.
                    drs = CCPCIDView.dataView.Table.Select(sel);
                    if (drs.Length != 0)
                    {
                        disableCancelPI = true;
                    }
                }
                enable[5] = CCHdrView.dataView[CCHdrView.Row]["EnableVoidBlankTags"].Equals(true);
                enable[6] = CCHdrView.dataView[CCHdrView.Row]["EnableStartCountSeq"].Equals(true);
                enable[7] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) == 2;
                enable[8] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) > 0 && Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 6;
                enable[9] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) > 2 && Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 6;
                enable[10] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) > 2 && Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 6;
                enable[11] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) > 2 && Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 6;
                enable[12] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) > 2 && Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 6;
                enable[13] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) == 6;
                enable[14] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 5 && !disableCancelPI;
                enable[15] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) > 2 && Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 6 && trackedNumberSerialPart;
                enable[16] = Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) > 2 && Convert.ToInt32(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"]) < 6;

            }

            valEventActionsOpts(enable);
        }
        #endregion

        #region Tab Actions
        #region Blank Tags Form
        /// <summary>
        /// Walks only the rows visible in the chosen filtered view and sets SelectedForVoid on
        /// each; RowMod "U" is what makes the adapter pick the row up when voiding.
        /// </summary>
        private void changeVoidValue(bool voidValue, bool blankPCIDs)
        {
            int recCount = 0;
            if (blankPCIDs)
            {
                recCount = CCTagPCIDView.dataView.Count;
                for (int i = 0; i < recCount; i++)
                {
                    CCTagPCIDView.dataView[i]["SelectedForVoid"] = voidValue;
                    CCTagPCIDView.dataView[i]["RowMod"] = "U";
                }
            }
            else
            {
                recCount = CCTagView.dataView.Count;
                for (int i = 0; i < recCount; i++)
                {
                    CCTagView.dataView[i]["SelectedForVoid"] = voidValue;
                    CCTagView.dataView[i]["RowMod"] = "U";

                }
            }
        }

        /// <summary>
        /// A PCID tag counts as unused when TopLevelPCID is empty, and an ordinary tag when PartNum
        /// is empty. Every other row is explicitly deselected so an earlier Select All cannot void
        /// used tags: of three tags where only one has an empty PartNum, only that one ends up
        /// selected.
        /// </summary>
        private void changeVoidValueForUnused(bool blankPCIDs)
        {
            int recCount = 0;
            if (blankPCIDs)
            {
                recCount = CCTagPCIDView.dataView.Count;
                for (int i = 0; i < recCount; i++)
                {
                    if ((CCTagPCIDView.dataView[i])["TopLevelPCID"].ToString() == string.Empty)
                    {
                        CCTagPCIDView.dataView[i]["SelectedForVoid"] = true;
                        CCTagPCIDView.dataView[i]["RowMod"] = "U";
                    }
                    else
                    {
                        CCTagPCIDView.dataView[i]["SelectedForVoid"] = false;
                        CCTagPCIDView.dataView[i]["RowMod"] = "U";
                    }
                }
            }
            else
            {
                recCount = CCTagView.dataView.Count;
                for (int i = 0; i < recCount; i++)
                {
                    if (CCTagView.dataView[i]["PartNum"].ToString() == string.Empty)
                    {
                        CCTagView.dataView[i]["SelectedForVoid"] = true;
                        CCTagView.dataView[i]["RowMod"] = "U";
                    }
                    else
                    {
                        CCTagView.dataView[i]["SelectedForVoid"] = false;
                        CCTagView.dataView[i]["RowMod"] = "U";
                    }
                }
            }
        }

        /// <summary>
        /// The adapter reports tags it could not void through the ref string. AcceptChanges clears
        /// the local RowMod marks, only the affected view is re-initialized, and any message is
        /// shown to the user.
        /// </summary>
        private void voidBlankTags(bool blankPCIDs)
        {
            string invalidRTs = default(string);

            adapter.VoidBlankTags(ref invalidRTs);
            adapter.cCTagData.AcceptChanges();

            if (blankPCIDs)
            {
                CCTagPCIDView.Notify(new EpiNotifyArgs(this, CCTagPCIDView.Row, EpiTransaction.NotifyType.Initialize));
            }
            else
            {
                CCTagView.Notify(new EpiNotifyArgs(this, CCTagView.Row, EpiTransaction.NotifyType.Initialize));
            }

            if (invalidRTs != string.Empty)
            {
                EpiMessageBox.Show(invalidRTs);
            }
        }
        #endregion

        #region GetCountsForm
        /// <summary>
        /// Uses the header mark-and-clear pattern, then Refresh reloads the whole cycle so the new
        /// status and counts appear.
        /// </summary>
        internal void startCountSequence()
        {
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
            adapter.StartCountSequence();
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = string.Empty;
            CCHdrView.Notify(new EpiNotifyArgs(this, CCHdrView.Row, EpiTransaction.NotifyType.Initialize));
            Refresh();
        }
        /// <summary>
        /// Mirror of startCountSequence that calls the adapter's reverse operation and reloads the
        /// cycle.
        /// </summary>
        internal void reverseStartCount()
        {
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
            adapter.ReverseStartCount();
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = string.Empty;
            CCHdrView.Notify(new EpiNotifyArgs(this, CCHdrView.Row, EpiTransaction.NotifyType.Initialize));
            Refresh();
        }
        #endregion

        #region VoidCountTagsForm
        /// <summary>
        /// Any exception is shown and swallowed, and the method returns whatever text the result
        /// held at that point: an empty string or the adapter's message.
        /// </summary>
        internal String validateVoidPartNum()
        {
            String result = String.Empty;
            try
            {
                adapter.ValidateVoidPartNum(ref result);
                return result;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return result;
            }
        }

        /// <summary>
        /// The detail view is re-initialized whether or not the adapter succeeded, so the screen
        /// reflects the current server state either way.
        /// </summary>
        internal bool voidTagsByPart()
        {
            var result = true;
            if (!adapter.VoidTagsByPart())
            {
                result = false;
            }

            CCDtlView.Notify(new EpiNotifyArgs(this, CCDtlView.Row, EpiTransaction.NotifyType.Initialize));

            return result;
        }

        internal void voidTagsByPCID()
        {
            // The first call is made without voiding counted tags; if the adapter answers with a
            // message, the user is asked, and Yes repeats the call with the flag set while No
            // undoes the pending change. An exception also undoes.
            bool voidPCIDTagsWithCount = false;
            CCPCIDView.dataView[CCPCIDView.Row].BeginEdit();
            CCPCIDView.dataView[CCPCIDView.Row]["RowMod"] = "U";
            CCPCIDView.dataView[CCPCIDView.Row]["VoidPCIDTags"] = true;
            // Ends the edit so RowMod and VoidPCIDTags are committed on the row before the adapter
            // reads it.
            CCPCIDView.dataView[CCPCIDView.Row].EndEdit();

            String message = String.Empty;
            PushStatusText(EpiString.GetString("savingData"), true);
            try
            {
                adapter.VoidTagsByPCID(voidPCIDTagsWithCount, ref message);
                if (!String.IsNullOrEmpty(message))
                {
                    if (EpiMessageBox.Show(message, EpiString.GetString("VoidTagsByPCID"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        voidPCIDTagsWithCount = true;
                        message = string.Empty;
                        adapter.VoidTagsByPCID(voidPCIDTagsWithCount, ref message);
                    }
                    else
                    {
                        Undo();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                Undo();
            }
            finally
            {
                // PopStatus in finally matches the PushStatusText above on every path.
                PopStatus();
            }
            // Whatever the outcome, the row's RowMod is cleared and VoidPCIDTags reset to false so
            // the request is not resent on a later save.
            if (CCPCIDView.dataView[CCPCIDView.Row]["RowMod"].ToString() != "")
            {
                CCPCIDView.dataView[CCPCIDView.Row]["RowMod"] = string.Empty;
            }
            CCPCIDView.dataView[CCPCIDView.Row]["VoidPCIDTags"] = false;
            CCPCIDView.Notify(new EpiNotifyArgs(this, CCPCIDView.Row, EpiTransaction.NotifyType.Initialize));


        }
        #endregion

        #region PostCountsForm
        /// <summary>
        /// Posting is only allowed for CycleStatus 3 to 5; status 2 or 6 shows InvalidPostStatus
        /// and returns false. The header is marked and dated before any dialog, legal-number
        /// options are fetched, and when legal numbers are used their prompt must return OK before
        /// the post dialog appears.
        /// </summary>
        internal bool PostCounts()
        {
            String message = String.Empty;
            bool verify = false;
            bool useLegalNum = false;
            int status = int.Parse(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"].ToString());
            if (status < 3 || status > 5)
            {
                EpiMessageBox.Show(EpiString.GetString("InvalidPostStatus"));
                return false;
            }
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
            CCHdrView.dataView[CCHdrView.Row]["PostTransDate"] = DateTime.Today;
            CCHdrView.dataView[CCHdrView.Row].EndEdit();

            var validated = true;

            if (!adapter.GetLegalNumGenOpts(ref useLegalNum))
            {
                EpiMessageBox.Show(EpiString.GetString("InvalidGetLegalNumGenOpts"));
                return false;
            }

            if (useLegalNum)
            {
                var result = Erp.UI.App.LegalNumberPromptEntry.LegalNumberPromptArgs.Start(this, adapter.CCCountCycleData.LegalNumGenOpts, true);
                if (result != DialogResult.OK)
                {
                    validated = false;
                }
            }

            if (!validated) { 
                return false;
            }

            try
            {
                using (PostCountForm frm = new PostCountForm(this))
                {
                    // Returns true when the post dialog is closed without OK, even though nothing
                    // is posted.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
                            CCHdrView.dataView[CCHdrView.Row].EndEdit();
                            adapter.PostCount(ref message, ref verify);
                            adapter.CCCountCycleData.AcceptChanges();
                            CCHdrView.Notify(new EpiNotifyArgs(this, CCHdrView.Row, EpiTransaction.NotifyType.Initialize));
                            // A message with verify false is informational only; with verify true,
                            // a Yes answer continues into closeCCDtlNoTags.
                            if (message.Length > 0)
                            {
                                if (!verify)
                                {
                                    EpiMessageBox.Show(message, EpiString.GetString("PostMsgTitle"));
                                }
                                else
                                {
                                    String title = EpiString.GetString("PostMsgTitle");
                                    if (EpiMessageBox.Show(message, title, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        closeCCDtlNoTags();
                                    }
                                }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                // RejectChanges undoes the local RowMod, PostTransDate and any other unaccepted
                // edits made during this attempt.
                adapter.CCCountCycleData.RejectChanges();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same mark, call, accept and notify pattern, run under a status text that the using block
        /// removes even when the adapter throws.
        /// </summary>
        private bool closeCCDtlNoTags()
        {
            String message = string.Empty;
            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
            CCHdrView.dataView[CCHdrView.Row].EndEdit();
            try
            {
                using (StatusDisposer disposer = PushDisposableStatusText(EpiString.GetString("CloseNoTags"), true))
                {
                    adapter.CloseCCDtlNoTags(ref message);
                    adapter.CCCountCycleData.AcceptChanges();
                    CCHdrView.Notify(new EpiNotifyArgs(this, CCHdrView.Row, EpiTransaction.NotifyType.Initialize));
                    if (message.Length > 0)
                    {
                        EpiMessageBox.Show(message, EpiString.GetString("PostMsgTitle"));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                adapter.CCCountCycleData.RejectChanges();
                return false;
            }

            return true;
        }
        #endregion

        #region Cancel
        /// <summary>
        /// With no header row it returns false silently. Status above 4 is refused; status 3 uses
        /// the counted-cycle confirmation text; answering No returns false. For example status 3
        /// asks with CancelPIMsgCounted, and status 5 shows InvalidPI.
        /// </summary>
        internal bool CancelPI()
        {
            String message = string.Empty;
            if (!CCHdrView.HasRow)
            {
                return false;
            }
            int status = int.Parse(CCHdrView.dataView[CCHdrView.Row]["CycleStatus"].ToString());
            if (status > 4)
            {
                EpiMessageBox.Show(EpiString.GetString("InvalidPI"));
                return false;
            }

            String title = EpiString.GetString("CancelPITitle");
            String msg = EpiString.GetString("CancelPIMsg");

            if (status == 3)
            {
                msg = EpiString.GetString("CancelPIMsgCounted");
            }

            if (EpiMessageBox.Show(msg, title, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return false;
            }

            CCHdrView.dataView[CCHdrView.Row]["RowMod"] = "U";
            // The CancelPI flag on the marked header row is what the adapter receives for this
            // request; on failure RejectChanges reverts both fields.
            CCHdrView.dataView[CCHdrView.Row]["CancelPI"] = true;
            CCHdrView.dataView[CCHdrView.Row].EndEdit();
            try
            {
                using (StatusDisposer disposer = PushDisposableStatusText(EpiString.GetString("CancelPI"), true))
                {
                    adapter.CancelPI();
                    adapter.CCCountCycleData.AcceptChanges();
                    CCHdrView.Notify(new EpiNotifyArgs(this, CCHdrView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                adapter.CCCountCycleData.RejectChanges();
                return false;
            }

            return true;
        }
        #endregion

        #region PrintInventoryMovement
        /// <summary>
        /// The adapter returns a where clause for the cycle's part transactions; when it is empty
        /// no report is launched, otherwise it is passed to the report form under
        /// PartTranWhereClause and shown modally.
        /// </summary>
        internal void PrintInventoryMovement()
        {
            var partTranPKs = adapter.GetPartTranPKs(Warehouse, Year, Month, CycleNumber);
            if (partTranPKs != String.Empty)
            {
                var dict = new Hashtable();
                dict["PartTranWhereClause"] = partTranPKs;
                var lfo = new LaunchFormOptions();
                lfo.ValueIn = dict;
                lfo.IsModal = true;
                ProcessCaller.LaunchForm(this, "Erp.UIRpt.InventoryMovement", lfo);
            }
        }
        #endregion

        /// <summary>
        /// Does nothing without a header. Pending changes must be undone successfully before the
        /// cycle is reloaded with the session plant and the criteria row's keys; errors are shown,
        /// and DoneGetData is set afterwards on every path that reaches the event bracket.
        /// </summary>
        public override void Refresh()
        {
            if (!CCHdrView.HasRow)
            {
                return;
            }

            SetCurrentEvent(TransactionEvent.GetData);
            try
            {
                if (Undo())
                {
                    GetCycleData(Plant, Warehouse, Year, Month, CycleNumber, FullPhysical);
                    NotifyAll();
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            SetCurrentEvent(TransactionEvent.DoneGetData);
        }

        /// <summary>
        /// Reset at the start of each GetCycleData and set only when the plant's SerialTracking
        /// value is 2 and at least one loaded detail row has PartNumTrackSerialNum true; it gates
        /// enable index 15.
        /// </summary>
        bool trackedNumberSerialPart;
        bool PartNumTrackSerialNum;
        int serialTracking;

        /// <summary>
        /// Finds the list row matching all six keys (the last match wins because the loop
        /// continues), syncs the criteria row, selects the list row, then clears and reloads the
        /// adapter data and recomputes the serial flags. Returns false only when loading throws.
        /// </summary>
        public bool GetCycleData(string plant, string whs, int yr, int mon, int seq, bool fullphys)
        {
            var OK = true;
            var listRow = -1;
            var cnt = -1;
            trackedNumberSerialPart = false;
            PartNumTrackSerialNum = false;

            foreach (System.Data.DataRowView dv in CCHdrListView.dataView)
            {
                cnt++;
                if (dv.Row["Plant"].ToString() == plant
                    && dv.Row["WarehouseCode"].ToString() == whs
                    && int.Parse(dv.Row["CCYear"].ToString()) == yr
                    && int.Parse(dv.Row["CCMonth"].ToString()) == mon
                    && Convert.ToBoolean(dv.Row["FullPhysical"]) == fullphys
                    && int.Parse(dv.Row["CycleSeq"].ToString()) == seq)
                {
                    listRow = cnt;
                    // Each criteria column is written only when its text differs, so matching
                    // values fire no criteria handlers. A differing CycleSeq fires
                    // hdrTable_ColumnChanged, which calls ExistCycleCount and a nested
                    // GetCycleData; by then all values match, so the nesting stops there.
                    if (CCSearchView.dataView[CCSearchView.Row]["FullPhysical"].ToString() != fullphys.ToString())
                    {
                        CCSearchView.dataView[CCSearchView.Row]["FullPhysical"] = fullphys;
                    }
                    if (CCSearchView.dataView[CCSearchView.Row]["WarehouseCode"].ToString() != whs)
                    {
                        CCSearchView.dataView[CCSearchView.Row]["WarehouseCode"] = whs;
                    }
                    if (CCSearchView.dataView[CCSearchView.Row]["CCYear"].ToString() != yr.ToString())
                    {
                        CCSearchView.dataView[CCSearchView.Row]["CCYear"] = yr;
                    }
                    if (CCSearchView.dataView[CCSearchView.Row]["CCMonth"].ToString() != mon.ToString())
                    {
                        CCSearchView.dataView[CCSearchView.Row]["CCMonth"] = mon;
                    }
                    if (CCSearchView.dataView[CCSearchView.Row]["CycleSeq"].ToString() != seq.ToString())
                    {
                        CCSearchView.dataView[CCSearchView.Row]["CycleSeq"] = seq;
                    }
                }
            }
            if (listRow >= 0)
            {
                CCHdrListView.Row = listRow;
                CCHdrListView.Notify(new EpiNotifyArgs(this, listRow, EpiTransaction.NotifyType.Initialize));
            }
            PushStatusText(EpiString.GetString("retrievingData"), true);

            try
            {
                adapter.ClearData();
                this.adapterGetByID(plant, whs, yr, mon, fullphys, seq);
                // Scans the whole detail table, which after ClearData and GetByID holds only the
                // cycle just loaded.
                PartNumTrackSerialNum = CCDtlView.dataView.Table.Select("PartNumTrackSerialNum = True").Length != 0;
                if (serialTracking == 2 && PartNumTrackSerialNum)
                {
                    trackedNumberSerialPart = true;
                }
                CCHdrView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                CCSearchView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                OnDataChanged();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                OK = false;
            }

            if (OK)
            {
                EpiBaseForm.OnAfterGetByID();
                // When the list was reset by name and the loaded cycle was not found in it, the
                // last list row is notified so the list shows the newly added entry.
                if (adapter.LastResetListMode == ResetListMode.ByName && listRow == -1)
                {
                    int curRow = adapter.CCCountCycleList.Tables[0].Rows.Count - 1;
                    CCHdrListView.Notify(new EpiNotifyArgs(this, curRow, EpiTransaction.NotifyType.Initialize));
                }
            }
            // PopStatus balances the PushStatusText above on both the success and the error path.
            PopStatus();

            return OK;
        }

        /// <summary>
        /// Aborts if pending changes cannot be saved, and forces NewRow mode whatever the caller
        /// set. On a confirmed search with results, the first list row, index 0, is loaded; the
        /// status text is popped in every case.
        /// </summary>
        public override void InvokeSearch(SearchOptions opts)
        {
            if (!Update())
            {
                return;
            }
            opts.DataSetMode = DataSetMode.NewRow;


            PushStatusText(EpiString.GetString("retrievingData"), true);

            if (adapterInvokeSearchBool(opts))
            {
                if (CCHdrListView.dataView.Count > 0)
                {
                    adapter.CCCountCycleData.AcceptChanges();
                    NotifyAll(EpiTransaction.NotifyType.Initialize, CCHdrView);
                    String plant = CCHdrListView.dataView[0]["Plant"].ToString();
                    String whs = CCHdrListView.dataView[0]["WarehouseCode"].ToString();
                    int yr = int.Parse(CCHdrListView.dataView[0]["CCYear"].ToString());
                    int mon = int.Parse(CCHdrListView.dataView[0]["CCMonth"].ToString());
                    int seq = int.Parse(CCHdrListView.dataView[0]["CycleSeq"].ToString());
                    bool fullphys = Convert.ToBoolean(CCHdrListView.dataView[0]["FullPhysical"]);
                    GetCycleData(plant, whs, yr, mon, seq, fullphys);
                    OnDataChanged();
                }
            }

            PopStatus();
        }

        /// <summary>
        /// Any adapter failure is swallowed and reported as an empty list, so an empty combo looks
        /// the same as a failed call.
        /// </summary>
        public String fillWhseCombo()
        {
            string warehousesList = String.Empty;
            try
            {
                adapter.GetWarehouses(ref warehousesList);
            }
            catch
            {
                warehousesList = string.Empty;
            }
            return warehousesList;
        }

        /// <summary>
        /// Periods depend on the current Warehouse and Year criteria, so the year must be chosen
        /// first.
        /// </summary>
        public String fillPerdCombo()
        {
            String perdList = string.Empty;
            try
            {
                adapter.GetPeriods(Warehouse, Year, ref perdList);
            }
            catch
            {
                perdList = string.Empty;
            }
            return perdList;
        }

        /// <summary>
        /// Cycles depend on the current Warehouse, Year and Month criteria.
        /// </summary>
        public String fillCyclCombo()
        {
            String cyclList = string.Empty;
            try
            {
                adapter.GetCycles(Warehouse, Year, Month, ref cyclList);
            }
            catch
            {
                cyclList = string.Empty;
            }
            return cyclList;
        }

        /// <summary>
        /// Years depend only on the current Warehouse criteria.
        /// </summary>
        public String fillYearCombo()
        {
            String yearList = string.Empty;
            try
            {
                adapter.GetYears(Warehouse, ref yearList);
            }
            catch
            {
                yearList = string.Empty;
            }
            return yearList;
        }

        public String GetAvailTranDocTypes()
        {
            String availTranDocTyprList = string.Empty;
            try
            {
                adapter.GetAvailTranDocTypes(ref availTranDocTyprList);
            }
            catch
            {
                availTranDocTyprList = string.Empty;
            }
            return availTranDocTyprList;
        }

        /// <summary>
        /// When no count exists, the message depends on FullPhys and both the detail rows and the
        /// list are cleared; otherwise the cycle is loaded through GetCycleData. The CycleSeq
        /// criteria handler ignores the returned value, while the header FullPhysical handler uses
        /// it.
        /// </summary>
        public bool ExistCycleCount(string CompanyId, string PlantId, string WhseCode, int CCYear, int CCMonth, int CycleSeq, bool FullPhys)
        {
            bool exists = adapter.ExistCycleCount(CompanyId, PlantId, WhseCode, CCYear, CCMonth, CycleSeq, FullPhys);
            if (!exists)
            {
                String noRecordsMsg = FullPhys ? EpiString.GetString("NoPhysicalCountRecords") : EpiString.GetString("NoCycleCountRecords");
                EpiMessageBox.Show(noRecordsMsg);
                adapter.CCCountCycleData.CCDtl.Clear();
                adapter.ClearList();
            }
            else
            {
                GetCycleData(PlantId, WhseCode, CCYear, CCMonth, CycleSeq, FullPhys);
            }

            return exists;
        }

        #region AttributeSet support methods
        /// <summary>
        /// Returns null when there is no current row, so the menu action opens nothing.
        /// </summary>
        private object AdjustDynamicAttributeSetMaintenanceCallForCCDtl(object Sender, object CurrentValue)
        {
            if (CCDtlView.HasRow && CCDtlView.Row > -1)
            {
                return AdjustDynamicAttributeSetMaintenanceCall(Sender, CurrentValue,
                    CCDtlView.dataView[CCDtlView.Row]["PartNumAttrClassID"].ToString(),
                    CCDtlView.dataView[CCDtlView.Row]["AttributeSetID"].ToString());
            }
            else
            {
                return null;
            }
        }

        private object AdjustDynamicAttributeSetMaintenanceCallForCCTag(object Sender, object CurrentValue)
        {
            if (CCTagView.HasRow && CCTagView.Row > -1)
            {
                return AdjustDynamicAttributeSetMaintenanceCall(Sender, CurrentValue,
                    CCTagView.dataView[CCTagView.Row]["PartNumAttrClassID"].ToString(),
                    CCTagView.dataView[CCTagView.Row]["AttributeSetID"].ToString());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The class and set IDs are passed only when both are non-empty; otherwise maintenance
        /// opens with no starting values. The callback reloads the cycle when the form closes.
        /// </summary>
        private object AdjustDynamicAttributeSetMaintenanceCall(object Sender, object CurrentValue, string attrClassID, string attributeSetID)
        {
            var fo = new LaunchFormOptions();
            var valueIn = new System.Collections.Generic.Dictionary<string, string>();

            //pass attribute class id and attribute set id to the dynamic attribute maintenance screen
            if (!string.IsNullOrEmpty(attrClassID) && !string.IsNullOrEmpty(attributeSetID))
            {
                valueIn.Add("AttrClassID", attrClassID);
                valueIn.Add("AttributeSetID", attributeSetID);
            }

            fo.ValueIn = valueIn;

            fo.CallBackMethod = new ProcessCallerCallBack(DynamicAttributeSetMaintenanceClosed);

            ProcessCaller.LaunchForm(this, "Erp.UI.DynAttrValueSetEntry", fo, true);

            return string.Empty;
        }

        /// <summary>
        /// Uses the current row's attribute class ID and always returns an empty string, also when
        /// there is no current row.
        /// </summary>
        private object AttributeSetContextSearchForCCDtl(object Sender, object CurrentValue)
        {
            if (CCDtlView.HasRow && CCDtlView.Row > -1)
            {
                AttributeSetSearch(CCDtlView.dataView[CCDtlView.Row]["PartNumAttrClassID"].ToString());
            }
            return string.Empty;
        }

        private object AttributeSetContextSearchForCCTag(object Sender, object CurrentValue)
        {
            if (CCTagView.HasRow && CCTagView.Row > -1)
            {
                AttributeSetSearch(CCTagView.dataView[CCTagView.Row]["PartNumAttrClassID"].ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// Clears previous results, limits the search to the given attribute class, and runs a
        /// single-select starts-with search on ShortDescription over active sets only; the status
        /// text is removed when the using block ends.
        /// </summary>
        private void AttributeSetSearch(string attrClassID)
        {
            using (base.PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
            {
                inventoryAttributeSearchAdapter.ClearList();
                inventoryAttributeSearchAdapter.SearchAttrClassID = attrClassID;
                var options = new SearchOptions(SearchMode.AlphaStartsWith);
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.NewRow;
                options.SelectMode = SelectMode.Single;
                options.Like = "InventoryAttributeSearch.ShortDescription";
                options.SortByColumn = "ShortDescription";
                options.StartsWithColumn = "ShortDescription";
                options.PreLoadSearchFilter = "Active = 1";
                inventoryAttributeSearchAdapter.InvokeSearch(options);
            }
        }

        /// <summary>
        /// Reloads the cycle after the maintenance form closes so any changed attribute data
        /// appears, but only when the detail view has a current row.
        /// </summary>
        protected virtual void DynamicAttributeSetMaintenanceClosed(object sender, object callBackArgs)
        {
            if (CCDtlView.HasRow && CCDtlView.Row > -1)
            {
                Refresh();
            }
        }
        #endregion
        #endregion
    }
}
