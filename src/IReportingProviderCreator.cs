/*
 * Declares a memberless contract that ReportingProviderCreator implements as is.
 */
namespace Brimerel.MIP.Reader.Reporting
{
    public interface IReportingProviderCreator
    {
    }
}
