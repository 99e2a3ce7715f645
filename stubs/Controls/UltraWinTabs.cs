// Stand-in for the commercial control library: tab style enum (Infragistics.Win.UltraWinTabs).
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Default,
        Office2007Ribbon
    }
}
