/*
 * Empty class implementing IReportingProviderCreator, with no state or behavior.
 */
namespace Brimerel.MIP.Reader.Reporting
{
    public class ReportingProviderCreator : IReportingProviderCreator
    {
    }
}
