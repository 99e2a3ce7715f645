// Stand-in for the ERP client adapter of the count cycle business object and the server methods behind it, working on the in-memory store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Erp.Stubs;
using Ice.Lib.Searches;
using static Erp.Stubs.ServerStore;

namespace Erp.Adapters
{
    /// <summary>
    /// Cycle statuses: 0 parts selected, 1 tags generated, 2 count started, 3 counted, 4 posting,
    /// 5 partially posted, 6 posted. Part and container PostStatus: 0 open, 1 posted, 2 closed
    /// without tags. A tag holds a count when its CountedQty is not empty. Methods that act on
    /// "the header" take the CCHdr row marked RowMod "U" (else the loaded one), store its values,
    /// and send the cycle back refreshed.
    /// </summary>
    public class CCCountCycleAdapter : Ice.Lib.Framework.EpiBaseAdapter
    {
        static readonly string[] StatusNames = { "Parts Selected", "Tags Generated", "Count Started", "Counted", "Posting", "Partially Posted", "Posted" };
        static readonly string[] PostStatusNames = { "Open", "Posted", "Closed" };

        /// <summary>
        /// No server is called in this stub. Every method reads and writes ServerStore.Data in the
        /// same process, so a change is in the store as soon as the method returns, whereas the
        /// platform's adapters send each call to the application server.
        /// </summary>
        public CCCountCycleAdapter(object sender) : base(sender)
        {
        }

        public CCCountCycleDataSet CCCountCycleData { get; } = new CCCountCycleDataSet();

        public CCTagDataSet cCTagData { get; } = new CCTagDataSet();

        public CCHdrListDataSet CCCountCycleList { get; } = new CCHdrListDataSet();

        public ResetListMode LastResetListMode { get; private set; }

        string Company => Session?.CompanyID ?? string.Empty;

        string Plant => Session?.PlantID ?? string.Empty;

        #region Lists and validation
        public void GetWarehouses(ref string list)
        {
            list = List(Where("Company", Company, "Plant", Plant), "WarehouseCode",
                v => Lookup("Warehse", Where("Company", Company, "Plant", Plant, "WarehouseCode", v), "Description"));
        }

        public void GetYears(string warehouse, ref string list)
        {
            list = List(Where("Company", Company, "Plant", Plant, "WarehouseCode", warehouse), "CCYear", null);
        }

        public void GetPeriods(string warehouse, int year, ref string list)
        {
            list = List(Where("Company", Company, "Plant", Plant, "WarehouseCode", warehouse, "CCYear", year), "CCMonth",
                v => Lookup("CCPeriodDefn", Where("Company", Company, "Plant", Plant, "WarehouseCode", warehouse, "PeriodYear", year, "PeriodSeq", v), "PeriodDesc"));
        }

        public void GetCycles(string warehouse, int year, int month, ref string list)
        {
            list = List(Where("Company", Company, "Plant", Plant, "WarehouseCode", warehouse, "CCYear", year, "CCMonth", month), "CycleSeq", null);
        }

        /// <summary>The distinct values of one header column, as "value`description~…" (or "value~…").</summary>
        static string List(string filter, string column, Func<object, string> describe)
        {
            var values = Select("CCHdr", filter).Select(r => r[column]).Distinct().OrderBy(v => v).ToList();
            return string.Join("~", values.Select(v => Text(v) + (describe == null ? string.Empty : "`" + describe(v))));
        }

        public bool ValidateWarehouse(string warehouse)
        {
            return First("Warehse", Where("Company", Company, "Plant", Plant, "WarehouseCode", warehouse)) != null;
        }

        public bool ValidateYear(string warehouse, int year)
        {
            return First("CCPeriodDefn", Where("Company", Company, "Plant", Plant, "WarehouseCode", warehouse, "PeriodYear", year)) != null;
        }

        public bool ValidateMonth(string warehouse, int year, int month)
        {
            return First("CCPeriodDefn", Where("Company", Company, "Plant", Plant, "WarehouseCode", warehouse, "PeriodYear", year, "PeriodSeq", month)) != null;
        }

        public bool ValidateCycleNumber(string warehouse, int year, int month, int cycle)
        {
            return First("CCHdr", Where("Company", Company, "Plant", Plant, "WarehouseCode", warehouse, "CCYear", year, "CCMonth", month, "CycleSeq", cycle)) != null;
        }

        public bool ExistCycleCount(string company, string plant, string warehouse, int year, int month, int cycle, bool fullPhysical)
        {
            return First("CCHdr", CycleWhere(company, plant, warehouse, year, month, fullPhysical, cycle)) != null;
        }

