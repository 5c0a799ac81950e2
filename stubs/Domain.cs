// Stand-in for the MIP platform's domain types; the host platform can't be had here.
namespace Brimerel.MIP.Platform.Domain
{
    public interface IReportingService
    {
    }

    public class Settings
    {
    }
}
