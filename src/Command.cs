/*
 * Defines the contracts for command bar buttons: an export attribute with owner, order, group and
 * placement fields, a base class with display properties and initialize and click hooks, and a
 * CommandCode record that bundles an icon, header, keys and an action on the view. CommandManager
 * returns each CommandCode field, and Execute runs its action against a given view.
 */
using GZSkinsX.Contracts.MyMods;
using System.Composition;

namespace GZSkinsX.Contracts.Command;

public enum CommandBarItemPlacement { Primary }

/// <summary>
/// Exports under the contract type object, so the container finds these parts through
/// GetExports&lt;object&gt;.
/// </summary>
public sealed class CommandBarItemContractAttribute() : ExportAttribute(typeof(object))
{
    public string? OwnerGuid;
    public int Order;
    public string? Group;
    public CommandBarItemPlacement Placement;
}

public abstract class CommandBarButtonBase<TContext>
{
    public string? Icon { get; set; }
    public string? DisplayName { get; set; }
    public string[]? KeyboardAccelerators { get; set; }
    public string? KeyboardAcceleratorTextOverride { get; set; }

    public abstract void OnInitialize(TContext ctx);
    public abstract void OnClick(TContext ctx);
}

public sealed record CommandCode(string Icon, string Header, string[] Keys, string KeysText, Action<MyModsView> Run);

public static class CommandCodes
{
    /// <summary>
    /// Running it clears the view's selected list in place, so three selected names become zero.
    /// </summary>
    public static readonly CommandCode DeselectAll =
        new("\uE8E6", "Deselect all", ["Ctrl+Shift+A"], "Ctrl+Shift+A", view => view.SelectedMods.Clear());
}

public static class CommandManager
{
    public static string GetIcon(CommandCode code) => code.Icon;
    public static string GetHeader(CommandCode code) => code.Header;
    public static string[] GetKeyboardAccelerators(CommandCode code) => code.Keys;
    public static string GetKeyboardAcceleratorTextOverride(CommandCode code) => code.KeysText;
    public static void Execute(CommandCode code, MyModsView view) => code.Run(view);
}