        public void GetAvailTranDocTypes(ref string list)
        {
            var ids = Select("TranDocType", Where("Company", Company, "SystemTranID", "CountCycle", "Inactive", false), "TranDocTypeID")
                .Select(r => Quote((string)r["TranDocTypeID"])).ToList();
            list = ids.Count == 0 ? string.Empty : "TranDocTypeID IN (" + string.Join(", ", ids) + ")";
        }

        public string GetPartTranPKs(string warehouse, int year, int month, int cycle)
        {
            var numbers = Select("PartTran", Where("Company", Company, "Plant", Plant, "WareHouseCode", warehouse, "CCYear", year, "CCMonth", month, "CycleSeq", cycle), "TranNum")
                .Select(r => Text(r["TranNum"])).ToList();
            return numbers.Count == 0 ? string.Empty : Where("Company", Company) + " AND TranNum IN (" + string.Join(", ", numbers) + ")";
        }
        #endregion

        #region Load, search, save
        public bool GetByID(string plant, string warehouse, int year, int month, bool fullPhysical, int cycle)
        {
            var header = First("CCHdr", CycleWhere(Company, plant, warehouse, year, month, fullPhysical, cycle));
            if (header == null)
            {
                return false;
            }
            Send(header);
            return true;
        }

        public DialogResult InvokeSearch(SearchOptions options)
        {
            bool morePages = false;
            return GetRows(options, ref morePages) > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>Fills the list with the headers matching the search's PreLoadSearchFilter; NewRow mode replaces the list.</summary>
        public int GetRows(SearchOptions options, ref bool morePages)
        {
            if (options.DataSetMode == DataSetMode.NewRow)
            {
                ClearList();
                LastResetListMode = ResetListMode.ByName;
            }
            var filter = Where("Company", Company);
            if (!string.IsNullOrWhiteSpace(options.PreLoadSearchFilter))
            {
                filter += " AND (" + options.PreLoadSearchFilter + ")";
            }
            var headers = Select("CCHdr", filter, "WarehouseCode, CCYear, CCMonth, FullPhysical, CycleSeq");
            foreach (var header in headers)
            {
                Describe(header);
            }
            Merge(CCCountCycleList.CCHdrList, headers, false);
            morePages = false;
            return headers.Length;
        }

        public void ClearData()
        {
            CCCountCycleData.Clear();
            cCTagData.Clear();
        }

        public void ClearList()
        {
            CCCountCycleList.Clear();
            LastResetListMode = ResetListMode.None;
        }

        /// <summary>Writes every changed row back to the store; a document type that count cycles may not use refuses the save.</summary>
        public bool Update()
        {
            // Always true in this stub. A refused save surfaces as the InvalidOperationException
            // thrown by CheckDocType. WriteChanges checks every changed header before its first
            // Write, so a refusal leaves the store untouched.
            WriteChanges();
            var header = LoadedHeader();
            if (header != null)
            {
                Send(Stored(header));
            }
            CCCountCycleData.AcceptChanges();
            cCTagData.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Only rows in the Modified state are copied to the store; Added or Deleted client rows
        /// are not written here.
        /// </summary>
        void WriteChanges()
        {
            var changed = new List<DataRow>();
            foreach (var table in new[] { CCCountCycleData.CCHdr, CCCountCycleData.CCDtl, CCCountCycleData.CCPCID, cCTagData.CCTag })
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.HasVersion(DataRowVersion.Proposed))
                    {
                        row.EndEdit();
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        changed.Add(row);
                    }
                }
            }
            foreach (var row in changed)
            {
                Stored(row);
                if (row.Table.TableName == "CCHdr")
                {
                    CheckDocType(row);
                }
            }
            foreach (var row in changed)
            {
                Write(row, Stored(row));
            }
        }

        /// <summary>Deletes a cycle (a header row) or one of its parts or containers, with their tags, while the count has not started.</summary>
        public bool Delete(DataRow row)
        {
            var id = row.RowState == DataRowState.Deleted ? row["SysRowID", DataRowVersion.Original] : row["SysRowID"];
            var stored = Data.Tables[row.Table.TableName].Rows.Find(id) ?? throw new InvalidOperationException("The record no longer exists.");
            var header = row.Table.TableName == "CCHdr" ? stored : Stored(LoadedHeader());
            if ((int)header["CycleStatus"] > 1)
            {
                throw new InvalidOperationException("A count cycle can be changed this way only before its count starts.");
            }
            var tags = Children("CCTag", header);
            switch (row.Table.TableName)
            {
                case "CCHdr":
                    foreach (var child in Children("CCDtl", header).Concat(Children("CCPCID", header)).Concat(tags))
                    {
                        child.Table.Rows.Remove(child);
                    }
                    header.Table.Rows.Remove(header);
                    ClearData();
                    foreach (var listRow in CCCountCycleList.CCHdrList.Select(Where("SysRowID", (string)id)))
                    {
                        CCCountCycleList.CCHdrList.Rows.Remove(listRow);
                    }
                    return true;
                case "CCDtl":
                    Remove(tags.Where(t => OfPart(t, stored)));
                    break;
                case "CCPCID":
                    Remove(tags.Where(t => OfContainer(t, (string)stored["PCID"])));
                    break;
            }
            stored.Table.Rows.Remove(stored);
            Send(header);
            return true;
        }
        #endregion

