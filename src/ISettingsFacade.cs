/*
 * Memberless facade contract, implemented by SettingsFacade with nothing to supply.
 */
namespace Brimerel.MIP.Reader.Facade
{
    public interface ISettingsFacade
    {
    }
}
