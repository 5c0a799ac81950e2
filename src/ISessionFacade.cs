/*
 * Memberless facade contract, implemented by SessionFacade with nothing to supply.
 */
namespace Brimerel.MIP.Reader.Facade
{
    public interface ISessionFacade
    {
    }
}
