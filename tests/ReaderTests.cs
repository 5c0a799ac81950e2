/*
 * Checks the Reader module's MEF composition with xUnit. The first test builds a container from
 * ReaderCatalog.Catalog and asserts that each contract resolves to its concrete class, with
 * ReportingService serving both reporting contracts. The second test composes only the shared
 * catalog, and the alias makes SharedCatalog mean the Reader's class rather than the platform's
 * class of the same name. The third test checks that ModuleInfo reports an InstrumentPid of 1.
 */
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Registration;
using System.Linq;
using Brimerel.MIP.Platform.Container;
using Brimerel.MIP.Platform.Instrument;
using Brimerel.MIP.Reader.ApplicationServices;
using Brimerel.MIP.Reader.Container;
using Brimerel.MIP.Reader.Facade;
using Brimerel.MIP.Reader.Reporting;
using Xunit;
using SharedCatalog = Brimerel.MIP.Reader.Container.SharedCatalog;

public class ReaderTests
{
    [Fact]
    public void CatalogExportsEachContractAsNewInstances()
    {
        var container = new CompositionContainer(ReaderCatalog.Catalog);

        Assert.IsType<SessionService>(container.GetExportedValue<ISessionService>());
        Assert.IsType<BaseInstrument>(container.GetExportedValue<IInstrument>());
        Assert.IsType<ReportingService>(container.GetExportedValue<Brimerel.MIP.Platform.Domain.IReportingService>());
        Assert.IsType<ReportingService>(container.GetExportedValue<Brimerel.MIP.Reader.Domain.IReportingService>());
        Assert.IsType<ResultService>(container.GetExportedValue<Brimerel.MIP.Reader.Domain.IResultService>());
        Assert.IsType<ReportingProviderCreator>(container.GetExportedValue<IReportingProviderCreator>());
        Assert.IsType<SessionFacade>(container.GetExportedValue<ISessionFacade>());
        Assert.IsType<SettingsFacade>(container.GetExportedValue<ISettingsFacade>());
        // Two resolutions that return distinct objects show that the export is non-shared and is
        // built anew for each request.
        Assert.NotSame(container.GetExportedValue<ISessionService>(), container.GetExportedValue<ISessionService>());
    }

    [Fact]
    public void SharedCatalogAddsOnlySharedContracts()
    {
        var registration = new RegistrationBuilder();
        SharedCatalog.AddRegistrations(registration);
        // The registration conventions are applied to the listed types when the catalog builds its
        // parts.
        var catalog = new TypeCatalog(SharedCatalog.Types(), registration);
        var container = new CompositionContainer(catalog);

        Assert.IsType<SessionFacade>(container.GetExportedValue<ISessionFacade>());
        // GetExportedValueOrDefault yields null when no export matches, so this asserts that the
        // session service stays out of the shared catalog.
        Assert.Null(container.GetExportedValueOrDefault<ISessionService>());
        Assert.DoesNotContain(catalog.Parts, part => part.ToString().EndsWith(".Settings"));
    }

    [Fact]
    public void ModuleInfoGivesInstrumentPid()
    {
        IModuleInfo info = new ModuleInfo();

        Assert.Equal(1, info.InstrumentPid);
    }
}
