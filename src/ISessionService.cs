/*
 * Memberless contract that SessionService implements; it requires no methods or properties.
 */
namespace Brimerel.MIP.Reader.ApplicationServices
{
    public interface ISessionService
    {
    }
}
