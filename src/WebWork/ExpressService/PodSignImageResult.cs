/*
 * Declares an empty class; its instances hold no data at all.
 */
namespace SCM.WebWork.ExpressService
{
    public class PodSignImageResult
    {
    }
}
