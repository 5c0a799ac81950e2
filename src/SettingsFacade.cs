/*
 * Empty class implementing ISettingsFacade; it carries no state or behavior.
 */
namespace Brimerel.MIP.Reader.Facade
{
    public class SettingsFacade : ISettingsFacade
    {
    }
}
