/*
 * Empty class implementing ISessionService; it carries no state or behavior.
 */
namespace Brimerel.MIP.Reader.ApplicationServices
{
    public class SessionService : ISessionService
    {
    }
}
