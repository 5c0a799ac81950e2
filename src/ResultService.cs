/*
 * Empty class implementing the Reader domain's IResultService, with no members.
 */
namespace Brimerel.MIP.Reader.ApplicationServices
{
    public class ResultService : Domain.IResultService
    {
    }
}
