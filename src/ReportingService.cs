/*
 * One empty class implementing two same-named contracts, told apart by namespace.
 */
namespace Brimerel.MIP.Reader.Reporting
{
    public class ReportingService : Platform.Domain.IReportingService, Domain.IReportingService
    {
    }
}
