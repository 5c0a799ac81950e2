// Does the host's part: composes the Reader module and lists what it exports.
using System;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using Brimerel.MIP.Platform.Container;
using Brimerel.MIP.Reader.Container;

var container = new CompositionContainer(ReaderCatalog.Catalog);
var all = new ImportDefinition(export => true, null, ImportCardinality.ZeroOrMore, false, false);
foreach (var export in container.GetExports(all))
{
    Console.WriteLine($"{export.Definition.ContractName} -> {export.Value.GetType().Name}");
}

IModuleInfo info = new ModuleInfo();
Console.WriteLine($"InstrumentPid {info.InstrumentPid}");