        #region Tags
        /// <summary>
        /// Part tags (not for blank-tags-only, skipping non-nettable bins unless asked) in the sort
        /// order asked for (0 bin then part, 1 part, 2 part then bin), container tags (nested ones
        /// when asked), then the blank tags; numbered on from the highest tag in the store. A cycle
        /// that already has tags gets only the blank tags: none gives first greater than last.
        /// Nothing to count at all gives 0 and 0.
        /// </summary>
        public void GenerateTags(ref int first, ref int last)
        {
            var header = Header();
            int status = (int)header["CycleStatus"];
            if (status > 5)
            {
                throw new InvalidOperationException("Tags cannot be generated for a posted cycle.");
            }
            Describe(header);
            bool hadTags = Children("CCTag", header).Length > 0;
            // Tag numbers continue from the highest TagNum in the whole store, across all cycles.
            // With tags 1 to 40 stored anywhere, this cycle's first new tag is 41.
            int start = NextTagNum();
            int next = start;
            if (!hadTags && !(bool)header["BlankTagsOnly"])
            {
                var parts = Children("CCDtl", header).Where(p => (bool)header["IncludeNonNettable"] || !NonNettable(p)).ToList();
                switch ((int)header["TagSortOption"])
                {
                    case 0:
                        parts = parts.OrderBy(p => (string)p["BinNum"]).ThenBy(p => (string)p["PartNum"]).ToList();
                        break;
                    case 1:
                        parts = parts.OrderBy(p => (string)p["PartNum"]).ThenBy(p => (int)p["AttributeSetID"]).ToList();
                        break;
                    default:
                        parts = parts.OrderBy(p => (string)p["PartNum"]).ThenBy(p => (string)p["BinNum"]).ToList();
                        break;
                }
                foreach (var part in parts)
                {
                    AddTag(header, next++, part, false, string.Empty, string.Empty);
                }
                var containers = Children("CCPCID", header, "BinNum, TopLevelPCID, ParentPCID, PCID")
                    .Where(c => (bool)header["NestedPCID"] || Equals(c["PCID"], c["TopLevelPCID"]));
                foreach (var container in containers)
                {
                    AddTag(header, next++, null, true, (string)container["PCID"], (string)container["TopLevelPCID"], (string)container["BinNum"]);
                }
            }
            for (int i = 0; i < (int)header["NumOfBlankTags"]; i++)
            {
                AddTag(header, next++, null, false, string.Empty, string.Empty);
            }
            for (int i = 0; i < (int)header["NumOfBlankPCIDTags"]; i++)
            {
                AddTag(header, next++, null, true, string.Empty, string.Empty);
            }
            if (next == start)
            {
                first = hadTags ? start : 0;
                last = hadTags ? start - 1 : 0;
            }
            else
            {
                first = start;
                last = next - 1;
                header["CycleStatus"] = Math.Max(status, 1);
                header["TagGenDate"] = DateTime.Today;
            }
            Send(header);
        }

        /// <summary>A new tag for each open, fully counted part whose counted quantity differs from its frozen quantity.</summary>
        public void GenerateRecountTags()
        {
            var header = Header();
            int status = (int)header["CycleStatus"];
            if (status < 2 || status > 5)
            {
                throw new InvalidOperationException("Recount tags can be generated only once the count has started and before it is posted.");
            }
            Describe(header);
            int next = NextTagNum();
            var tags = Children("CCTag", header);
            foreach (var part in Children("CCDtl", header))
            {
                var partTags = tags.Where(t => OfPart(t, part)).ToList();
                if ((int)part["PostStatus"] == 0 && partTags.Count > 0 && partTags.All(Counted) && (decimal)part["TotCountQOH"] != (decimal)part["TotFrozenQOH"])
                {
                    AddTag(header, next++, part, false, string.Empty, string.Empty);
                }
            }
            Send(header);
        }

        /// <summary>Loads the cycle's blank tags, used or not (none selected for void); open tells whether it has any.</summary>
        public void GetBlankTags(ref bool open)
        {
            var header = Header();
            Describe(header);
            var tags = Children("CCTag", header, "TagNum").Where(t => (bool)t["BlankTag"]).ToArray();
            cCTagData.Clear();
            Merge(cCTagData.CCTag, tags, true);
            open = tags.Length > 0;
            Send(header);
        }

