// Stand-in for the MIP platform's instrument types; the host platform can't be had here.
namespace Brimerel.MIP.Platform.Instrument
{
    public interface IInstrument
    {
    }

    public class BaseInstrument : IInstrument
    {
    }
}
