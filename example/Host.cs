#!/usr/bin/env dotnet
#:package System.Composition@10.0.1
#:include ../src/**/*.cs
using GZSkinsX.Contracts.Command;
using GZSkinsX.Contracts.MyMods;
using System.Composition.Hosting;

// The command-line arguments become the initial list of selected mod names, and every button works
// on this one shared context.
var ctx = new MyModsViewCommandBarUIContext(new([.. args]));
using var container = new ContainerConfiguration().WithAssembly(typeof(Program).Assembly).CreateContainer();
// Each export is cast to the button base as the loop runs, so an export of any other type throws
// InvalidCastException.
foreach (CommandBarButtonBase<MyModsViewCommandBarUIContext> button in container.GetExports<object>())
{
    // OnInitialize runs before OnClick, and the count printed below is read after the click.
    button.OnInitialize(ctx);
    button.OnClick(ctx);
    Console.WriteLine($"{button.DisplayName} ({button.KeyboardAcceleratorTextOverride}): {ctx.MyModsView.SelectedMods.Count} selected");
}