        /// <summary>Voids the loaded tags selected for void; those holding counts stay and are named in invalid.</summary>
        public void VoidBlankTags(ref string invalid)
        {
            var refused = new List<string>();
            foreach (var row in cCTagData.CCTag.Rows.Cast<DataRow>().Where(r => (bool)r["SelectedForVoid"]).ToList())
            {
                var tag = Data.Tables["CCTag"].Rows.Find(row["SysRowID"]);
                if (tag != null && Counted(tag))
                {
                    refused.Add(Text(tag["TagNum"]));
                    continue;
                }
                if (tag != null)
                {
                    tag.Table.Rows.Remove(tag);
                }
                cCTagData.CCTag.Rows.Remove(row);
            }
            invalid = refused.Count == 0 ? string.Empty : "These tags hold counts and were not voided: " + string.Join(", ", refused) + ".";
            var header = LoadedHeader();
            if (header != null)
            {
                Send(Stored(header));
            }
        }

        public void StartCountSequence()
        {
            var header = Header();
            if ((int)header["CycleStatus"] != 1)
            {
                throw new InvalidOperationException("The count can start only when the tags have been generated.");
            }
            header["CycleStatus"] = 2;
            header["SeqStartDate"] = DateTime.Today;
            header["TimeSeqStarted"] = (int)DateTime.Now.TimeOfDay.TotalSeconds;
            Send(header);
        }

        public void ReverseStartCount()
        {
            var header = Header();
            if ((int)header["CycleStatus"] != 2)
            {
                throw new InvalidOperationException("Only a started count can be reversed.");
            }
            header["CycleStatus"] = 1;
            header["SeqStartDate"] = DBNull.Value;
            header["TimeSeqStarted"] = 0;
            Send(header);
        }

        /// <summary>A warning naming the counted tags of the part marked "U", or empty.</summary>
        public void ValidateVoidPartNum(ref string message)
        {
            var part = Stored(Marked(CCCountCycleData.CCDtl, "RowMod", "U"));
            var counted = Children("CCTag", HeaderOf(part), "TagNum").Where(t => OfPart(t, part) && Counted(t)).Select(t => Text(t["TagNum"])).ToList();
            message = counted.Count == 0 ? string.Empty
                : "Part " + PartLabel(part) + " has counted tags (" + string.Join(", ", counted) + "). Void them and their counts?";
        }

        /// <summary>Voids the tags of the part whose VoidPartTags is set; false when it has none.</summary>
        public bool VoidTagsByPart()
        {
            var part = Stored(Marked(CCCountCycleData.CCDtl, "VoidPartTags", true));
            var header = HeaderOf(part);
            var tags = Children("CCTag", header).Where(t => OfPart(t, part)).ToList();
            Remove(tags);
            Send(header);
            return tags.Count > 0;
        }

        /// <summary>Voids the tags of the container whose VoidPCIDTags is set; when some hold counts, only with withCount.</summary>
        public void VoidTagsByPCID(bool withCount, ref string message)
        {
            var container = Stored(Marked(CCCountCycleData.CCPCID, "VoidPCIDTags", true));
            var header = HeaderOf(container);
            var pcid = (string)container["PCID"];
            var tags = Children("CCTag", header, "TagNum").Where(t => OfContainer(t, pcid)).ToList();
            var counted = tags.Where(Counted).Select(t => Text(t["TagNum"])).ToList();
            message = string.Empty;
            if (counted.Count > 0 && !withCount)
            {
                message = "Container " + pcid + " has counted tags (" + string.Join(", ", counted) + "). Void them and their counts?";
                return;
            }
            Remove(tags);
            Send(header);
        }
        #endregion

