/*
 * Declares an empty class; its instances hold no data at all.
 */
namespace SCM.WebWork.DTO.Edit
{
    public class QrtzJobDetailsAliasEditDTO
    {
    }
}
