// Stand-in for the ERP server's typed datasets (Erp.BO): the tables and columns that the screen and its grids name.
using System;
using System.Collections.Generic;
using System.Data;

namespace Erp.BO
{
    /// <summary>
    /// Column lists, one "Name" or "Name:type" per word: b bool, i int, d decimal, t DateTime,
    /// n decimal that may be empty (a count not yet taken), none string. Strings default to "",
    /// numbers to 0, flags to false, dates to empty.
    /// </summary>
    internal static class Schema
    {
        const string Keys = "Company Plant WarehouseCode CCYear:i CCMonth:i FullPhysical:b CycleSeq:i ";

        internal const string CCHdr = Keys + "CycleDate:t CycleStatus:i TagGenDate:t SeqStartDate:t TimeSeqStarted:i "
            + "CompleteDate:t CompleteTime:i AdjustPosted:b SheetOrTag:i TotalParts:i TotalPCIDSelected:i TranDocTypeID LegalNumber "
            + "SysRevID:i SysRowID NumOfBlankTags:i NumOfBlankPCIDTags:i BlankTagsOnly:b IncludeNonNettable:b NestedPCID:b "
            + "TagSortOption:i PostTransDate:t LogFileName EnablePrintTags:b EnableReprintTags:b EnableVoidTagsByPart:b "
            + "EnableVoidBlankTags:b EnableStartCountSeq:b RemoveAllParts:b CycleDateString CycleStatusDesc CancelPI:b MonthName "
            + "CCHdrWarehseDescription CCPeriodDefnPeriodEnd:t CCPeriodDefnPeriodStart:t CCPeriodDefnPeriodDesc WhseCodeDescription RowMod";

        internal const string CCDtl = Keys + "PartNum AttributeSetID:i AllocationVariance:d TotFrozenVal:d TotFrozenQOH:d PostStatus:i "
            + "CDRCode TotCountVal:d TotCountQOH:d DateRemoved:t RemovedBy MoveToCycle:b PcntTolerance:d ABCCode QtyToleranceUsed:d "
            + "PcntToleranceUsed:d ValToleranceUsed:d QtyAdjTolerance:d VarToleranceStat PostAdjustment:b QtyTolerance:d ValueTolerance:d "
            + "BaseUOM TotActivityBeforeCount:d TotActivityBeforeVal:d SysRevID:i SysRowID AddedByBlankTag:b ABCSeq:i EnableCDRCode:b "
            + "MovedToCycleSeq:i MovedToMonth:i MovedToYear:i MovePart:b MoveToMonthName PostStatusDesc QtyAdjustmentStatus QtyVariance:d "
            + "ValueVariance:d VarToleranceStatDesc VoidPartTags:b AddAllAttributeSets:b AttributeSetShortDescription "
            + "EnableAttributeSetSearch:b AttributeSetDescription BitFlag:i CCPeriodDefnPeriodDesc CCPeriodDefnPeriodStart:t "
            + "CCPeriodDefnPeriodEnd:t PartNumPartDescription PartNumTrackSerialNum:b PartNumPricePerCode PartNumSellingFactor:d "
            + "PartNumTrackDimension:b PartNumSalesUM PartNumIUM PartNumTrackLots:b PartNumAttrClassID ReasonDescription WarehseDescription RowMod";

        internal const string CCPCID = Keys + "PCID ParentPCID TopLevelPCID AddedByBlankTag:b AllocationVariance:d BinNum MoveToCycle:b "
            + "DateRemoved:t RemovedBy PostAdjustment:b PostStatus:i CCPCIDBoolean01:b CCPCIDBoolean02:b CCPCIDCharacter01 "
            + "CCPCIDCharacter02 CCPCIDCharacter03 CCPCIDCharacter04 CCPCIDCharacter05 CCPCIDDate01:t CCPCIDDate02:t CCPCIDDecimal01:d "
            + "CCPCIDDecimal02:d CCPCIDInteger01:i CCPCIDInteger02:i MoveToWarehouseCode MoveToBinNum AddToPCID SysRevID:i SysRowID "
            + "MovePCID:b MovetoMonthName VoidPCIDTags:b MovedToMonth:i MovedToYear:i MovedToCycleSeq:i BitFlag:i CCPeriodDefnPeriodEnd:t "
            + "CCPeriodDefnPeriodStart:t CCPeriodDefnPeriodDesc WarehseDescription WhseBinDescription WhseBinAisle WhseBinZoneID RowMod";

