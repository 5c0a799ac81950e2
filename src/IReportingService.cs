/*
 * Memberless domain contract; ReportingService implements it beside the platform's namesake.
 */
namespace Brimerel.MIP.Reader.Domain
{
    public interface IReportingService
    {
    }
}
