/*
 * Declares an empty interface: it has no members, so implementing it requires nothing.
 */
namespace SCM.Contract.ConvertValue.WebWork
{
    public interface IJobClassConvert
    {
    }
}