        internal const string CCTag = Keys + "PartNum TagNum:i BinNum CountedBy CountedQty:n CountedTime:i TagNote EntryPerson "
            + "TagPrinted:b TagReturned:b CountedDate:t TagStatus:i BlankTag:b LotNum SerialNumber UOM FrozenQOH:d FrozenCost:d "
            + "EntryDate:t EntryTime:i SheetNum:i FrozenTranDate:t FrozenTranTime:i ActivityBeforeCount:d SysRevID:i SysRowID PCIDTag:b "
            + "TopLevelPCID PCID ItemPCID ReturnNestedPCID:b CCTagBoolean01:b CCTagBoolean02:b CCTagCharacter01 CCTagCharacter02 "
            + "CCTagCharacter03 CCTagCharacter04 CCTagCharacter05 CCTagDate01:t CCTagDate02:t CCTagDecimal01:d CCTagDecimal02:d "
            + "CCTagInteger01:i CCTagInteger02:i AttributeSetID:i CountedQtyWarn:b EnableLotNo:b EnableSerialNo:b EnableUOMWorksheet:b "
            + "HasActivity:b SavedBlankTag:b SelectedForVoid:b TagStatusDesc UOMDO WarehouseCodeDescription EnablePCID:b "
            + "EnableItemPCID:b IsNestedPCID:b IsItemQty:b MoveToBinDescription TagTypeDescList TagTypeDescription EnableTagType:b "
            + "EnableGenLowerNestedPCID:b HHNumOfBlankPCIDTags:i HHNumOfBlankTags:i EnableBinNum:b EnableReturnNestedPCID:b "
            + "AttributeSetShortDescription AttributeSetDescription EnableAttributeSetSearch:b BitFlag:i BinNumDescription "
            + "CCPeriodDefnPeriodEnd:t CCPeriodDefnPeriodDesc CCPeriodDefnPeriodStart:t PartNumAttrClassID PartNumSalesUM "
            + "PartNumTrackDimension:b PartNumIUM PartNumPartDescription PartNumTrackLots:b PartNumTrackSerialNum:b "
            + "PartNumSellingFactor:d PartNumPricePerCode WarehseDescription RowMod";

        internal const string LegalNumGenOpts = "Company LegalNumberID TranDocTypeID Description Prefix LegalNumber TransDate:t RowMod";

        internal const string AttributeSet = "Company AttributeSetID:i AttrClassID ShortDescription Description Active:b";

        static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>
        {
            { "b", typeof(bool) }, { "i", typeof(int) }, { "d", typeof(decimal) }, { "n", typeof(decimal) }, { "t", typeof(DateTime) }, { "s", typeof(string) }
        };

        static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>
        {
            { "b", false }, { "i", 0 }, { "d", 0m }, { "n", DBNull.Value }, { "t", DBNull.Value }, { "s", string.Empty }
        };

        internal static DataTable Add(DataSet ds, string name, string spec)
        {
            var table = ds.Tables.Add(name);
            foreach (var word in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var part = word.Split(':');
                var type = part.Length > 1 ? part[1] : "s";
                table.Columns.Add(part[0], Types[type]).DefaultValue = Defaults[type];
            }
            return table;
        }

        /// <summary>Rows are found again by SysRowID when the server sends them back.</summary>
        internal static DataTable Keyed(DataTable table)
        {
            table.PrimaryKey = new[] { table.Columns["SysRowID"] };
            return table;
        }
    }

    public class CCCountCycleDataSet : DataSet
    {
        public CCCountCycleDataSet()
        {
            DataSetName = "CCCountCycleDataSet";
            Schema.Keyed(Schema.Add(this, "CCHdr", Schema.CCHdr));
            Schema.Keyed(Schema.Add(this, "CCDtl", Schema.CCDtl));
            Schema.Keyed(Schema.Add(this, "CCPCID", Schema.CCPCID));
            Schema.Add(this, "LegalNumGenOpts", Schema.LegalNumGenOpts);
        }

        /// <summary>
        /// These properties return plain DataTable objects, so callers read and write rows by
        /// column name. A typed dataset generated by .NET's tooling would instead expose its own
        /// table and row classes with a typed property for each column.
        /// </summary>
        public DataTable CCHdr => Tables["CCHdr"];
        public DataTable CCDtl => Tables["CCDtl"];
        public DataTable CCPCID => Tables["CCPCID"];
        public DataTable LegalNumGenOpts => Tables["LegalNumGenOpts"];
    }

    public class CCTagDataSet : DataSet
    {
        public CCTagDataSet()
        {
            DataSetName = "CCTagDataSet";
            Schema.Keyed(Schema.Add(this, "CCTag", Schema.CCTag));
        }

        public DataTable CCTag => Tables["CCTag"];
    }

    public class CCHdrListDataSet : DataSet
    {
        public CCHdrListDataSet()
        {
            DataSetName = "CCHdrListDataSet";
            Schema.Keyed(Schema.Add(this, "CCHdrList", Schema.CCHdr));
        }

        public DataTable CCHdrList => Tables["CCHdrList"];
    }

    public class InventoryAttributeSearchListDataSet : DataSet
    {
        public InventoryAttributeSearchListDataSet()
        {
            DataSetName = "InventoryAttributeSearchListDataSet";
            Schema.Add(this, "InventoryAttributeSearch", Schema.AttributeSet);
        }

        public DataTable InventoryAttributeSearch => Tables["InventoryAttributeSearch"];
    }
}
