// Stands in for the app's My Mods screen: it holds only the names of the selected mods.
namespace GZSkinsX.Contracts.MyMods;

public sealed record MyModsView(List<string> SelectedMods);

public sealed record MyModsViewCommandBarUIContext(MyModsView MyModsView);
