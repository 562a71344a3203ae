/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace SCM.WebWork.DTO.ExpressService
{
    public class ExpressResult
    {
    }
}
