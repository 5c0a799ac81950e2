/*
 * Empty class implementing ISessionFacade; it carries no state or behavior.
 */
namespace Brimerel.MIP.Reader.Facade
{
    public class SessionFacade : ISessionFacade
    {
    }
}
