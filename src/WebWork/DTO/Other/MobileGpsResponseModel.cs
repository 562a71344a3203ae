/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace SCM.WebWork.DTO.Other
{
    public class MobileGpsResponseModel
    {
    }
}
