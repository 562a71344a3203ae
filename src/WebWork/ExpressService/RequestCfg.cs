/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace SCM.WebWork.ExpressService
{
    public class RequestCfg
    {
    }
}