        #region Post and cancel
        /// <summary>Whether the header's document type asks for a legal number; fills LegalNumGenOpts with the number it will take.</summary>
        public bool GetLegalNumGenOpts(ref bool useLegalNumber)
        {
            var header = Header();
            var options = CCCountCycleData.LegalNumGenOpts;
            options.Clear();
            useLegalNumber = false;
            var docType = (string)header["TranDocTypeID"];
            if (docType.Length == 0 || ((string)header["LegalNumber"]).Length > 0)
            {
                return true;
            }
            var config = LegalNumberConfig(docType);
            if (config == null)
            {
                return First("TranDocType", Where("Company", Company, "TranDocTypeID", docType)) != null;
            }
            useLegalNumber = true;
            options.Rows.Add(Company, config["LegalNumberID"], docType, config["Description"], config["Prefix"], NextLegalNumber(config), header["PostTransDate"], string.Empty);
            options.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Posts the parts whose tags are all counted: a part transaction (dated PostTransDate) for
        /// each whose count differs from its frozen quantity. The cycle becomes 6, or 5 while tagged
        /// parts stay open. Parts without tags are named in a question (verify true).
        /// </summary>
        public void PostCount(ref string message, ref bool verify)
        {
            var header = Header();
            int status = (int)header["CycleStatus"];
            if (status < 3 || status > 5)
            {
                throw new InvalidOperationException("Only a counted cycle can be posted.");
            }
            Describe(header);
            var date = header["PostTransDate"] is DateTime d ? d : DateTime.Today;
            var tags = Children("CCTag", header);
            int posted = 0;
            var transactions = new List<string>();
            foreach (var part in Children("CCDtl", header).Where(p => (int)p["PostStatus"] == 0))
            {
                var partTags = tags.Where(t => OfPart(t, part)).ToList();
                if (partTags.Count == 0 || !partTags.All(Counted))
                {
                    continue;
                }
                var quantity = (decimal)part["TotCountQOH"] - (decimal)part["TotFrozenQOH"];
                if (quantity != 0)
                {
                    // Part transaction numbers follow the same highest-plus-one rule over the
                    // store's PartTran table.
                    int number = Data.Tables["PartTran"].Rows.Cast<DataRow>().Select(r => (int)r["TranNum"]).DefaultIfEmpty(0).Max() + 1;
                    ServerStore.Add("PartTran", "Company", header["Company"], "Plant", header["Plant"], "TranNum", number, "TranType", "ADJ-QTY",
                        "TranDate", date, "PartNum", part["PartNum"], "AttributeSetID", part["AttributeSetID"], "WareHouseCode", header["WarehouseCode"],
                        "BinNum", part["BinNum"], "TranQty", quantity, "UM", part["PartNumIUM"], "TranReference", "Count cycle " + CycleLabel(header),
                        "CCYear", header["CCYear"], "CCMonth", header["CCMonth"], "CycleSeq", header["CycleSeq"]);
                    transactions.Add(number.ToString(CultureInfo.InvariantCulture));
                }
                part["PostStatus"] = 1;
                posted++;
            }
            foreach (var container in Children("CCPCID", header).Where(c => (int)c["PostStatus"] == 0))
            {
                var containerTags = tags.Where(t => OfContainer(t, (string)container["PCID"])).ToList();
                if (containerTags.Count > 0 && containerTags.All(Counted))
                {
                    container["PostStatus"] = 1;
                }
            }
            var config = LegalNumberConfig((string)header["TranDocTypeID"]);
            if (config != null && ((string)header["LegalNumber"]).Length == 0)
            {
                header["LegalNumber"] = NextLegalNumber(config);
                config["LastNumber"] = (int)config["LastNumber"] + 1;
            }
            header["PostTransDate"] = date;
            header["AdjustPosted"] = true;
            header["CompleteDate"] = DateTime.Today;
            SetPostedStatus(header);
            message = posted + " part(s) posted" + (transactions.Count == 0 ? ", no quantity changed." : "; part transactions " + string.Join(", ", transactions) + ".");
            var noTags = PartsWithoutTags(header);
            verify = noTags.Count > 0;
            if (verify)
            {
                message += " These parts have no tags: " + string.Join(", ", noTags.Select(PartLabel)) + ". Close them?";
            }
            Send(header);
        }

        public void CloseCCDtlNoTags(ref string message)
        {
            var header = Header();
            var noTags = PartsWithoutTags(header);
            foreach (var part in noTags)
            {
                part["PostStatus"] = 2;
            }
            SetPostedStatus(header);
            message = noTags.Count == 0 ? string.Empty : "Closed " + noTags.Count + " part(s) without tags: " + string.Join(", ", noTags.Select(PartLabel)) + ".";
            Send(header);
        }

        /// <summary>Voids all the tags of the header marked CancelPI and returns it to status 0.</summary>
        public void CancelPI()
        {
            var header = Header();
            if (!(bool)header["CancelPI"])
            {
                throw new InvalidOperationException("The cycle is not marked for cancelling.");
            }
            if ((int)header["CycleStatus"] > 4)
            {
                throw new InvalidOperationException("A posted count cannot be cancelled.");
            }
            Remove(Children("CCTag", header));
            header["CycleStatus"] = 0;
            header["TagGenDate"] = DBNull.Value;
            header["SeqStartDate"] = DBNull.Value;
            header["TimeSeqStarted"] = 0;
            Send(header);
        }

        /// <summary>After posting: 6 once no tagged part is open, else 5.</summary>
        void SetPostedStatus(DataRow header)
        {
            if ((int)header["CycleStatus"] < 3)
            {
                return;
            }
            var tags = Children("CCTag", header);
            bool open = Children("CCDtl", header).Any(p => (int)p["PostStatus"] == 0 && tags.Any(t => OfPart(t, p)));
            header["CycleStatus"] = open ? 5 : 6;
        }

        List<DataRow> PartsWithoutTags(DataRow header)
        {
            var tags = Children("CCTag", header);
            return Children("CCDtl", header).Where(p => (int)p["PostStatus"] == 0 && !tags.Any(t => OfPart(t, p))).ToList();
        }

        DataRow LegalNumberConfig(string docType)
        {
            var id = Lookup("TranDocType", Where("Company", Company, "TranDocTypeID", docType ?? string.Empty), "LegalNumberID");
            return id.Length == 0 ? null : First("LegalNumCnfg", Where("Company", Company, "LegalNumberID", id));
        }

        static string NextLegalNumber(DataRow config)
        {
            // Builds the prefix plus the next number padded to four digits, so prefix "CC" with
            // LastNumber 41 gives "CC0042". GetLegalNumGenOpts only previews this number;
            // PostCount stores it and raises LastNumber.
            return (string)config["Prefix"] + ((int)config["LastNumber"] + 1).ToString("D4", CultureInfo.InvariantCulture);
        }
        #endregion

        #region Store helpers
        static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static string CycleWhere(object company, object plant, object warehouse, object year, object month, object fullPhysical, object cycle)
        {
            return Where("Company", company, "Plant", plant, "WarehouseCode", warehouse, "CCYear", year, "CCMonth", month, "FullPhysical", fullPhysical, "CycleSeq", cycle);
        }

        static DataRow[] Children(string table, DataRow header, string sort = "")
        {
            return Select(table, CycleWhere(header["Company"], header["Plant"], header["WarehouseCode"], header["CCYear"], header["CCMonth"], header["FullPhysical"], header["CycleSeq"]), sort);
        }

        static DataRow HeaderOf(DataRow row)
        {
            return First("CCHdr", CycleWhere(row["Company"], row["Plant"], row["WarehouseCode"], row["CCYear"], row["CCMonth"], row["FullPhysical"], row["CycleSeq"]));
        }

        static bool Counted(DataRow tag)
        {
            return !tag.IsNull("CountedQty");
        }

        static bool OfPart(DataRow tag, DataRow part)
        {
            return !(bool)tag["PCIDTag"] && Equals(tag["PartNum"], part["PartNum"]) && Equals(tag["AttributeSetID"], part["AttributeSetID"]);
        }

        static bool OfContainer(DataRow tag, string pcid)
        {
            return Equals(tag["PCID"], pcid) || Equals(tag["TopLevelPCID"], pcid);
        }

        static bool NonNettable(DataRow part)
        {
            var bin = First("WhseBin", Where("Company", part["Company"], "WarehouseCode", part["WarehouseCode"], "BinNum", part["BinNum"]));
            return bin != null && (bool)bin["NonNettable"];
        }

        static string PartLabel(DataRow part)
        {
            var attributes = Lookup("AttributeSet", Where("Company", part["Company"], "AttributeSetID", part["AttributeSetID"]), "ShortDescription");
            return part["PartNum"] + (attributes.Length == 0 ? string.Empty : " / " + attributes);
        }

        static string CycleLabel(DataRow header)
        {
            return header["WarehouseCode"] + " " + header["CCYear"] + "/" + header["CCMonth"] + " #" + header["CycleSeq"];
        }

        static void Remove(IEnumerable<DataRow> rows)
        {
            foreach (var row in rows.ToList())
            {
                row.Table.Rows.Remove(row);
            }
        }

        static int NextTagNum()
        {
            return Data.Tables["CCTag"].Rows.Cast<DataRow>().Select(r => (int)r["TagNum"]).DefaultIfEmpty(0).Max() + 1;
        }

        void AddTag(DataRow header, int number, DataRow part, bool pcidTag, string pcid, string topLevelPcid, string bin = "")
        {
            ServerStore.Add("CCTag", "Company", header["Company"], "Plant", header["Plant"], "WarehouseCode", header["WarehouseCode"],
                "CCYear", header["CCYear"], "CCMonth", header["CCMonth"], "FullPhysical", header["FullPhysical"], "CycleSeq", header["CycleSeq"],
                "TagNum", number, "PartNum", part?["PartNum"] ?? string.Empty, "AttributeSetID", part?["AttributeSetID"] ?? 0,
                "BinNum", part?["BinNum"] ?? bin, "UOM", part?["BaseUOM"] ?? string.Empty, "FrozenQOH", part?["TotFrozenQOH"] ?? 0m,
                "BlankTag", part == null && pcid.Length == 0, "PCIDTag", pcidTag, "PCID", pcid, "TopLevelPCID", topLevelPcid,
                "EntryPerson", Session?.UserID ?? string.Empty, "EntryDate", DateTime.Today);
        }

        DataRow LoadedHeader()
        {
            return CCCountCycleData.CCHdr.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted);
        }

