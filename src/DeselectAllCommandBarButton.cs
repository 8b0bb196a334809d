/*
 * Places a primary button on the mod view's command bar whose icon, label and shortcuts come from
 * the deselect-all command code, and which runs that command on the view when clicked.
 */
using GZSkinsX.Contracts.Command;
using GZSkinsX.Contracts.MyMods;
using System.Composition;

namespace GZSkinsX.Appx.MyMods.Commands;

[Shared]
[CommandBarItemContract(
    OwnerGuid = "AD7EB096-ED65-4EEE-82B2-416F3F97E92A",
    Order = 1,
    Group = "0,AEFE1A5A-D3EE-49A2-88BF-75EFB89AFC30",
    Placement = CommandBarItemPlacement.Primary)]
internal sealed class DeselectAllCommandBarButton :
    CommandBarButtonBase<MyModsViewCommandBarUIContext>
{
    public override void OnInitialize(MyModsViewCommandBarUIContext ctx)
    {
        // The same command code feeds every appearance value and the click action, so the button
        // stays matched to what it executes.
        this.Icon = CommandManager.GetIcon(CommandCodes.DeselectAll);
        this.DisplayName = CommandManager.GetHeader(CommandCodes.DeselectAll);
        this.KeyboardAccelerators = CommandManager.GetKeyboardAccelerators(CommandCodes.DeselectAll);
        this.KeyboardAcceleratorTextOverride = CommandManager.GetKeyboardAcceleratorTextOverride(CommandCodes.DeselectAll);
    }

    public override void OnClick(MyModsViewCommandBarUIContext ctx)
    {
        // The view is read from the context passed to each click, so the button keeps no view of
        // its own.
        CommandManager.Execute(CommandCodes.DeselectAll, ctx.MyModsView);
    }
}
