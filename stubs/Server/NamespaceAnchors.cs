// Stand-in for ERP client namespaces that src/ names only in using lines (contract: one anchor type each).
namespace Erp.Adapters.CCCountCycle { internal static class NamespaceAnchor { } }
namespace Erp.Adapters.InventoryAttributeSearch { internal static class NamespaceAnchor { } }
namespace Erp.Adapters.LegalNumGenOpts { internal static class NamespaceAnchor { } }
namespace Erp.Contracts.BO.CCCountCycle { internal static class NamespaceAnchor { } }
namespace Erp.Proxy.Adapters { internal static class NamespaceAnchor { } }
namespace Erp.Proxy.BO { internal static class NamespaceAnchor { } }
namespace Erp.Lib { internal static class NamespaceAnchor { } }