        static DataRow Marked(DataTable table, string column, object value)
        {
            return table.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Equals(r[column], value))
                ?? throw new InvalidOperationException("No " + table.TableName + " row is marked " + column + " = " + value + ".");
        }

        /// <summary>The store's row for a row of the client's datasets (same SysRowID).</summary>
        static DataRow Stored(DataRow row)
        {
            if (row == null)
            {
                throw new InvalidOperationException("No count cycle is loaded.");
            }
            return Data.Tables[row.Table.TableName].Rows.Find(row["SysRowID"])
                ?? throw new InvalidOperationException("The " + row.Table.TableName + " record no longer exists.");
        }

        /// <summary>The header the call is about (marked "U", else the loaded one), after the client's changes are stored.</summary>
        DataRow Header()
        {
            // Writes the client's pending changes first, so every action that calls Header works
            // on stored values and may throw the document type check before it does anything else.
            WriteChanges();
            return Stored(CCCountCycleData.CCHdr.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Equals(r["RowMod"], "U")) ?? LoadedHeader());
        }

        void CheckDocType(DataRow row)
        {
            var docType = (string)row["TranDocTypeID"];
            var available = string.Empty;
            GetAvailTranDocTypes(ref available);
            if (docType.Length > 0 && docType != (string)Stored(row)["TranDocTypeID"]
                && (available.Length == 0 || Data.Tables["TranDocType"].Select(Where("Company", Company, "TranDocTypeID", docType) + " AND " + available).Length == 0))
            {
                throw new InvalidOperationException("Document type " + docType + " is not available for count cycles.");
            }
        }

        static void Write(DataRow from, DataRow to)
        {
            foreach (DataColumn column in from.Table.Columns)
            {
                if (column.ColumnName != "SysRowID" && !Equals(to[column.ColumnName], from[column]))
                {
                    to[column.ColumnName] = from[column];
                }
            }
        }

        /// <summary>Sends the cycle (header, parts, containers) to the client's dataset, updating its rows in place.</summary>
        void Send(DataRow header)
        {
            Describe(header);
            Merge(CCCountCycleData.CCHdr, new[] { header }, true);
            Merge(CCCountCycleData.CCDtl, Children("CCDtl", header), true);
            Merge(CCCountCycleData.CCPCID, Children("CCPCID", header), true);
            CCCountCycleData.AcceptChanges();
        }

        /// <summary>Loads the rows by SysRowID without column events; with exact, rows not sent leave the table.</summary>
        static void Merge(DataTable client, DataRow[] rows, bool exact)
        {
            // Rows are matched by SysRowID only. LoadDataRow with acceptChanges true updates a row
            // whose primary key matches and adds the rest, so the client table needs SysRowID as
            // its key.
            var ids = new HashSet<object>(rows.Select(r => r["SysRowID"]));
            foreach (var row in client.Rows.Cast<DataRow>().ToList())
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    row.AcceptChanges();
                }
                else if (exact && !ids.Contains(row["SysRowID"]))
                {
                    client.Rows.Remove(row);
                }
            }
            foreach (var row in rows)
            {
                // The store row's values are cut to the client table's column count, so both
                // tables must list their shared columns first and in the same order.
                client.LoadDataRow(row.ItemArray.Take(client.Columns.Count).ToArray(), true);
            }
        }

        /// <summary>Computes the derived columns of a cycle's rows: flags, totals, descriptions; clears the one-call flags.</summary>
        static void Describe(DataRow header)
        {
            var tags = Children("CCTag", header);
            var parts = Children("CCDtl", header);
            var containers = Children("CCPCID", header);
            int status = (int)header["CycleStatus"];
            var company = header["Company"];
            var period = First("CCPeriodDefn", Where("Company", company, "Plant", header["Plant"], "WarehouseCode", header["WarehouseCode"],
                "PeriodYear", header["CCYear"], "PeriodSeq", header["CCMonth"]));
            var warehouse = Lookup("Warehse", Where("Company", company, "Plant", header["Plant"], "WarehouseCode", header["WarehouseCode"]), "Description");
            header["TotalParts"] = parts.Length;
            header["TotalPCIDSelected"] = containers.Count(c => Equals(c["PCID"], c["TopLevelPCID"]));
            header["EnablePrintTags"] = (status == 1 || status == 2) && tags.Any(t => !(bool)t["TagPrinted"]);
            header["EnableReprintTags"] = status >= 1 && status <= 5 && tags.Any(t => (bool)t["TagPrinted"]);
            header["EnableVoidTagsByPart"] = status >= 1 && status <= 5 && tags.Length > 0;
            header["EnableVoidBlankTags"] = status >= 1 && status <= 4 && tags.Any(t => (bool)t["BlankTag"]);
            header["EnableStartCountSeq"] = status == 1;
            header["CycleStatusDesc"] = status >= 0 && status < StatusNames.Length ? StatusNames[status] : string.Empty;
            header["CycleDateString"] = header["CycleDate"] is DateTime date ? date.ToShortDateString() : string.Empty;
            int month = (int)header["CCMonth"];
            header["MonthName"] = month >= 1 && month <= 12 ? CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(month) : string.Empty;
            header["CCHdrWarehseDescription"] = warehouse;
            header["WhseCodeDescription"] = warehouse;
            // Describe writes into the store rows themselves, so the derived columns persist in
            // the store until the next call. The same holds for the reset flags: CancelPI,
            // RemoveAllParts, VoidPartTags, VoidPCIDTags, SelectedForVoid and RowMod.
            header["CancelPI"] = false;
            header["RemoveAllParts"] = false;
            foreach (var row in parts.Concat(containers).Concat(tags).Concat(new[] { header }))
            {
                row["CCPeriodDefnPeriodDesc"] = period?["PeriodDesc"] ?? string.Empty;
                row["CCPeriodDefnPeriodStart"] = period?["PeriodStart"] ?? DBNull.Value;
                row["CCPeriodDefnPeriodEnd"] = period?["PeriodEnd"] ?? DBNull.Value;
                row["RowMod"] = string.Empty;
                if (row.Table.Columns.Contains("WarehseDescription"))
                {
                    row["WarehseDescription"] = warehouse;
                }
            }
            foreach (var part in parts)
            {
                var counted = tags.Where(t => OfPart(t, part) && Counted(t)).ToList();
                part["TotCountQOH"] = counted.Sum(t => (decimal)t["CountedQty"]);
                part["QtyVariance"] = (decimal)part["TotCountQOH"] - (decimal)part["TotFrozenQOH"];
                int postStatus = (int)part["PostStatus"];
                part["PostStatusDesc"] = postStatus >= 0 && postStatus < PostStatusNames.Length ? PostStatusNames[postStatus] : string.Empty;
                part["VoidPartTags"] = false;
                DescribePart(part);
            }
            foreach (var container in containers)
            {
                container["WhseBinDescription"] = Lookup("WhseBin", Where("Company", company, "WarehouseCode", container["WarehouseCode"], "BinNum", container["BinNum"]), "Description");
                container["VoidPCIDTags"] = false;
            }
            foreach (var tag in tags)
            {
                tag["TagStatus"] = Counted(tag) ? 1 : 0;
                tag["TagStatusDesc"] = Counted(tag) ? "Counted" : "Open";
                tag["WarehouseCodeDescription"] = warehouse;
                tag["BinNumDescription"] = Lookup("WhseBin", Where("Company", company, "WarehouseCode", tag["WarehouseCode"], "BinNum", tag["BinNum"]), "Description");
                tag["IsNestedPCID"] = (bool)tag["PCIDTag"] && !Equals(tag["PCID"], tag["TopLevelPCID"]);
                tag["SelectedForVoid"] = false;
                DescribePart(tag);
            }
        }

        /// <summary>The part and attribute set columns that parts and tags share.</summary>
        static void DescribePart(DataRow row)
        {
            var part = First("Part", Where("Company", row["Company"], "PartNum", row["PartNum"]));
            var attributes = First("AttributeSet", Where("Company", row["Company"], "AttributeSetID", row["AttributeSetID"]));
            row["PartNumPartDescription"] = part?["PartDescription"] ?? string.Empty;
            row["PartNumTrackSerialNum"] = part?["TrackSerialNum"] ?? false;
            row["PartNumTrackLots"] = part?["TrackLots"] ?? false;
            row["PartNumIUM"] = part?["IUM"] ?? string.Empty;
            row["PartNumSalesUM"] = part?["IUM"] ?? string.Empty;
            row["PartNumAttrClassID"] = part?["AttrClassID"] ?? string.Empty;
            row["EnableAttributeSetSearch"] = ((string)row["PartNumAttrClassID"]).Length > 0;
            row["AttributeSetShortDescription"] = attributes?["ShortDescription"] ?? string.Empty;
            row["AttributeSetDescription"] = attributes?["Description"] ?? string.Empty;
            if (row.Table.Columns.Contains("BaseUOM") && ((string)row["BaseUOM"]).Length == 0)
            {
                row["BaseUOM"] = row["PartNumIUM"];
            }
        }
        #endregion
    }
}
